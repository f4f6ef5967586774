/*
 * Display settings as bit values 1 to 8, with None as 0.
 */
namespace NordaRia.GraphicsInterface {
    public enum DisplaySettings {
        None = 0,
        Backgrounds = 1,
        Lighting = 2,
        Materials = 4,
        Textures = 8
    }
}
