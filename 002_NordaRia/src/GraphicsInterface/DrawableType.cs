/*
 * Kinds of drawable numbered 0 to 11: geometry, lights, backgrounds and viewport. WebLight (10)
 * comes after Viewport (9), not next to the other lights.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("DrawableType")]
    public enum DrawableType {
        Geometry = 0,
        DistantLight = 1,
        PointLight = 2,
        SpotLight = 3,
        AmbientLight = 4,
        SolidBackground = 5,
        GradientBackground = 6,
        ImageBackground = 7,
        GroundPlaneBackground = 8,
        Viewport = 9,
        WebLight = 10,
        SkyBackground = 11
    }
}
