/*
 * Holds a surface definition as a sequential value type: degrees, props and control-point counts
 * in U and V, plus the control points, weights and two knot collections. The fields are internal,
 * and the properties return them as they are. Equals, == and != all route through IsEqualTo, so
 * the three always agree.
 */
namespace NordaRia.Geometry
{
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [StructLayout(LayoutKind.Sequential)]
  public struct NurbSurfaceDefinition
  {
    /// <summary>
    /// A default value has all four collections null. init replaces each one with a new empty
    /// collection before the struct is filled.
    /// </summary>
    internal void init()
    {
      controlPoints = new Point3dCollection();
      weights = new DoubleCollection();
      uKnots = new KnotCollection();
      vKnots = new KnotCollection();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      bool bVal;
      // Null or a boxed value of any other type compares as unequal. A matching boxed value is
      // unboxed and compared.
      if (obj == null || (!(obj is NurbSurfaceDefinition)))
      {
        bVal = false;
      }
      else
      {
        NurbSurfaceDefinition OBJ = (NurbSurfaceDefinition)obj;
        bVal = this.IsEqualTo(OBJ);
      }
      return bVal;
    }
    /// <summary>
    /// Delegates to ValueType's default hash.
    /// </summary>
    public override int GetHashCode() { return base.GetHashCode(); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbSurfaceDefinition a)
    {
      // The six integers are checked first, then the four collections using their own ==
      // operators. Because && stops at the first mismatch, a difference in degreeInU skips every
      // collection comparison.
      bool bVal = (this.degreeInU == a.degreeInU) && (this.degreeInV == a.degreeInV)
        && (this.propsInU == a.propsInU)
        && (this.propsInV == a.propsInV)
        && (this.numControlPointsInU == a.numControlPointsInU)
        && (this.numControlPointsInV == a.numControlPointsInV)
        && (this.controlPoints == a.controlPoints)
        && (this.weights == a.weights)
        && (this.uKnots == a.uKnots)
        && (this.vKnots == a.vKnots);
      return bVal;
    }
    
    /// <summary>
    /// Both operators take the structs by value and defer to IsEqualTo, so they give the same
    /// answer as Equals.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      bool bVal = a.IsEqualTo(b);
      return bVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      bool bVal = !a.IsEqualTo(b);
      return bVal;
    }
    
    
    public Point3dCollection ControlPoints
    {
      get
      {
        Point3dCollection rVal = this.controlPoints;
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
    
    public KnotCollection UKnots
    {
      get
      {
        KnotCollection rVal = this.uKnots;
        return rVal;
      }
    }
    
    public KnotCollection VKnots
    {
      get
      {
        KnotCollection rVal = this.vKnots;
        return rVal;
      }
    }
    
    public int DegreeInU
    {
      get
      {
        int rVal = this.degreeInU;
        return rVal;
      }
    }
    
    public int DegreeInV
    {
      get
      {
        int rVal = this.degreeInV;
        return rVal;
      }
    }

    public int PropertiesInU
    {
      get
      {
        int rVal = this.propsInU;
        return rVal;
      }
    }
    
    public int PropertiesInV
    {
      get
      {
        int rVal = this.propsInV;
        return rVal;
      }
    }

    public int NumberOfControlPointsInU
    {
      get
      {
        int rVal = this.numControlPointsInU;
        return rVal;
      }
    }
    
    public int NumberOfControlPointsInV
    {
      get
      {
        int rVal = this.numControlPointsInV;
        return rVal;
      }
    }

    /// <summary>
    /// The degrees, props and control-point counts per direction are stored as given. This struct
    /// does not check them against the sizes of the collections.
    /// </summary>
    internal int degreeInU;
    
    internal int degreeInV;
    
    internal int propsInU;
    
    internal int propsInV;
    
    internal int numControlPointsInU;
    
    internal int numControlPointsInV;
    
    internal Point3dCollection controlPoints;
    
    internal DoubleCollection weights;
    
    internal KnotCollection uKnots;   
    
    internal KnotCollection vKnots;            
  }
}
