/*
 * Regeneration kinds valued 0 and 2 to 7, with Invalid as 0, listed out of order.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiRegenType")]
    public enum RegenType {
        ForExplode = 5,
        HideOrShadeCommand = 3,
        Invalid = 0,
        RenderCommand = 4,
        SaveWorldDrawForProxy = 6,
        ForExtents = 7,
        StandardDisplay = 2
    }
}
