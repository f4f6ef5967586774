/*
 * Bundles four side configurations, an intersection type and a dimension into a sequential value
 * type. There is no init, so a default value carries each field's default. Equals, == and != all
 * route through IsEqualTo, which compares all six fields.
 */
namespace NordaRia.Geometry
{
  using System.Runtime.InteropServices;
  
  [StructLayout(LayoutKind.Sequential)]
  public struct SurfaceSurfaceIntersectorConfigurations
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      bool bVal;
      // Null or a value of any other type compares as unequal. A matching boxed value is unboxed
      // and compared.
      if (obj == null || (!(obj is SurfaceSurfaceIntersectorConfigurations)))
      {
        bVal = false;
      }
      else
      {
        SurfaceSurfaceIntersectorConfigurations OBJ = (SurfaceSurfaceIntersectorConfigurations)obj;
        bVal = this.IsEqualTo(OBJ);
      }
      return bVal;
    }
    /// <summary>
    /// Delegates to ValueType's default hash.
    /// </summary>
    public override int GetHashCode() { return base.GetHashCode(); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(SurfaceSurfaceIntersectorConfigurations a)
    {
      // Each field is compared with its own type's ==, and && stops at the first difference.
      // Swapping surf1Left and surf1Right makes two values unequal even when they hold the same
      // pair of configurations.
      bool bVal = (this.surf1Left == a.surf1Left) && (this.surf1Right == a.surf1Right)
        && (this.surf2Left == a.surf2Left)
        && (this.surf2Right == a.surf2Right)
        && (this.intType == a.intType)
        && (this.dim == a.dim);
      return bVal;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      bool bVal = a.IsEqualTo(b);
      return bVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      bool bVal = !a.IsEqualTo(b);
      return bVal;
    }
    
    
    public int Dimension
    {
      get
      {
        int rVal = this.dim;
        return rVal;
      }
    }
    
    public SurfaceSurfaceIntersectorType IntersectionType
    {
      get
      {
        SurfaceSurfaceIntersectorType rVal = this.intType;
        return rVal;
      }
    }
      
    public SurfaceSurfaceIntersectorConfiguration Surface1Left
    {
      get
      {
        SurfaceSurfaceIntersectorConfiguration rVal = this.surf1Left;
        return rVal;
      }
    }
    
    public SurfaceSurfaceIntersectorConfiguration Surface2Left
    {
      get
      {
        SurfaceSurfaceIntersectorConfiguration rVal = this.surf2Left;
        return rVal;
      }
    }
   
    public SurfaceSurfaceIntersectorConfiguration Surface1Right
    {
      get
      {
        SurfaceSurfaceIntersectorConfiguration rVal = this.surf1Right;
        return rVal;
      }
    }
    
    public SurfaceSurfaceIntersectorConfiguration Surface2Right
    {
      get
      {
        SurfaceSurfaceIntersectorConfiguration rVal = this.surf2Right;
        return rVal;
      }
    }

    /// <summary>
    /// With sequential layout, memory follows this field order rather than the order in which the
    /// properties are declared.
    /// </summary>
    internal SurfaceSurfaceIntersectorConfiguration surf1Left;
    
    internal SurfaceSurfaceIntersectorConfiguration surf1Right;
    
    internal SurfaceSurfaceIntersectorConfiguration surf2Left;
    
    internal SurfaceSurfaceIntersectorConfiguration surf2Right;
    
    internal SurfaceSurfaceIntersectorType intType;
    
    internal int dim;        
  }
}
