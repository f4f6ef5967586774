/*
 * Lighting quality: none (0), per face (1) or per vertex (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum LightingQuality {
        NoLighting = 0,
        PerFaceLighting = 1,
        PerVertexLighting = 2
    }
}
