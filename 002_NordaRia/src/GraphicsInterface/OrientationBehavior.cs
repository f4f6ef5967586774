/*
 * How orientation is transformed: World is 0, Screen is 1 and ZAxis is 2.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OrientationTransformBehavior")]
    public enum OrientationBehavior {
        Screen = 1,
        World = 0,
        ZAxis = 2
    }
}
