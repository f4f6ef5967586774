using System;
using System.ComponentModel;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region ExtrudedSurface
  /// <summary>
  /// Extruded Surface Entity
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.ExtrudedSurface, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("OdDbExtrudedSurface")]
  public class ExtrudedSurface : Surface
  {
    internal unsafe OdDbExtrudedSurface* GetImpObj()
    {
      unsafe
      {
        return (OdDbExtrudedSurface*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal ExtrudedSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}
