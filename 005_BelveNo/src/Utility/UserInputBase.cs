/*
 * Hands each prompt to the editor that Util.Editor() returns at the moment of the call, and keeps
 * no state of its own between calls. Each Acquire method wraps the caller's actions in a new
 * PointDrawJig or ValueDrawJig and runs Editor.Drag. Drag then keeps calling the jig's Sampler and
 * WorldDraw. The actions get each changed value through LastValue and OnUpdate, so the caller
 * reads the dragged value from its own actions object.
 */
using NordaRia.EditorInput;
using NordaRia.DatabaseServices;

namespace BelveNo.Utility
{
    /// <summary>
    /// Asks the current document's editor; the Acquire methods drag a jig around the given actions
    /// and return the last prompt's result (a PromptPointResult for points).
    /// </summary>
    internal class UserInputBase : IUserInputBase
    {
        public PromptPointResult GetPoint(PromptPointOptions options) => Util.Editor().GetPoint(options);

        public PromptDoubleResult GetDistance(PromptDistanceOptions options) => Util.Editor().GetDistance(options);

        public PromptDoubleResult GetAngle(PromptAngleOptions options) => Util.Editor().GetAngle(options);

        public PromptResult GetKeyword(PromptKeywordOptions options) => Util.Editor().GetKeywords(options);

        public PromptDoubleResult GetDouble(PromptDoubleOptions options) => Util.Editor().GetDouble(options);

        public PromptIntegerResult GetInteger(PromptIntegerOptions options) => Util.Editor().GetInteger(options);

        public PromptResult GetString(PromptStringOptions options) => Util.Editor().GetString(options);

        public PromptPointResult GetCorner(PromptCornerOptions options) => Util.Editor().GetCorner(options);

        public PromptEntityResult GetEntity(PromptEntityOptions options) => Util.Editor().GetEntity(options);

        public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options) => Util.Editor().GetNestedEntity(options);

        public PromptSelectionResult GetSelection(PromptSelectionOptions options) => Util.Editor().GetSelection(options);

        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filters) => Util.Editor().GetSelection(options, filters);

        /// <summary>
        /// The point jig remembers its last sample in the jig, and a new jig is made for each call,
        /// so the same-point check starts fresh on every drag.
        /// </summary>
        public PromptResult AcquirePoint(PointDrawJigN.JigActions options) => Util.Editor().Drag(new PointDrawJigN.PointDrawJig(options));

        /// <summary>
        /// ValueDrawJig compares against the actions' LastValue instead, so a first value equal to
        /// what LastValue already holds (0 on new double actions, or whatever an earlier drag left)
        /// gives NoChange and no OnUpdate.
        /// </summary>
        public PromptResult AcquireDistance(DistanceDrawJigN.JigActions options) => Util.Editor().Drag(new ValueDrawJig<double>(options));

        public PromptResult AcquireAngle(AngleDrawJigN.JigActions options) => Util.Editor().Drag(new ValueDrawJig<double>(options));

        public PromptResult AcquireString(StringDrawJigN.JigActions options) => Util.Editor().Drag(new ValueDrawJig<string>(options));

        public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options) => Util.Editor().GetFileNameForOpen(options);
    }
}
