/*
 * Photon diagnostic shown as density (0) or as irradiance (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum DiagnosticPhotonMode {
        Density = 0,
        Irradiance = 1
    }
}
