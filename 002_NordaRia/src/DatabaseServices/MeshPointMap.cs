/*
 * Pairs a source 2D point with its destination point, and the constructor takes the source first.
 */
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  public struct MeshPointMap
  {
    internal Point2d m_destPt;
    internal Point2d m_sourcePt;

    /// <summary>
    /// As a mutable struct, setting a property on a copy, such as an element read from a
    /// collection, leaves the original unchanged.
    /// </summary>
    public MeshPointMap(Point2d sourcePt, Point2d destPt)
    {
      this.m_destPt = destPt;
      this.m_sourcePt = sourcePt;
    }

    public Point2d DestPoint
    {
      get
      {
        return this.m_destPt;
      }
      set
      {
        this.m_destPt = value;
      }
    }

    public Point2d SourcePoint
    {
      get
      {
        return this.m_sourcePt;
      }
      set
      {
        this.m_sourcePt = value;
      }
    }
  }
}
