using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbRotatedDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RotatedDimension, TD_Mgd]], TD_Mgd")]
  public class RotatedDimension : Dimension
  {
    /// <summary>
    /// Reinterprets the handle as the native rotated dimension; it is valid only while the object
    /// is alive.
    /// </summary>
    internal unsafe OdDbRotatedDimension* GetImpObj() { return (OdDbRotatedDimension*)UnmanagedObject.ToPointer(); }
    protected internal RotatedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
