using NordaRia.Colors;
using NordaRia.Geometry;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Per-vertex attributes of a shell or mesh; an array left unset is absent.
  /// </summary>
  public sealed class VertexData
  {
    internal EntityColor[] m_trueColors;
    internal Vector3d[] m_normals;

    public void SetTrueColors(EntityColor[] colors)
    {
      m_trueColors = colors;
    }

    public void SetNormalVectors(Vector3d[] normals)
    {
      m_normals = normals;
    }
  }
}
