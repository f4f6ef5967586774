/*
 * Exposes an aligned dimension's two extension line points and its dimension line point as
 * read-only values. Each getter calls Module1 with the typed pointer from GetImpObj on every
 * access and keeps no copy.
 */
using System;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbAlignedDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.AlignedDimension, TD_Mgd]], TD_Mgd")]
  public class AlignedDimension : Dimension
  {
    /// <summary>
    /// A plain cast of the held pointer with no type check; it hides Dimension.GetImpObj, so calls
    /// made in this class get this narrower type.
    /// </summary>
    internal unsafe OdDbAlignedDimension* GetImpObj() { return (OdDbAlignedDimension*)UnmanagedObject.ToPointer(); }
    protected internal AlignedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    public unsafe Point3d XLine1Point
    {
      get { return Module1.AlignedDimensionGetXLine1Point(GetImpObj()); }
    }

    public unsafe Point3d XLine2Point
    {
      get { return Module1.AlignedDimensionGetXLine2Point(GetImpObj()); }
    }

    public unsafe Point3d DimLinePoint
    {
      get { return Module1.AlignedDimensionGetDimLinePoint(GetImpObj()); }
    }
  }
}
