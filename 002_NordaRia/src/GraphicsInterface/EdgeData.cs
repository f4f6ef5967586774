/*
 * Collects optional per-edge arrays for drawing a shell or mesh. Each setter stores the caller's
 * array reference, with no copy, length check or null check. Later writes to that array therefore
 * show through, and passing null returns an attribute to the unset state.
 */
using System;
using NordaRia.Colors;
using NordaRia.DatabaseServices;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Per-edge attributes of a shell or mesh; an array left unset is absent.
  /// </summary>
  public sealed class EdgeData
  {
    internal short[] m_colors;
    internal EntityColor[] m_trueColors;
    internal ObjectId[] m_layers;
    internal ObjectId[] m_lineTypes;
    /// <summary>
    /// The IntPtr markers are stored exactly as given; nothing in this class reads or checks them.
    /// </summary>
    internal IntPtr[] m_selectionMarkers;
    internal byte[] m_visibility;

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

    public void SetLineTypes(ObjectId[] lineTypes)
    {
      m_lineTypes = lineTypes;
    }

    public void SetSelectionMarkers(IntPtr[] markers)
    {
      m_selectionMarkers = markers;
    }

    public void SetVisibility(byte[] visibility)
    {
      m_visibility = visibility;
    }
  }
}
