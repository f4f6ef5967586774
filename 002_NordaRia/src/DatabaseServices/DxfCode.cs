namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// DXF group codes.
    /// </summary>
    public enum DxfCode
    {
        Operator = -4,
        Start = 0,
        ExtendedDataAsciiString = 1000,
        ExtendedDataRegAppName = 1001,
    }
}
