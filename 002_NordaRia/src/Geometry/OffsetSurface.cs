/*
 * Wraps a native offset-surface handle. The private constructor leaves Create as the only way to
 * obtain one.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeOffsetSurface")]
  public sealed class OffsetSurface : Surface
  {
    private OffsetSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Reinterprets UnmanagedObject without any check, so a zero handle yields a null native
    /// pointer.
    /// </summary>
    internal unsafe OdGeOffsetSurface* GetImpObj()
    {
      OdGeOffsetSurface* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeOffsetSurface*)(void*)ptr;
      return rVal;
    }
    
    public static OffsetSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      OffsetSurface result = new OffsetSurface(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
