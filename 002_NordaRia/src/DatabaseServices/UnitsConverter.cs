/*
 * TypeConverter for UnitsValue. Text is turned into an enum value by comparing it, ignoring case,
 * with each value's string form as produced by ConvertTo. ConvertTo gives the enum's ToString text
 * only for string targets in the invariant culture and passes every other case to TypeConverter.
 */
using System;
using System.ComponentModel;
using NordaRia;

namespace NordaRia.DatabaseServices
{
    public class UnitsConverter : TypeConverter
    {
        /// <summary>
        /// Only string sources are added to what the base TypeConverter already accepts.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(String) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            String strValue = null;
            Array values = null;
            strValue = value as String;
            if (strValue == null)
                return base.ConvertFrom(context, culture, value);

            // Enumerates every declared UnitsValue and tests them in the order Enum.GetValues
            // returns them; the first match wins.
            values = Enum.GetValues(typeof(UnitsValue));
            for (int i = 0; i < values.Length; i++)
            {
                // Each candidate is turned into text through this class's ConvertTo with the
                // caller's culture. The comparison then ignores case under invariant-culture
                // rules, so any casing of a value's name matches that value.
                if (String.Compare(this.ConvertTo(context, culture, values.GetValue(i), typeof(String)) as String, strValue, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    return values.GetValue(i);
            }

            // Reached when no UnitsValue's text equals the input.
            throw new FormatException();
        }

        /// <summary>
        /// Calls value.ToString() for a string target in the invariant culture, so a null value in
        /// that case throws NullReferenceException. All other targets and cultures go to
        /// TypeConverter.ConvertTo.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
                return destinationType == typeof(String) && culture == System.Globalization.CultureInfo.InvariantCulture
                    ? value.ToString()
                    : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
