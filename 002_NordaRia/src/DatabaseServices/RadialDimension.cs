/*
 * Wraps a radial dimension and adds only a typed pointer accessor and a constructor that passes
 * the pointer and autoDelete flag to Dimension.
 */
using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbRadialDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RadialDimension, TD_Mgd]], TD_Mgd")]
  public class RadialDimension : Dimension
  {
    internal unsafe OdDbRadialDimension* GetImpObj() { return (OdDbRadialDimension*)UnmanagedObject.ToPointer(); }
    protected internal RadialDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
