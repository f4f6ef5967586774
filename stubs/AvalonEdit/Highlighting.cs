// Stand-in for the AvalonEdit editor component, which the package registry here does not serve;
// only the members the ScriptGenerator add-in (003) uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    // Resolves references to other definitions; the xshd model here has none (no Import).
    public sealed class HighlightingManager
    {
        public static HighlightingManager Instance { get; } = new HighlightingManager();
    }

    internal sealed class HighlightingColor
    {
        internal Brush Foreground;
        internal FontWeight? FontWeight;
        internal FontStyle? FontStyle;
    }

    // The main rule set of an xshd file: spans (begin to end, or to the end of the line), keywords
    // and rules, each found by its regex; at a position the earliest match wins, ties go to the
    // one written first. Spans do not run over line ends.
    public sealed class HighlightingDefinition
    {
        internal string Name;
        internal readonly List<(Regex Begin, Regex End, bool IsSpan, HighlightingColor Color)> Items = new List<(Regex, Regex, bool, HighlightingColor)>();

        internal IEnumerable<(int Start, int Length, HighlightingColor Color)> GetSections(string line)
        {
            int position = 0;
            while (position < line.Length)
            {
                Match best = null;
                (Regex Begin, Regex End, bool IsSpan, HighlightingColor Color) bestItem = default;
                foreach (var item in Items)
                {
                    Match m = item.Begin.Match(line, position);
                    if (m.Success && m.Length > 0 && (best == null || m.Index < best.Index))
                    {
                        best = m;
                        bestItem = item;
                    }
                }
                if (best == null) yield break;

                int end = best.Index + best.Length;
                if (bestItem.IsSpan)
                {
                    Match m = bestItem.End?.Match(line, end);
                    end = m != null && m.Success ? m.Index + m.Length : line.Length;
                }
                yield return (best.Index, end - best.Index, bestItem.Color);
                position = end;
            }
        }
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    // Reads an xshd (syntax definition 2008 format): Color elements and the unnamed RuleSet with
    // Span, Keywords and Rule.
    public static class HighlightingLoader
    {
        /// <summary>
        /// The resolver is ignored; AvalonEdit uses it to resolve Import references to other
        /// definitions.
        /// </summary>
        public static HighlightingDefinition Load(XmlReader reader, HighlightingManager resolver)
        {
            XElement root = XDocument.Load(reader).Root;
            XNamespace ns = root.Name.Namespace;
            var definition = new HighlightingDefinition { Name = (string)root.Attribute("name") };

            var colors = root.Elements(ns + "Color").ToDictionary(c => (string)c.Attribute("name"), c => new HighlightingColor
            {
                Foreground = c.Attribute("foreground") == null ? null : (Brush)new BrushConverter().ConvertFromInvariantString((string)c.Attribute("foreground")),
                FontWeight = c.Attribute("fontWeight") == null ? (FontWeight?)null : (FontWeight)new FontWeightConverter().ConvertFromInvariantString((string)c.Attribute("fontWeight")),
                FontStyle = c.Attribute("fontStyle") == null ? (FontStyle?)null : (FontStyle)new FontStyleConverter().ConvertFromInvariantString((string)c.Attribute("fontStyle")),
            });

            // Named rule sets, and rule sets nested inside spans, are not read here.
            XElement ruleSet = root.Elements(ns + "RuleSet").Single(r => r.Attribute("name") == null);
            RegexOptions options = RegexOptions.CultureInvariant | ((bool?)ruleSet.Attribute("ignoreCase") == true ? RegexOptions.IgnoreCase : RegexOptions.None);

            foreach (XElement element in ruleSet.Elements())
            {
                // A color comes only from a named Color reference, so an element without a color
                // attribute throws here. AvalonEdit also accepts no color, or inline foreground,
                // fontWeight and fontStyle attributes.
                HighlightingColor color = colors[(string)element.Attribute("color")];
                switch (element.Name.LocalName)
                {
                    case "Span":
                        string begin = (string)element.Attribute("begin") ?? (string)element.Element(ns + "Begin");
                        string end = (string)element.Attribute("end") ?? (string)element.Element(ns + "End");
                        definition.Items.Add((new Regex(begin, options), end == null ? null : new Regex(end, options), true, color));
                        break;
                    case "Keywords":
                        var words = element.Elements(ns + "Word").Select(w => w.Value.Trim()).OrderByDescending(w => w.Length)
                            .Select(w => (IsWordChar(w[0]) ? @"\b" : "") + Regex.Escape(w) + (IsWordChar(w[w.Length - 1]) ? @"\b" : ""));
                        definition.Items.Add((new Regex(string.Join("|", words), options), null, false, color));
                        break;
                    case "Rule":
                        definition.Items.Add((new Regex(element.Value.Trim(), options), null, false, color));
                        break;
                    default:
                        throw new NotSupportedException("xshd element " + element.Name.LocalName);
                }
            }
            return definition;
        }

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';
    }
}
