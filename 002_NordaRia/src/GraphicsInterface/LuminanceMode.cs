/*
 * Whether luminance is self-illumination (0) or a luminance value (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum LuminanceMode {
        SelfIllumination = 0,
        Luminance = 1
    }
}
