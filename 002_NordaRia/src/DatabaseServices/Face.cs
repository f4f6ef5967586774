using System;
using NordaRia.Runtime;
using NordaRia.Geometry;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD Face object.
	/// </summary>
	[Wrapper("AcDbFace")]
	public class Face : Entity
	{
		/// <summary>
		/// The handle is cast to the native face type without a check.
		/// </summary>
		internal unsafe OdDbFace* GetImpObj()
		{
			return (OdDbFace*)this.UnmanagedObject.ToPointer();
		}

		protected internal Face(IntPtr unmanagedObjPtr, bool autoDelete): base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Vertex 0 to 3; a triangle repeats its last vertex.
		/// </summary>
		public unsafe Point3d GetVertexAt(short vertexIndex)
		{
			return Module1.FaceGetVertexAt(GetImpObj(), vertexIndex);
		}
	}
}
