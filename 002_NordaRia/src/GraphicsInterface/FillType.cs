/*
 * Fill always (1) or never (2); default(FillType), which is 0, names neither member.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiFillType")]
    public enum FillType {
        FillAlways = 1,
        FillNever = 2
    }
}
