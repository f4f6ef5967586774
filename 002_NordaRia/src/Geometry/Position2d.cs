/*
 * Wraps a native 2D position handle. Because the constructor is private, Create is the only way to
 * obtain an instance.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGePosition2d")]
  public sealed class Position2d : PointEntity2d
  {
    private Position2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGePosition2d* GetImpObj()
    {
      OdGePosition2d* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGePosition2d*)(void*)ptr;
      return rVal;
    }
    
    /// <summary>
    /// Passes unmanagedPointer and autoDelete unchanged through the private constructor to the
    /// base.
    /// </summary>
    public static Position2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Position2d result = new Position2d(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
