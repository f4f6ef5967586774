/*
 * Runs a native check of a curve to be revolved about an axis given by a point and a direction. It
 * stores whether the curve is closed, whether its end points lie on the axis and whether it is
 * planar. The constructor does the check and throws on any result other than eOk, and the
 * properties only return the stored flags.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>RevolveOptionsCheckRevolveCurveOut class</summary>

  public class RevolveOptionsCheckRevolveCurveOut
  {
    internal unsafe RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity ent, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
      Oda.OdResult rc = Module1.RevolveOptionsCheckRevolveCurve(options.GetImpObj(), ent.GetImpObj(), axisPnt, axisDir, out m_closed, out m_endPointsOnAxis, out m_planar, displayErrorMessages);
      if (rc != Oda.OdResult.eOk)
        throw new NordaRia.Runtime.Exception((ErrorStatus)(int)rc);
    }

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
