namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
	/// <summary>
	/// The native name passed here is spelled "ODGeSurfSurfInt", while GetImpObj casts to
	/// OdGeSurfSurfInt. Anything that looks up wrappers by this string sees the attribute's
	/// spelling.
	/// </summary>
	[Wrapper("ODGeSurfSurfInt")]
  public sealed class SurfaceSurfaceIntersector : Entity3d
  {
    private SurfaceSurfaceIntersector(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Unchecked cast of the stored pointer to OdGeSurfSurfInt.
    /// </summary>
    internal unsafe OdGeSurfSurfInt* GetImpObj()
    {
      OdGeSurfSurfInt* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeSurfSurfInt*)(void*)ptr;
      return rVal;
    }
    
    /// <summary>
    /// The only way to obtain this wrapper; autoDelete is passed unchanged to the base class.
    /// </summary>
    public static SurfaceSurfaceIntersector Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      SurfaceSurfaceIntersector result = new SurfaceSurfaceIntersector(unmanagedPointer, autoDelete);
      return result;
    }
    }
}
