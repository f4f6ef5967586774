/*
 * Wraps a native arc entity so its center, normal, radius, thickness and angles can be read and
 * written as managed properties, each accessor forwarding one native call on the pointer from
 * GetImpObj. Length and TotalAngle are worked out in managed code from the same native angle and
 * radius values, so they follow any change made through the setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbArc")]
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Arc, TD_Mgd]], TD_Mgd")]
	public class Arc : Curve
	{
		protected internal Arc(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Creates a fresh native arc and passes true for autoDelete, so this wrapper owns it.
		/// </summary>
		public unsafe Arc() : base((IntPtr)Module1.ArcCreate(), true)
		{
		}

		internal unsafe OdDbArc* GetImpObj()
		{
			return (OdDbArc*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		public unsafe Point3d Center
		{
			get
			{
				return Module1.ArcGetCenter(this.GetImpObj());
			}
			set
			{
				Module1.ArcSetCenter(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.AngleNotTransformed)]
		public unsafe double EndAngle
		{
			get
			{
				return Module1.aegv(this.GetImpObj());
			}
			set
			{
				Module1.aegw(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.Distance)]
		public double Length
		{
			get
			{
				// Arc length is the swept angle in radians times the radius: radius 2 with a
				// quarter turn of about 1.571 gives about 3.14.
				return this.TotalAngle * this.Radius;
			}
		}

		/// <summary>
		/// The angles are measured in the plane of the normal, from its X axis (arbitrary axis rule).
		/// </summary>
		public unsafe Vector3d Normal
		{
			get
			{
				return Module1.ArcGetNormal(this.GetImpObj());
			}
			set
			{
				Module1.ArcSetNormal(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.Distance)]
		public unsafe double Radius
		{
			get
			{
				return Module1.aegr(this.GetImpObj());
			}
			set
			{
				Module1.aegs(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.AngleNotTransformed)]
		public unsafe double StartAngle
		{
			get
			{
				return Module1.aegt(this.GetImpObj());
			}
			set
			{
				Module1.aegu(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.Distance)]
		public unsafe double Thickness
		{
			get
			{
				return Module1.aegx(this.GetImpObj());
			}
			set
			{
				Module1.aegy(this.GetImpObj(), value);
			}
		}

		[UnitType(UnitType.AngleNotTransformed)]
		public unsafe double TotalAngle
		{
			get
			{
				// Reads the same native values that the EndAngle and StartAngle getters return,
				// giving end minus start.
				double endAngle = Module1.aegv(this.GetImpObj()) - Module1.aegt(this.GetImpObj());
				// A negative difference means the arc crosses angle zero, and adding one full turn
				// gives the counterclockwise sweep: start 5.5 and end 0.5 give -5.0, then about
				// 1.28.
				while (endAngle < 0.0)
				{
					endAngle += 6.283185307179586;
				}
				while (endAngle > 6.283185307179586)
				{
					endAngle -= 12.566370614359172;
				}
				return endAngle;
			}
		}
	}
}
