/*
 * Coordinate system handedness: left is 0 and right is 1.
 */
namespace NordaRia.GraphicsSystem {
    public enum Handedness {
        Left = 0,
        Right = 1
    }
}
