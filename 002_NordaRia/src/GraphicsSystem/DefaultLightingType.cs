/*
 * Same values as GraphicsInterface.DefaultLightingType: one light is 0 and two lights is 1.
 */
namespace NordaRia.GraphicsSystem {
    public enum DefaultLightingType {
        OneLight = 0,
        TwoLights = 1
    }
}
