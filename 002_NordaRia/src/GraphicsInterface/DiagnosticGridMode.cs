/*
 * Space a diagnostic grid uses: object, world or camera, 0 to 2.
 */
namespace NordaRia.GraphicsInterface {
    public enum DiagnosticGridMode {
        Object = 0,
        World = 1,
        Camera = 2
    }
}
