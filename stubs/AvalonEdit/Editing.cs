// Stand-in for the AvalonEdit editor component, which the package registry here does not serve;
// only the members the ScriptGenerator add-in (003) uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Rendering;

namespace ICSharpCode.AvalonEdit.Editing
{
    public class TextArea : FrameworkElement
    {
        internal readonly TextDocument Document;
        internal readonly TextEditorOptions Options = new TextEditorOptions();

        // Caret offset and selection (anchor..active); a rectangle selection takes the columns
        // between anchor and active on every line between them.
        internal int Caret, Anchor, Active;
        internal bool RectangleSelection;
        private bool selecting;

        internal TextArea(TextDocument document)
        {
            Document = document;
            TextView = new TextView(this);
            AddVisualChild(TextView);
            Focusable = true;
            Cursor = Cursors.IBeam;
            document.Changed += Document_Changed;

            CommandBindings.Add(new CommandBinding(ApplicationCommands.Undo, (s, e) => Document.Undo()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Redo, (s, e) => Document.Redo()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, (s, e) => Cut()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, (s, e) => Copy()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, (s, e) => Paste()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, (s, e) => Delete()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, (s, e) => SelectAll()));
        }

        public TextView TextView { get; }

        // The next mouse selection is a rectangle while this is on.
        public bool IsRectangleSelection { get; private set; }

        public void UseRectangleSelection() => IsRectangleSelection = true;

        public void DisuseRectangleSelection() => IsRectangleSelection = false;

        /// <summary>
        /// Any document change, undo and redo included, moves the caret and clears the selection;
        /// AvalonEdit keeps the selection updated instead.
        /// </summary>
        private void Document_Changed(int offset, int removed, int inserted)
        {
            Caret = Caret < offset ? Caret : Caret > offset + removed ? Caret + inserted - removed : offset + inserted;
            SetCaret(Caret);
        }

        // Moves the caret and clears the selection.
        internal void SetCaret(int offset)
        {
            Caret = Anchor = Active = offset;
            RectangleSelection = false;
            TextView.InvalidateMeasure();
            TextView.InvalidateVisual();
        }

        internal IEnumerable<(int Start, int End)> SelectionSegments()
        {
            if (!RectangleSelection)
            {
                yield return (Math.Min(Anchor, Active), Math.Max(Anchor, Active));
                yield break;
            }
            DocumentLine a = Document.GetLineByOffset(Anchor), b = Document.GetLineByOffset(Active);
            int column1 = Math.Min(Anchor - a.Offset, Active - b.Offset), column2 = Math.Max(Anchor - a.Offset, Active - b.Offset);
            for (int n = Math.Min(a.LineNumber, b.LineNumber); n <= Math.Max(a.LineNumber, b.LineNumber); n++)
            {
                DocumentLine line = Document.GetLineByNumber(n);
                yield return (line.Offset + Math.Min(column1, line.Length), line.Offset + Math.Min(column2, line.Length));
            }
        }

        internal string SelectedText => string.Join("\r\n", SelectionSegments().Select(s => Document.GetText(s.Start, s.End - s.Start)));

        internal void ReplaceSelection(string text)
        {
            var segments = SelectionSegments().ToList();
            Document.RunGrouped(() =>
            {
                for (int i = segments.Count - 1; i >= 0; i--) Document.Replace(segments[i].Start, segments[i].End - segments[i].Start, string.Empty);
                SetCaret(segments[0].Start);
                Document.Insert(segments[0].Start, text);
            });
        }

        /// <summary>
        /// With nothing selected, nothing is copied or cut; AvalonEdit by default copies or cuts
        /// the whole caret line then.
        /// </summary>
        internal void Copy()
        {
            if (Anchor != Active) Clipboard.SetText(SelectedText);
        }

        internal void Cut()
        {
            if (Anchor == Active) return;
            Copy();
            ReplaceSelection(string.Empty);
        }

        internal void Paste()
        {
            if (Clipboard.ContainsText()) ReplaceSelection(Clipboard.GetText());
        }

        // Deletes the selection, or the character (or line break) after the caret.
        internal void Delete()
        {
            if (Anchor == Active)
            {
                if (Caret == Document.TextLength) return;
                Active = Caret + (Caret + 1 < Document.TextLength && Document.GetText(Caret, 2) == "\r\n" ? 2 : 1);
            }
            ReplaceSelection(string.Empty);
        }

        internal void SelectAll()
        {
            SetCaret(Document.TextLength);
            Anchor = 0;
        }

        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            if (e.Text.Length == 0 || char.IsControl(e.Text[0])) return;
            ReplaceSelection(e.Text);
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            DocumentLine line = Document.GetLineByOffset(Caret);
            int column = Caret - line.Offset;
            // Only these keys are handled, and none of them reads Shift or Ctrl, so Shift+arrow
            // just moves the caret. AvalonEdit also extends selections, moves by word and page,
            // and handles Tab.
            switch (e.Key)
            {
                case Key.Return:
                    ReplaceSelection("\r\n");
                    break;
                case Key.Back:
                    if (Anchor == Active)
                    {
                        if (Caret == 0) break;
                        Anchor = Caret - (Caret >= 2 && Document.GetText(Caret - 2, 2) == "\r\n" ? 2 : 1);
                    }
                    ReplaceSelection(string.Empty);
                    break;
                case Key.Left:
                    SetCaret(column > 0 || line.LineNumber == 1 ? Math.Max(Caret - 1, 0) : Document.GetLineByNumber(line.LineNumber - 1).Offset + Document.GetLineByNumber(line.LineNumber - 1).Length);
                    break;
                case Key.Right:
                    SetCaret(column < line.Length || line.LineNumber == Document.LineCount ? Math.Min(Caret + 1, Document.TextLength) : line.Offset + line.Length + line.DelimiterLength);
                    break;
                case Key.Up:
                case Key.Down:
                    // Up and Down keep the character column, not the on-screen x position that
                    // AvalonEdit keeps.
                    int number = Math.Max(1, Math.Min(Document.LineCount, line.LineNumber + (e.Key == Key.Up ? -1 : 1)));
                    DocumentLine target = Document.GetLineByNumber(number);
                    SetCaret(target.Offset + Math.Min(column, target.Length));
                    break;
                case Key.Home:
                    SetCaret(line.Offset);
                    break;
                case Key.End:
                    SetCaret(line.Offset + line.Length);
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            Focus();
            // Click count is ignored, so a double click does not select a word as it does in
            // AvalonEdit.
            SetCaret(TextView.GetOffset(e.GetPosition(TextView)));
            // Rectangle mode comes from IsRectangleSelection rather than from holding Alt, as in
            // AvalonEdit.
            RectangleSelection = IsRectangleSelection;
            selecting = CaptureMouse();
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!selecting) return;
            Caret = Active = TextView.GetOffset(e.GetPosition(TextView));
            TextView.InvalidateVisual();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (!selecting) return;
            selecting = false;
            ReleaseMouseCapture();
            e.Handled = true;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) => TextView.InvalidateVisual();

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e) => TextView.InvalidateVisual();

        protected override int VisualChildrenCount => 1;

        protected override System.Windows.Media.Visual GetVisualChild(int index) => TextView;

        protected override Size MeasureOverride(Size availableSize)
        {
            TextView.Measure(availableSize);
            return TextView.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            TextView.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
