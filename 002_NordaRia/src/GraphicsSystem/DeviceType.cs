/*
 * Device kinds: screen (0), off-screen (1) and selection (2).
 */
namespace NordaRia.GraphicsSystem {
    public enum DeviceType {
        OffScreenDevice = 1,
        ScreenDevice = 0,
        SelectionDevice = 2
    }
}
