/*
 * Abstract managed face of native drawable traits; subclasses decide how layer flags, lights and
 * entity setup are applied. Internal code passes raw layer flag bytes through
 * SetLayerFlagsInternal, which casts them to LayerFlags and calls the protected SetLayerFlags.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.DatabaseServices;
  using NordaRia.Runtime;

  [Wrapper("OdGiDrawableTraits")]
  public abstract class DrawableTraits : Runtime.RXObject
  {
    protected DrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    protected abstract void SetLayerFlags(LayerFlags flags);

    unsafe internal OdGiDrawableTraits* GetImpObj()
    {
      OdGiDrawableTraits* odGiDrawableTraitsPtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      odGiDrawableTraitsPtr = (OdGiDrawableTraits*) ((void*) unmanagedObject);
      return odGiDrawableTraitsPtr;
    }

    /// <summary>
    /// The bits are not validated: byte 3 becomes Off | Frozen, and bits above 4 pass through as
    /// unnamed values.
    /// </summary>
    internal void SetLayerFlagsInternal(byte flags)
    {
      this.SetLayerFlags((LayerFlags) flags);
    }

    public abstract void AddLight(ObjectId lightId);

    public abstract void SetupForEntity(Entity entity);

    /// <summary>
    /// Bit flags that combine: Off is 1, Frozen is 2 and Zero is 4, while None means no bit is set.
    /// </summary>
    [Wrapper("OdGiDrawableTraits::LayerFlags"), Flags]
    public enum LayerFlags
    {
      Frozen = 2,
      None = 0,
      Off = 1,
      Zero = 4
    }
  }
}
