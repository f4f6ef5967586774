/*
 * Mapper auto-transform choices: InheritAutoTransform is 0, and Model jumps to 4.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMapper::AutoTransform")]
    public enum AutoTransform {
        InheritAutoTransform = 0,
        Model = 4,
        None = 1,
        TransformObject = 2
    }
}
