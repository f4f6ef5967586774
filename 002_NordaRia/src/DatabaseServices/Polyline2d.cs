/*
 * Wraps a native 2D polyline as a Curve and lets callers foreach over its vertices. Each
 * enumeration gets its own native iterator, owned by the returned ObjectIterator.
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
	/// Encapsulates a 2D AutoCAD polyline object.
	/// </summary>
	[Wrapper("AcDb2dPolyline")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Polyline2d, TD_Mgd]], TD_Mgd")]
	public partial class Polyline2d : Curve, System.Collections.IEnumerable
	{
		public unsafe System.Collections.IEnumerator GetEnumerator()
		{
			// A new iterator is made per call, so two loops running at once do not share a
			// position.
			return new ObjectIterator(new IntPtr(Module1.EntityNewVertexIterator((OdDbEntity*)GetImpObj())), true);
		}

		internal unsafe OdDb2dPolyline* GetImpObj()
		{
			return (OdDb2dPolyline*)this.UnmanagedObject.ToPointer();
		}

		protected internal Polyline2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
