/*
 * Pixel layouts: bitonal, palette and gray, followed by channel orders numbered 3 to 8.
 */
namespace NordaRia.GraphicsInterface {
    public enum ImageOrg {
        Bitonal = 0,
        Palette = 1,
        Gray = 2,
        RGBA = 3,
        BGRA = 4,
        ARGB = 5,
        ABGR = 6,
        BGR = 7,
        RGB = 8
    }
}
