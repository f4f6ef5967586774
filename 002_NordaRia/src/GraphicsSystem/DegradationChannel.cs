/*
 * Degradation channels valued 0 to 17 without gaps. DegradationChannels, 18, counts them and sits
 * just past the last channel, Wireframe (17).
 */
namespace NordaRia.GraphicsSystem {
    public enum DegradationChannel {
        Backgrounds = 14,
        DegradationChannels = 18,
        DiscardBackfaces = 6,
        EdgeStyles = 8,
        Faceted = 16,
        FacetEdges = 9,
        FastSilhouette = 10,
        IntersectEdges = 15,
        Lighting = 2,
        LightingQuality = 13,
        LineAntialias = 1,
        Materials = 12,
        ShadowsFull = 4,
        ShadowsGround = 7,
        Textures = 11,
        Transparency = 5,
        TransparencyQuality = 3,
        ViewportDraw = 0,
        Wireframe = 17
    }
}
