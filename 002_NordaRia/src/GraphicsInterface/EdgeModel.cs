/*
 * Edge display: no edges (0), isolines (1) or facet edges (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum EdgeModel {
        NoEdges = 0,
        Isolines = 1,
        FacetEdges = 2
    }
}
