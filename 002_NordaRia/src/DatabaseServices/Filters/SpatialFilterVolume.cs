/*
 * Value type that describes a view-style volume: an eye point, a target point, an up direction and
 * a 2D field size. The constructor stores the values verbatim, and public members only read them.
 */
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;

namespace NordaRia.DatabaseServices.Filters
{
  /// <summary>
  /// This struct defines a Spatial Filter volume
  /// </summary>

  public struct SpatialFilterVolume
  {
    internal Point3d m_fromPoint;
    internal Point3d m_toPoint;
    internal Vector3d m_upDir;
    /// <summary>
    /// Both components are held together in one Vector2d, and the code does not check that either
    /// one is positive.
    /// </summary>
    internal Vector2d m_viewField;

    public SpatialFilterVolume(Point3d fromPoint, Point3d toPoint,
                                   Vector3d upDir, Vector2d viewField)
    {
      m_fromPoint = fromPoint;
      m_toPoint = toPoint;
      m_upDir = upDir;
      m_viewField = viewField;
    }

    public Point3d FromPoint
    {
      get
      {
        return m_fromPoint;
      }
    }

    public Point3d ToPoint
    {
      get
      {
        return m_toPoint;
      }
    }

    public Vector3d UpDirection
    {
      get
      {
        return m_upDir;
      }
    }

    public Vector2d ViewField
    {
      get
      {
        return m_viewField;
      }
    }
  }
}
