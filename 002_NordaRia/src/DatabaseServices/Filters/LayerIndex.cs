/*
 * Index subclass for native OdDbLayerIndex objects; its own GetImpObj hides the base one and
 * returns the stored pointer as the layer-index type.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices.Filters
{
	[Wrapper("OdDbLayerIndex")]
	public class LayerIndex : Index
	{
		internal unsafe OdDbLayerIndex* GetImpObj()
		{
			return (OdDbLayerIndex*)(void*)base.UnmanagedObject;
		}
		protected internal LayerIndex(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
