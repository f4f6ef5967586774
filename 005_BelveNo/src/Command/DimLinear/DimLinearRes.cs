/*
 * Serves the string entries of the DimLinearRes resource table as properties, each reading its key
 * through one shared ResourceManager in the culture Culture holds.
 */
using System.Globalization;
using System.Resources;

namespace BelveNo.Command.DimLinear
{
    /// <summary>
    /// Messages and prompts of IJDimLinear, read from DimLinearRes.resx.
    /// </summary>
    internal static class DimLinearRes
    {
        /// <summary>
        /// Built once with the type's assembly; its base name has to match the embedded .resources
        /// name exactly or lookups throw MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("BelveNo.Command.DimLinear.DimLinearRes", typeof(DimLinearRes).Assembly);

        /// <summary>
        /// Left null, the current thread's UI culture decides; assigning it switches the language
        /// of every later read across all these properties.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A property returns null when its key is absent from both the chosen culture's table and
        /// the neutral one.
        /// </summary>
        internal static string CM_M1
        {
            get { return ResourceManager.GetString("CM_M1", Culture); }
        }

        internal static string CM_M2
        {
            get { return ResourceManager.GetString("CM_M2", Culture); }
        }

        internal static string CM_M3
        {
            get { return ResourceManager.GetString("CM_M3", Culture); }
        }

        internal static string CM_M4
        {
            get { return ResourceManager.GetString("CM_M4", Culture); }
        }

        internal static string CM_M5
        {
            get { return ResourceManager.GetString("CM_M5", Culture); }
        }

        internal static string UI_P1
        {
            get { return ResourceManager.GetString("UI_P1", Culture); }
        }

        /// <summary>
        /// Values are read fresh on each access, so a caller that caches one keeps the culture
        /// active at that moment.
        /// </summary>
        internal static string UI_P1_KW1
        {
            get { return ResourceManager.GetString("UI_P1_KW1", Culture); }
        }

        internal static string UI_P2
        {
            get { return ResourceManager.GetString("UI_P2", Culture); }
        }

        internal static string UI_P2A
        {
            get { return ResourceManager.GetString("UI_P2A", Culture); }
        }

        internal static string UI_P3
        {
            get { return ResourceManager.GetString("UI_P3", Culture); }
        }

        internal static string UI_P3_KW2
        {
            get { return ResourceManager.GetString("UI_P3_KW2", Culture); }
        }

        internal static string UI_P3_KW3
        {
            get { return ResourceManager.GetString("UI_P3_KW3", Culture); }
        }

        internal static string UI_P3_KW4
        {
            get { return ResourceManager.GetString("UI_P3_KW4", Culture); }
        }

        internal static string UI_P3_KW5
        {
            get { return ResourceManager.GetString("UI_P3_KW5", Culture); }
        }

        internal static string UI_P3_KW6
        {
            get { return ResourceManager.GetString("UI_P3_KW6", Culture); }
        }

        internal static string UI_P4
        {
            get { return ResourceManager.GetString("UI_P4", Culture); }
        }

        internal static string UI_P5
        {
            get { return ResourceManager.GetString("UI_P5", Culture); }
        }

        internal static string UI_P6
        {
            get { return ResourceManager.GetString("UI_P6", Culture); }
        }

        /// <summary>
        /// Keys compare case-sensitively, as IgnoreCase is left false, so each key must match its
        /// .resx entry letter for letter.
        /// </summary>
        internal static string UI_SS1
        {
            get { return ResourceManager.GetString("UI_SS1", Culture); }
        }
    }
}
