/*
 * Wraps a native wipeout as a RasterImage, so it inherits ImageTransparency and Transparency. It
 * adds only a GetImpObj that hides the inherited one with the wipeout pointer type.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Encapsulates an AutoCAD Wipeout object.
    /// </summary>
	[Wrapper("OdDbWipeout")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Wipeout, TD_Mgd]], TD_Mgd")]
	public unsafe class Wipeout : RasterImage
	{
		internal unsafe OdDbWipeout* GetImpObj()
		{
			return (OdDbWipeout*)this.UnmanagedObject.ToPointer();
		}

		protected internal Wipeout(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
