/*
 * Wraps a native plane surface object as a Surface entity, giving only construction from a pointer
 * and typed access to that pointer.
 */
using System;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region PlaneSurface

  /// <summary>
  /// PlaneSurface (Core Object) Entity
  /// </summary>
  [Wrapper("OdDbPlaneSurface")]
  public class PlaneSurface : Surface
  {
    internal unsafe OdDbPlaneSurface* GetImpObj()
    {
      unsafe
      {
        return (OdDbPlaneSurface*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Public, so any caller can wrap an existing native pointer; autoDelete goes to the base
    /// unchanged.
    /// </summary>
    public PlaneSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  #endregion
}
