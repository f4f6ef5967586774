/*
 * Wraps one polygon mesh vertex on top of Vertex, adding only a typed cast of the inherited
 * pointer.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD PolygonMesh vertex object.
	/// </summary>
	[Wrapper("AcDbPolygonMeshVertex")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.PolygonMeshVertex, TD_Mgd]], TD_Mgd")]
	public class PolygonMeshVertex : Vertex
	{
		internal unsafe OdDbPolygonMeshVertex* GetImpObj()
		{
			return (OdDbPolygonMeshVertex*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Internal, so instances are created only by code inside this assembly.
		/// </summary>
		internal PolygonMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
