/*
 * Abstract base for object overrules whose filter setters each forward to a native AcDb call on
 * the underlying overrule. The filter methods are sealed, so subclasses choose a filter by calling
 * them but cannot change how it is applied. Cancel is the one virtual hook left open, and by
 * default it does nothing.
 */
using System;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbObjectOverrule")]
  public abstract class ObjectOverrule : Overrule
  {
    #region Internal

    internal unsafe OdDbObjectOverrule* GetImpObj()
    {
      return (OdDbObjectOverrule*)UnmanagedObject.ToPointer();
    }

    //-----------------------------------------------------------------------

    internal ObjectOverrule(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region ObjectOverrule Members

    public sealed override unsafe void SetCustomFilter()
    {
      // The native pointer is recast to NativeObjectOverrule, the type that every filter call here
      // passes to AcDb.
      AcDb.ObjectOverrule_SetCustomFilter((NativeObjectOverrule*)GetImpObj());
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      AcDb.ObjectOverrule_SetExtensionDictionaryEntryFilter((NativeObjectOverrule*)GetImpObj(), entryName);
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The id array is passed to native code as given; this method does no checking of its own.
      AcDb.ObjectOverrule_SetIdFilter((NativeObjectOverrule*)GetImpObj(), ids);
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetNoFilter()
    {
      AcDb.ObjectOverrule_SetNoFilter((NativeObjectOverrule*)GetImpObj());
    }

    //-----------------------------------------------------------------------

    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      AcDb.ObjectOverrule_SetXDataFilter((NativeObjectOverrule*)GetImpObj(), registeredApplicationName);
    }

    //-----------------------------------------------------------------------

    public virtual void Cancel(DBObject dbObject)
    {
    }

    #endregion
  }

  //---------------------------------------------------------------------------
}
