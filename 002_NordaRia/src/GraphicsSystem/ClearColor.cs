/*
 * Clear color choice: transparent (0), device background (1) or palette background (2).
 */
namespace NordaRia.GraphicsSystem {
    public enum ClearColor {
        Transparent = 0,
        DeviceBackground = 1,
        PaletteBackground = 2
    }
}
