/*
 * Abstract sub-entity traits that add per-primitive drawing properties on top of DrawableTraits,
 * such as color, layer, linetype, weight, material and transparency. Each is an abstract get/set
 * pair for subclasses to implement. Only SetSelectionMarker has a body here, and it calls native
 * code through GetImpObj.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.Colors;
  using NordaRia.DatabaseServices;
  using NordaRia.Runtime;

  [Wrapper("OdGiSubEntityTraits")]
  public abstract class SubEntityTraits : DrawableTraits
  {
    protected SubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides DrawableTraits.GetImpObj with the same pointer reinterpreted as native sub-entity
    /// traits; calls made through a reference typed as SubEntityTraits or a subclass get this
    /// version.
    /// </summary>
    unsafe internal OdGiSubEntityTraits* GetImpObj()
    {
      OdGiSubEntityTraits* odGiSubEntityTraitsPtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      odGiSubEntityTraitsPtr = (OdGiSubEntityTraits*) ((void*) unmanagedObject);
      return odGiSubEntityTraitsPtr;
    }

    /// <summary>
    /// Sets the native traits' selection marker; a subclass without native traits overrides it.
    /// </summary>
    public virtual unsafe void SetSelectionMarker(IntPtr markerId)
    {
      Module1.SubEntityTraitsSetSelectionMarker(this.GetImpObj(), markerId);
    }

    /// <summary>
    /// Separate from TrueColor below, and each has its own pair of accessors.
    /// </summary>
    public abstract short Color { get; set; }

    public abstract int DrawFlags { get; set; }

    public abstract FillType FillType { get; set; }

    public abstract ObjectId Layer { get; set; }

    public abstract ObjectId LineType { get; set; }

    public abstract double LineTypeScale { get; set; }

    public abstract LineWeight LineWeight { get; set; }

    public abstract Mapper Mapper { get; set; }

    public abstract ObjectId Material { get; set; }

    public abstract PlotStyleDescriptor PlotStyleDescriptor { get; set; }

    public abstract bool Sectionable { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    public abstract bool SelectionOnlyGeometry { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    public abstract ShadowFlags ShadowFlags { get; set; }

    public abstract double Thickness { get; set; }

    public abstract EntityColor TrueColor { get; set; }

    public abstract ObjectId VisualStyle { get; set; }

    public abstract Transparency Transparency { get; set; }
  }
}
