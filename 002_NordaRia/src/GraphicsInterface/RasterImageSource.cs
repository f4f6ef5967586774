/*
 * Raster image sources from -1 up; FromPdfUnderlay equals FromOleObject (1) and FromFile equals
 * FromDwg (0).
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiRasterImage::ImageSource")]
    public enum RasterImageSource {
        UndefinedSource = -1,
        FromDwg = 0,
        FromOleObject = 1,
        FromRender = 2,
        FromUnderlay = 10,
        FromImageBGRA32 = 11,
        FromPdfUnderlay = 1,
        FromFile = 0
    }
}
