/*
 * Concrete SubEntityTraits whose properties read and write the native sub-entity traits directly
 * through paired Module1 getter and setter calls, with nothing cached in managed state. The
 * GetImpObj used here is the SubEntityTraits one, which reinterprets the shared native pointer as
 * sub-entity traits. Layer flags and entity setup are accepted and ignored, AddLight goes to
 * native code, and the plot style descriptor is not stored at all.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.Colors;
  using NordaRia.DatabaseServices;

  internal class ImpSubEntityTraits : SubEntityTraits
  {
    public ImpSubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Does nothing, so SetLayerFlagsInternal has no effect on this class, whereas
    /// ImpDrawableTraits throws.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
    }

    public sealed override void SetupForEntity(Entity entity)
    {
    }

    /// <summary>
    /// Hands the id straight to native code; no null-id check happens here.
    /// </summary>
    public sealed override unsafe void AddLight(ObjectId lightId)
    {
      Module1.SubEntityTraitsAddLight(GetImpObj(), lightId);
    }

    /// <summary>
    /// Each get is a fresh native read, so a value set through any other wrapper of the same native
    /// traits shows up here.
    /// </summary>
    public sealed override unsafe short Color
    {
      get { return Module1.SubEntityTraitsGetColor(GetImpObj()); }
      set { Module1.SubEntityTraitsSetColor(GetImpObj(), value); }
    }

    public sealed override unsafe int DrawFlags
    {
      get { return Module1.SubEntityTraitsGetDrawFlags(GetImpObj()); }
      set { Module1.SubEntityTraitsSetDrawFlags(GetImpObj(), value); }
    }

    public sealed override unsafe FillType FillType
    {
      get { return Module1.SubEntityTraitsGetFillType(GetImpObj()); }
      set { Module1.SubEntityTraitsSetFillType(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId Layer
    {
      get { return Module1.SubEntityTraitsGetLayer(GetImpObj()); }
      set { Module1.SubEntityTraitsSetLayer(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId LineType
    {
      get { return Module1.SubEntityTraitsGetLineType(GetImpObj()); }
      set { Module1.SubEntityTraitsSetLineType(GetImpObj(), value); }
    }

    public sealed override unsafe double LineTypeScale
    {
      get { return Module1.SubEntityTraitsGetLineTypeScale(GetImpObj()); }
      set { Module1.SubEntityTraitsSetLineTypeScale(GetImpObj(), value); }
    }

    public sealed override unsafe LineWeight LineWeight
    {
      get { return Module1.SubEntityTraitsGetLineWeight(GetImpObj()); }
      set { Module1.SubEntityTraitsSetLineWeight(GetImpObj(), value); }
    }

    /// <summary>
    /// The getter wraps the native mapper in a new Mapper through Mapper.Create on every read. The
    /// setter passes the native pointer of the given Mapper, so value must be non-null.
    /// </summary>
    public sealed override unsafe Mapper Mapper
    {
      get { return Mapper.Create(Module1.SubEntityTraitsGetMapper(GetImpObj())); }
      set { Module1.SubEntityTraitsSetMapper(GetImpObj(), value.GetImpObj()); }
    }

    public sealed override unsafe ObjectId Material
    {
      get { return Module1.SubEntityTraitsGetMaterial(GetImpObj()); }
      set { Module1.SubEntityTraitsSetMaterial(GetImpObj(), value); }
    }

    public sealed override unsafe bool Sectionable
    {
      [return: MarshalAs(UnmanagedType.U1)] get { return Module1.SubEntityTraitsGetSectionable(GetImpObj()); }
      [param: MarshalAs(UnmanagedType.U1)] set { Module1.SubEntityTraitsSetSectionable(GetImpObj(), value); }
    }

    public sealed override unsafe bool SelectionOnlyGeometry
    {
      [return: MarshalAs(UnmanagedType.U1)] get { return Module1.SubEntityTraitsGetSelectionOnlyGeometry(GetImpObj()); }
      [param: MarshalAs(UnmanagedType.U1)] set { Module1.SubEntityTraitsSetSelectionOnlyGeometry(GetImpObj(), value); }
    }

    public sealed override unsafe ShadowFlags ShadowFlags
    {
      get { return Module1.SubEntityTraitsGetShadowFlags(GetImpObj()); }
      set { Module1.SubEntityTraitsSetShadowFlags(GetImpObj(), value); }
    }

    public sealed override unsafe double Thickness
    {
      get { return Module1.SubEntityTraitsGetThickness(GetImpObj()); }
      set { Module1.SubEntityTraitsSetThickness(GetImpObj(), value); }
    }

    public sealed override unsafe EntityColor TrueColor
    {
      get { return Module1.SubEntityTraitsGetTrueColor(GetImpObj()); }
      set { Module1.SubEntityTraitsSetTrueColor(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId VisualStyle
    {
      get { return Module1.SubEntityTraitsGetVisualStyle(GetImpObj()); }
      set { Module1.SubEntityTraitsSetVisualStyle(GetImpObj(), value); }
    }

    public sealed override unsafe Transparency Transparency
    {
      get { return Module1.SubEntityTraitsGetTransparency(GetImpObj()); }
      set { Module1.SubEntityTraitsSetTransparency(GetImpObj(), value); }
    }

    /// <summary>
    /// Not backed by native state: the getter always returns a default descriptor with the null id
    /// and the setter discards the value, so a set value is never read back.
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
