/*
 * Quality levels low (0), medium (1) and high (2), listed out of order.
 */
namespace NordaRia.GraphicsSystem {
    public enum Quality {
        HighQuality = 2,
        LowQuality = 0,
        MediumQuality = 1
    }
}
