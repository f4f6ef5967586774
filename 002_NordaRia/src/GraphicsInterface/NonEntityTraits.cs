/*
 * Adapts SubEntityTraits for trait objects that describe non-entity settings, such as render
 * settings. Each member it overrides throws NotSupportedException, from the method body or from
 * both property accessors. Each override is also sealed, so derived classes such as
 * RenderSettingsTraits cannot restore any of them. Only the typed native pointer and the
 * constructor do real work.
 */
#region Namespaces

using System;

using NordaRia.Colors;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

#endregion

namespace NordaRia.GraphicsInterface
{
  #region NonEntityTraits

  /// <summary>
  /// Summary description for AcGiNonEntityTraits.
  /// </summary>
  [Wrapper("AcGiNonEntityTraits")]
  public class NonEntityTraits : SubEntityTraits
  {
    /// <summary>
    /// Reinterprets the held address as a drawable-traits pointer; RenderSettingsTraits and its
    /// subclasses declare their own GetImpObj with narrower pointer types, which hide this one.
    /// </summary>
    internal unsafe OdGiDrawableTraits* GetImpObj()
    {
      return (OdGiDrawableTraits*)UnmanagedObject.ToPointer();
    }

    protected internal NonEntityTraits(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Throws before touching the argument, so a null or invalid id produces the same
    /// NotSupportedException.
    /// </summary>
    public sealed override void AddLight(ObjectId lightId)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// The marker argument is never read.
    /// </summary>
    public sealed override void SetSelectionMarker(IntPtr markerId)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Sealed here, so no render-settings subclass can set itself up from an entity either.
    /// </summary>
    public sealed override void SetupForEntity(Entity entity)
    {
      throw new NotSupportedException();
    }

    #region Properties

    /// <summary>
    /// Both accessors throw, so reading fails as well as writing; the same holds for every property
    /// in this region, including Layer, Material and TrueColor.
    /// </summary>
    public sealed override short Color
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override int DrawFlags
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override FillType FillType
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override ObjectId Layer
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override ObjectId LineType
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override double LineTypeScale
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override LineWeight LineWeight
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override Mapper Mapper
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override ObjectId Material
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override PlotStyleDescriptor PlotStyleDescriptor
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override bool Sectionable
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override bool SelectionOnlyGeometry
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override ShadowFlags ShadowFlags
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override double Thickness
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override EntityColor TrueColor
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override Transparency Transparency
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }

    public sealed override ObjectId VisualStyle
    {
      get
      {
        throw new NotSupportedException();
      }

      set
      {
        throw new NotSupportedException();
      }
    }
    #endregion

    /// <summary>
    /// Because the override is virtual and sealed, any call to it throws, including calls made from
    /// SubEntityTraits code on an object of this type.
    /// </summary>
    protected sealed override void SetLayerFlags(LayerFlags flags)
    {
      throw new NotSupportedException();
    }
  }
  #endregion
}
