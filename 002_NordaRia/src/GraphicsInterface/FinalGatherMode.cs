/*
 * Final gather roles; CastAndReceive, 3, equals Cast (1) plus Receive (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum FinalGatherMode {
        FinalGatherNone = 0,
        FinalGatherCast = 1,
        FinalGatherReceive = 2,
        FinalGatherCastAndReceive = 3
    }
}
