/*
 * Abstract base that LayerIndex, SpatialIndex and ImpIndex derive from; it stores the native
 * pointer through DBObject and returns it as an OdDbIndex* from GetImpObj.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices.Filters;

namespace NordaRia.DatabaseServices.Filters
{
	[Wrapper("OdDbIndex")]
	public abstract class Index : DBObject
	{
		internal unsafe OdDbIndex* GetImpObj()
		{
			return (OdDbIndex*)(void*)base.UnmanagedObject;
		}

		internal Index(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			:base(unmanagedPointer, autoDelete)
		{
		}
	}
}
