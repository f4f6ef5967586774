// Stand-in for the CAD host application's document API (NordaRia.ApplicationServices): one
// application with its open documents. The real host is not here; stubs/Host drives this one.
using System;
using System.Collections.Generic;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;

namespace NordaRia.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static Window MainWindow { get; } = new Window();

        /// <summary>
        /// The system variables the add-ins read, with a new drawing's values; names are
        /// case-insensitive.
        /// </summary>
        private static readonly Dictionary<string, object> s_systemVariables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            ["ANGDIR"] = (short)0,
            ["APERTURE"] = (short)10,
            ["CMDACTIVE"] = 0,
            ["CMDECHO"] = (short)1,
            ["CMDNAMES"] = "",
            ["DIMADEC"] = (short)0,
            ["DIMCONTINUEMODE"] = (short)1,
            ["DIMDEC"] = (short)4,
            ["DIMDLI"] = 0.38,
            ["DIMLAYER"] = ".",
            ["ELEVATION"] = 0.0,
            ["FILEDIA"] = (short)1,
            ["LASTPOINT"] = new Point3d(0, 0, 0),
            ["ORTHOMODE"] = 0,
            ["SCREENSIZE"] = new Point2d(1024, 768),
            ["VIEWSIZE"] = 9.0,
        };

        public static object GetSystemVariable(string name)
        {
            return s_systemVariables[name];
        }

        public static void SetSystemVariable(string name, object value)
        {
            s_systemVariables[name] = value;
        }

        /// <summary>
        /// Shows a form without blocking; a form that cannot be shown here raises its error.
        /// </summary>
        /// <summary>
        /// Shows a WPF window and waits until it closes or hides.
        /// </summary>
        public static bool? ShowModalWindow(IntPtr owner, System.Windows.Window formToShow, bool persistSizeAndPosition)
        {
            new System.Windows.Interop.WindowInteropHelper(formToShow).Owner = owner;
            return formToShow.ShowDialog();
        }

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

        /// <summary>
        /// The open document of the database, or null.
        /// </summary>
        public Document GetDocument(Database database)
        {
            return m_documents.Find(d => d.Database == database);
        }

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
        internal unsafe Document()
        {
            Drawing = new DbDatabase();
            // A new drawing of the host registers the layer standard's application, whose xdata
            // marks layers such as AM_0N, and carries the centre-line linetype of layer AM_7N.
            Drawing.RegAppTable.Add(new DbRegAppTableRecord { Name = "AcAecLayerStandard" });
            Drawing.LinetypeTable.Add(new DbLinetypeTableRecord { Name = "AM_ISO08W050" });
            Database = Database.Create(Drawing.Address, false);
            Editor = new Editor(this);
        }

        public Editor Editor { get; }

        public Database Database { get; }

        /// <summary>
        /// The document's own address, as the host identifies it.
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get { return Database.UnmanagedObject; }
        }

        public TransactionManager TransactionManager
        {
            get { return Database.TransactionManager; }
        }

        /// <summary>
        /// The drawing in the engine stand-in, which the host reads to pick objects and to show
        /// what a command changed.
        /// </summary>
        internal DbDatabase Drawing { get; }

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
