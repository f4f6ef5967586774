/*
 * Wraps a native leader as a Curve. It adds nothing but a typed view of the inherited unmanaged
 * pointer, so all behaviour comes from the base classes.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD leader object.
	/// </summary>
	[Wrapper("AcDbLeader")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Leader, TD_Mgd]], TD_Mgd")]
	public unsafe class Leader : Curve
	{
		/// <summary>
		/// The cast does no type check; it assumes the wrapped pointer really is a leader object.
		/// </summary>
		internal unsafe OdDbLeader* GetImpObj()
		{
			return (OdDbLeader*)this.UnmanagedObject.ToPointer();
		}

		protected internal Leader(IntPtr unmanagedObjPtr, Boolean autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
