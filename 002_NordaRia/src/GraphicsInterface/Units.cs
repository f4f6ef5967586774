/*
 * Units for raster images, contiguous from None (0) to Parsecs (20), so each value from 0 to 20
 * names exactly one unit.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("OdGiRasterImage::Units")]
    public enum Units {
        /// <summary>
        /// None, 0, is also default(Units).
        /// </summary>
        None = 0,
        Millimeter = 1,
        Centimeter = 2,
        Meter = 3,
        Kilometer = 4,
        Inch = 5,
        Foot = 6,
        Yard = 7,
        Mile = 8,
        Microinches = 9,
        Mils = 10,
        Angstroms = 11,
        Nanometers = 12,
        Microns = 13,
        Decimeters = 14,
        Dekameters = 15,
        Hectometers = 16,
        Gigameters = 17,
        Astronomical = 18,
        LightYears = 19,
        Parsecs = 20
    }
}
