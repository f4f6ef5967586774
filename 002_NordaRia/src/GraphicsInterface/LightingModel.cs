/*
 * Lighting models numbered 0 to 3: invisible, constant, Phong and Gooch.
 */
namespace NordaRia.GraphicsInterface {
    public enum LightingModel {
        Invisible = 0,
        Constant = 1,
        Phong = 2,
        Gooch = 3
    }
}
