/*
 * Whether an edge style applies to default edges (0) or to all edges (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum EdgeStyleApply {
        ApplyToDefault = 0,
        ApplyToAll = 1
    }
}
