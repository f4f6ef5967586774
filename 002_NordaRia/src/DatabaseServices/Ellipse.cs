/*
 * Wraps a native ellipse entity. Start angle, end angle and radius ratio are read and written
 * through paired native calls. StartParam and EndParam override only the setters of the Curve
 * properties and forward them to their own native calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Ellipse, TD_Mgd]], TD_Mgd")]
	[Wrapper("AcDbEllipse")]
	public class Ellipse : Curve
	{
		protected internal Ellipse(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe OdDbEllipse* GetImpObj()
		{
			return (OdDbEllipse*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		[UnitType(UnitType.AngleNotTransformed)]
		public unsafe double EndAngle
		{
			get
			{
				return Module1.adwk(this.GetImpObj());
			}
			set
			{
				Module1.adwl(this.GetImpObj(), value);
			}
		}

		public override unsafe double EndParam
		{
			// Only the setter is overridden, so reading EndParam still uses the Curve getter.
			set
			{
				Module1.adwn(this.GetImpObj(), value);
			}
		}

		public bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		[UnitType(UnitType.Unitless)]
		public unsafe double RadiusRatio
		{
			get
			{
				return Module1.adwg(this.GetImpObj());
			}
			set
			{
				Module1.adwh(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.AngleNotTransformed)]
		public unsafe double StartAngle
		{
			get
			{
				return Module1.adwi(this.GetImpObj());
			}
			set
			{
				Module1.adwj(this.GetImpObj(), value);
			}
		}

		public override unsafe double StartParam
		{
			// As with EndParam, reading still uses the Curve getter.
			set
			{
				Module1.adwm(this.GetImpObj(), value);
			}
		}
	}
}
