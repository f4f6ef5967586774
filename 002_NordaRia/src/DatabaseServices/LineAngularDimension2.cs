using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDb2LineAngularDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.LineAngularDimension2, TD_Mgd]], TD_Mgd")]
  public class LineAngularDimension2 : Dimension
  {
    /// <summary>
    /// Reinterprets the handle as the native two-line angular dimension; it is valid only while the
    /// object is alive.
    /// </summary>
    internal unsafe OdDb2LineAngularDimension* GetImpObj() { return (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer(); }
    protected internal LineAngularDimension2(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
