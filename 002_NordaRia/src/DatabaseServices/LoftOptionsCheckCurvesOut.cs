/*
 * Runs a native check of loft curves and stores three results: whether all curves are open, all
 * closed and all planar. The constructor does all the work, and the properties only return the
 * stored flags.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>LoftOptionsCheckCurvesOut class</summary>
  /// <remarks>
  /// <para>Stores info whether all curves are open, closed or planar. </para>
  /// </remarks>

  public class LoftOptionsCheckCurvesOut
  {
    /// <summary>
    /// Checks the cross sections alone, with an empty guide array and no path.
    /// </summary>
    internal LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
      : this(options, crossSectionCurves, new Entity[0], null, displayErrorMessages)
    {
    }

    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages)
    {
      // Each array entry must be non-null, because its UnmanagedObject is read.
      IntPtr[] crossSections = Array.ConvertAll(crossSectionCurves, c => c.UnmanagedObject);
      IntPtr[] guides = Array.ConvertAll(guideCurves, c => c.UnmanagedObject);
      Oda.OdResult rc = Module1.LoftOptionsCheckLoftCurves(options.GetImpObj(), crossSections, crossSections.Length, guides, guides.Length, pathCurve == null ? null : pathCurve.GetImpObj(), out m_allOpen, out m_allClosed, out m_allPlanar, displayErrorMessages);
      // Any native result other than eOk is thrown, with the same integer reused as an
      // ErrorStatus.
      if (rc != Oda.OdResult.eOk)
        throw new NordaRia.Runtime.Exception((ErrorStatus)(int)rc);
    }

    public bool AllClosed
    {
      get { return m_allClosed; }
    }
    public bool AllOpen
    {
      get { return m_allOpen; }
    }
    public bool AllPlanar
    {
      get { return m_allPlanar; }
    }

    internal bool m_allClosed;
    internal bool m_allOpen;
    internal bool m_allPlanar;
  }
}
