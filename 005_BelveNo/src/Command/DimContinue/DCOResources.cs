/*
 * Gives typed access to the string entries of the DCOResources resource table, each property
 * looking up one key through a shared ResourceManager in the culture held by Culture.
 */
using System.Globalization;
using System.Resources;

namespace BelveNo.Command.DimContinue
{
    /// <summary>
    /// Messages and prompts of IJDimContinue, read from DCOResources.resx.
    /// </summary>
    internal static class DCOResources
    {
        /// <summary>
        /// The base name must equal the embedded resource's full name, namespace then file name
        /// without .resx; if it does not, every getter throws MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("BelveNo.Command.DimContinue.DCOResources", typeof(DCOResources).Assembly);

        /// <summary>
        /// While null, lookups use the current thread's UI culture; a set value applies to later
        /// reads, not to strings already taken.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each getter looks the string up anew on every read, and a key the table lacks gives
        /// null.
        /// </summary>
        internal static string CM_PromptEntityOptions_SelectDim
        {
            get { return ResourceManager.GetString("CM_PromptEntityOptions_SelectDim", Culture); }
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

        internal static string CM_M6
        {
            get { return ResourceManager.GetString("CM_M6", Culture); }
        }

        internal static string CM_M7
        {
            get { return ResourceManager.GetString("CM_M7", Culture); }
        }

        internal static string CM_DimensionText
        {
            get { return ResourceManager.GetString("CM_DimensionText", Culture); }
        }

        internal static string CM_InvalidPointInput
        {
            get { return ResourceManager.GetString("CM_InvalidPointInput", Culture); }
        }

        internal static string CM_NothingSelected
        {
            get { return ResourceManager.GetString("CM_NothingSelected", Culture); }
        }

        /// <summary>
        /// Keys are literal strings matched case-sensitively, so renaming a property leaves its key
        /// unchanged, and the .resx entry must keep the exact key.
        /// </summary>
        internal static string CM_JigOpt_Select_SecondPoint
        {
            get { return ResourceManager.GetString("CM_JigOpt_Select_SecondPoint", Culture); }
        }

        internal static string CM_P3
        {
            get { return ResourceManager.GetString("CM_P3", Culture); }
        }

        internal static string CM_JigOpt_Select_HotKey
        {
            get { return ResourceManager.GetString("CM_JigOpt_Select_HotKey", Culture); }
        }

        internal static string CM_JigOpt_Select
        {
            get { return ResourceManager.GetString("CM_JigOpt_Select", Culture); }
        }

        internal static string CM_JigOpt_Undo_HotKey
        {
            get { return ResourceManager.GetString("CM_JigOpt_Undo_HotKey", Culture); }
        }

        /// <summary>
        /// An entry missing from a culture's table falls back to the neutral table's value.
        /// </summary>
        internal static string CM_JigOpt_Undo
        {
            get { return ResourceManager.GetString("CM_JigOpt_Undo", Culture); }
        }
    }
}
