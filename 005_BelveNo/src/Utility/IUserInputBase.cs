/*
 * The set of user prompts for point, distance, angle, keyword, number, string, corner, entity and
 * selection input. The Acquire methods run jig-driven input through JigActions types from four
 * namespaces.
 */
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Runtime;

namespace BelveNo.Utility {
    internal interface IUserInputBase {
        PromptPointResult GetPoint(PromptPointOptions options);
        PromptDoubleResult GetDistance(PromptDistanceOptions options);
        PromptDoubleResult GetAngle(PromptAngleOptions options);
        PromptResult GetKeyword(PromptKeywordOptions options);
        PromptDoubleResult GetDouble(PromptDoubleOptions options);
        PromptIntegerResult GetInteger(PromptIntegerOptions options);
        PromptResult GetString(PromptStringOptions options);
        PromptPointResult GetCorner(PromptCornerOptions options);
        PromptEntityResult GetEntity(PromptEntityOptions options);
        PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options);
        PromptSelectionResult GetSelection(PromptSelectionOptions options);
        /// <summary>
        /// Like the overload above, with a SelectionFilter added.
        /// </summary>
        PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filters);
        /// <summary>
        /// Each Acquire method returns a plain PromptResult, not a typed result.
        /// </summary>
        PromptResult AcquirePoint(PointDrawJigN.JigActions options);
        PromptResult AcquireDistance(DistanceDrawJigN.JigActions options);
        PromptResult AcquireAngle(AngleDrawJigN.JigActions options);
        PromptResult AcquireString(StringDrawJigN.JigActions options);
        PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options);
    }
}
