namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Justification of a multiline; the native value converts to it by value. The code names no member.
    /// </summary>
    public enum MlineJustification
    {
    }
}
