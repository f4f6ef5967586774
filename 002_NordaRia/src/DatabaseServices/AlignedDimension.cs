using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbAlignedDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.AlignedDimension, TD_Mgd]], TD_Mgd")]
  public class AlignedDimension : Dimension
  {
    /// <summary>
    /// Reinterprets the handle as the native aligned dimension; it is valid only while the object
    /// is alive.
    /// </summary>
    internal unsafe OdDbAlignedDimension* GetImpObj() { return (OdDbAlignedDimension*)UnmanagedObject.ToPointer(); }
    protected internal AlignedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
