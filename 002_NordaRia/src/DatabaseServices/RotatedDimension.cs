/*
 * Wraps a rotated dimension whose points and rotation can be read and written. Each get or set
 * goes straight to a Module1 call with the pointer from GetImpObj, so nothing is cached. Unlike
 * the other dimension wrappers here, it has a public constructor that makes a new native object.
 */
using System;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbRotatedDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RotatedDimension, TD_Mgd]], TD_Mgd")]
  public class RotatedDimension : Dimension
  {
    internal unsafe OdDbRotatedDimension* GetImpObj() { return (OdDbRotatedDimension*)UnmanagedObject.ToPointer(); }
    protected internal RotatedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    /// <summary>
    /// The pointer from Module1.RotatedDimensionCreate is wrapped in an IntPtr and passed on with
    /// autoDelete true.
    /// </summary>
    public unsafe RotatedDimension() : base(new IntPtr(Module1.RotatedDimensionCreate()), true) { }

    public unsafe Point3d XLine1Point
    {
      get { return Module1.RotatedDimensionGetXLine1Point(GetImpObj()); }
      // The value goes straight to the native object, so a following get returns whatever Module1
      // then reports.
      set { Module1.RotatedDimensionSetXLine1Point(GetImpObj(), value); }
    }

    public unsafe Point3d XLine2Point
    {
      get { return Module1.RotatedDimensionGetXLine2Point(GetImpObj()); }
      set { Module1.RotatedDimensionSetXLine2Point(GetImpObj(), value); }
    }

    public unsafe Point3d DimLinePoint
    {
      get { return Module1.RotatedDimensionGetDimLinePoint(GetImpObj()); }
      set { Module1.RotatedDimensionSetDimLinePoint(GetImpObj(), value); }
    }

    public unsafe double Rotation
    {
      get { return Module1.RotatedDimensionGetRotation(GetImpObj()); }
      set { Module1.RotatedDimensionSetRotation(GetImpObj(), value); }
    }
  }
}
