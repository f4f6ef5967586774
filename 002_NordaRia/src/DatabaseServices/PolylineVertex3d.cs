/*
 * Wraps a single 3D polyline vertex on top of Vertex. It adds only a typed pointer cast, and the
 * internal constructor keeps creation inside this assembly.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates a 3D AutoCAD vertex object.
	/// </summary>
	[Wrapper("AcDb3dPolylineVertex")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.PolylineVertex3d, TD_Mgd]], TD_Mgd")]
	public class PolylineVertex3d : Vertex
	{
		internal unsafe OdDb3dPolylineVertex* GetImpObj()
		{
			return (OdDb3dPolylineVertex*)this.UnmanagedObject.ToPointer();
		}

		internal PolylineVertex3d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}

}
