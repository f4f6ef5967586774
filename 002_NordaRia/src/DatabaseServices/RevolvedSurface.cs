using System;
using System.ComponentModel;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region RevolvedSurface

  /// <summary>
  /// Revolved Surface Entity
  /// </summary>
#if !TD_PUBLIC
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RevolvedSurface, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("OdDbRevolvedSurface")]
  public class RevolvedSurface : Surface
  {
    internal unsafe OdDbRevolvedSurface* GetImpObj()
    {
      unsafe
      {
        return (OdDbRevolvedSurface*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal RevolvedSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Returns the entity of revolution
    /// </summary>
    public unsafe Entity RevolveEntity
    {
      get
      {
        Entity retValue;
        OdDbEntity* pRetVal = Revolve.revolvedSurfaceRevolveEntity(GetImpObj());
        if (pRetVal == (OdDbEntity*)0)
          retValue = null;
        else
          retValue = (Entity)RXObject.Create((IntPtr)pRetVal, false);
        return retValue;
      }
    }

    /// <summary>
    /// Returns then RevolveOptions for this Surface
    /// </summary>
    public unsafe RevolveOptions RevolveOptions
    {
      get
      {
        RevolveOptions retValue = null;
        retValue = new RevolveOptions();
        RevolveOptions retValue1;
        OdDbRevolveOptions* pOpts = (OdDbRevolveOptions*)retValue.UnmanagedObject.ToPointer();
        Revolve.revolvedSurfaceGetRevolveOptions(GetImpObj(), pOpts);
        retValue1 = retValue;
        return retValue1;
      }

      set
      {
        OdDbRevolveOptions* pOpts = (OdDbRevolveOptions*)value.UnmanagedObject.ToPointer();
        Revolve.revolvedSurfaceSetRevolveOptions(GetImpObj(), pOpts);
      }
    }
  }

  #endregion
}
