/*
 * Wraps a native point entity, exposing its ECS rotation and thickness as managed properties whose
 * getters and setters each forward one native call on the pointer from GetImpObj. The Category and
 * UnitType attributes describe them to component-model property listings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.DBPoint, TD_Mgd]], TD_Mgd")]
	[Wrapper("AcDbPoint")]
	public class DBPoint : Entity
	{
		protected internal DBPoint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe OdDbPoint* GetImpObj()
		{
			return (OdDbPoint*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		[UnitType(UnitType.Angle)]
		[Category("Geometry")]
		public unsafe double EcsRotation
		{
			get
			{
				return Module1.adkk(this.GetImpObj());
			}
			set
			{
				Module1.adkl(this.GetImpObj(), value);
			}
		}

		[Category("General")]
		[UnitType(UnitType.Distance)]
		public unsafe double Thickness
		{
			get
			{
				return Module1.adkg(this.GetImpObj());
			}
			set
			{
				Module1.adkh(this.GetImpObj(), value);
			}
		}
	}
}
