/*
 * Public mutable struct of view identifiers and flags; only viewportObjectId is 64-bit.
 */
namespace NordaRia.GraphicsSystem {
    [NordaRia.Runtime.Wrapper("AcGsClientViewInfo")]
    public struct ClientViewInfo {
        public int viewportId;
        public int acadWindowId;
        public long viewportObjectId;
        public int viewportFlags;
    }
}
