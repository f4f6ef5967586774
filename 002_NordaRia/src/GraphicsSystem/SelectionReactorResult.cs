/*
 * Reactor results 0 to 2; NotImplemented is int.MinValue, far from them.
 */
namespace NordaRia.GraphicsSystem {
    public enum SelectionReactorResult {
        NotImplemented = -2147483648,
        Continue = 0,
        Break = 1,
        SkipDrawable = 2
    }
}
