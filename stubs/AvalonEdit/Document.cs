// Stand-in for the AvalonEdit editor component, which the package registry here does not serve;
// only the members the ScriptGenerator add-in (003) uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class DocumentLine
    {
        internal readonly int Offset, Length, DelimiterLength;

        internal DocumentLine(int lineNumber, int offset, int length, int delimiterLength)
        {
            LineNumber = lineNumber;
            Offset = offset;
            Length = length;
            DelimiterLength = delimiterLength;
        }

        public int LineNumber { get; }
    }

    public sealed class TextDocument : INotifyPropertyChanged
    {
        private string text = string.Empty;
        private readonly List<int> lineStarts = new List<int> { 0 };

        // Undo history: each entry is a group of changes undone together; position = entries applied.
        private readonly List<List<(int Offset, string Removed, string Inserted)>> undoStack = new List<List<(int, string, string)>>();
        private List<(int Offset, string Removed, string Inserted)> group;
        private int position;
        private int originalPosition;
        private bool replaying;

        public event PropertyChangedEventHandler PropertyChanged;

        // offset, removal length, insertion length; raised before PropertyChanged.
        internal event Action<int, int, int> Changed;

        /// <summary>
        /// Text and TextLength are internal here, while AvalonEdit's TextDocument makes both
        /// public.
        /// </summary>
        internal string Text
        {
            get { return text; }
            set { Replace(0, text.Length, value); }
        }

        internal int TextLength => text.Length;

        public int LineCount => lineStarts.Count;

        public DocumentLine GetLineByOffset(int offset)
        {
            if (offset < 0 || offset > text.Length) throw new ArgumentOutOfRangeException(nameof(offset));
            int index = lineStarts.BinarySearch(offset);
            return GetLineByNumber((index < 0 ? ~index - 1 : index) + 1);
        }

        internal DocumentLine GetLineByNumber(int number)
        {
            int start = lineStarts[number - 1];
            if (number == lineStarts.Count) return new DocumentLine(number, start, text.Length - start, 0);
            int end = lineStarts[number];
            int delimiter = text[end - 1] == '\n' && end - 2 >= start && text[end - 2] == '\r' ? 2 : 1;
            return new DocumentLine(number, start, end - start - delimiter, delimiter);
        }

        internal string GetText(int offset, int length) => text.Substring(offset, length);

        public void Insert(int offset, string text) => Replace(offset, 0, text);

        internal void Replace(int offset, int length, string newText)
        {
            string removed = text.Substring(offset, length);
            if (removed.Length == 0 && newText.Length == 0) return;
            if (!replaying)
            {
                if (position < undoStack.Count)
                {
                    undoStack.RemoveRange(position, undoStack.Count - position);
                    if (originalPosition > position) originalPosition = -1;
                }
                if (group == null || group.Count == 0)
                {
                    undoStack.Add(group ?? new List<(int, string, string)>());
                    position++;
                }
                undoStack[position - 1].Add((offset, removed, newText));
            }
            Apply(offset, length, newText);
        }

        private void Apply(int offset, int length, string newText)
        {
            int oldLineCount = LineCount;
            text = text.Remove(offset, length).Insert(offset, newText);

            // Every change rescans the whole text for line starts, whereas AvalonEdit updates its
            // line tree only around the edit.
            lineStarts.Clear();
            lineStarts.Add(0);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                if (text[i] == '\r' || text[i] == '\n') lineStarts.Add(i + 1);
            }

            Changed?.Invoke(offset, length, newText.Length);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
            if (LineCount != oldLineCount) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LineCount"));
        }

        // Runs several changes as one undo step.
        internal void RunGrouped(Action action)
        {
            group = new List<(int, string, string)>();
            action();
            group = null;
        }

        internal bool CanUndo => position > 0;

        internal bool CanRedo => position < undoStack.Count;

        internal bool Undo()
        {
            if (!CanUndo) return false;
            var changes = undoStack[--position];
            replaying = true;
            for (int i = changes.Count - 1; i >= 0; i--) Apply(changes[i].Offset, changes[i].Inserted.Length, changes[i].Removed);
            replaying = false;
            return true;
        }

        internal bool Redo()
        {
            if (!CanRedo) return false;
            var changes = undoStack[position++];
            replaying = true;
            foreach (var c in changes) Apply(c.Offset, c.Removed.Length, c.Inserted);
            replaying = false;
            return true;
        }

        internal bool IsModified
        {
            get { return position != originalPosition; }
            set { originalPosition = value ? -1 : position; }
        }

        internal void ClearUndoStack()
        {
            originalPosition = originalPosition == position ? 0 : -1;
            undoStack.Clear();
            position = 0;
        }
    }
}
