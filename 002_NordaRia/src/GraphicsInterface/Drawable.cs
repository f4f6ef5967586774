/*
 * Declares the abstract managed face of a native drawable. Subclasses supply the Sub-prefixed
 * attribute and drawing hooks, the object id and the persistence flag, while the base keeps the
 * native pointer given to the constructor. GetImpObj reinterprets that pointer as the native
 * drawable type for native calls.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.DatabaseServices;
  using NordaRia.Runtime;

  [Wrapper("OdGiDrawable")]
  public abstract class Drawable : RXObject
  {
    protected internal abstract int SubSetAttributes(DrawableTraits traits);

    protected internal abstract void SubViewportDraw(ViewportDraw vd);

    unsafe internal OdGiDrawable* GetImpObj()
    {
      OdGiDrawable* odGiDrawablePtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      odGiDrawablePtr = (OdGiDrawable*) ((void*) unmanagedObject);
      return odGiDrawablePtr;
    }

    protected internal abstract int SubViewportDrawLogicalFlags(ViewportDraw vd);

    [return: MarshalAs(UnmanagedType.U1)]
    protected internal abstract bool SubWorldDraw(WorldDraw wd);

    /// <summary>
    /// Passes the pointer and the autoDelete flag to RXObject unchanged.
    /// </summary>
    protected internal Drawable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract ObjectId Id { get; }

    public abstract bool IsPersistent { [return: MarshalAs(UnmanagedType.U1)] get; }
  }
}
