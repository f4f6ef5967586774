/*
 * Shadow display: none, ground plane, full, or full and ground, valued 0 to 3.
 */
namespace NordaRia.GraphicsInterface {
    public enum ShadowDisplayType {
        None = 0,
        GroundPlane = 1,
        Full = 2,
        FullAndGround = 3
    }
}
