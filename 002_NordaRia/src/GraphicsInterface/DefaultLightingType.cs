/*
 * Default lighting with one distant light (0) or two (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum DefaultLightingType {
        OneDistantLight = 0,
        TwoDistantLights = 1
    }
}
