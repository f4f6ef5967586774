/*
 * BSP diagnostic display by depth (0) or by size (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum DiagnosticBSPMode {
        Depth = 0,
        Size = 1
    }
}
