/*
 * Offset curve extension choices Fillet, Chamfer and Extend, numbered 0 to 2.
 */
namespace NordaRia.Geometry {
    public enum OffsetCurveExtensionType {
        Fillet = 0,
        Chamfer = 1,
        Extend = 2
    }
}
