/*
 * Final gathering switched off (0), on (1) or automatic (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum FinalGatheringMode {
        FinalGatherOff = 0,
        FinalGatherOn = 1,
        FinalGatherAuto = 2
    }
}
