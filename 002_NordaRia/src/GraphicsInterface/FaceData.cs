/*
 * Collects optional per-face arrays for drawing a shell or mesh. Each setter keeps the caller's
 * array reference without copying it, checking its length or rejecting null, so null leaves that
 * attribute absent.
 */
using System;
using NordaRia.Colors;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Per-face attributes of a shell or mesh; an array left unset is absent.
  /// </summary>
  public sealed class FaceData
  {
    internal short[] m_colors;
    internal EntityColor[] m_trueColors;
    internal ObjectId[] m_layers;
    internal IntPtr[] m_selectionMarkers;
    internal byte[] m_visibility;
    /// <summary>
    /// Vector3d is a struct, but the array itself is shared: overwriting an element after
    /// SetNormalVectors changes what this object holds.
    /// </summary>
    internal Vector3d[] m_normals;

    public void SetColors(short[] colors)
    {
      m_colors = colors;
    }

    public void SetTrueColors(EntityColor[] colors)
    {
      m_trueColors = colors;
    }

    public void SetLayers(ObjectId[] layers)
    {
      m_layers = layers;
    }

    public void SetSelectionMarkers(IntPtr[] markers)
    {
      m_selectionMarkers = markers;
    }

    public void SetVisibility(byte[] visibility)
    {
      m_visibility = visibility;
    }

    public void SetNormalVectors(Vector3d[] normals)
    {
      m_normals = normals;
    }
  }
}
