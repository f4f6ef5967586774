/*
 * Describes a pixel layout as a bit offset and bit count for each channel plus the total bits per
 * pixel, and offers paired checks and setters for five fixed layouts. Each is-check compares
 * exactly the fields its matching setter writes, while == compares all nine fields. The
 * three-channel setters leave the alpha fields alone. So a value that was RGBA still reports isRGB
 * after setRGB, yet it is not equal to a default value after setRGB, whose alpha fields are zero.
 */
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  [Wrapper("tagPixelFormatInfo")]
  public struct PixelFormatInfo
  {
    /// <summary>
    /// All fields default to zero, so a default value matches none of the five layouts.
    /// </summary>
    internal short redOffset;
    internal short numRedBits;
    internal short greenOffset;
    internal short numGreenBits;
    internal short blueOffset;
    internal short numBlueBits;
    internal short alphaOffset;
    internal short numAlphaBits;
    internal short bitsPerPixel;

    /// <summary>
    /// Equal values need every offset, every width and the total bit count to match.
    /// </summary>
    public static bool operator ==(PixelFormatInfo inf, PixelFormatInfo inf2)
    {
      return inf.RedOffset == inf2.RedOffset && inf.GreenOffset == inf2.GreenOffset && (inf.BlueOffset == inf2.BlueOffset && inf.AlphaOffset == inf2.AlphaOffset) && (inf.BitsPerPixel == inf2.BitsPerPixel && inf.NumRedBits == inf2.NumRedBits && inf.NumGreenBits == inf2.NumGreenBits) && inf.NumBlueBits == inf2.NumBlueBits && inf.NumAlphaBits == inf2.NumAlphaBits;
    }

    public static bool operator !=(PixelFormatInfo inf, PixelFormatInfo inf2)
    {
      return !(inf == inf2);
    }

    public bool isRGB()
    {
      // Taking the offsets as bit positions, red fills bits 0–7, green 8–15 and blue 16–23 of the
      // 24; the BGR layout below swaps red and blue.
      return bitsPerPixel == 24 && redOffset == 0 && (greenOffset == 8 && blueOffset == 16) && (numRedBits == 8 && numGreenBits == 8 && numBlueBits == 8);
    }

    public void setRGB()
    {
      bitsPerPixel = 24;
      redOffset = 0;
      greenOffset = 8;
      blueOffset = 16;
      numRedBits = 8;
      numGreenBits = 8;
      numBlueBits = 8;
    }

    public bool isBGR()
    {
      return bitsPerPixel == 24 && redOffset == 16 && (greenOffset == 8 && blueOffset == 0) && (numRedBits == 8 && numGreenBits == 8 && numBlueBits == 8);
    }

    public void setBGR()
    {
      bitsPerPixel = 24;
      redOffset = 16;
      greenOffset = 8;
      blueOffset = 0;
      numRedBits = 8;
      numGreenBits = 8;
      numBlueBits = 8;
    }

    /// <summary>
    /// Five bits each: blue in bits 0–4, green in 5–9 and red in 10–14, leaving bit 15 of the 16
    /// outside every colour channel.
    /// </summary>
    public bool is16bitBGR()
    {
      return bitsPerPixel == 16 && redOffset == 10 && (greenOffset == 5 && blueOffset == 0) && (numRedBits == 5 && numGreenBits == 5 && numBlueBits == 5);
    }

    public void set16bitBGR()
    {
      bitsPerPixel = 16;
      redOffset = 10;
      greenOffset = 5;
      blueOffset = 0;
      numRedBits = 5;
      numGreenBits = 5;
      numBlueBits = 5;
    }

    public bool isRGBA()
    {
      // Adds alpha at offset 24 with 8 bits to the RGB layout, so the four channels fill all 32
      // bits.
      return bitsPerPixel == 32 && alphaOffset == 24 && (numAlphaBits == 8 && redOffset == 0) && (greenOffset == 8 && blueOffset == 16 && numRedBits == 8) && (numGreenBits == 8 && numBlueBits == 8);
    }

    public void setRGBA()
    {
      bitsPerPixel = 32;
      alphaOffset = 24;
      numAlphaBits = 8;
      redOffset = 0;
      greenOffset = 8;
      blueOffset = 16;
      numRedBits = 8;
      numGreenBits = 8;
      numBlueBits = 8;
    }

    public bool isBGRA()
    {
      // Same alpha placement as isRGBA, with red and blue swapped.
      return bitsPerPixel == 32 && alphaOffset == 24 && (numAlphaBits == 8 && redOffset == 16) && (greenOffset == 8 && blueOffset == 0 && numRedBits == 8) && (numGreenBits == 8 && numBlueBits == 8);
    }

    public void setBGRA()
    {
      bitsPerPixel = 32;
      alphaOffset = 24;
      numAlphaBits = 8;
      redOffset = 16;
      greenOffset = 8;
      blueOffset = 0;
      numRedBits = 8;
      numGreenBits = 8;
      numBlueBits = 8;
    }

    /// <summary>
    /// Setters store any short, including negative values or widths that overlap; no property
    /// checks the layout.
    /// </summary>
    public short RedOffset
    {
      get
      {
        return redOffset;
      }
      set
      {
        redOffset = value;
      }
    }

    public short NumRedBits
    {
      get
      {
        return numRedBits;
      }
      set
      {
        numRedBits = value;
      }
    }

    public short GreenOffset
    {
      get
      {
        return greenOffset;
      }
      set
      {
        greenOffset = value;
      }
    }

    public short NumGreenBits
    {
      get
      {
        return numGreenBits;
      }
      set
      {
        numGreenBits = value;
      }
    }

    public short BlueOffset
    {
      get
      {
        return blueOffset;
      }
      set
      {
        blueOffset = value;
      }
    }

    public short NumBlueBits
    {
      get
      {
        return numBlueBits;
      }
      set
      {
        numBlueBits = value;
      }
    }

    public short AlphaOffset
    {
      get
      {
        return alphaOffset;
      }
      set
      {
        alphaOffset = value;
      }
    }

    public short NumAlphaBits
    {
      get
      {
        return numAlphaBits;
      }
      set
      {
        numAlphaBits = value;
      }
    }

    public short BitsPerPixel
    {
      get
      {
        return bitsPerPixel;
      }
      set
      {
        bitsPerPixel = value;
      }
    }
  }
}
