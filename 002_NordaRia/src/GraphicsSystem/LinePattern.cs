/*
 * Line patterns 0 to 16, listed from highest to lowest; DefaultLinePattern shares the value 2 with
 * Dotted. The values differ from GraphicsInterface.Linetype: casting Linetype.Dashed, 2, to this
 * enum gives Dotted.
 */
namespace NordaRia.GraphicsSystem {
    public enum LinePattern {
        Solid = 0,
        DefaultLinePattern = 2,
        SparseDot = 16,
        MediumDashDotShortDashDot = 15,
        LongDashDot = 14,
        LongDashDotDot = 13,
        LongDashShortDash = 12,
        MediumDashShortDashShortDash = 11,
        MediumLongDash = 10,
        DoubleLongDash = 9,
        DoubleMediumDash = 8,
        DoubleShortDash = 7,
        LongDash = 6,
        MediumDash = 5,
        ShortDash = 4,
        DashDot = 3,
        Dotted = 2,
        Dashed = 1
    }
}
