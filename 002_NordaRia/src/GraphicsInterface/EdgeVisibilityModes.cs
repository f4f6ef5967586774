/*
 * Edge visibility modes as single bits 1 to 8, with None as 0.
 */
namespace NordaRia.GraphicsInterface {
    public enum EdgeVisibilityModes {
        None = 0,
        Visible = 1,
        Silhouette = 2,
        Obscured = 4,
        Intersection = 8
    }
}
