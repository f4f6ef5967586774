/*
 * Kinds of external entity, valued 0 to 3, with ExternalEntityUndefined as 3.
 */
namespace NordaRia.Geometry {
    public enum ExternalEntityKind {
        AcisEntity = 0,
        ExternalEntityUndefined = 3,
        Ge3dCurveEntity = 1,
        Ge3dSurfaceEntity = 2
    }
}
