using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>RevolveOptionsCheckRevolveCurveOut class</summary>

  public class RevolveOptionsCheckRevolveCurveOut
  {
    /// <summary>
    /// Fields are internal, so outside this assembly these flags are read-only.
    /// </summary>
    public bool Closed
    {
      get { return m_closed; }
    }
    public bool EndPointsOnAxis
    {
      get { return m_endPointsOnAxis; }
    }
    public bool Planar
    {
      get { return m_planar; }
    }

    internal bool m_closed;
    internal bool m_endPointsOnAxis;
    internal bool m_planar;
    }
}
