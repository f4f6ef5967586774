/*
 * Index subclass for native OdDbSpatialIndex objects; it defines no GetImpObj of its own, so
 * callers get the base Index's OdDbIndex* view.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.DatabaseServices.Filters;

namespace NordaRia.DatabaseServices.Filters
{
	[Wrapper("OdDbSpatialIndex")]
	public class SpatialIndex : Index
	{
		protected internal SpatialIndex(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
