/*
 * Normal map methods; the only member, tangent space, is 0.
 */
namespace NordaRia.GraphicsInterface {
    public enum NormalMapMethod {
        TangentSpaceNormalMap = 0
    }
}
