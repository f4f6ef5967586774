/*
 * Represents a per-axis scale factor triple. Arithmetic returns new instances rather than changing
 * the receiver. Equality and proportionality compare components within a tolerance's EqualPoint,
 * using the global tolerance by default.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

#pragma warning disable 1591

namespace NordaRia.Geometry
{
  [Wrapper("OdGeScale3d")]
  public partial struct Scale3d
  {
    internal double m_x;

    internal double m_y;

    internal double m_z;

    /// <summary>
    /// Uniform scale: Scale3d(2) equals Scale3d(2, 2, 2).
    /// </summary>
    public Scale3d(double factor)
    {
      m_x = factor;
      m_y = factor;
      m_z = factor;
    }

    public Scale3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Scale3d scaleVector)
    {
      return IsEqualTo(scaleVector, Tolerance.Global);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsProportional()
    {
      return IsProportional(Tolerance.Global);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Scale3d scaleVector, Tolerance tolerance)
    {
      // Each axis may differ by at most EqualPoint. With EqualPoint 0.001, (1,1,1) equals
      // (1,1,1.0005) but not (1,1,1.002). Because the test is per axis and tolerance-based, ==
      // built on it is not transitive.
      return Math.Abs(scaleVector.m_x - m_x) <= tolerance.EqualPoint
        && Math.Abs(scaleVector.m_y - m_y) <= tolerance.EqualPoint
        && Math.Abs(scaleVector.m_z - m_z) <= tolerance.EqualPoint;
    }

    /// <summary>
    /// Compares magnitudes, so a mirroring scale such as (-1,1,1) counts as proportional.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsProportional(Tolerance tolerance)
    {
      // The magnitudes of Y and Z are each measured against X's. For example, (2,-2,2.5) fails
      // once EqualPoint is below 0.5.
      double x = Math.Abs(m_x);
      return Math.Abs(Math.Abs(m_y) - x) <= tolerance.EqualPoint
        && Math.Abs(Math.Abs(m_z) - x) <= tolerance.EqualPoint;
    }

    public Scale3d MultiplyBy(double factor)
    {
      return new Scale3d(m_x * factor, m_y * factor, m_z * factor);
    }

    public Scale3d PostMultiplyBy(Scale3d rightSide)
    {
      // A component-wise product, not a matrix product: (2,3,4) * (0.5,1,2) gives (1,3,8).
      return new Scale3d(m_x * rightSide.m_x, m_y * rightSide.m_y, m_z * rightSide.m_z);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(
      Scale3d a, 
      Scale3d b)
    {
      // Uses Tolerance.Global, so values that differ slightly can still compare equal.
      return a.IsEqualTo(b);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(
      Scale3d a, 
      Scale3d b)
    {
      return !(a == b);
    }

    public static Scale3d operator *(
      double factor, 
      Scale3d a)
    {
      return a.MultiplyBy(factor);
    }

    public static Scale3d operator *(
      Scale3d a,
      double factor)
    {
      return a.MultiplyBy(factor);
    }

    public static Scale3d operator *(
      Scale3d a, 
      Scale3d b)
    {
      return a.PostMultiplyBy(b);
    }

    public double[] ToArray()
    {
      double[] coords = null;

      // Returns a new array on each call, in x, y, z order. Changing the array does not affect the
      // struct.
      coords = new double[] 
      { 
        m_x, 
        m_y, 
        m_z ,
      };

       return coords;
    }

    public String ToString(IFormatProvider provider)
    {
      object[] args = null;

      args = new object[] 
      { 
        m_x, 
        m_y, 
        m_z, 
      };

      return String.Format(
        provider, 
        "({0},{1},{2})", 
        args);
    }

    public override String ToString()
    {
      String str = ToString(null);
      return str;
    }

    public double X
    {
      get
      {
        double x = m_x;
        return x;
      }
    }

    public double Y
    {
      get
      {
        double y = m_y;
        return y;
      }
    }

    public double Z
    {
      get
      {
        double z = m_z;
        return z;
      }
    }
  }
}
