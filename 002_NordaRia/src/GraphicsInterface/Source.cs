/*
 * Material map source: scene (0), file (1) or procedural (2).
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMaterialMap::Source")]
    public enum Source {
        Scene = 0,
        File = 1,
        Procedural = 2
    }
}
