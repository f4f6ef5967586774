/*
 * Value type that bundles what a clip boundary needs: a 2D outline, the plane it lies on, two clip
 * distances and an on/off flag. The constructor stores each argument as given, with no validation,
 * and the public members only read them back.
 */
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;

namespace NordaRia.DatabaseServices.Filters
{
  /// <summary>
  /// This struct defines a Spatial Filter
  /// </summary>

  public struct SpatialFilterDefinition
  {
    internal Point2dCollection m_pts;
    /// <summary>
    /// The code does not normalize this vector and does not check that it is non-zero.
    /// </summary>
    internal Vector3d m_normal;
    internal double m_elevation;
    /// <summary>
    /// Front and back clip distances are kept exactly as passed, and no ordering between them is
    /// enforced.
    /// </summary>
    internal double m_frontClip;
    internal double m_backClip;
    internal bool m_enabled;

    public SpatialFilterDefinition(Point2dCollection pts,
                                   Vector3d normal,
                                   double elevation,
                                   double frontClip,
                                   double backClip,
                                   bool enabled)
    {
      m_pts = pts;
      m_normal = normal;
      m_elevation = elevation;
      m_frontClip = frontClip;
      m_backClip = backClip;
      m_enabled = enabled;
    }

    public Point2dCollection GetPoints()
    {
      return m_pts;
    }

    public bool Enabled
    {
      get
      {
        return m_enabled;
      }
    }

    public double BackClip
    {
      get
      {
        return m_backClip;
      }
    }

    public double Elevation
    {
      get
      {
        return m_elevation;
      }
    }

    public double FrontClip
    {
      get
      {
        return m_frontClip;
      }
    }

    public Vector3d Normal
    {
      get
      {
        return m_normal;
      }
    }

  }


}
