/*
 * Concrete DrawableTraits that only carries the native pointer. SetLayerFlags, AddLight and
 * SetupForEntity each throw NotSupportedException, so layer flags, lights and entity setup cannot
 * go through it.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.DatabaseServices;

  internal class ImpDrawableTraits : DrawableTraits
  {
    /// <summary>
    /// SetLayerFlagsInternal also reaches this override, so it throws for this class too.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
      throw new NotSupportedException();
    }

    public ImpDrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public sealed override void AddLight(ObjectId lightId)
    {
      throw new NotSupportedException();
    }

    public sealed override void SetupForEntity(Entity entity)
    {
      throw new NotSupportedException();
    }
  }
}
