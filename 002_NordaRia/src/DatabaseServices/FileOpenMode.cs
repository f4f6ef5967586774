namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Share modes for reading a drawing file.
    /// </summary>
    public enum FileOpenMode
    {
        OpenForReadAndReadShare = 0,
        OpenForReadAndWriteNoShare = 1,
        OpenForReadAndAllShare = 2,
    }
}
