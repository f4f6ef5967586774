// Stand-in for the CAD host application's document API (NordaRia.ApplicationServices): one
// application with its open documents. The real host is not here; stubs/Host drives this one.
using System;
using System.Collections.Generic;
using NordaRia.EditorInput;

namespace NordaRia.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static Window MainWindow { get; } = new Window();

        /// <summary>
        /// Shows a form without blocking; a form that cannot be shown here raises its error.
        /// </summary>
        public static void ShowModelessDialog(Window owner, System.Windows.Forms.Form formToShow)
        {
            formToShow.Show(owner);
        }
    }

    /// <summary>
    /// The host's main window: this host has none on screen, so its handle is empty.
    /// </summary>
    public sealed class Window : System.Windows.Forms.IWin32Window
    {
        public IntPtr Handle
        {
            get { return IntPtr.Zero; }
        }

        public void Focus()
        {
        }
    }

    public sealed class DocumentCollection
    {
        private readonly List<Document> m_documents = new List<Document>();

        public Document MdiActiveDocument { get; set; }

        public int Count
        {
            get { return m_documents.Count; }
        }

        /// <summary>
        /// Opens a new empty drawing and makes it the active document.
        /// </summary>
        public Document Add(string templateFileName)
        {
            var document = new Document();
            m_documents.Add(document);
            MdiActiveDocument = document;
            return document;
        }
    }

    public sealed class Document
    {
        internal Document()
        {
            Editor = new Editor(this);
        }

        public Editor Editor { get; }

        /// <summary>
        /// Queues text for the host's command loop, one answer a line, as if typed.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            foreach (var line in command.TrimEnd('\n').Split('\n'))
                PendingInput.Enqueue(line);
        }

        /// <summary>
        /// Text that the host's command loop runs next, as if typed.
        /// </summary>
        internal Queue<string> PendingInput { get; } = new Queue<string>();
    }
}
