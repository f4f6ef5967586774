namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Purpose of a filer. The code names no member.
    /// </summary>
    public enum FilerType
    {
    }
}
