/*
 * Face color modes numbered 0 to 5, with None as 0.
 */
namespace NordaRia.GraphicsInterface {
    public enum FaceColorMode {
        None = 0,
        ObjectColor = 1,
        BackgroundColor = 2,
        Mono = 3,
        Tint = 4,
        Desaturate = 5
    }
}
