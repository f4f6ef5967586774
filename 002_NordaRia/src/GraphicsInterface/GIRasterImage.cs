using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace NordaRia.GraphicsInterface
{
    /// <summary>
    /// Encapsulates a raster image with absolute physical units.
    /// </summary>
    /// <remarks>
    /// This class is the .NET wrapped version of the ODRX's OdGiRasterImage.
    /// Corresponding C++ library: TD_Gi<para/>
    /// </remarks>
    [Wrapper("OdGiRasterImage")]
    public partial class GIRasterImage : RXObject
    {
        internal unsafe OdGiRasterImage* GetImpObj()
        {
            return (OdGiRasterImage*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// OdGiRasterImage class constructor.
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal protected GIRasterImage(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Chain of overloads, each filling one trailing argument: brightness 50.0, contrast 50.0,
        /// fade 0.0, a fully transparent black background, no flips, then false for the final flag
        /// of the last overload.
        /// </summary>
        public GIRasterImage Convert(bool convertPaletteToRGB)
        {
            // 50.0 is passed as the brightness default, so Convert(true) behaves like
            // Convert(true, 50.0, 50.0, 0.0, transparent black, false, false, false).
            return Convert(convertPaletteToRGB, 50.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness)
        {
            return Convert(convertPaletteToRGB, brightness, 50.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast)
        {
            return Convert(convertPaletteToRGB, brightness, contrast, 0.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade)
        {
            // Alpha 0 makes the default background fully transparent; all four components are
            // zero.
            System.Drawing.Color backgroundColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            return Convert(convertPaletteToRGB, brightness, contrast, fade, backgroundColor);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor)
        {
            return Convert(convertPaletteToRGB, brightness, contrast, fade, backgroundColor, false, false);
        }

        /// <summary>
        /// The eight-argument overload is the one that reaches the native engine; the shorter
        /// overloads only supply defaults and forward here.
        /// </summary>
        public unsafe GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor, bool flipX, bool flipY, bool rotate90)
        {
            return new GIRasterImage(new IntPtr(Module1.RasterImageConvert(GetImpObj(), convertPaletteToRGB, brightness, contrast, fade, backgroundColor.ToArgb(), flipX, flipY, rotate90)), true);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor, bool flipX, bool flipY)
        {
            return Convert(convertPaletteToRGB, brightness, contrast, fade, backgroundColor, flipX, flipY, false);
        }
    }

    /// <summary>
    /// Encapsulates a device-independent raster image.
    /// </summary>
    /// <remarks>
    /// This class is the .NET wrapped version of the ODRX's OdGiRasterImageDesc.
    /// Corresponding C++ library: TD_Gi<para/>
    /// </remarks>
    public class GIRasterImageDesc : GIRasterImage
    {
        /// <summary>
        /// Hides the base GetImpObj and reinterprets the same unmanaged pointer as the descriptor
        /// type; no conversion or check is performed.
        /// </summary>
        internal unsafe OdGiRasterImageDesc* GetImpObj()
        {
            return (OdGiRasterImageDesc*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// OdGiRasterImageDesc class constructor.
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal protected GIRasterImageDesc(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
