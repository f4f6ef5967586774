/*
 * Wraps a native material map. Create is the entry point from native pointers and turns a null
 * pointer into a null reference. Equality delegates to NativeMethods.Equal on the two native maps,
 * and the operators handle null sides before calling Equals.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  [Wrapper("OdGiMaterialMap")]
  public sealed partial class MaterialMap : RXObject
  {
    internal MaterialMap(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiMaterialMap* GetImpObj()
    {
      return (OdGiMaterialMap*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Maps built through Wrap always pass autoDelete as true.
    /// </summary>
    private static unsafe MaterialMap Wrap(OdGiMaterialMap* map)
    {
      return new MaterialMap(new IntPtr(map), true);
    }

    internal static unsafe MaterialMap Create(OdGiMaterialMap* map)
    {
      return map != null ? Wrap(map) : null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool Equals(object other)
    {
      var materialMap = other as MaterialMap;
      if (other == null || (object)materialMap == null)
        return false;
      return NativeMethods.Equal(GetImpObj(), materialMap.GetImpObj());
    }

    /// <summary>
    /// The casts to object compare references directly; writing lhs == null would call this
    /// operator again and recurse without end.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialMap lhs, MaterialMap rhs)
    {
      // A null left side equals only a null right side. So null == null
      // is true.
      return (object)lhs == null ? (object)rhs == null : lhs.Equals(rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialMap lhs, MaterialMap rhs)
    {
      return !(lhs == rhs);
    }

    public sealed override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }

    public unsafe Mapper Mapper
    {
      // Each read calls Mapper.Create on the native mapper again instead of caching the result.
      get { return Mapper.Create(NativeMethods.GetMapper(GetImpObj())); }
    }

    public MapFilter Filter
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
    }
  }
}
