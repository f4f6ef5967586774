using System;
using System.ComponentModel;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Polyline, TD_Mgd]], TD_Mgd")]
	[Wrapper("AcDbPolyline")]
	public class Polyline : Curve
	{
		/// <summary>
		/// Raw cast of the wrapped pointer; valid only while the native polyline is alive.
		/// </summary>
		internal unsafe OdDbPolyline* GetImpObj()
		{
			return (OdDbPolyline*)(void*)base.UnmanagedObject;
		}

		protected internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
