/*
 * Represents one property of a dynamic block reference as a collection plus an index, not as a
 * stored native pointer. Each accessor fetches the native property again through
 * Module1.GetDynBlockProperty on the collection's native array at mIndex, then reads or writes one
 * attribute of it. Every access therefore sees the current native state, and it depends on the
 * collection staying alive and the index staying in range.
 */
using NordaRia.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// DynamicBlockReferenceProperty object
  /// </summary>
  public sealed partial class DynamicBlockReferenceProperty
  {
    private int mIndex;

    private DynamicBlockReferencePropertyCollection mpArray;

    internal DynamicBlockReferenceProperty(DynamicBlockReferencePropertyCollection a,
      int index)
    {
      mIndex = index;
      mpArray = a;
    }

    // Properties

    public unsafe short PropertyTypeCode
    {
      get
      {
        // The native type code is narrowed to short by a plain cast.
        return (short) Module1.GetDynBlockPropertyTypeCode(Module1.GetDynBlockProperty(this.mpArray.GetImpObj(), this.mIndex));
      }
    }

    public unsafe bool ReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return Module1.IsDynBlockPropertyReadOnly(Module1.GetDynBlockProperty(this.mpArray.GetImpObj(), this.mIndex));
      }
    }

    public unsafe bool Show
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return Module1.IsDynBlockPropertyShown(Module1.GetDynBlockProperty(this.mpArray.GetImpObj(), this.mIndex));
      }
    }

    public unsafe DynamicBlockReferencePropertyUnitsType UnitsType
    {
      get
      {
        return (DynamicBlockReferencePropertyUnitsType)
          Module1.GetDynBlockPropertyUnitsType(Module1.GetDynBlockProperty(this.mpArray.GetImpObj(), this.mIndex));
      }
    }

    public unsafe object Value
    {
      set 
      {
        // Value has only a setter here, and the boxed object goes to
        // Module1.SetDynBlockPropertyValue exactly as given, with no conversion on the managed
        // side.
        Module1.SetDynBlockPropertyValue(value, Module1.GetDynBlockProperty(this.mpArray.GetImpObj(), this.mIndex));
      }
    }

  }
}
