using NordaRia.Runtime;

namespace NordaRia.Colors
{
    /// <summary>
    /// A colour packed in one word, as the native engine stores it: method in the top byte, then red,
    /// green and blue.
    /// </summary>
    [Wrapper("OdCmEntityColor")]
    public struct EntityColor
    {
        internal uint m_RGBM;
    }
}
