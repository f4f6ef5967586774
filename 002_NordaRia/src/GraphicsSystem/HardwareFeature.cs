/*
 * Hardware features valued 0 to 4, plus HardwareFeatures at 9, above them.
 */
namespace NordaRia.GraphicsSystem {
    public enum HardwareFeature {
        HardwareAcceleration = 0,
        HardwareAntiAliasing = 2,
        HardwareFeatures = 9,
        HardwareGeometryAcceleration = 1,
        HardwareGooch = 3,
        HardwareShadows = 4
    }
}
