namespace NordaRia.Colors
{
    /// <summary>
    /// How a colour is given; the value is the method byte of a packed colour word.
    /// </summary>
    public enum ColorMethod
    {
        ByLayer = 0xC0,
        ByBlock = 0xC1,
        ByAci = 0xC3,
    }
}
