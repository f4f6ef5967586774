/*
 * Visual style operations; InvalidOperation is -1, Inherit 0, Set 1, Disable 2 and Enable 3.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiVisualStyleOperations::Operation")]
    public enum VisualStyleOperation {
        Disable = 2,
        Enable = 3,
        Inherit = 0,
        InvalidOperation = -1,
        Set = 1
    }
}
