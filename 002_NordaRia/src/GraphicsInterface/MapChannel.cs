/*
 * Vertex data map channel choice: all channels (0) or map channels (1).
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiVertexData::MapChannel")]
    public enum MapChannel {
        AllChannels = 0,
        MapChannels = 1
    }
}
