using NordaRia.ApplicationServices;

namespace BelveNo.Utility
{
    /// <summary>
    /// Writes the plug-in's log lines and shows errors on the command line; never throws.
    /// </summary>
    internal static class Logger
    {
        public static void Info(string message)
        {
            System.Diagnostics.Trace.WriteLine(message, "BelveNo");
        }

        public static void ErrorShow(System.Exception ex)
        {
            try
            {
                Info(ex.ToString());
                Application.DocumentManager.MdiActiveDocument?.Editor.WriteMessage("\n" + ex.Message);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
