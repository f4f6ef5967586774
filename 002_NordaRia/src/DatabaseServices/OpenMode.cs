namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// How a database object is opened.
    /// </summary>
    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1,
    }
}
