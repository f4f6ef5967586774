/*
 * Two modes: Realistic is 0 and Advanced is 1.
 */
namespace NordaRia.GraphicsInterface {
    public enum Mode {
        Realistic = 0,
        Advanced = 1
    }
}
