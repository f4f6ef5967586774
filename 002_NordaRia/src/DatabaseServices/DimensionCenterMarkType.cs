namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// How a radial dimension marks the centre.
    /// </summary>
    public enum DimensionCenterMarkType
    {
        Mark = 0,
        Line = 1,
        None = 2,
    }
}
