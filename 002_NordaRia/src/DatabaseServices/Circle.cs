/*
 * Wraps a native circle object so managed code can read and set its center, normal, thickness and
 * size. Every accessor gets the native pointer from GetImpObj and calls a native helper, and no
 * value is kept on the managed side. Radius, Diameter and Circumference all read and write the one
 * stored radius.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Circle, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbCircle")]
  public class Circle : Curve
  {
    /// <summary>
    /// Takes a native pointer that already exists, while the parameterless constructor creates a
    /// new native circle and always passes true for autoDelete.
    /// </summary>
    protected internal Circle(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe Circle()
      : base((IntPtr)Module1.CircleCreate(), true)
    {
    }

    /// <summary>
    /// Casts the base's unmanaged pointer to a circle with no type check, so the result only makes
    /// sense when the wrapper was built around a native circle.
    /// </summary>
    internal unsafe OdDbCircle* GetImpObj()
    {
      OdDbCircle* objPtr = (OdDbCircle*)((IntPtr) this.UnmanagedObject).ToPointer();
      return objPtr;
    }

    [Category("Geometry")]
    public unsafe Point3d Center
    {
      get
      {
        return Module1.CircleGetCenter(GetImpObj());
      }
      set
      {
        Module1.CircleSetCenter(GetImpObj(), value);
      }
    }

    [Category("Geometry")]
    public unsafe Vector3d Normal
    {
      get
      {
        return Module1.CircleGetNormal(GetImpObj());
      }
      set
      {
        Module1.CircleSetNormal(GetImpObj(), value);
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("Geometry")]
    public unsafe double Circumference
    {
      get
      {
        // Derived from the radius: a radius of 2 gives 2 × 2 × π ≈ 12.566.
        double impCirc = NativeCircle.GetRadius(GetImpObj()) * 2.0 * Math.PI;
        return impCirc;
      }
      set
      {
        // Stores radius = circumference / 2π, so setting 10 gives a radius of about 1.5915, and
        // Radius and Diameter change with it.
        NativeCircle.SetRadius(GetImpObj(), value / (2.0 * Math.PI));
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("Geometry")]
    public unsafe double Diameter
    {
      get
      {
        double impDiam = NativeCircle.GetRadius(GetImpObj()) * 2.0;
        return impDiam;
      }
      set
      {
        // Setting a diameter of 10 stores a radius of 5.
        NativeCircle.SetRadius(GetImpObj(), value / 2.0);
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("Geometry")]
    public unsafe double Radius
    {
      get
      {
        double impRad = NativeCircle.GetRadius(GetImpObj());
        return impRad;
      }
      set
      {
        NativeCircle.SetRadius(GetImpObj(), value);
      }
    }

    [UnitType(UnitType.Distance)]
    [Category("General")]
    public unsafe double Thickness
    {
      get
      {
        double impThick = NativeCircle.GetThickness(GetImpObj());
        return impThick;
      }
      set
      {
        NativeCircle.SetThickness(GetImpObj(), value);
      }
    }
  }
}
