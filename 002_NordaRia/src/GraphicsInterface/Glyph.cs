using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// A drawable marker glyph; the native side reaches it through a GC handle.
  /// </summary>
  [Wrapper("GcGiGlyph")]
  public abstract class Glyph : Drawable
  {
    protected internal Glyph(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal new unsafe GcGiGlyph* GetImpObj()
    {
      return (GcGiGlyph*)UnmanagedObject.ToPointer();
    }
  }
}
