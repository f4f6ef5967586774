/*
 * Wraps three native polyface mesh types. Vertices and face records both derive from Vertex, and
 * the mesh itself is an Entity that implements IEnumerable. Enumerating a mesh asks Module1 for a
 * new native vertex iterator and wraps it in an ObjectIterator, so a foreach over a PolyFaceMesh
 * walks whatever that iterator yields.
 */
using System.ComponentModel;

using NordaRia.Runtime;
using System.Collections;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    ///<summary>Represents a vertex in a Polyface Mesh</summary>
    
    [Wrapper("AcDbPolyFaceMeshVertex")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.PolygonMeshVertex, TD_Mgd]], TD_Mgd")]
    public class PolyFaceMeshVertex : Vertex
    {
        internal unsafe OdDbPolyFaceMeshVertex* GetImpObj()
        {
            return (OdDbPolyFaceMeshVertex*)UnmanagedObject.ToPointer();
        }
        internal PolyFaceMeshVertex(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    /// <summary>
    /// Represents a face in a Mesh
    /// </summary>
    [Wrapper("AcDbFaceRecord")]
    public class FaceRecord : Vertex
    {
        internal unsafe OdDbFaceRecord* GetImpObj()
        {
            return (OdDbFaceRecord*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Unlike the PolyFaceMeshVertex constructor, which is internal, this one is protected
        /// internal. Subclasses outside the assembly can therefore also build face records around a
        /// native pointer.
        /// </summary>
        protected internal FaceRecord(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    /// <summary>
    /// Represents a mesh with polygonal faces and vertices, each of which can have different properties.
    /// </summary>
    [Wrapper("AcDbPolyFaceMesh")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.PolyFaceMesh, TD_Mgd]], TD_Mgd")]
    public partial class PolyFaceMesh : Entity, IEnumerable
    {
        public unsafe System.Collections.IEnumerator GetEnumerator()
        {
        	// Creates a new native iterator on every call, so separate foreach loops never share a
        	// position. The mesh pointer is cast to the entity type that the Module1 function
        	// takes, and true hands ownership of the iterator to the ObjectIterator wrapper.
        	return new ObjectIterator(new System.IntPtr(Module1.EntityNewVertexIterator((OdDbEntity*)GetImpObj())), true);
        }

        internal unsafe OdDbPolyFaceMesh* GetImpObj()
        {
            return (OdDbPolyFaceMesh*)UnmanagedObject.ToPointer();
        }
        internal PolyFaceMesh(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
