/*
 * Wraps a native raster image, extending Image with a transparency switch. ImageTransparency reads
 * and writes the flag on the native object. The obsolete Transparency property forwards both ways
 * to it, so the two always report the same value.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Encapsulates an AutoCAD RasterImage object.
    /// </summary>
    [Wrapper("OdDbRasterImage")]
    [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RasterImage, TD_Mgd]], TD_Mgd")]
    public unsafe partial class RasterImage : Image
    {
        public unsafe bool ImageTransparency
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.RasterImageIsTransparent(GetImpObj()); }
            set { Module1.RasterImageSetTransparent(GetImpObj(), value); }
        }

        /// <summary>
        /// Hides Image.GetImpObj with the raster pointer type; code that holds the object as an
        /// Image still gets the base pointer type.
        /// </summary>
        internal unsafe OdDbRasterImage* GetImpObj()
        {
            return (OdDbRasterImage*)this.UnmanagedObject.ToPointer();
        }

        protected internal RasterImage(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// Indicates if the RasterImage is using the Transparency property.
        /// </summary>
        [System.Obsolete("Use ImageTransparency instead")]
        public Boolean Transparency
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Goes through ImageTransparency rather than the native calls, so there is only
                // one path to the flag.
                bool retVal = this.ImageTransparency;
                return retVal;
            }
            [System.ComponentModel.Category("Misc")]
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.ImageTransparency = value;
            }
        }
    }
}
