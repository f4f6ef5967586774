namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Drawing file format versions, oldest first.
    /// </summary>
    public enum DwgVersion
    {
        AC1012 = 0,
        AC1013 = 1,
        AC1014 = 2,
        AC1500 = 3,
        AC1015 = 4,
        AC1800 = 5,
        AC1021 = 6,
    }
}
