/*
 * Abstract base for object snap overrules. Each of its five filter setters is sealed and forwards
 * to an AcDb call after recasting the native pointer. Subclasses choose filters through these
 * methods but cannot change how they are applied.
 */
using System;

using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbOsnapOverrule")]
  public abstract class OsnapOverrule : Overrule
  {
    #region Internal

    internal unsafe OdDbOsnapOverrule* GetImpObj()
    {
      return (OdDbOsnapOverrule*)UnmanagedObject.ToPointer();
    }

    //-----------------------------------------------------------------------

    internal OsnapOverrule(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region OsnapOverrule Members

    public sealed override unsafe void SetCustomFilter()
    {
      // The filter calls take the pointer as MgOsnapOverruleCore, not as the OdDbOsnapOverrule
      // type that GetImpObj returns.
      AcDb.OsnapOverrule_SetCustomFilter((MgOsnapOverruleCore*)GetImpObj());
    }
    
    //-----------------------------------------------------------------------
    
    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      AcDb.OsnapOverrule_SetExtensionDictionaryEntryFilter((MgOsnapOverruleCore*)GetImpObj(), entryName);
    }
    
    //-----------------------------------------------------------------------
    
    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The ids are passed to native code unchanged.
      AcDb.OsnapOverrule_SetIdFilter((MgOsnapOverruleCore*)GetImpObj(), ids);
    }
    
    //-----------------------------------------------------------------------
    
    public sealed override unsafe void SetNoFilter()
    {
      AcDb.OsnapOverrule_SetNoFilter((MgOsnapOverruleCore*)GetImpObj());
    }
    
    //-----------------------------------------------------------------------
    
    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      AcDb.OsnapOverrule_SetXDataFilter((MgOsnapOverruleCore*)GetImpObj(), registeredApplicationName);
    }

    #endregion
  }

  //---------------------------------------------------------------------------
}
