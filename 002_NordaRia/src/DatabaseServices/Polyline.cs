using System;
using System.ComponentModel;
using NordaRia.Geometry;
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

		public unsafe bool Closed
		{
			get { return Module1.PolylineGetClosed(GetImpObj()); }
		}

		public unsafe int NumberOfVertices
		{
			get { return Module1.PolylineGetNumberOfVertices(GetImpObj()); }
		}

		/// <summary>
		/// The vertex in WCS, at the polyline's elevation in the plane of its normal.
		/// </summary>
		public unsafe Point3d GetPoint3dAt(int index)
		{
			return Module1.PolylineGetPoint3dAt(GetImpObj(), index);
		}

		/// <summary>
		/// The segment that starts at the vertex; past the last segment it is Empty.
		/// </summary>
		public unsafe SegmentType GetSegmentType(int index)
		{
			return Module1.PolylineGetSegmentType(GetImpObj(), index);
		}
	}
}
