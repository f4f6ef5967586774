using System;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Holds the two surfaces a slice yields. The property setters accept only the reference already
  /// stored and throw for any other one, so the pair cannot be changed through the properties; the
  /// internal fields still can.
  /// </summary>
  public struct SurfaceSliceResults
  {
    public SurfaceSliceResults(Surface negativeHalfSurface, Surface newSurface)
    {
      m_negativeHalfSurface = negativeHalfSurface;
      m_newSurface = newSurface;
    }

    public Surface NegativeHalfSurface
    {
      get
      {
        return m_negativeHalfSurface;
      }

      set
      {
        // The same reference, including null when the field is null, is a no-op. No setter ever
        // assigns anything.
        if (System.Object.ReferenceEquals(value, m_negativeHalfSurface) == false)
          throw new NordaRia.Runtime.Exception();
      }
    }

    public Surface NewSurface
    {
      get
      {
        return m_newSurface;
      }

      set
      {
        if (System.Object.ReferenceEquals(value, m_newSurface) == false)
          throw new NordaRia.Runtime.Exception();
      }
    }
    internal Surface m_negativeHalfSurface;
    internal Surface m_newSurface;
  }
}
