namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The side of the content a leader leaves from.
    /// </summary>
    public enum LeaderDirectionType
    {
        UnknownLeader = 0,
        LeftLeader = 1,
        BottomLeader = 2,
    }
}
