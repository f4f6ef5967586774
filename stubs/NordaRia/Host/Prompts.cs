// Stand-in for the CAD host application's prompt API (NordaRia.EditorInput): prompt options,
// keywords and results. The answers are typed on the console, one line each (see Editor).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.EditorInput
{
    /// <summary>
    /// Prompt options, keywords and results for answers typed on the console. PromptOptions.Prompt
    /// joins the message with KeywordCollection.GetDisplayString when AppendKeywordsToMessage is
    /// set. It ends the text with a single colon and space, whether or not the message already
    /// ended in a colon. KeywordCollection.Find ignores case and returns the first keyword whose
    /// global, local or display name, or the upper-case letters of its local name, equals the
    /// answer. Default names the keyword an empty answer stands for, and Clear resets it along with
    /// the list. AcceptsNone decides whether an empty answer is allowed: false for plain
    /// PromptOptions, AllowNone for editor prompts, and the NullResponseAccepted flag for jig
    /// prompts.
    /// </summary>
    public enum PromptStatus
    {
        None = 5000,
        Modeless = 5027,
        Other = 5028,
        OK = 5100,
        Keyword = -5005,
        Cancel = -5002,
        Error = -5001,
    }

    [Flags]
    public enum UserInputControls
    {
        NullResponseAccepted = 1,
        Accept3dCoordinates = 64,
        AcceptOtherInputString = 1024,
        GovernedByUCSDetect = 2048,
        DisableDirectDistanceInput = 16384,
    }

    [Flags]
    public enum ObjectSnapMasks
    {
        NoneOverride = 0,
        End = 1,
        Middle = 2,
        Center = 4,
        Node = 8,
        Quadrant = 16,
        Intersection = 32,
        Insertion = 64,
        Perpendicular = 128,
        Tangent = 256,
        Near = 512,
        Quick = 1024,
        ApparentIntersection = 2048,
        Immediate = 65536,
        AllowTangent = 131072,
        DisablePerpendicular = 262144,
        RelativeCartesian = 524288,
        RelativePolar = 1048576,
    }

    public enum CursorType
    {
        NoSpecialCursor = 0,
        RectangularCursor = 2,
    }

    public sealed class Keyword
    {
        internal Keyword(string globalName, string localName, string displayName)
        {
            GlobalName = globalName;
            LocalName = localName;
            DisplayName = displayName;
        }

        public string GlobalName { get; }

        public string LocalName { get; }

        public string DisplayName { get; }
    }

    public sealed class KeywordCollection : IEnumerable<Keyword>
    {
        private readonly List<Keyword> m_keywords = new List<Keyword>();

        /// <summary>
        /// The global name that an empty answer stands for, if any.
        /// </summary>
        public string Default { get; set; }

        public int Count
        {
            get { return m_keywords.Count; }
        }

        public void Add(string globalName)
        {
            Add(globalName, globalName, globalName);
        }

        public void Add(string globalName, string localName, string displayName)
        {
            m_keywords.Add(new Keyword(globalName, localName, displayName));
        }

        public void Clear()
        {
            m_keywords.Clear();
            Default = null;
        }

        /// <summary>
        /// The keyword that an answer names (its global, local or display name, or the capitals of
        /// its local name such as B for Basepoint, any case).
        /// </summary>
        internal Keyword Find(string answer)
        {
            return m_keywords.FirstOrDefault(k => new[] { k.GlobalName, k.LocalName, k.DisplayName, new string(k.LocalName.Where(char.IsUpper).ToArray()) }.Any(n => string.Equals(n, answer, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// As a prompt shows them: " [Text/Angle] &lt;Text&gt;".
        /// </summary>
        internal string GetDisplayString()
        {
            if (m_keywords.Count == 0)
                return "";
            var text = " [" + string.Join("/", m_keywords.Select(k => k.DisplayName)) + "]";
            var def = m_keywords.FirstOrDefault(k => k.GlobalName == Default);
            return def == null ? text : text + " <" + def.DisplayName + ">";
        }

        public IEnumerator<Keyword> GetEnumerator()
        {
            return m_keywords.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class PromptOptions
    {
        protected PromptOptions(string message)
        {
            Message = message;
        }

        public string Message { get; set; }

        public KeywordCollection Keywords { get; } = new KeywordCollection();

        public bool AppendKeywordsToMessage { get; set; } = true;

        internal virtual bool AcceptsNone
        {
            get { return false; }
        }

        internal string Prompt
        {
            get
            {
                var text = (Message ?? "") + (AppendKeywordsToMessage ? Keywords.GetDisplayString() : "");
                return text.TrimEnd().EndsWith(":") ? text.TrimEnd() + " " : text + ": ";
            }
        }
    }

    public abstract class PromptEditorOptions : PromptOptions
    {
        protected PromptEditorOptions(string message)
            : base(message)
        {
        }

        public bool AllowNone { get; set; }

        internal override bool AcceptsNone
        {
            get { return AllowNone; }
        }
    }

    public class PromptPointOptions : PromptEditorOptions
    {
        public PromptPointOptions(string message)
            : base(message)
        {
        }

        public bool UseBasePoint { get; set; }

        public Point3d BasePoint { get; set; }
    }

    public sealed class PromptCornerOptions : PromptPointOptions
    {
        public PromptCornerOptions(string message, Point3d basePoint)
            : base(message)
        {
            UseBasePoint = true;
            BasePoint = basePoint;
        }
    }

    public class PromptNumericalOptions : PromptEditorOptions
    {
        protected PromptNumericalOptions(string message)
            : base(message)
        {
        }

        public bool UseDefaultValue { get; set; }
    }

    public sealed class PromptDistanceOptions : PromptNumericalOptions
    {
        public PromptDistanceOptions(string message)
            : base(message)
        {
        }

        public double DefaultValue { get; set; }
    }

    public sealed class PromptAngleOptions : PromptNumericalOptions
    {
        public PromptAngleOptions(string message)
            : base(message)
        {
        }

        public bool UseAngleBase { get; set; }

        public double DefaultValue { get; set; }
    }

    public sealed class PromptDoubleOptions : PromptNumericalOptions
    {
        public PromptDoubleOptions(string message)
            : base(message)
        {
        }

        public double DefaultValue { get; set; }
    }

    public sealed class PromptIntegerOptions : PromptNumericalOptions
    {
        public PromptIntegerOptions(string message)
            : base(message)
        {
        }

        public int DefaultValue { get; set; }
    }

    public sealed class PromptKeywordOptions : PromptEditorOptions
    {
        public PromptKeywordOptions(string message)
            : base(message)
        {
        }
    }

    public sealed class PromptStringOptions : PromptEditorOptions
    {
        public PromptStringOptions(string message)
            : base(message)
        {
        }

        public string DefaultValue { get; set; }

        public bool UseDefaultValue { get; set; }

        public bool AllowSpaces { get; set; }
    }

    public class PromptEntityOptions : PromptEditorOptions
    {
        public PromptEntityOptions(string message)
            : base(message)
        {
        }

        public bool AllowObjectOnLockedLayer { get; set; }
    }

    public sealed class PromptNestedEntityOptions : PromptEntityOptions
    {
        public PromptNestedEntityOptions(string message)
            : base(message)
        {
        }
    }

    public sealed class PromptSelectionOptions : PromptOptions
    {
        public PromptSelectionOptions()
            : base("Select objects")
        {
        }

        public string MessageForAdding
        {
            get { return Message; }
            set { Message = value; }
        }
    }

    public sealed class PromptOpenFileOptions : PromptEditorOptions
    {
        public PromptOpenFileOptions(string message)
            : base(message)
        {
        }
    }

    public abstract class JigPromptOptions : PromptOptions
    {
        protected JigPromptOptions(string message)
            : base(message)
        {
        }

        public UserInputControls UserInputControls { get; set; }

        public bool UseBasePoint { get; set; }

        public Point3d BasePoint { get; set; }

        public CursorType Cursor { get; set; }

        internal override bool AcceptsNone
        {
            get { return (UserInputControls & UserInputControls.NullResponseAccepted) != 0; }
        }
    }

    public sealed class JigPromptPointOptions : JigPromptOptions
    {
        public JigPromptPointOptions()
            : base(null)
        {
        }

        public JigPromptPointOptions(string message)
            : base(message)
        {
        }
    }

    public sealed class JigPromptDistanceOptions : JigPromptOptions
    {
        public JigPromptDistanceOptions(string message)
            : base(message)
        {
        }
    }

    public sealed class JigPromptAngleOptions : JigPromptOptions
    {
        public JigPromptAngleOptions(string message)
            : base(message)
        {
        }
    }

    public sealed class JigPromptStringOptions : JigPromptOptions
    {
        public JigPromptStringOptions(string message)
            : base(message)
        {
        }
    }

    public class PromptResult
    {
        internal PromptResult(PromptStatus status, string stringResult)
        {
            Status = status;
            StringResult = stringResult;
        }

        public PromptStatus Status { get; }

        public string StringResult { get; }
    }

    public sealed class PromptPointResult : PromptResult
    {
        internal PromptPointResult(PromptStatus status, string stringResult, Point3d value)
            : base(status, stringResult)
        {
            Value = value;
        }

        public Point3d Value { get; }
    }

    public sealed class PromptDoubleResult : PromptResult
    {
        internal PromptDoubleResult(PromptStatus status, string stringResult, double value)
            : base(status, stringResult)
        {
            Value = value;
        }

        public double Value { get; }
    }

    public sealed class PromptIntegerResult : PromptResult
    {
        internal PromptIntegerResult(PromptStatus status, string stringResult, int value)
            : base(status, stringResult)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public class PromptEntityResult : PromptResult
    {
        internal PromptEntityResult(PromptStatus status, string stringResult, ObjectId objectId, Point3d pickedPoint)
            : base(status, stringResult)
        {
            ObjectId = objectId;
            PickedPoint = pickedPoint;
        }

        public ObjectId ObjectId { get; }

        /// <summary>
        /// In the UCS, as typed.
        /// </summary>
        public Point3d PickedPoint { get; }
    }

    public sealed class PromptNestedEntityResult : PromptEntityResult
    {
        internal PromptNestedEntityResult(PromptStatus status, string stringResult, ObjectId objectId, Point3d pickedPoint)
            : base(status, stringResult, objectId, pickedPoint)
        {
        }
    }

    public sealed class PromptSelectionResult : PromptResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value)
            : base(status, null)
        {
            Value = value;
        }

        public SelectionSet Value { get; }
    }

    public sealed class PromptFileNameResult : PromptResult
    {
        internal PromptFileNameResult(PromptStatus status, string stringResult)
            : base(status, stringResult)
        {
        }
    }

    public sealed class PromptPointResultEventArgs : EventArgs
    {
        internal PromptPointResultEventArgs(PromptPointResult result)
        {
            Result = result;
        }

        public PromptPointResult Result { get; }
    }

    public sealed class PromptStringResultEventArgs : EventArgs
    {
        internal PromptStringResultEventArgs(PromptResult result)
        {
            Result = result;
        }

        public PromptResult Result { get; }
    }

    public sealed class PromptForEntityEndingEventArgs : EventArgs
    {
        internal PromptForEntityEndingEventArgs(PromptEntityResult result)
        {
            Result = result;
        }

        public PromptEntityResult Result { get; }
    }

    public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);

    public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);

    public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);
}
