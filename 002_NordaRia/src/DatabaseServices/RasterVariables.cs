/*
 * Wraps a native raster variables object as a plain DBObject, with only a typed pointer cast and a
 * forwarding constructor.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbRasterVariables")]
	public class RasterVariables : DBObject
	{
		internal unsafe OdDbRasterVariables* GetImpObj()
		{
			return (OdDbRasterVariables*)this.UnmanagedObject.ToPointer();
		}

		protected internal RasterVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
