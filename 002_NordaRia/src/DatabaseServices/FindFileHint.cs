namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Kind of file the host is asked to find. The code names no member.
    /// </summary>
    public enum FindFileHint
    {
    }
}
