using System;
using System.ComponentModel;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region Solid
  /// <summary>
  /// 2d Solid Entity
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Solid, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbSolid")]
  public class Solid : Entity
  {
    internal unsafe OdDbSolid* GetImpObj()
    {
      unsafe
      {
        return (OdDbSolid*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Solid(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  #endregion
}
