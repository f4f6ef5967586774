using System;
using System.ComponentModel;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region LoftedSurface

  /// <summary>
  /// Lofted Surface Entity
  /// </summary>
#if !TD_PUBLIC
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.LoftedSurface, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("OdDbLoftedSurface")]
  public class LoftedSurface : Surface
  {
    internal unsafe OdDbLoftedSurface* GetImpObj()
    {
      unsafe
      {
        return (OdDbLoftedSurface*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal LoftedSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Returns the loft options for this LoftedSurface
    /// </summary>
    public unsafe LoftOptions LoftOptions
    {
      [Category("Misc")]
      get
      {
        LoftOptions retValue = null;
        retValue = new LoftOptions();
        LoftOptions retValue1;
        OdDbLoftOptions* pLoftOpts = (OdDbLoftOptions*)retValue.UnmanagedObject.ToPointer();
        Loft.loftedSurfaceGetLoftOptions(GetImpObj(), pLoftOpts);
        retValue1 = retValue;
        return retValue1;
      }

      set
      {
        OdDbLoftOptions* pLoftOpts = (OdDbLoftOptions*)value.UnmanagedObject.ToPointer();
        Interop.Check(Loft.loftedSurfaceSetLoftOptions(GetImpObj(), pLoftOpts));
      }
    }

    /// <summary>
    /// Returns the number of crosssections for the LoftedSurface
    /// </summary>
    public unsafe int NumberOfCrossSections
    {
      [Category("Geometry")]
      get
      {
        int retValue;
        retValue = Loft.loftedSurfaceNumberCrossSections(GetImpObj());
        return retValue;
      }
    }

    /// <summary>
    /// Returns the path entity for the LoftedSurface
    /// </summary>
    public unsafe Entity PathEntity
    {
      [Category("Geometry")]
      get
      {
        Entity retValue = null;
        retValue = (Entity)RXObject.Create((IntPtr)Loft.loftedSurfacePathEntity(GetImpObj()), true);
        return retValue;
      }
    }

  }

  #endregion
}
