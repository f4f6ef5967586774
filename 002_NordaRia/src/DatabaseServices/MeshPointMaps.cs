/*
 * Pairs a collection of source 2D points with a collection of destination points, taking the
 * sources first in the constructor.
 */
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  public struct MeshPointMaps
  {
    internal Point2dCollection m_destPts;
    internal Point2dCollection m_sourcePts;

    public MeshPointMaps(Point2dCollection sourcePts, Point2dCollection destPts)
    {
      this.m_destPts = destPts;
      this.m_sourcePts = sourcePts;
    }

    public Point2dCollection DestPonints
    {
      get
      {
        return this.m_destPts;
      }
      // The setters replace one collection at a time, with no check that the source and
      // destination collections match in length.
      set
      {
        this.m_destPts = value;
      }
    }

    public Point2dCollection SourcePonints
    {
      get
      {
        return this.m_sourcePts;
      }
      set
      {
        this.m_sourcePts = value;
      }
    }
  }
}
