/*
 * Material map filtering choice: Default is 0 and None is 1.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMaterialMap::Filter")]
    public enum MapFilter {
        Default = 0,
        None = 1
    }
}
