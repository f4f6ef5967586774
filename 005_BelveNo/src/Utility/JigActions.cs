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

namespace BelveNo.Utility.DistanceDrawJigN
{
    public abstract class JigActions
    {
        public abstract JigPromptDistanceOptions Options { get; set; }

        public double LastValue { get; set; }

        public abstract bool Draw(WorldGeometry geometry);

        public abstract void OnUpdate();
    }

    internal class DistanceDrawJig : DrawJig
    {
        private readonly JigActions _actions;

        public DistanceDrawJig(JigActions actions)
        {
            _actions = actions;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var result = prompts.AcquireDistance(_actions.Options);
            if (result.Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (result.Value == _actions.LastValue)
                return SamplerStatus.NoChange;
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

namespace BelveNo.Utility.AngleDrawJigN
{
    public abstract class JigActions
    {
        public abstract JigPromptAngleOptions Options { get; set; }

        public double LastValue { get; set; }

        public abstract bool Draw(WorldGeometry geometry);

        public abstract void OnUpdate();
    }

    internal class AngleDrawJig : DrawJig
    {
        private readonly JigActions _actions;

        public AngleDrawJig(JigActions actions)
        {
            _actions = actions;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var result = prompts.AcquireAngle(_actions.Options);
            if (result.Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (result.Value == _actions.LastValue)
                return SamplerStatus.NoChange;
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

namespace BelveNo.Utility.StringDrawJigN
{
    public abstract class JigActions
    {
        public abstract JigPromptStringOptions Options { get; set; }

        public string LastValue { get; set; }

        public abstract bool Draw(WorldGeometry geometry);

        public abstract void OnUpdate();
    }

    internal class StringDrawJig : DrawJig
    {
        private readonly JigActions _actions;

        public StringDrawJig(JigActions actions)
        {
            _actions = actions;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var result = prompts.AcquireString(_actions.Options);
            if (result.Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (result.StringResult == _actions.LastValue)
                return SamplerStatus.NoChange;
            _actions.LastValue = result.StringResult;
            _actions.OnUpdate();
            return SamplerStatus.OK;
        }

        protected override bool WorldDraw(WorldDraw draw)
        {
            return _actions.Draw(draw.Geometry);
        }
    }
}
