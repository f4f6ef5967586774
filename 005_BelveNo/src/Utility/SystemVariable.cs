using System;
using NordaRia.Geometry;
using Application = NordaRia.ApplicationServices.Application;

namespace BelveNo.Utility
{
    /// <summary>
    /// The host's system variables by name (case-insensitive), converted to the type asked for.
    /// </summary>
    internal static class SystemVariable
    {
        public static object GetValue(string name)
        {
            return Application.GetSystemVariable(name);
        }

        public static void SetValue(string name, object value)
        {
            Application.SetSystemVariable(name, value);
        }

        public static int GetInt(string name)
        {
            return Convert.ToInt32(GetValue(name));
        }

        public static double GetDouble(string name)
        {
            return Convert.ToDouble(GetValue(name));
        }

        /// <summary>
        /// Any value other than 0 is true.
        /// </summary>
        public static bool GetBool(string name)
        {
            return GetInt(name) != 0;
        }

        public static string GetString(string name)
        {
            return Convert.ToString(GetValue(name));
        }

        public static Point3d GetPoint3d(string name)
        {
            return (Point3d)GetValue(name);
        }

        /// <summary>
        /// Sets a variable for a while: Dispose puts the old value back, also after an exception.
        /// </summary>
        public class Temp : IDisposable
        {
            private readonly string _name;
            private readonly object _oldValue;

            public Temp(string name, object value)
            {
                _name = name;
                _oldValue = GetValue(name);
                SetValue(name, value);
            }

            public void Dispose()
            {
                SetValue(_name, _oldValue);
            }
        }
    }
}
