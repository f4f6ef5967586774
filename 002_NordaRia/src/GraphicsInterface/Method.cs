/*
 * Whether a material color is inherited (0) or overridden (1).
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiMaterialColor::Method")]
    public enum Method {
        Inherit = 0,
        Override = 1
    }
}
