/*
 * Holds a curve definition as a sequential value type: degree, rational and periodic flags, and
 * collections of control points, knots and weights. The fields are internal, and the public
 * properties only read them. Equals, == and != all route through IsEqualTo.
 */
namespace NordaRia.Geometry
{
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [StructLayout(LayoutKind.Sequential)]
  public struct NurbCurve3dData
  {
    /// <summary>
    /// A default NurbCurve3dData has null collections. init gives each one a new empty instance
    /// before the struct is filled.
    /// </summary>
    internal void init()
    {
      controlPoints = new Point3dCollection();
      knots = new KnotCollection();
      weights = new DoubleCollection();                  
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      bool bVal;
      // Null or a value of any other type compares as unequal. Otherwise the boxed value is
      // unboxed and passed to IsEqualTo.
      if (obj == null || (!(obj is NurbCurve3dData)))
      {
        bVal = false;
      }
      else
      {
        NurbCurve3dData OBJ = (NurbCurve3dData)obj;
        bVal = this.IsEqualTo(OBJ);
      }
      return bVal;
    }
    /// <summary>
    /// Delegates to ValueType's default hash.
    /// </summary>
    public override int GetHashCode() { return base.GetHashCode(); }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dData a)
    {
      // The collections are compared with their own == operators, and && stops at the first
      // mismatch.
      bool bVal = (this.rational == a.rational) && (this.periodic == a.periodic)
        && (this.controlPoints == a.controlPoints)
        && (this.knots == a.knots)
        && (this.weights == a.weights);
      return bVal;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dData a, NurbCurve3dData b)
    {
      bool bVal = a.IsEqualTo(b);
      return bVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dData a, NurbCurve3dData b)
    {
      bool bVal = !a.IsEqualTo(b);
      return bVal;
    }
    

    public int Degree
    {
      get
      {
        int rVal = this.degree;
        return rVal;
      }
    }
    
    public bool Rational
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool rVal = this.rational;
        return rVal;
      }
    }
    
    public bool Periodic
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool rVal = this.periodic;
        return rVal;
      }
    }
    
    public Point3dCollection ControlPoints
    {
      get
      {
        Point3dCollection rVal = this.controlPoints;
        return rVal;
      }
    }
    
    public KnotCollection Knots
    {
      get
      {
        KnotCollection rVal = this.knots;
        return rVal;
      }
    }
    
    public DoubleCollection Weights
    {
      get
      {
        DoubleCollection rVal = this.weights;
        return rVal;
      }
    }

    internal int degree;
    
    internal bool rational;
    
    internal bool periodic;
    
    internal Point3dCollection controlPoints;
    
    internal KnotCollection knots;
    
    internal DoubleCollection weights;
  }
}
