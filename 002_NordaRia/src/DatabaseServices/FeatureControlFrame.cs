/*
 * Wraps a native OdDbFcf object as an Entity: the constructor passes the native pointer and
 * autoDelete flag to the base, and GetImpObj reinterprets the stored pointer as an OdDbFcf* for
 * native calls.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.FeatureControlFrame, TD_Mgd]], TD_Mgd"), Wrapper("AcDbFcf")]
	public class FeatureControlFrame : Entity
	{
		protected internal FeatureControlFrame(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
		internal unsafe OdDbFcf* GetImpObj()
		{
			return (OdDbFcf*)(void*)base.UnmanagedObject;
		}
	}
}
