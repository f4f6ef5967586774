// Stand-in for the AvalonEdit editor component, which the package registry here does not serve;
// only the members the ScriptGenerator add-in (003) uses.
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    public class TextEditorOptions
    {
        public bool ShowEndOfLine { get; set; }

        public bool ShowSpaces { get; set; }

        public bool ShowTabs { get; set; }
    }

    // The text area sits in a ScrollViewer that the control's template makes.
    public class TextEditor : Control
    {
        public TextEditor()
        {
            Document = new TextDocument();
            TextArea = new TextArea(Document);

            var scrollViewer = new FrameworkElementFactory(typeof(ScrollViewer));
            scrollViewer.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scrollViewer.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scrollViewer.SetValue(FocusableProperty, false);
            scrollViewer.SetBinding(ContentControl.ContentProperty, new Binding(nameof(TextArea)) { RelativeSource = RelativeSource.TemplatedParent });
            Template = new ControlTemplate(typeof(TextEditor)) { VisualTree = scrollViewer };
        }

        /// <summary>
        /// Get-only in this stub, so the editor keeps the TextDocument made in its constructor for
        /// its whole life; in AvalonEdit, Document is a settable dependency property that can swap
        /// in another TextDocument.
        /// </summary>
        public TextDocument Document { get; }

        public TextArea TextArea { get; }

        public TextEditorOptions Options => TextArea.Options;

        public bool ShowLineNumbers
        {
            get { return TextArea.TextView.ShowLineNumbers; }
            set
            {
                TextArea.TextView.ShowLineNumbers = value;
                TextArea.TextView.InvalidateMeasure();
                TextArea.TextView.InvalidateVisual();
            }
        }

        public HighlightingDefinition SyntaxHighlighting
        {
            get { return TextArea.TextView.Highlighting; }
            set
            {
                TextArea.TextView.Highlighting = value;
                TextArea.TextView.InvalidateVisual();
            }
        }

        // Setting the text puts the caret at the start and clears the undo history.
        public string Text
        {
            get { return Document.Text; }
            set
            {
                Document.Text = value ?? string.Empty;
                TextArea.SetCaret(0);
                Document.ClearUndoStack();
            }
        }

        public bool IsModified
        {
            get { return Document.IsModified; }
            set { Document.IsModified = value; }
        }

        public Encoding Encoding { get; set; }

        public int LineCount => Document.LineCount;

        /// <summary>
        /// Read-only in this stub, unlike AvalonEdit, where setting CaretOffset moves the caret and
        /// setting SelectedText replaces the selection.
        /// </summary>
        public int CaretOffset => TextArea.Caret;

        public string SelectedText => TextArea.SelectedText;

        public bool CanUndo => Document.CanUndo;

        public bool CanRedo => Document.CanRedo;

        public void Clear() => Text = string.Empty;

        public bool Undo() => Document.Undo();

        public bool Redo() => Document.Redo();

        public void Cut() => TextArea.Cut();

        public void Copy() => TextArea.Copy();

        public void Paste() => TextArea.Paste();

        public void Delete() => TextArea.Delete();

        public void SelectAll() => TextArea.SelectAll();

        public void ScrollToLine(int line)
        {
            double height = TextArea.TextView.LineHeight;
            TextArea.BringIntoView(new Rect(0, (line - 1) * height, 1, height));
        }

        // Writes the text in Encoding (UTF-8 when none is set), creating or truncating the file.
        public void Save(string fileName)
        {
            using (var writer = new StreamWriter(fileName, false, Encoding ?? Encoding.UTF8))
            {
                writer.Write(Text);
            }
            IsModified = false;
        }
    }
}
