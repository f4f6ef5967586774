// Stand-in for the CAD host application's command line prompts (NordaRia.EditorInput.Editor):
// each answer is one typed line: a point as x,y or x,y,z in the UCS, a number, a keyword, an empty
// line for Enter, ESC (or the end of input) to cancel.
using System;
using System.Globalization;
using System.Linq;
using NordaRia.ApplicationServices;
using NordaRia.Geometry;

namespace NordaRia.EditorInput
{
    public sealed partial class Editor
    {
        public event PromptPointResultEventHandler PromptedForPoint;

        public event PromptStringResultEventHandler PromptedForString;

        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            var result = AskPoint(options);
            if (result.Status == PromptStatus.OK)
                Application.SetSystemVariable("LASTPOINT", result.Value);
            PromptedForPoint?.Invoke(this, new PromptPointResultEventArgs(result));
            return result;
        }

        public PromptPointResult GetCorner(PromptCornerOptions options)
        {
            return GetPoint(options);
        }

        public PromptDoubleResult GetDistance(PromptDistanceOptions options)
        {
            return AskDouble(options, 1, options.UseDefaultValue ? options.DefaultValue : (double?)null);
        }

        /// <summary>
        /// The angle is typed in degrees and returned in radians.
        /// </summary>
        public PromptDoubleResult GetAngle(PromptAngleOptions options)
        {
            return AskDouble(options, Math.PI / 180, options.UseDefaultValue ? options.DefaultValue : (double?)null);
        }

        public PromptDoubleResult GetDouble(PromptDoubleOptions options)
        {
            return AskDouble(options, 1, options.UseDefaultValue ? options.DefaultValue : (double?)null);
        }

        public PromptIntegerResult GetInteger(PromptIntegerOptions options)
        {
            return Ask(options, (status, text) => new PromptIntegerResult(status, text, options.UseDefaultValue && status == PromptStatus.None ? options.DefaultValue : 0),
                text => int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? new PromptIntegerResult(PromptStatus.OK, null, value) : null);
        }

        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            return Ask(options, (status, text) => new PromptResult(status, text), text => null);
        }

        /// <summary>
        /// An empty answer gives the default value where one is used; PromptedForString carries
        /// what was typed.
        /// </summary>
        public PromptResult GetString(PromptStringOptions options)
        {
            var result = AskString(options, options.UseDefaultValue ? options.DefaultValue : null);
            PromptedForString?.Invoke(this, new PromptStringResultEventArgs(new PromptResult(result.Status, m_lastAnswer)));
            return result;
        }

        public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
        {
            return Ask(options, (status, text) => new PromptFileNameResult(status, text), text => new PromptFileNameResult(PromptStatus.OK, text));
        }

        /// <summary>
        /// Runs the jig for one typed answer: a sample that changes it brings it up to date, and the
        /// result is that of the prompt the sampler asked.
        /// </summary>
        public PromptResult Drag(Jig jig)
        {
            var prompts = new JigPrompts(this);
            if (jig.Sample(prompts) == SamplerStatus.OK)
                jig.Apply();
            return prompts.LastResult;
        }

        private string m_lastAnswer;

        internal PromptPointResult AskPoint(PromptOptions options)
        {
            return Ask(options, (status, text) => new PromptPointResult(status, text, default), text =>
            {
                var parts = text.Split(',');
                var values = new double[3];
                if (parts.Length < 2 || parts.Length > 3 || parts.Where((part, i) => !double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])).Any())
                    return null;
                return new PromptPointResult(PromptStatus.OK, null, new Point3d(values));
            });
        }

        internal PromptDoubleResult AskDouble(PromptOptions options, double unit, double? defaultValue = null)
        {
            return Ask(options, (status, text) => status == PromptStatus.None && defaultValue.HasValue ? new PromptDoubleResult(PromptStatus.OK, null, defaultValue.Value) : new PromptDoubleResult(status, text, 0),
                text => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? new PromptDoubleResult(PromptStatus.OK, null, value * unit) : null,
                defaultValue.HasValue);
        }

        internal PromptResult AskString(PromptOptions options, string defaultValue)
        {
            return Ask(options, (status, text) => status == PromptStatus.None ? new PromptResult(PromptStatus.OK, defaultValue ?? "") : new PromptResult(status, text),
                text => new PromptResult(PromptStatus.OK, text), true);
        }

        /// <summary>
        /// Asks until the answer is usable: ESC or the end of input cancels; an empty answer gives
        /// the default keyword, or None where the prompt accepts it; a keyword gives its global
        /// name; other text is parsed, or returned as Other where the jig accepts any string.
        /// </summary>
        private TResult Ask<TResult>(PromptOptions options, Func<PromptStatus, string, TResult> make, Func<string, TResult> parse, bool acceptsNone = false)
            where TResult : PromptResult
        {
            while (true)
            {
                Output.Write(options.Prompt);
                var line = ReadLine();
                m_lastAnswer = line?.Trim();
                if (line == null || m_lastAnswer.Equals("ESC", StringComparison.OrdinalIgnoreCase))
                {
                    Output.WriteLine("*Cancel*");
                    return make(PromptStatus.Cancel, null);
                }
                if (m_lastAnswer.Length == 0)
                {
                    if (options.Keywords.Default != null)
                        return make(PromptStatus.Keyword, options.Keywords.Default);
                    if (acceptsNone || options.AcceptsNone)
                        return make(PromptStatus.None, null);
                    continue;
                }
                var keyword = options.Keywords.Find(m_lastAnswer);
                if (keyword != null)
                    return make(PromptStatus.Keyword, keyword.GlobalName);
                var result = parse(m_lastAnswer);
                if (result != null)
                    return result;
                if (options is JigPromptOptions jig && (jig.UserInputControls & UserInputControls.AcceptOtherInputString) != 0)
                    return make(PromptStatus.Other, m_lastAnswer);
                Output.WriteLine("Invalid input.");
            }
        }
    }
}
