/*
 * Declares three abstract layers of render-settings traits on top of NonEntityTraits: general
 * render switches, mental ray settings, and a second mental ray layer adding exposure, final
 * gathering mode and shadow sampling. None of these classes implements a property itself. A
 * concrete subclass must supply every abstract getter and setter from all three levels, while the
 * sealed entity members it inherits still throw NotSupportedException. Compound settings travel as
 * the immutable parameter structs, so changing one part means building and assigning a whole new
 * struct.
 */
#region Namespaces

using System;

using NordaRia.Runtime;
using r = NordaRia.GraphicsInterface;

#endregion

namespace NordaRia.GraphicsInterface
{
  #region RenderSettingsTraits

  /// <summary>
  /// Summary description for OdGiRenderSettingsTraits.
  /// </summary>
  [Wrapper("OdGiRenderSettingsTraits")]
  public abstract class RenderSettingsTraits : NonEntityTraits
  {
    /// <summary>
    /// Declares its own GetImpObj, which hides the NonEntityTraits one, so the pointer type a
    /// caller gets depends on the static type it calls through.
    /// </summary>
    internal unsafe OdGiRenderSettingsTraits* GetImpObj()
    {
      return (OdGiRenderSettingsTraits*)UnmanagedObject.ToPointer();
    }

    protected internal RenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract bool BackFacesEnabled { get; set; }

    public abstract bool DiagnosticBackgroundEnabled { get; set; }

    public abstract bool MaterialEnabled { get; set; }

    public abstract bool ShadowsEnabled { get; set; }

    public abstract bool TextureSampling { get; set; }

    public abstract double ModelScaleFactor { get; set; }
  }
  #endregion

  #region MentalRayRenderSettingsTraits

  /// <summary>
  /// Summary description for OdGiMentalRayRenderSettingsTraits.
  /// </summary>
  [Wrapper("OdGiMentalRayRenderSettingsTraits")]
  public abstract class MentalRayRenderSettingsTraits : RenderSettingsTraits
  {
    internal unsafe OdGiMentalRayRenderSettingsTraits* GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits*)UnmanagedObject.ToPointer();
    }

    protected internal MentalRayRenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract DiagnosticBSPMode DiagnosticBSPMode { get; set; }

    /// <summary>
    /// Mode and grid size are set together as one struct: read it, build a new one with the wanted
    /// parts, and assign it back.
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsDiagnosticGridModeParameter DiagnosticGridMode { get; set; }

    public abstract DiagnosticMode DiagnosticMode { get; set; }

    public abstract DiagnosticPhotonMode DiagnosticPhotonMode { get; set; }

    public abstract float EnergyMultiplier { get; set; }

    public abstract bool ExportMIEnabled { get; set; }

    public abstract string ExportMIFileName { get; set; }

    public abstract int FGRayCount { get; set; }

    public abstract MentalRayRenderSettingsTraitsDoubleRangeParameter FGSampleRadius { get; set; }

    /// <summary>
    /// The struct is built as (min, max, pixels), in that argument order.
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsBoolParameter FGSampleRadiusState { get; set; }

    public abstract bool FinalGatheringEnabled { get; set; }

    public abstract int GIPhotonsPerLight { get; set; }

    public abstract int GISampleCount { get; set; }

    public abstract double GISampleRadius { get; set; }

    public abstract bool GISampleRadiusEnabled { get; set; }

    public abstract bool GlobalIlluminationEnabled { get; set; }

    public abstract double LightLuminanceScale { get; set; }

    public abstract int MemoryLimit { get; set; }

    /// <summary>
    /// Reflection, refraction and sum travel together, and the struct does not derive the sum from
    /// the other two.
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsTraceParameter PhotonTraceDepth { get; set; }

    /// <summary>
    /// A raw native pointer with no managed type; what it points to is up to the implementing
    /// class.
    /// </summary>
    public abstract IntPtr ProgressMonitor { get; set; }

    public abstract MentalRayRenderSettingsTraitsTraceParameter RayTraceDepth { get; set; }

    public abstract bool RayTraceEnabled { get; set; }

    /// <summary>
    /// The integer range is built as (min, max).
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsIntegerRangeParameter Sampling { get; set; }

    /// <summary>
    /// The colour is built in red, green, blue, alpha argument order.
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsFloatParameter SamplingContrastColor { get; set; }

    public abstract MentalRayRenderSettingsTraitsSamplingParameter SamplingFilter { get; set; }

    public abstract bool ShadowMapEnabled { get; set; }

    public abstract ShadowMode ShadowMode { get; set; }

    public abstract TileOrder TileOrder { get; set; }

    public abstract int TileSize { get; set; }
  }
  #endregion

  #region MentalRayRenderSettingsTraits2

  /// <summary>
  /// Summary description for OdGiMentalRayRenderSettingsTraits2.
  /// </summary>
  [Wrapper("OdGiMentalRayRenderSettingsTraits2")]
  public abstract class MentalRayRenderSettingsTraits2 : MentalRayRenderSettingsTraits
  {
    internal unsafe OdGiMentalRayRenderSettingsTraits* GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits*)UnmanagedObject.ToPointer();
    }

    protected internal MentalRayRenderSettingsTraits2(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract ExposureType ExposureType { get; set; }

    public abstract FinalGatheringMode FinalGatheringMode { get; set; }

    public abstract double ShadowSamplingMultiplier { get; set; }
  }
  #endregion
}
