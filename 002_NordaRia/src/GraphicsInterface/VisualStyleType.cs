/*
 * Visual style types numbered 0 to 16 without gaps: preset styles up to Conceptual (9), then
 * Custom (10), then Dim through ColorChange (11 to 16).
 */
namespace NordaRia.GraphicsInterface {
    public enum VisualStyleType {
        Flat = 0,
        FlatWithEdges = 1,
        Gouraud = 2,
        GouraudWithEdges = 3,
        Wireframe2D = 4,
        Wireframe3D = 5,
        Hidden = 6,
        Basic = 7,
        Realistic = 8,
        Conceptual = 9,
        Custom = 10,
        Dim = 11,
        Brighten = 12,
        Thicken = 13,
        LinePattern = 14,
        FacePattern = 15,
        ColorChange = 16
    }
}
