namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// A custom object snap mode. The code names no member.
    /// </summary>
    public enum CustomObjectSnapMode
    {
    }
}
