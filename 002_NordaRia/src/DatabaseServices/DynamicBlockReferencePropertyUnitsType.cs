namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Units of a dynamic block property; the native value converts to it by value. The code names no member.
    /// </summary>
    public enum DynamicBlockReferencePropertyUnitsType
    {
    }
}
