/*
 * Highlight styles numbered 0 to 5, from dashed through thick dim.
 */
namespace NordaRia.GraphicsSystem {
    public enum HighlightStyle {
        HighlightDashed = 0,
        HighlightThicken = 1,
        HighlightDashedAndThicken = 2,
        HighlightCustom = 3,
        HighlightDim = 4,
        HighlightThickDim = 5
    }
}
