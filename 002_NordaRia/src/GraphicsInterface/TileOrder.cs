/*
 * Tile orders numbered 0 to 5, from Hilbert through BottomToTop.
 */
namespace NordaRia.GraphicsInterface {
    public enum TileOrder {
        Hilbert = 0,
        Spiral = 1,
        LeftToRight = 2,
        RightToLeft = 3,
        TopToBottom = 4,
        BottomToTop = 5
    }
}
