using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// How a material map is laid onto geometry.
  /// </summary>
  [Wrapper("OdGiMapper")]
  public sealed class Mapper : DisposableWrapper
  {
    internal Mapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiMapper* GetImpObj()
    {
      return (OdGiMapper*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Wraps the mapper the native side holds, without owning it; null gives null.
    /// </summary>
    internal static unsafe Mapper Create(OdGiMapper* mapper)
    {
      return mapper != null ? new Mapper(new IntPtr(mapper), false) : null;
    }
  }
}
