using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
  #region Point3AngularDimension

#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Point3AngularDimension, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDb3PointAngularDimension")]
  public class Point3AngularDimension : Dimension
  {
    internal unsafe OdDb3PointAngularDimension* GetImpObj()
    {
      unsafe
      {
        return (OdDb3PointAngularDimension*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Point3AngularDimension(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

  }

  #endregion
}
