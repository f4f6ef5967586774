/*
 * Holds an axis-aligned 3D box as six coordinates plus an init flag, and compares and formats it
 * through its corner points. The MinPoint and MaxPoint getters are the gate to the coordinates. On
 * a box whose flag is still false, such as a default value, they first fill it with an inverted
 * sentinel box, so comparisons and formatting, which read through these getters, do not see the
 * all-zero default. Equality delegates to Point3d.IsEqualTo on both corners, and the == and !=
 * operators use the global tolerance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdGeExtents3d")]
  public struct Extents3d : IFormattable
  {
    public double MinX;
    public double MinY;
    public double MinZ;
    public double MaxX;
    public double MaxY;
    public double MaxZ;
    /// <summary>
    /// False in default(Extents3d); Set and Initialize set it, and the corner getters check it
    /// before reading the coordinates.
    /// </summary>
    public bool bInit;

    /// <summary>
    /// Chains to this() so every field is zeroed before Set copies both corners and marks the box
    /// initialized; min is not checked to lie below max.
    /// </summary>
    public Extents3d(Point3d min, Point3d max) : this()
    {
      Set(min, max);
    }

    /// <summary>
    /// Makes the box empty by inverting it: each minimum is 1E+20 and each maximum -1E+20, so any
    /// point with coordinates inside ±1E+20 lies above the minimum and below the maximum.
    /// </summary>
    internal void Initialize()
    {
      MinX = 1E+20;
      MinY = 1E+20;
      MinZ = 1E+20;
      MaxX = -1E+20;
      MaxY = -1E+20;
      MaxZ = -1E+20;
      bInit = true;
    }

    public override int GetHashCode()
    {
      int num = base.GetHashCode();
      return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents3d other, Tolerance tolerance)
    {
      // This copy is initialized here, and other is initialized in turn by its own MinPoint and
      // MaxPoint reads, so two default boxes compare equal as identical sentinel boxes.
      if (!bInit)
      {
        Initialize();
      }
      int num = 0;
      bool flag;
      Point3d maxPoint;
      Point3d minPoint2 = MinPoint;
      Point3d minPoint = other.MinPoint;
      // The max corners are compared only once the min corners match; otherwise num stays 0 and
      // the result is false.
      if (minPoint.IsEqualTo(minPoint2, tolerance))
      {
        maxPoint = MaxPoint;
        Point3d maxPoint2 = other.MaxPoint;
        if (maxPoint2.IsEqualTo(maxPoint, tolerance))
        {
          num = 1;
        }
      }
      flag = num != 0;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents3d other)
    {
      bool flag;
      Tolerance global = Tolerance.Global;
      flag = IsEqualTo(other, global);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Extents3d example1, Extents3d example2)
    {
      bool flag;
      // Tolerance.Global is read each time the operator runs, so the same two boxes can compare
      // differently if that global changes.
      Tolerance global = Tolerance.Global;
      flag = example1.IsEqualTo(example2, global);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Extents3d example1, Extents3d example2)
    {
      int num;
      // Defined as the negation of ==, so both operators use the same global tolerance.
      if (!(example1 == example2))
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    /// <summary>
    /// Copies the coordinates as given and sets the flag, so a later getter read does not replace
    /// them with sentinels.
    /// </summary>
    public void Set(Geometry.Point3d min, Geometry.Point3d max)
    {
      MinX = min.x;
      MinY = min.y;
      MinZ = min.z;
      MaxX = max.x;
      MaxY = max.y;
      MaxZ = max.z;
      bInit = true;
    }

    /// <summary>
    /// Each corner is formatted with the given format and provider, and the two strings are joined
    /// as "(min,max)". The outer string.Format takes no provider, which only affects the literal
    /// template.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      object[] args = null;
      args = new object[2];
      string result;
      Point3d maxPoint;
      Point3d minPoint = MinPoint;
      object[] objectArray = args;
      int num1 = 0;
      string str = minPoint.ToString(format, provider);
      objectArray[num1] = str;
      maxPoint = MaxPoint;
      objectArray = args;
      int num2 = 1;
      str = maxPoint.ToString(format, provider);
      objectArray[num2] = str;
      result = string.Format("({0},{1})", args);
      return result;
    }

    /// <summary>
    /// Passes the boxed corners to string.Format with the provider, so each corner follows that
    /// provider but gets no format string.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      object[] args = new object[2];
      string result;
      Point3d maxPoint;
      Point3d minPoint = MinPoint;
      args[0] = minPoint;
      maxPoint = MaxPoint;
      args[1] = maxPoint;
      result = string.Format(provider, "({0},{1})", args);
      return result;
    }

    public override string ToString()
    {
      // A null provider makes string.Format use the current culture.
      string result = ToString((IFormatProvider) null);
      return result;
    }

    /// <summary>
    /// Reading either corner may first write the sentinel values into this instance.
    /// </summary>
    public Point3d MaxPoint
    {
      get
      {
        if (!bInit)
        {
          Initialize();
        }
        Point3d result =
          new Point3d(MaxX,
            MaxY, MaxZ);
        return result;
      }
    }

    public Point3d MinPoint
    {
      get
      {
        if (!bInit)
        {
          Initialize();
        }
        Point3d result =
          new Point3d(MinX,
            MinY, MinZ);
        return result;
      }
    }
  }
}
