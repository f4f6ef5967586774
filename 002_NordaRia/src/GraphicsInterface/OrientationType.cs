/*
 * Orientation as a sign: clockwise is 1, counterclockwise is -1 and none is 0.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiOrientationType")]
    public enum OrientationType {
        Clockwise = 1,
        CounterClockwise = -1,
        NoOrientation = 0
    }
}
