using NordaRia.Runtime;

namespace NordaRia.Colors
{
    /// <summary>
    /// A transparency packed in one word, as the native engine stores it: method in the top byte,
    /// alpha in the low byte.
    /// </summary>
    [Wrapper("OdCmTransparency")]
    public struct Transparency
    {
        internal int mWhole;
    }
}
