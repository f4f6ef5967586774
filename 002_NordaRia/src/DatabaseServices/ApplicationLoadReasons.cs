namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// When the host loads an application. The code names no member.
    /// </summary>
    public enum ApplicationLoadReasons
    {
    }
}
