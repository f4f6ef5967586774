/*
 * Mapper projection kinds; InheritProjection is 0, and Planar through Sphere run from 1 to 4.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMapper::Projection")]
    public enum Projection {
        Box = 2,
        Cylinder = 3,
        InheritProjection = 0,
        Planar = 1,
        Sphere = 4
    }
}
