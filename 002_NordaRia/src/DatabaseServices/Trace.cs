/*
 * Entity wrapper for native OdDbTrace objects; the constructor forwards the pointer and autoDelete
 * flag, and GetImpObj returns the pointer cast to the trace type.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Trace, TD_Mgd]], TD_Mgd"), Wrapper("AcDbTrace")]
	public class Trace : Entity
	{
		internal unsafe OdDbTrace* GetImpObj()
		{
			return (OdDbTrace*)(void*)base.UnmanagedObject;
		}

		protected internal Trace(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
