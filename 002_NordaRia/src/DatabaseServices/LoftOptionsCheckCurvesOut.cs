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
    /// The fields are internal, so outside this assembly the three flags can only be read.
    /// </summary>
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
