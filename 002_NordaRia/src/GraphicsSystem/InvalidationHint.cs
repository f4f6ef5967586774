/*
 * Invalidation hints numbered 0 to 3: isolines, viewport cache, all and materials.
 */
namespace NordaRia.GraphicsSystem {
    public enum InvalidationHint {
        kInvalidateIsolines = 0,
        kInvalidateViewportCache = 1,
        kInvalidateAll = 2,
        kInvalidateMaterials = 3
    }
}
