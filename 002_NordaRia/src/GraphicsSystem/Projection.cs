/*
 * Projection of a view: parallel is 0 and perspective is 1.
 */
namespace NordaRia.GraphicsSystem {
    public enum Projection {
        Parallel = 0,
        Perspective = 1
    }
}
