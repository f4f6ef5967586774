using System;
using NordaRia.Runtime;
using NordaRia.Geometry;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD Xline object.
	/// </summary>
	[Wrapper("AcDbXline")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Xline, TD_Mgd]], TD_Mgd")]
	public partial class Xline : Curve
	{
		public unsafe Point3d BasePoint
		{
			get { return Module1.XlineGetBasePoint(GetImpObj()); }
			set { Module1.XlineSetBasePoint(GetImpObj(), value); }
		}

		public unsafe Vector3d UnitDir
		{
			get { return Module1.XlineGetUnitDir(GetImpObj()); }
			set { Module1.XlineSetUnitDir(GetImpObj(), value); }
		}

		internal unsafe OdDbXline* GetImpObj()
		{
			return (OdDbXline*)this.UnmanagedObject.ToPointer();
		}

		protected internal Xline(IntPtr unmanagedObjPtr, bool autoDelete): base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Returns or sets the second construction point of the Xline.
		/// </summary>		
		/// <value>The second construction point of the Xline.</value>
		/// <remarks>
		/// <para>When read, the second point is calculated, while the unit 
		/// direction vector is stored.</para>
		/// <para>When set, the direction vector is calculated from the 
		/// second point and the base point.</para>
		/// </remarks>
		public Point3d SecondPoint
		{
			[System.ComponentModel.Category("Geometry")]
			get
			{
				// The point always lies one unit from BasePoint, however far the stored second
				// point was.
				Point3d point3d = (this.BasePoint + this.UnitDir);
				return point3d;
			}
			set
			{
				// The stored difference becomes the direction, so BasePoint must be set first; a
				// point equal to BasePoint gives a zero vector.
				UnitDir = (value - this.BasePoint);
			}
		}
	}
}
