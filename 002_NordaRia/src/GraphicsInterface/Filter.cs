/*
 * Filter kinds numbered 0 to 4, from Box through Lanczos.
 */
namespace NordaRia.GraphicsInterface {
    public enum Filter {
        Box = 0,
        Triangle = 1,
        Gauss = 2,
        Mitchell = 3,
        Lanczos = 4
    }
}
