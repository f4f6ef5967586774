/*
 * Two exposure control choices: automatic is 0 and logarithmic is 1.
 */
namespace NordaRia.GraphicsInterface {
    public enum ExposureType {
        Automatic = 0,
        Logarithmic = 1
    }
}
