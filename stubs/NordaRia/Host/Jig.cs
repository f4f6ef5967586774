// Stand-in for the CAD host application's drag API (NordaRia.EditorInput): jigs and their
// prompts. On this console host each typed answer is one accepted cursor position.
using NordaRia.DatabaseServices;
using NordaRia.GraphicsInterface;

namespace NordaRia.EditorInput
{
    public enum SamplerStatus
    {
        OK = 0,
        NoChange = 1,
        Cancel = 2,
    }

    public abstract class Jig
    {
        protected abstract SamplerStatus Sampler(JigPrompts prompts);

        internal SamplerStatus Sample(JigPrompts prompts)
        {
            return Sampler(prompts);
        }

        /// <summary>
        /// Brings the jig's geometry up to date after a sample that changed it.
        /// </summary>
        internal abstract void Apply();
    }

    public abstract class DrawJig : Jig
    {
        protected abstract bool WorldDraw(WorldDraw draw);

        internal override void Apply()
        {
        }
    }

    public abstract class EntityJig : Jig
    {
        protected EntityJig(Entity entity)
        {
            Entity = entity;
        }

        protected Entity Entity { get; }

        protected abstract bool Update();

        internal override void Apply()
        {
            Update();
        }
    }

    /// <summary>
    /// The prompts a jig's sampler asks; points come back in WCS, and the last result is what
    /// Editor.Drag returns.
    /// </summary>
    public sealed class JigPrompts
    {
        private readonly Editor m_editor;

        internal JigPrompts(Editor editor)
        {
            m_editor = editor;
        }

        internal PromptResult LastResult { get; private set; }

        public PromptPointResult AcquirePoint(JigPromptPointOptions options)
        {
            var result = m_editor.AskPoint(options);
            if (result.Status == PromptStatus.OK)
                result = new PromptPointResult(PromptStatus.OK, null, result.Value.TransformBy(m_editor.CurrentUserCoordinateSystem));
            LastResult = result;
            return result;
        }

        public PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
        {
            var result = m_editor.AskDouble(options, 1);
            LastResult = result;
            return result;
        }

        public PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
        {
            var result = m_editor.AskDouble(options, System.Math.PI / 180);
            LastResult = result;
            return result;
        }

        public PromptResult AcquireString(JigPromptStringOptions options)
        {
            var result = m_editor.AskString(options, null);
            LastResult = result;
            return result;
        }
    }
}
