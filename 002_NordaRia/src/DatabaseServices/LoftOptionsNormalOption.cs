namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Which loft sections the surface is normal to. The code names no member.
    /// </summary>
    public enum LoftOptionsNormalOption
    {
    }
}
