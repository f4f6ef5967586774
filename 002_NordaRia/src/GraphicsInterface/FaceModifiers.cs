/*
 * Face modifiers: None is 0, Opacity is 1 and Specular is 2, each a distinct bit.
 */
namespace NordaRia.GraphicsInterface {
    public enum FaceModifiers {
        None = 0,
        Opacity = 1,
        Specular = 2
    }
}
