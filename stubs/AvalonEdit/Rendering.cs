// Stand-in for the AvalonEdit editor component, which the package registry here does not serve;
// only the members the ScriptGenerator add-in (003) uses.
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit.Rendering
{
    // Draws the document one line per row in a fixed font: line numbers, selection, text and caret.
    public class TextView : FrameworkElement
    {
        /// <summary>
        /// The font is always Consolas at size 13, whereas AvalonEdit takes the font from the
        /// editor's font properties.
        /// </summary>
        private static readonly Typeface typeface = new Typeface("Consolas");
        private const double fontSize = 13;
        private readonly TextArea textArea;
        internal bool ShowLineNumbers;
        internal HighlightingDefinition Highlighting;

        internal TextView(TextArea textArea)
        {
            this.textArea = textArea;
        }

        // Bookmark slots 0-9: a 1-based line number, or -1 when the slot is not set.
        public int[] LineNumberMark { get; } = Enumerable.Repeat(-1, 10).ToArray();

        private TextDocument Document => textArea.Document;

        private FormattedText Format(string text) =>
            new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, fontSize, Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);

        internal double LineHeight => Format("X").Height;

        private int NumberDigits => Document.LineCount.ToString().Length;

        // Mark slot digit, a space, the right-aligned line number and a space.
        private double MarginWidth => ShowLineNumbers ? Format(new string('9', NumberDigits + 3)).WidthIncludingTrailingWhitespace : 0;

        private string DisplayText(DocumentLine line)
        {
            string text = Document.GetText(line.Offset, line.Length);
            if (textArea.Options.ShowSpaces) text = text.Replace(' ', '\u00B7');
            if (textArea.Options.ShowTabs) text = text.Replace('\t', '\u2192');
            return text;
        }

        private double GetX(DocumentLine line, int offset) =>
            MarginWidth + Format(DisplayText(line).Substring(0, offset - line.Offset)).WidthIncludingTrailingWhitespace;

        internal int GetOffset(Point point)
        {
            int number = Math.Max(1, Math.Min(Document.LineCount, (int)(point.Y / LineHeight) + 1));
            DocumentLine line = Document.GetLineByNumber(number);
            int column = 0;
            while (column < line.Length && (GetX(line, line.Offset + column) + GetX(line, line.Offset + column + 1)) / 2 < point.X) column++;
            return line.Offset + column;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            double width = 0;
            for (int n = 1; n <= Document.LineCount; n++)
                width = Math.Max(width, Format(DisplayText(Document.GetLineByNumber(n)) + " ").WidthIncludingTrailingWhitespace);
            return new Size(MarginWidth + width, Document.LineCount * LineHeight);
        }

        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawRectangle(Brushes.White, null, new Rect(RenderSize));
            double height = LineHeight;
            var selection = textArea.SelectionSegments().Where(s => s.Start != s.End).ToList();

            // Every line is formatted and drawn on each render, without AvalonEdit's
            // virtualization of lines that are off screen.
            for (int n = 1; n <= Document.LineCount; n++)
            {
                DocumentLine line = Document.GetLineByNumber(n);
                double y = (n - 1) * height;

                if (ShowLineNumbers)
                {
                    int slot = Array.IndexOf(LineNumberMark, n);
                    var number = Format((slot >= 0 ? slot.ToString() : " ") + " " + n.ToString().PadLeft(NumberDigits));
                    number.SetForegroundBrush(Brushes.Gray);
                    if (slot >= 0) number.SetForegroundBrush(Brushes.Blue, 0, 1);
                    dc.DrawText(number, new Point(0, y));
                }

                foreach (var s in selection)
                {
                    int lineEnd = line.Offset + line.Length;
                    if (s.Start > lineEnd || s.End <= line.Offset) continue;
                    int start = Math.Max(s.Start, line.Offset), end = Math.Min(s.End, lineEnd);
                    if (start == end && s.End <= lineEnd) continue;
                    double x1 = GetX(line, start), x2 = GetX(line, end) + (s.End > lineEnd ? 4 : 0);
                    dc.DrawRectangle(Brushes.LightSteelBlue, null, new Rect(x1, y, x2 - x1, height));
                }

                string raw = Document.GetText(line.Offset, line.Length);
                bool showEnd = textArea.Options.ShowEndOfLine && line.DelimiterLength > 0;
                var text = Format(DisplayText(line) + (showEnd ? "\u00B6" : ""));
                if (Highlighting != null)
                {
                    foreach (var h in Highlighting.GetSections(raw))
                    {
                        if (h.Color.Foreground != null) text.SetForegroundBrush(h.Color.Foreground, h.Start, h.Length);
                        if (h.Color.FontWeight != null) text.SetFontWeight(h.Color.FontWeight.Value, h.Start, h.Length);
                        if (h.Color.FontStyle != null) text.SetFontStyle(h.Color.FontStyle.Value, h.Start, h.Length);
                    }
                }
                for (int i = 0; i < raw.Length; i++)
                    if ((raw[i] == ' ' && textArea.Options.ShowSpaces) || (raw[i] == '\t' && textArea.Options.ShowTabs)) text.SetForegroundBrush(Brushes.LightGray, i, 1);
                if (showEnd) text.SetForegroundBrush(Brushes.LightGray, raw.Length, 1);
                dc.DrawText(text, new Point(MarginWidth, y));
            }

            // The caret is a steady line drawn only while the area has keyboard focus;
            // AvalonEdit's caret blinks.
            if (textArea.IsKeyboardFocused)
            {
                DocumentLine line = Document.GetLineByOffset(textArea.Caret);
                double x = GetX(line, textArea.Caret), y = (line.LineNumber - 1) * height;
                dc.DrawLine(new Pen(Brushes.Black, 1), new Point(x, y), new Point(x, y + height));
            }
        }
    }
}
