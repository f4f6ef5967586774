using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace BelveNo.Utility.PointDrawJigN
{
    /// <summary>
    /// What a point jig does: its prompt, what it draws and what a new cursor point changes.
    /// LastValue holds the cursor point in WCS when OnUpdate runs.
    /// </summary>
    public abstract class JigActions
    {
        public abstract JigPromptPointOptions Options { get; set; }

        public Point3d LastValue { get; set; }

        public abstract bool Draw(WorldGeometry geometry);

        public abstract void OnUpdate();
    }

    /// <summary>
    /// Drags the actions: each new point goes to LastValue and OnUpdate; the same raw point again
    /// is no change.
    /// </summary>
    internal class PointDrawJig : DrawJig
    {
        private readonly JigActions _actions;
        private Point3d? _lastSample;

        public PointDrawJig(JigActions actions)
        {
            _actions = actions;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var result = prompts.AcquirePoint(_actions.Options);
            if (result.Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (_lastSample.HasValue && _lastSample.Value.IsEqualTo(result.Value))
                return SamplerStatus.NoChange;
            _lastSample = result.Value;
            _actions.LastValue = result.Value;
            _actions.OnUpdate();
            return SamplerStatus.OK;
        }

        protected override bool WorldDraw(WorldDraw draw)
        {
            return _actions.Draw(draw.Geometry);
        }
    }
}

namespace BelveNo.Utility
{
    /// <summary>
    /// What a jig whose value is not a point does: Acquire asks its prompt and gives the value;
    /// LastValue holds the value when OnUpdate runs.
    /// </summary>
    public abstract class ValueJigActions<TValue>
    {
        public TValue LastValue { get; set; }

        public abstract bool Draw(WorldGeometry geometry);

        public abstract void OnUpdate();

        internal abstract PromptResult Acquire(JigPrompts prompts, out TValue value);
    }

    /// <summary>
    /// Drags the actions: each new value goes to LastValue and OnUpdate; the same value again is no
    /// change.
    /// </summary>
    internal class ValueDrawJig<TValue> : DrawJig
    {
        private readonly ValueJigActions<TValue> _actions;

        public ValueDrawJig(ValueJigActions<TValue> actions)
        {
            _actions = actions;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            if (_actions.Acquire(prompts, out var value).Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (Equals(value, _actions.LastValue))
                return SamplerStatus.NoChange;
            _actions.LastValue = value;
            _actions.OnUpdate();
            return SamplerStatus.OK;
        }

        protected override bool WorldDraw(WorldDraw draw)
        {
            return _actions.Draw(draw.Geometry);
        }
    }
}

namespace BelveNo.Utility.DistanceDrawJigN
{
    public abstract class JigActions : ValueJigActions<double>
    {
        public abstract JigPromptDistanceOptions Options { get; set; }

        internal override PromptResult Acquire(JigPrompts prompts, out double value)
        {
            var result = prompts.AcquireDistance(Options);
            value = result.Value;
            return result;
        }
    }
}

namespace BelveNo.Utility.AngleDrawJigN
{
    public abstract class JigActions : ValueJigActions<double>
    {
        public abstract JigPromptAngleOptions Options { get; set; }

        internal override PromptResult Acquire(JigPrompts prompts, out double value)
        {
            var result = prompts.AcquireAngle(Options);
            value = result.Value;
            return result;
        }
    }
}

namespace BelveNo.Utility.StringDrawJigN
{
    public abstract class JigActions : ValueJigActions<string>
    {
        public abstract JigPromptStringOptions Options { get; set; }

        internal override PromptResult Acquire(JigPrompts prompts, out string value)
        {
            var result = prompts.AcquireString(Options);
            value = result.StringResult;
            return result;
        }
    }
}
