/*
 * Renderer kinds numbered 0 to 4, listed out of order.
 */
namespace NordaRia.GraphicsSystem {
    public enum RendererType {
        Default = 0,
        FullRender = 3,
        SelectionRender = 4,
        Software = 1,
        SoftwareNewViewsOnly = 2
    }
}
