/*
 * Wraps a surface entity and adds only a typed pointer accessor and a constructor that passes its
 * arguments to Entity.
 */
using System;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{ 
  [NordaRia.Runtime.Wrapper("OdDbSurface")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Surface, TD_Mgd]], TD_Mgd")]
  public class Surface : Entity
	{
		#region Constructors

    internal unsafe OdDbSurface* GetImpObj() { return (OdDbSurface*)UnmanagedObject.ToPointer(); }

    protected internal Surface(System.IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete)
		{
		}
		#endregion
	}
}
