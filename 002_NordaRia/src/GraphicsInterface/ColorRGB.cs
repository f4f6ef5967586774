/*
 * Value type holding red, green and blue as doubles with plain get and set access; nothing limits
 * the range of the values.
 */
using System;
using NordaRia.Colors;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  [Wrapper("OdGiColorRGB")]
  public struct ColorRGB
  {
    #region Constructors

    public ColorRGB(double red, double green, double blue)
    {
      m_red = red;
      m_green = green;
      m_blue = blue;
    }

    //---------------------------------------------------------------------------

    internal ColorRGB(IntPtr unmanagedPointer)
      : this()
    {
    }

    //---------------------------------------------------------------------------
    internal void init()
    {
      // Resets all three channels to 0.0. This is the same state the IntPtr constructor leaves,
      // since that constructor ignores its pointer and only runs this().
      m_red = 0.0;
      m_green = 0.0;
      m_blue = 0.0;
    }
    #endregion

    #region Properties
    //-----------------------------------------------------------------------

    public double Blue
    {
      get { return m_blue; }
      set { m_blue = value; }
    }

    //-----------------------------------------------------------------------

    public double Green
    {
      get { return m_green; }
      set { m_green = value; }
    }

    //-----------------------------------------------------------------------

    public double Red
    {
      get { return m_red; }
      set { m_red = value; }
    }

    //-----------------------------------------------------------------------
    #endregion

    internal double m_red;
    internal double m_green;
    internal double m_blue;
  }
}
