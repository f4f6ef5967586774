/*
 * Sealed wrapper for a native 3D position point that adds only typed pointer access and a Create
 * factory.
 */
namespace NordaRia.Geometry
{
  using System;
  using NordaRia.Runtime;

  /// <summary>
  /// Summary description for OdGePosition3d.
  /// </summary>
  [WrapperAttribute("OdGePosition3d")]
  public sealed class Position3d : PointEntity3d
  {
    internal unsafe OdGePosition3d* GetImpObj() { return (OdGePosition3d*)UnmanagedObject.ToPointer(); }
    /// <summary>
    /// Private constructor, so Create is the only way to build one; autoDelete passes to
    /// PointEntity3d.
    /// </summary>
    Position3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    public static new Position3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new Position3d(unmanagedPointer, autoDelete); }
  }
}
