/*
 * Jitter levels low, medium and high, numbered 1 to 3 with no zero member.
 */
namespace NordaRia.GraphicsInterface {
    public enum JitterAmount {
        JitterLow = 1,
        JitterMedium = 2,
        JitterHigh = 3
    }
}
