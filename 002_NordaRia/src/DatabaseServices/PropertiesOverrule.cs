/*
 * Abstract base for properties overrules. List is virtual and by default hands the entity to the
 * native overrule. The filter setters are sealed and forward to AcDb calls on the native object
 * recast to NativePropertiesOverrule.
 */
using System;

using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbPropertiesOverrule")]
  public abstract class PropertiesOverrule : Overrule
  {
    #region Internal

    internal unsafe OdDbPropertiesOverrule* GetImpObj()
    {
      return (OdDbPropertiesOverrule*)UnmanagedObject.ToPointer();
    }

    //-----------------------------------------------------------------------

    internal PropertiesOverrule(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region PropertiesOverrule members
    public virtual unsafe void List(Entity entity) 
    {
      // The default passes this overrule's native object, recast to MgPropertiesOverrule, and the
      // entity's native object to AcDb.InvokeEntityOverrule. A null entity throws
      // NullReferenceException before any native call. An override replaces this behavior unless
      // it calls the base.
      AcDb.InvokeEntityOverrule((MgPropertiesOverrule*)GetImpObj(), entity.GetImpObj());
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetCustomFilter()
    {
      // Filter calls recast the pointer to NativePropertiesOverrule, a different type from the one
      // List uses.
      AcDb.PropertiesOverrule_SetCustomFilter((NativePropertiesOverrule*)GetImpObj());
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      AcDb.PropertiesOverrule_SetExtensionDictionaryEntryFilter((NativePropertiesOverrule*)GetImpObj(), entryName);
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      AcDb.PropertiesOverrule_SetIdFilter((NativePropertiesOverrule*)GetImpObj(), ids);
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetNoFilter()
    {
      AcDb.PropertiesOverrule_SetNoFilter((NativePropertiesOverrule*)GetImpObj());
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      AcDb.PropertiesOverrule_SetXDataFilter((NativePropertiesOverrule*)GetImpObj(), registeredApplicationName);
    }

    #endregion
  }

  //---------------------------------------------------------------------------
}
