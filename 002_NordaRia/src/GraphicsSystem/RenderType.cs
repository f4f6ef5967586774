/*
 * Render types 0 to 6, with Count set to 10.
 */
namespace NordaRia.GraphicsSystem {
    public enum RenderType {
        Main = 0,
        Sprite = 1,
        Direct = 2,
        Highlight = 3,
        HighlightSelection = 4,
        DirectTopmost = 5,
        Contrast = 6,
        Count = 10
    }
}
