/*
 * Shadow modes Simple, Sorted and Segments, numbered 0 to 2.
 */
namespace NordaRia.GraphicsInterface {
    public enum ShadowMode {
        Simple = 0,
        Sorted = 1,
        Segments = 2
    }
}
