/*
 * Base for overrules that control how entities are highlighted, binding the managed Overrule
 * filter API to a native highlight overrule. Each filter setter gets a typed native pointer from
 * GetImpObj and delegates to the matching Module1 function, passing on any name or id argument.
 * The setters are sealed, so subclasses keep this wiring, and the chosen filter is held by the
 * native object.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// A HighlightOverrule is used to control highlighting of entities.
  /// </summary>
  [Wrapper("OdDbHighlightOverrule")]
  public abstract class HighlightOverrule : Overrule
  {
    internal HighlightOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbHighlightOverrule* GetImpObj()
    {
      return (OdDbHighlightOverrule*) this.UnmanagedObject.ToPointer();
    }

    public sealed override unsafe void SetCustomFilter()
    {
      Module1.SetHighlightOverruleCustomFilter(this.GetImpObj());
    }

    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      Module1.SetHighlightOverruleExtensionDictionaryEntryFilter(this.GetImpObj(), entryName);
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The id array goes to Module1 exactly as given, with no managed copy or checks.
      Module1.SetHighlightOverruleIdFilter(this.GetImpObj(), ids);
    }

    public sealed override unsafe void SetNoFilter()
    {
      Module1.SetHighlightOverruleNoFilter(this.GetImpObj());
    }

    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      Module1.SetHighlightOverruleXDataFilter(this.GetImpObj(), registeredApplicationName);
    }
  }
}
