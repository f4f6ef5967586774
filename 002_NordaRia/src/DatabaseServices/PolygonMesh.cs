/*
 * Wraps a native polygon mesh and makes it enumerable. Each GetEnumerator call asks the native
 * side for a fresh vertex iterator and hands it to ObjectIterator with the ownership flag set.
 */
using System;
using System.Collections;
using NordaRia.Runtime;
using NordaRia.Geometry;
using Wrappers = NordaRia.Runtime;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;
using NordaRia.EditorInput;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD PolygonMesh entity.
	/// </summary>
	[Wrapper("AcDbPolygonMesh")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.PolygonMesh, TD_Mgd]], TD_Mgd")]
	public partial class PolygonMesh : Entity, System.Collections.IEnumerable
	{
		public unsafe System.Collections.IEnumerator GetEnumerator()
		{
			// The mesh pointer is cast to the generic entity type because the same iterator
			// factory also serves Polyline2d and Polyline3d.
			return new ObjectIterator(new IntPtr(Module1.EntityNewVertexIterator((OdDbEntity*)GetImpObj())), true);
		}

		internal unsafe OdDbPolygonMesh* GetImpObj()
		{
			return (OdDbPolygonMesh*)this.UnmanagedObject.ToPointer();
		}

		internal PolygonMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
