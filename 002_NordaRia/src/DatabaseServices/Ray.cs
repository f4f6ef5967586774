/*
 * Wraps a ray as a Curve and adds only a constructor that passes the pointer and autoDelete flag
 * to the base, plus a typed pointer accessor.
 */
using System;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbRay")]             
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Ray, TD_Mgd]], TD_Mgd")]
  public class Ray : Curve
  {
    protected internal Ray(System.IntPtr unmanagedObjPtr, bool autoDelete): base(unmanagedObjPtr, autoDelete)
    {
    }
    internal unsafe OdDbRay* GetImpObj() { return (OdDbRay*)UnmanagedObject.ToPointer(); }
	}
}
