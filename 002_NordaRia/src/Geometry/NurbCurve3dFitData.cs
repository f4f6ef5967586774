/*
 * Holds curve fit data as a sequential value type: fit points, degree, a tangent flag and two
 * tangent vectors, a fit tolerance and a knot parameterization. The fields are internal, and the
 * properties return them unchanged. Equals, == and != all route through IsEqualTo.
 */
namespace NordaRia.Geometry
{
  using System.Runtime.InteropServices;
  
  [StructLayout(LayoutKind.Sequential)]
  public struct NurbCurve3dFitData
  {
    /// <summary>
    /// fitPoints is the only reference field that needs allocating. In a default value it stays
    /// null until init runs.
    /// </summary>
    internal void init()
    {
      fitPoints = new Point3dCollection();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      bool bVal;
      // Null or a value of any other type compares as unequal. A matching boxed value is unboxed
      // and compared.
      if (obj == null || (!(obj is NurbCurve3dFitData)))
      {
        bVal = false;
      }
      else
      {
        NurbCurve3dFitData OBJ = (NurbCurve3dFitData)obj;
        bVal = this.IsEqualTo(OBJ);
      }
      return bVal;
    }
    /// <summary>
    /// Delegates to ValueType's default hash.
    /// </summary>
    public override int GetHashCode() { return base.GetHashCode(); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dFitData a)
    {
      // Compares five fields joined by &&: fitPoints uses its own == operator, the tangents use
      // Vector3d's ==, and degree and the flag are compared directly. The tangent vectors are
      // compared whatever value tangentsExist holds.
      bool bVal = (this.fitPoints == a.fitPoints) && (this.degree == a.degree)
        && (this.tangentsExist == a.tangentsExist)
        && (this.startTangent == a.startTangent)
        && (this.endTangent == a.endTangent);
      return bVal;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dFitData a, NurbCurve3dFitData b)
    {
      bool bVal = a.IsEqualTo(b);
      return bVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dFitData a, NurbCurve3dFitData b)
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
    
    public Vector3d EndTangent
    {
      get
      {
        Vector3d rVal = this.endTangent;
        return rVal;
      }
    }
    
    public Vector3d StartTangent
    {
      get
      {
        Vector3d rVal = this.startTangent;
        return rVal;
      }
    }
    
    public Point3dCollection FitPoints
    {
      get
      {
        Point3dCollection rVal = this.fitPoints;
        return rVal;
      }
    }
    
    public bool TangentsExist
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool rVal = this.tangentsExist;
        return rVal;
      }
    }
    
    public Tolerance FitTolerance
    {
      get
      {
        Tolerance rVal = this.fitTolerance;
        return rVal;
      }
    }
  
    public KnotParameterizationEnum KnotParam
    {
      get
      {
        KnotParameterizationEnum rVal = this.knotParam;
        return rVal;
      }
    }
 
    internal int degree;
    
    internal Point3dCollection fitPoints;
    
    /// <summary>
    /// This flag is read through TangentsExist. Nothing in this struct ties it to the values of
    /// startTangent or endTangent.
    /// </summary>
    internal bool tangentsExist;
    
    internal Vector3d startTangent;
    
    internal Vector3d endTangent;
    
    internal Tolerance fitTolerance;
        
    internal KnotParameterizationEnum knotParam;        
  }
}
