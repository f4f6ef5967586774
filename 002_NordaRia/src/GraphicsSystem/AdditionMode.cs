/*
 * AddDrawable and UneraseDrawable share the value 0, so they compare equal.
 */
namespace NordaRia.GraphicsSystem {
    public enum AdditionMode {
        AddDrawable = 0,
        UneraseDrawable = 0
    }
}
