// Stand-in for the CAD host application's command line (NordaRia.EditorInput.Editor): messages go
// to the console and prompts read their answers from it, one line each. The real host is not here.
using System;
using System.IO;
using NordaRia.ApplicationServices;
using NordaRia.Geometry;

namespace NordaRia.EditorInput
{
    public sealed partial class Editor
    {
        internal Editor(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        /// <summary>
        /// The current UCS, as the matrix from UCS to WCS.
        /// </summary>
        public Matrix3d CurrentUserCoordinateSystem { get; set; } = Matrix3d.Identity;

        /// <summary>
        /// Where messages go and prompt answers come from; the console unless the host sets others.
        /// </summary>
        internal static TextWriter Output { get; set; } = Console.Out;

        internal static TextReader Input { get; set; } = Console.In;

        public void WriteMessage(string message)
        {
            Output.Write(message);
        }

        public void WriteMessage(string message, params object[] parameter)
        {
            Output.Write(string.Format(message, parameter));
        }

        /// <summary>
        /// Reads the next answer: the document's queued text first, then the console; null at the end.
        /// </summary>
        internal string ReadLine()
        {
            if (Document.PendingInput.Count > 0)
                return Document.PendingInput.Dequeue();
            var line = Input.ReadLine();
            if (line != null && (!ReferenceEquals(Input, Console.In) || Console.IsInputRedirected))
                Output.WriteLine(line);
            return line;
        }
    }
}
