/*
 * Wraps a native 3D polyline. It can be built from a point collection, enumerated vertex by vertex
 * through a fresh native iterator, and opened or closed in place through Closed.
 */
using System;
using System.Collections;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD Polyline3d object.
	/// </summary>
	[Wrapper("AcDb3dPolyline")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Polyline3d, TD_Mgd]], TD_Mgd")]
	public partial class Polyline3d : Curve, System.Collections.IEnumerable
	{
		public unsafe System.Collections.IEnumerator GetEnumerator()
		{
			return new ObjectIterator(new IntPtr(Module1.EntityNewVertexIterator((OdDbEntity*)GetImpObj())), true);
		}

		internal unsafe OdDb3dPolyline* GetImpObj()
		{
			return (OdDb3dPolyline*)this.UnmanagedObject.ToPointer();
		}

		protected internal Polyline3d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// The native object is created before the base constructor runs and is passed with
		/// autoDelete true. If vertices is null, GetImpObj throws before any native object exists.
		/// </summary>
		public unsafe Polyline3d(Poly3dType polyType, Point3dCollection vertices, bool closed) : base((IntPtr)Module1.Polyline3dCreate(polyType, vertices.GetImpObj(), closed), true)
		{
		}

		/// <summary>
		/// Read and written directly on the native object; nothing is cached here.
		/// </summary>
		public unsafe bool Closed
		{
			get { return Module1.Polyline3dGetClosed(GetImpObj()); }
			set { Module1.Polyline3dSetClosed(GetImpObj(), value); }
		}
	}
}
