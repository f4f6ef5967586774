/*
 * Global illumination roles; CastAndReceive, 3, equals Cast (1) plus Receive (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum GlobalIlluminationMode {
        GlobalIlluminationNone = 0,
        GlobalIlluminationCast = 1,
        GlobalIlluminationReceive = 2,
        GlobalIlluminationCastAndReceive = 3
    }
}
