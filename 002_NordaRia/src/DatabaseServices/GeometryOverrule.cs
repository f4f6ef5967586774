/*
 * Base for overrules that change how entities are drawn, binding the managed Overrule filter
 * methods to a native geometry overrule. Each filter method turns the wrapped pointer into a typed
 * pointer through GetImpObj and forwards to the matching Module1 call, so the filter that is
 * chosen is held by the native object. The methods are sealed, so derived classes supply behaviour
 * but cannot change how filtering is set.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// A GeometryOverrule is used to control how Entities are displayed by defining a new
  /// Geometry from the original Geometry of specified Entities.
  /// </summary>
  [Wrapper("OdDbGeometryOverrule")]
  public abstract class GeometryOverrule : Overrule
  {
    internal GeometryOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbGeometryOverrule* GetImpObj()
    {
      return (OdDbGeometryOverrule*) this.UnmanagedObject.ToPointer();
    }

    public sealed override unsafe void SetCustomFilter()
    {
      Module1.SetGeometryOverruleCustomFilter(this.GetImpObj());
    }

    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      Module1.SetGeometryOverruleExtensionDictionaryEntryFilter(this.GetImpObj(), entryName);
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // This method neither copies nor checks ids before passing the array to Module1.
      Module1.SetGeometryOverruleIdFilter(this.GetImpObj(), ids);
    }

    public sealed override unsafe void SetNoFilter()
    {
      Module1.SetGeometryOverruleNoFilter(this.GetImpObj());
    }

    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      Module1.SetGeometryOverruleXDataFilter(this.GetImpObj(), registeredApplicationName);
    }
  }
}
