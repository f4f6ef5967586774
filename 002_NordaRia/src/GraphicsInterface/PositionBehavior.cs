/*
 * Position transform behavior valued 0 to 4, from World to WorldWithScreenOffset, listed out of
 * order.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("PositionTransformBehavior")]
    public enum PositionBehavior {
        Screen = 2,
        ScreenLocalOrigin = 3,
        Viewport = 1,
        World = 0,
        WorldWithScreenOffset = 4
    }
}
