/*
 * Shadow techniques: ray traced (0), maps (1) or sampled (2).
 */
namespace NordaRia.GraphicsInterface {
    public enum ShadowType {
        RayTraced = 0,
        Maps = 1,
        Sampled = 2
    }
}
