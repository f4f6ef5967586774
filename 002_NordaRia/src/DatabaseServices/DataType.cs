namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Data type of a table cell value. The code names no member.
    /// </summary>
    public enum DataType
    {
    }
}
