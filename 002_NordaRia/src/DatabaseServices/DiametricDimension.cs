/*
 * Wraps a diametric dimension and adds only a typed pointer accessor and a constructor that passes
 * the pointer and autoDelete flag to Dimension.
 */
using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbDiametricDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.DiametricDimension, TD_Mgd]], TD_Mgd")]
  public class DiametricDimension : Dimension
  {
    internal unsafe OdDbDiametricDimension* GetImpObj() { return (OdDbDiametricDimension*)UnmanagedObject.ToPointer(); }
    protected internal DiametricDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
