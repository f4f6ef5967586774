/*
 * Render modes valued 0 to 7, with Count, 8, equal to their number; BoundingBox, -1, lies outside
 * that range.
 */
namespace NordaRia.GraphicsSystem {
    public enum RenderMode {
        BoundingBox = -1,
        Count = 8,
        DOptimized = 0,
        FlatShaded = 3,
        FlatShadedWithWireframe = 5,
        GouraudShaded = 4,
        GouraudShadedWithWireframe = 6,
        HiddenLine = 2,
        None = 7,
        Wireframe = 1
    }
}
