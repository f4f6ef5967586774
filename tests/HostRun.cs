using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs the start (stubs/Host) in this process with the given add-ins and typed lines, and
    /// returns what it printed.
    /// </summary>
    internal static class HostRun
    {
        internal static string Run(string input, params System.Type[] addIns)
        {
            var output = new StringWriter();
            Host.Program.Run(System.Array.ConvertAll(addIns, t => t.Assembly.Location), new StringReader(input), output);
            return output.ToString();
        }
    }
}
