/*
 * Shader used for illumination: Blinn (0) or Metal (1).
 */
namespace NordaRia.GraphicsInterface {
    public enum IlluminationModel {
        BlinnShader = 0,
        MetalShader = 1
    }
}
