/*
 * Wraps a native raster image definition as a DBObject. It holds no state and adds only a typed
 * pointer cast and a constructor that forwards the ownership flag.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD RasterImageDef object.
	/// </summary>
	[Wrapper("OdDbRasterImageDef")]
	public class RasterImageDef : DBObject
	{
		internal unsafe OdDbRasterImageDef* GetImpObj()
		{
			return (OdDbRasterImageDef*)this.UnmanagedObject.ToPointer();
		}

		protected internal RasterImageDef(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
