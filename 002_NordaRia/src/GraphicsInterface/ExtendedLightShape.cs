/*
 * Shapes of an extended light, from Linear (0) to Sphere (4).
 */
namespace NordaRia.GraphicsInterface {
    public enum ExtendedLightShape {
        Linear = 0,
        Rectangle = 1,
        Disk = 2,
        Cylinder = 3,
        Sphere = 4
    }
}
