/*
 * Entity wrapper for a native OdDbSubDMesh. SmoothLevel is read from the native object on every
 * access and has no setter. The static GetObjectMesh, whose signature maps a DBObject and
 * MeshFaceterData to a MeshDataCollection, throws NotImplementedYet for any input.
 */
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.SubDMesh, TD_Mgd]], TD_Mgd"), Wrapper("AcDbSubDMesh")]
	public class SubDMesh : Entity
	{
		internal unsafe OdDbSubDMesh* GetImpObj()
		{
			return (OdDbSubDMesh*)(void*)base.UnmanagedObject;
		}

		protected internal SubDMesh(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe int SmoothLevel
		{
			get { return Module1.SubDMeshGetSmoothLevel(GetImpObj()); }
		}

		public static MeshDataCollection GetObjectMesh(DBObject dbObj, MeshFaceterData faceterData)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
