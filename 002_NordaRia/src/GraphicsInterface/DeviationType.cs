/*
 * Maximum-deviation kinds valued 0 to 4, listed out of numeric order.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiDeviationType")]
    public enum DeviationType {
        MaxDevForBoundary = 2,
        MaxDevForCircle = 0,
        MaxDevForCurve = 1,
        MaxDevForFacet = 4,
        MaxDevForIsoline = 3
    }
}
