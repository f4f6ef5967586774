/*
 * Edge modifiers as single bits 1 to 128, with None as 0.
 */
namespace NordaRia.GraphicsInterface {
    public enum EdgeModifiers {
        None = 0,
        Overhang = 1,
        Jitter = 2,
        Width = 4,
        Color = 8,
        HaloGap = 16,
        Linetype = 32,
        AlwaysOnTop = 64,
        Opacity = 128
    }
}
