namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.DatabaseServices;

  /// <summary>
  /// Native-backed sub-entity traits with no-op overrides.
  /// </summary>
  internal class ImpSubEntityTraits : SubEntityTraits
  {
    public ImpSubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Ignores the flags silently, unlike ImpDrawableTraits, which throws.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
    }

    public sealed override void SetupForEntity(Entity entity)
    {
    }

    /// <summary>
    /// The getter always returns a default descriptor (null id, default type), and the setter
    /// discards its value.
    /// </summary>
    public sealed override PlotStyleDescriptor PlotStyleDescriptor
    {
      get
      {
        PlotStyleDescriptor result, str;
        str = new PlotStyleDescriptor();
        result = str;
        return result;
      }
      set
      {
      }
    }
  }
}
