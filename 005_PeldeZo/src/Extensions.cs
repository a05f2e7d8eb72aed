using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PeldeZo.Parsers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pass.AddIn.Core;

namespace PeldeZo
{
    /// <summary>
    /// String escaping, placeholder round-trips, plural lookups and line info for JSON tokens.
    /// </summary>
    internal static class Extensions
    {
        private static readonly  Dictionary<char, string> EscapeCharsReplace =
        new Dictionary<char, string>
            {
                {'\'', @"\'"},
                {'\"', @"\"""},
                {'\\', @"\\"},
                {'/', @"\/"},
                {'\b', @"\b"},
                {'\n', @"\n"},
                {'\r', @"\r"},
                {'\f', @"\f"},
                {'\t', @"\t"},
            };


        /// <summary>
        ///     Replaces unicode sequences not preceded by a backslash with pipes and saves their codes
        /// </summary>
        /// <param name="input">Modified string</param>
        /// <param name="replacedForms">Set of forms which were replaced by barred equivalents</param>
        internal static void UnicodeToBarred(ref string input, out HashSet<string> replacedForms)
        {
            replacedForms = new HashSet<string>();
            const string patternProtection = @"(?<!\\)\\[uU][0-9A-Fa-f]{4}";
            var rgx = new Regex(patternProtection);
            Match match = rgx.Match(input);
            while (match.Success)
            {
                string value = match.Value.Substring(2);
                replacedForms.Add(value);
                match = match.NextMatch();
            }

            // No need to replace anything
            if (!replacedForms.Any())
                return;

            string pattern = @"(?<!\\)\\[uU](?<u_code>[0-9A-Fa-f]{4})";
            string evaluator = @"|${u_code}|";
            input = Regex.Replace(input, pattern, evaluator);
        }

        internal static void BarredToUnicode(ref string input, HashSet<string> safetyHashSet)
        {
            if (safetyHashSet == null || safetyHashSet.Count == 0)
                return;

            const string pattern = @"\|[0-9A-Fa-f]{4}\|";
            var replacedRgx = new Regex(pattern);

            Match ms = replacedRgx.Match(input);
            if (!ms.Success)
                return;

            input = replacedRgx.Replace(input, m =>
                {
                    var code = m.Value.Substring(1,4);
                    // A |XXXX| that was not recorded stays literal, so text that already had pipes
                    // is kept.
                    if (safetyHashSet.Contains(code))
                    {
                        var result = Int32.Parse(code, System.Globalization.NumberStyles.HexNumber);
                        return ((char)result).ToString();
                    }

                    return m.Value;
                });
        }

        /// <summary>
        ///     Replaces apostrophes without backslash with replacement string.
        /// </summary>
        /// <param name="input">Modified input</param>
        internal static void UnescapedApostropheToBracketted(ref string input)
        {
            const string originalForm = @"(?<!\\)'";
            var matches = Regex.Matches(input, originalForm).Count;

            if (matches == 0)
                return;

            // The placeholder must not appear in real text, or the reverse step would turn it into
            // an apostrophe.
            const string replaceTo = @"<<Ap0str0pHe>>";
            input = Regex.Replace(input, originalForm, replaceTo);
        }

        /// <summary>
        ///     Called before solidus escaping, replaces only those which is not escaped originally.
        /// </summary>
        /// <param name="input">Modified input</param>
        internal static void UnescapedSolidusToBracketted(ref string input)
        {
            const string originalForm = @"(?<!\\)/";
            var matches = Regex.Matches(input, originalForm).Count;

            if (matches == 0)
                return;

            const string replaceTo = @"<<S0l!duS>>";
            input = Regex.Replace(input, originalForm, replaceTo);
        }

        /// <summary>
        ///     Replaces the apostrophe replacement string with a normal apostrophe
        /// </summary>
        /// <param name="input">Modified input</param>
        internal static void BrackettedToUnescapedApostrophe(ref string input)
        {
            // Undoes UnescapedApostropheToBracketted; both must use the same literal.
            const string bracketEscaped = @"<<Ap0str0pHe>>";
            var matches = Regex.Matches(input, bracketEscaped).Count;
            if (matches == 0)
                return;

            const string bracketUnescaped = @"'";
            input = Regex.Replace(input, bracketEscaped, bracketUnescaped);
        }

        /// <summary>
        ///     Reverse function which removes replacement string
        /// </summary>
        /// <param name="input">Modified input</param>
        internal static void BrackettedToUnescapedSolidus(ref string input)
        {
            // Undoes UnescapedSolidusToBracketted; both must use the same literal.
            const string bracketEscaped = @"<<S0l!duS>>";
            var matches = Regex.Matches(input, bracketEscaped).Count;
            if (matches == 0)
                return;

            const string bracketEscapedUnescaped = @"/";
            input = Regex.Replace(input, bracketEscaped, bracketEscapedUnescaped);
        }

        /// <summary>
        ///     Returns steam to embedded resource.
        /// </summary>
        /// <param name="resourceName">Full manifest name of the embedded resource</param>
        /// <returns>Stream which can be processed by XDocument</returns>
        private static Stream GetEmbeddedResourceStream(string resourceName)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        }

        /// <summary>
        ///     Performs mandatory esaping of characters, which has prefix in JSON standard
        /// </summary>
        /// <param name="input">String to perform mandatory escape of characters</param>
        /// <returns>Escaped string - see EscapeCharsReplace constant for escpaed characters</returns>
        internal static string Escape(this string input)
        {
            // Every listed char is escaped, including ones already escaped: a backslash doubles,
            // so running this twice escapes twice.
            var charsInString = input.ToCharArray();

            var escaped = new StringBuilder();

            foreach (var character in charsInString)
            {
                if (EscapeCharsReplace.ContainsKey(character))
                {
                    escaped.Append(EscapeCharsReplace[character]);
                    continue;
                }

                escaped.Append(character);
            }

            return escaped.ToString();
        }

        /// <summary>
        ///     Escapes a value as JSON writes it between its quotes (quotes, backslashes, control
        ///     characters), unlike Escape, which also escapes apostrophes and solidi
        /// </summary>
        /// <param name="input">The value to write</param>
        /// <returns>The value's JSON text without its quotes</returns>
        internal static string JsonEscape(this string input)
        {
            string quoted = JsonConvert.ToString(input);
            return quoted.Substring(1, quoted.Length - 2);
        }

        /// <summary>
        ///     Replaces apostrophe with quote if not escaped.
        /// </summary>
        /// <param name="text">Text to normalize</param>
        internal static void NormalizeApostrophes(ref string text)
        {
            string apostrophePattern = @"(?<!\\)'";
            Regex rgx = new Regex(apostrophePattern);

            Match m = rgx.Match(text);
            if (!m.Success)
                return;

            string quote = @"""";
            // Turns single-quoted JSON into double-quoted, but also changes apostrophes inside
            // values.
            text = Regex.Replace(text, apostrophePattern, quote);
        }

        /// <summary>
        /// Gets list of important forms for plurals
        /// </summary>
        /// <param name="langId">Language ID</param>
        /// <returns>List of forms used by plurals and their numbers. If list doesn't exist, empty list is retuned.</returns>
        internal static List<string> GetPluralisationFormsList(this int langId)
        {
            // An unknown language, or one with no forms, gives an empty list rather than null.
            var pluralFormsList = new List<string>();
            string languageId = langId.ToString();
            string languageIso = null;

            // First maps the host LangId to an ISO code, then looks up that code's plural forms.
            using (Stream languagesStream = GetEmbeddedResourceStream("PeldeZo.XML.languages.xml"))
            {
                XDocument langDoc = XDocument.Load(languagesStream);
                XElement root = langDoc.Element("Languages");
                if (root != null)
                {
                    var languageElement = root.Elements("Language").FirstOrDefault(x => (string)x.Attribute("LangId") == languageId);
                    if (languageElement != null)
                    {
                        XAttribute isoAtr = languageElement.Attribute("ISO");
                        if (isoAtr != null)
                            languageIso = isoAtr.Value;
                    }
                }
            }
            
            if (languageIso != null)
            {
                using (Stream pluralsStream = GetEmbeddedResourceStream("PeldeZo.XML.plurals.xml"))
                {
                    XDocument doc = XDocument.Load(pluralsStream);
                    XElement root = doc.Element("Languages");
                    if (root != null)
                    {
                        XElement language = root.Elements("Language").FirstOrDefault(x => (string)x.Attribute("code") == languageIso);
                        if (language != null)
                        {
                            XElement pluralForms = language.Element("pluralForms");
                            if (pluralForms != null)
                            {
                                IEnumerable<XElement> forms = pluralForms.Elements("PluralForm");
                                foreach (var form in forms)
                                {
                                    // The attribute name "cathegory" must match the embedded XML
                                    // exactly.
                                    var subform = form.Attribute("cathegory");
                                    if (subform != null)
                                        pluralFormsList.Add(subform.Value);
                                }
                            }
                        }
                    }
                }
            }

            return pluralFormsList;
        }

        internal static void SetLineInfo(this PrimitiveLocator pl, JObject jdom, int offsetLine = 0, int offsetColumn = 0)
        {
            if (jdom == null)
                return;

            JToken obj = jdom[pl.Key];
            if (obj == null)
                return;

            if (!(obj is IJsonLineInfo info))
                return;

            if (!info.HasLineInfo())
                return;

            // Json.NET lines are 1-based and the position is the closing quote's, counted from 1, so
            // -1 converts both to the host's 0-based coordinates before adding the offset.
            pl.SetEndLine(info.LineNumber - 1 + offsetLine);
            pl.SetEndColumn(info.LinePosition - 1 + offsetColumn);
        }

        /// <summary>
        /// Processes additional information about token used for special GUI
        /// </summary>
        /// <param name="tok">Token instance in file</param>
        /// <param name="pl">Primitive locator instance in DOM</param>
        internal static void VolatileHighlightInfo(this CPAIToken tok, PrimitiveLocator pl)
        {
            // Unassigned values get no position, so TextDisplayInfo reads -1 for them.
            if (pl.TextValue == Constants.TextValueNotAssigned)
                return;

            // Each value is set and also defined as Volatile; CustomPropertiesComponent hides
            // these names.
            tok.SetProperty("Length", pl.Length);
            tok.DefineProperty("Length", pl.Length, PropertyFlags.Volatile);

            tok.SetProperty("Line", pl.StartLine);
            tok.DefineProperty("Line", pl.StartLine, PropertyFlags.Volatile);

            tok.SetProperty("Column", pl.StartColumn);
            tok.DefineProperty("Column", pl.StartColumn, PropertyFlags.Volatile);
        }
    }
}
