using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

#pragma warning disable 1591

namespace NordaRia.Geometry
{
  [Wrapper("OdGeScale3d")]
  public partial struct Scale3d
  {
    /// <summary>
    /// Components are kept in X, Y, Z order, the same order ToArray and ToString use.
    /// </summary>
    internal double m_x;

    internal double m_y;

    internal double m_z;

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Compares within Tolerance.Global, so two scales that differ only by rounding noise count as
    /// equal.
    /// </summary>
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

    /// <summary>
    /// Equality here is tolerance-based, not an exact comparison of the three doubles.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(
      Scale3d a, 
      Scale3d b)
    {
      return a.IsEqualTo(b);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(
      Scale3d a, 
      Scale3d b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Both scalar orders go through MultiplyBy, so 2.0 * s and s * 2.0 give the same result.
    /// </summary>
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
      // a is the receiver and b the argument, so the operand order is passed through unchanged.
      return a.PostMultiplyBy(b);
    }

    public double[] ToArray()
    {
      double[] coords = null;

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
      // A null provider makes String.Format use the current culture, so the decimal separator can
      // vary between machines.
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
