/*
 * Converts LineWeight values to and from strings as a TypeConverter. ConvertTo renders a weight as
 * hundredths with two decimals. Outside the invariant culture it uses the names Default, ByBlock
 * and ByLayer for -3, -2 and -1 instead. ConvertFrom parses by running ConvertTo over every
 * LineWeight value and returning the first one whose text matches, ignoring case.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  public class LineWeightConverter : TypeConverter
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      int num;
      // Accepts strings, plus whatever source types the base TypeConverter accepts.
      if (!(sourceType == typeof (string)) && !base.CanConvertFrom(context, sourceType))
      {
        num = 0;
      } else
      {
        num = 1;
      }
      bool flag = num != 0;
      return flag;
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      int num;
      Array array;
      string text = null;
      array = null;
      text = value as string;
      object result;
      if (text == null)
      {
        result = base.ConvertFrom(context, culture, value);
      } else
      {
        // Candidates are tried in Enum.GetValues order, so if two values render to the same text
        // the first one wins.
        array = Enum.GetValues(typeof (LineWeight));
        num = 0;
        if (0 < array.Length)
          do
          {
            // The comparison ignores case and culture, but the candidate text comes from ConvertTo
            // with the caller's culture. So under the invariant culture "ByLayer" does not match
            // while "-0.01" does.
            if (string.Compare(ConvertTo(context, culture, array.GetValue(num), typeof (string)) as string, text, true, CultureInfo.InvariantCulture) == 0)
            {
              return array.GetValue(num);
            }
            num = num + 1;
          }
          while (num < array.Length);
        // Reached when no value renders to the text, for example an unknown number or a different
        // decimal separator.
        throw new FormatException();
      }
      return result;
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      object result;
      if (!(destinationType == typeof (string)))
      {
        result = base.ConvertTo(context, culture, value, destinationType);
      } else
      {
        int num = (int) ((LineWeight) value);
        // The invariant culture always gets the numeric form, even for the negative special
        // values: 25 becomes "0.25" and -1 becomes "-0.01".
        if (culture == CultureInfo.InvariantCulture)
        {
          result = (num / 100.0).ToString("N2", culture);
        } else if (num == -3)
        {
          // A null culture compares unequal to InvariantCulture, so it also reaches these names
          // and, for other values, formats with the current culture.
          result = "Default";
        } else if (num == -2)
        {
          result = "ByBlock";
        } else if (num == -1)
        {
          result = "ByLayer";
        } else
        {
          // Other values in non-invariant cultures use the numeric form in that culture.
          result = (num / 100.0).ToString("N2", culture);
        }
      }
      return result;
    }
  }
}
