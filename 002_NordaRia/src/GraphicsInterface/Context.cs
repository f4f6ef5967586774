/*
 * Abstract wrapper over a native display context. Construction forwards the pointer and ownership
 * flag to RXObject, and each subclass must supply the two flags, whose getters declare one-byte
 * bool marshaling.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Display context: what the drawing is rendered for.
  /// </summary>
  [Wrapper("OdGiContext")]
  public abstract class Context : RXObject
  {
    protected internal Context(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract bool IsPostScriptOut { [return: MarshalAs(UnmanagedType.U1)] get; }

    public abstract bool IsBoundaryClipping { [return: MarshalAs(UnmanagedType.U1)] get; }
  }
}
