/*
 * Diagnostic rendering modes: Off is 0, followed by Grid, Photon, Samples and BSP.
 */
namespace NordaRia.GraphicsInterface {
    public enum DiagnosticMode {
        Off = 0,
        Grid = 1,
        Photon = 2,
        Samples = 3,
        BSP = 4
    }
}
