/*
 * Scale transform behavior valued 0 to 4; the local-origin variants are 3 and 4.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("ScaleTransformBehavior")]
    public enum ScaleBehavior {
        Screen = 2,
        ScreenLocalOrigin = 4,
        Viewport = 1,
        ViewportLocalOrigin = 3,
        World = 0
    }
}
