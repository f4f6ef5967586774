/*
 * Wraps a native multileader entity. The class holds no state of its own, only a forwarding
 * constructor and a cast of the inherited pointer.
 */
using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD MLeader entity.
	/// </summary>
	[Wrapper("AcDbMLeader")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.MLeader, TD_Mgd]], TD_Mgd")]
	public class MLeader : Entity
	{
		internal unsafe OdDbMLeader* GetImpObj()
		{
			return (OdDbMLeader*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// autoDelete is passed unchanged to Entity.
		/// </summary>
		protected internal MLeader(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
