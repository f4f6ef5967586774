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

    public unsafe Point3AngularDimension() : base(new IntPtr(Module1.Point3AngularDimensionCreate()), true)
    {
    }

    public unsafe Point3d XLine1Point
    {
      get { return Module1.Point3AngularDimensionGetXLine1Point(GetImpObj()); }
      set { Module1.Point3AngularDimensionSetXLine1Point(GetImpObj(), value); }
    }

    public unsafe Point3d XLine2Point
    {
      get { return Module1.Point3AngularDimensionGetXLine2Point(GetImpObj()); }
      set { Module1.Point3AngularDimensionSetXLine2Point(GetImpObj(), value); }
    }

    public unsafe Point3d ArcPoint
    {
      get { return Module1.Point3AngularDimensionGetArcPoint(GetImpObj()); }
      set { Module1.Point3AngularDimensionSetArcPoint(GetImpObj(), value); }
    }

    public unsafe Point3d CenterPoint
    {
      get { return Module1.Point3AngularDimensionGetCenterPoint(GetImpObj()); }
      set { Module1.Point3AngularDimensionSetCenterPoint(GetImpObj(), value); }
    }

  }

  #endregion
}
