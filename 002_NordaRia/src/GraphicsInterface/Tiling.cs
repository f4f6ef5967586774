/*
 * Mapper tiling modes; InheritTiling is 0 and the others run from 1 to 4.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMapper::Tiling")]
    public enum Tiling {
        Clamp = 3,
        Crop = 2,
        InheritTiling = 0,
        Mirror = 4,
        Tile = 1
    }
}
