/*
 * Defines immutable value structs, each bundling related mental ray render-setting values into one
 * property value for MentalRayRenderSettingsTraits. Each struct stores its constructor arguments
 * in private fields and returns them unchanged through read-only properties. None of them
 * validates its input, so a default instance has every field zero or false.
 */
#region Namespaces


#endregion

namespace NordaRia.GraphicsInterface
{
  public struct MentalRayRenderSettingsTraitsBoolParameter
  {
    private bool _max;
    private bool _min;
    private bool pixels;
    /// <summary>
    /// The first argument is Min and the second is Max, so (true, false, true) gives Min true, Max
    /// false and Pixels true.
    /// </summary>
    public MentalRayRenderSettingsTraitsBoolParameter(bool a, bool b, bool pix)
    {
      _max = b;
      _min = a;
      pixels = pix;
    }

    public bool Max
    {
      get
      {
        bool ret = _max;
        return ret;
      }
    }

    public bool Min
    {
      get
      {
        bool ret = _min;
        return ret;
      }
    }

    public bool Pixels
    {
      get
      {
        bool ret = pixels;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter
  {
    private DiagnosticGridMode mode;
    private float size;
    /// <summary>
    /// Mode and size are stored as given, including a size of 0 or a negative size.
    /// </summary>
    public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode m, float s)
    {
      mode = m;
      size = s;
    }

    public DiagnosticGridMode Mode
    {
      get
      {
        DiagnosticGridMode ret = mode;
        return ret;
      }
    }

    public float Size
    {
      get
      {
        float ret = size;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsDoubleRangeParameter
  {
    private double _max;
    private double _min;
    /// <summary>
    /// Parameters a and b map to Min and Max in that order, so (0.5, 2.0) gives Min 0.5 and Max
    /// 2.0; a Min above Max is kept as is.
    /// </summary>
    public MentalRayRenderSettingsTraitsDoubleRangeParameter(double a, double b)
    {
      _max = b;
      _min = a;
    }

    public double Max
    {
      get
      {
        double ret = _max;
        return ret;
      }
    }

    public double Min
    {
      get
      {
        double ret = _min;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsFloatParameter
  {
    private float _alpha;
    private float _blue;
    private float _green;
    private float _red;
    /// <summary>
    /// Arguments come in red, green, blue, alpha order, even though the fields are assigned alpha
    /// first; the assignment order has no effect on the result.
    /// </summary>
    public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha)
    {
      _alpha = alpha;
      _blue = blue;
      _green = green;
      _red = red;
    }

    public float Alpha
    {
      get
      {
        float ret = _alpha;
        return ret;
      }
    }

    public float Blue
    {
      get
      {
        float ret = _blue;
        return ret;
      }
    }

    public float Green
    {
      get
      {
        float ret = _green;
        return ret;
      }
    }

    public float Red
    {
      get
      {
        float ret = _red;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsIntegerRangeParameter
  {
    private int _max;
    private int _min;
    /// <summary>
    /// Follows the same order as the double range, so (4, 16) gives Min 4 and Max 16.
    /// </summary>
    public MentalRayRenderSettingsTraitsIntegerRangeParameter(int a, int b)
    {
      _max = b;
      _min = a;
    }

    public int Max
    {
      get
      {
        int ret = _max;
        return ret;
      }
    }

    public int Min
    {
      get
      {
        int ret = _min;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsSamplingParameter
  {
    private Filter filter;
    private double height;
    private double width;
    /// <summary>
    /// Filter comes first, then width and height, so (f, 2.0, 1.5) gives Width 2.0 and Height 1.5.
    /// </summary>
    public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h)
    {
      filter = f;
      height = h;
      width = w;
    }

    public Filter Filter
    {
      get
      {
        Filter ret = filter;
        return ret;
      }
    }

    public double Height
    {
      get
      {
        double ret = height;
        return ret;
      }
    }

    public double Width
    {
      get
      {
        double ret = width;
        return ret;
      }
    }
  }
  public struct MentalRayRenderSettingsTraitsTraceParameter
  {
    private int reflection;
    private int refraction;
    private int sum;
    /// <summary>
    /// Sum is stored on its own rather than computed from reflection and refraction, so (2, 3, 4)
    /// keeps Sum 4 instead of 5.
    /// </summary>
    public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s)
    {
      reflection = reflect;
      refraction = refract;
      sum = s;
    }

    public int Reflection
    {
      get
      {
        int ret = reflection;
        return ret;
      }
    }

    public int Refraction
    {
      get
      {
        int ret = refraction;
        return ret;
      }
    }

    public int Sum
    {
      get
      {
        int ret = sum;
        return ret;
      }
    }
  }
}
