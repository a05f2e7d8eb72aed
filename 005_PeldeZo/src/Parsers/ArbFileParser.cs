using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using PeldeZo.Resources;
using Pass.AddIn.Core;
using PeldeZo.Components;

#region Arb File Parser Class

namespace PeldeZo.Parsers
{
    /// <summary>
    /// Class for handling arb file forms
    /// </summary>
    internal class ArbFileParser : FileParser
    {
        #region ARB type
        /// <summary>
        /// Splits the file into the text before the first '{', the text after the last '}', and the
        /// JSON object between them, so a target can be written with the same leading and trailing
        /// text.
        /// </summary>
        private class ArbRegisterCall
        {
            internal string Prefix
            {
                get;
                private set;
            }
            internal string Suffix
            {
                get;
                private set;
            }
            internal string JsonObj
            {
                get;
                private set;
            }
            internal bool HasPrefixAndSuffix
            {
                get;
                private set;
            }

            /// <summary>
            /// Example: for "  {\"a\":\"b\"}\n" the prefix is two spaces, JsonObj is {"a":"b"} and
            /// the suffix is "\n". When no braces are found, both prefix and suffix are empty, so
            /// the whole content is kept as JsonObj.
            /// </summary>
            internal ArbRegisterCall(string arbContent)
            {
                int indexStart = arbContent.IndexOf('{');
                int indexEnd = arbContent.LastIndexOf('}');
                int length = indexEnd - indexStart + 1;

                string prefix = indexStart >= 0 ? arbContent.Substring(0, indexStart) : string.Empty;
                string suffix = indexEnd >= 0 ? arbContent.Substring(indexEnd + 1) : string.Empty;
                // This branch is entered only when braces are missing or out of order. If either
                // side is blank there, the content is kept whole. Otherwise execution falls
                // through to the Substring below.
                if (indexStart < 0 || indexEnd < 0 || indexStart >= indexEnd)
                {
                    if (string.IsNullOrWhiteSpace(prefix) || string.IsNullOrWhiteSpace(suffix))
                    {
                        // no prefix and no suffix,
                        // just a normal json
                        HasPrefixAndSuffix = false;
                        JsonObj = arbContent;
                        Prefix = null;
                        Suffix = null;
                        return;
                    }
                }
                // A file that has braces always ends up here, even when its prefix and suffix are
                // empty. In that case HasPrefixAndSuffix is true and both are empty strings.
                HasPrefixAndSuffix = true;
                JsonObj = arbContent.Substring(indexStart, length);
                Prefix = prefix;
                Suffix = suffix;
            }
        }
        #endregion ARB type

        #region Declarations

        //--
        private Dictionary<string, string> _stringsDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Contains all comment blocks and their respective keys in the source arb.<br/>
        /// Is later used when generating target arb to assure correct comments are written in target.
        /// </summary>
        private Dictionary<string, string> _commentsDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Holds all the key value pair info from the origin file
        /// </summary>
        private Dictionary<string, object> _dict;

        /// <summary>
        /// Holds all register call and json objects from the origin file
        /// </summary>
        private ArbRegisterCall _arbRegisterCall;

        /// <summary>
        /// The JSON representation of the json object
        /// </summary>
        private JObject _jdom;

        /// <summary>
        /// Helper variable that holds a copy of the source file content as text
        /// </summary>
        private string _originalText;
        //---

        #region Language helper vars
        /// <summary>
        /// Holds source language code from CPAICustomFile
        /// </summary>
        private static int _sourceLanguage;

        /// <summary>
        /// Holds target language code from CPAICustomFile
        /// </summary>
        private static int _targetLanguage;
        #endregion Language helper vars

        #region Keywords
        /// <summary>
        /// If a registered resource starts with this value, it will be considered read only (by elnemex)
        /// </summary>
        const string ReadOnlyResKeyPrefix = "@@";

        /// <summary>
        /// If a registered resource starts with this value, it will denote metadata
        /// </summary>
        const string MetadataKeyPrefix = "@";
        #endregion Keywords
        #endregion Declarations

        #region Helpers

        /// <summary>
        /// Is <b>true</b> if the current parsing action is <see cref="enmParsingTypes.Generate"/>.<br/>
        /// Is <b>false</b> otherwise
        /// </summary>
        private bool IsGeneratingTarget { get { return this.Action == enmParsingTypes.Generate; } }

        /// <summary>
        /// Helper proeprty that holds the content of the original file
        /// </summary>
        private string OriginalText
        {
            // Reads the source file once and caches it. Later calls return the same text even if
            // the file has changed on disk since.
            get
            {
                if (_originalText != null)
                {
                    return _originalText;
                }
                _originalText = File.ReadAllText(this.SourceFile);
                return _originalText;
            }
        }
        #endregion Helpers

        #region Helper methods

        /// <summary>
        /// Fills the custom properties of a token, trolled by the key
        /// </summary>
        /// <param name="resource">The resource or token to fill CP to</param>
        /// <param name="dict">The dict that contains the key</param>
        /// <param name="key">The key to the sub json object that contains CP</param>
        private static void FillCustomProperties(CPAIWrapperBase resource, IDictionary<string, object> dict, string key)
        {
            // A missing key or a non-object value leaves the resource unchanged. This is normal
            // for entries that have no "@key" metadata.
            if (!dict.ContainsKey(key))
            {
                // bail out
                return;
            }

            JObject o = dict[key] as JObject;
            if (o == null)
            {
                // it's not an object
                return;
            }

            // Only string and object values become properties. Arrays, numbers and booleans are
            // ignored.
            foreach (JProperty p in o.Properties())
            {
                if (p.Value.Type == JTokenType.String)
                {
                    SetProperty(resource, p.Name, p.Value.Value<string>());
                }

                if (p.Value.Type == JTokenType.Object)
                {
                    // Nested objects are flattened into readable text. The outer braces and all
                    // double quotes are removed, so {"x":"1"} becomes x: 1.
                    string res = JsonConvert.SerializeObject(p.Value, Newtonsoft.Json.Formatting.Indented);
                    if (res[0] == '{' && res[res.Length - 1] == '}')
                    {
                        res = res.Substring(1, res.Length - 2);
                    }
                    res = res.Replace("\"", string.Empty).Trim();
                    SetProperty(resource, p.Name, res);
                }
            }
        }

        /// <summary>
        /// Assigns the `value` to the `name` property of a resource or token
        /// </summary>
        /// <param name="resource">The resource or token to fill in</param>
        /// <param name="name">Is the name of the property to write</param>
        /// <param name="value">Is the value of the property to write</param>
        private static void SetProperty(CPAIWrapperBase resource, string name, string value)
        {
            // Metadata, placeholder examples included, is shown with its apostrophes and solidi.
            Extensions.BrackettedToUnescapedSolidus(ref value);
            Extensions.BrackettedToUnescapedApostrophe(ref value);
            CPAIToken token = resource as CPAIToken;
            // is it a token?
            if (token != null)
            {
                token.SetProperty(name, value);
                // A "description" is stored twice: once as a named property and once as the
                // token's comment, so it shows up in the comment field.
                if (name.Equals("description", StringComparison.InvariantCultureIgnoreCase))
                {
                    // also set as comment
                    token.SetProperty(enmTokenProperties.Comment, value);
                }
            }
            else
            {
                // not a token, is it a resource?
                CPAIResource res = resource as CPAIResource;
                if (res != null)
                {
                    res.SetProperty(name, value);
                }
            }
        }
        #endregion Helper methods

        /// <summary>
        /// Fills up the key:value dictionary that holds readonly elements<br/>
        /// and comments dictionary that holds code comments per elementget
        /// </summary>
        private void PopulateDictionaries()
        {
            // Order matters here. ParseFile walks _stringsDictionary in insertion order, so tokens
            // are created in the order the keys appear in _dict.
            foreach (var pair in _dict)
            {
                ArbPairType type = GetPairType(pair);
                switch (type)
                {
                    #region Readonly element
                    case ArbPairType.Readonly:
                        // Add throws on a duplicate key. Keys come from one parsed JSON object, so
                        // duplicates depend on how JsonOperations.Parse handles repeated names.
                        _stringsDictionary.Add(pair.Key, pair.Value as string);
                        break;
                    #endregion Readonly element

                    #region Comments collection
                    case ArbPairType.JObject:
                        // Collects "@key" descriptions under the bare key ("@title" becomes
                        // "title"). HandleSimpleResource looks them up by that key. Only the first
                        // non-empty description is kept, because of the break below.
                        var list = pair.Value
                            as IEnumerable<KeyValuePair<string, JToken>>;
                        foreach (var item in list)
                        {
                            // The comparison here uses the current culture, while SetProperty
                            // matches "description" with the invariant culture.
                            if (item.Key.Equals("description", StringComparison.CurrentCultureIgnoreCase))
                            {
                                JToken commentToken = item.Value;
                                string comment = commentToken.Value<string>();
                                if (!string.IsNullOrEmpty(comment))
                                {
                                    _commentsDictionary.AddValueOrUpdateExisting(pair.Key.TrimStart('@'), comment);
                                    // This break leaves only the inner foreach. The outer break
                                    // that follows ends the case.
                                    break;
                                }
                            }
                        }
                        break;
                    #endregion Comments collection

                    #region Normal element
                    case ArbPairType.Normal:
                        // normal case..
                        string val = pair.Value as string;
                        _stringsDictionary.Add(pair.Key, val);
                        break;
                    #endregion Normal element
                }
            }
        }

        #region ArbPair Class

        /// <summary>
        /// Gets the type of a key value pair:
        /// <list type="bullet|number|table">
        /// <listheader>
        /// <term>Conditions</term>
        /// <description>Resulting pair type</description>
        /// </listheader>
        /// <item>
        /// <term> pair.Key starts with "@@" <b>and</b> pair.Value is a string</term>
        /// <description><see cref="ArbPairType.Readonly"/> type</description>
        /// </item>
        /// <item>
        /// <term> pair.Key starts with "@" <b>and</b> pair.Value is a <see cref="JObject">JObject</see></term>
        /// <description><see cref="ArbPairType.JObject"/> type</description>
        /// </item>
        /// <item>
        /// <term> pair.Value is a string</term>
        /// <description><see cref="ArbPairType.Normal"/> type</description>
        /// </item>
        /// <item>
        /// <term><b>if nothing matches</b></term>
        /// <description><see cref="ArbPairType.None"/> type</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="pair"></param>
        /// <returns></returns>
        private static ArbPairType GetPairType(KeyValuePair<string, object> pair)
        {
            // The "@@" check must come before the "@" check, because "@@" keys also start with
            // "@". A "@@" key whose value is not a string falls through and may be classed as
            // JObject or None.
            if (pair.Key.StartsWith(ReadOnlyResKeyPrefix) && pair.Value is string)
                return ArbPairType.Readonly;
            // "@" keys with string values are not caught here and become Normal, so they are
            // translated like ordinary strings.
            if (pair.Key.StartsWith("@") && pair.Value is JObject)
                return ArbPairType.JObject;
            if (pair.Value is string)
                return ArbPairType.Normal;
            return ArbPairType.None;
        }

        /// <summary>
        /// Is the ARB file key value pair type.<br/>
        /// Can be <see cref="ArbPairType.Normal"/>, <see cref="ArbPairType.JObject"/>,
        /// <see cref="ArbPairType.Readonly"/> or <see cref="ArbPairType.None"/>
        /// </summary>
        private enum ArbPairType { Normal, JObject, Readonly, None }
        #endregion ArbPair class

        #region HandleResource methods

        /// <summary>
        /// Calls Pass.AddIn.Core.HandleToken on a CPAIResource that has one CPAIToken in it<br/>
        /// </summary>
        /// <param name="res">Is the resource created for the custom file</param>
        /// <param name="pl">is the location of the key:value in the origin file</param>
        private void HandleSimpleResource(CPAIResource res, PrimitiveLocator pl)
        {
            // Line info must be set from the parsed document before VolatileHighlightInfo uses the
            // locator.
            pl.SetLineInfo(_jdom);
            CPAIToken tok = res.GetToken(0, true);
            string tmp = pl.TextValue;
            // Reverses the placeholder substitutions made in IsFileStructureOk, so the translator
            // sees the real characters. The source text and key get the same apostrophe and
            // solidus reversal.
            Extensions.BarredToUnicode(ref tmp, UnicodeCodesList);
            Extensions.BrackettedToUnescapedSolidus(ref tmp);
            Extensions.BrackettedToUnescapedApostrophe(ref tmp);
            string tmpKey = pl.Key;
            Extensions.BarredToUnicode(ref tmpKey, UnicodeCodesList);
            Extensions.BrackettedToUnescapedSolidus(ref tmpKey);
            Extensions.BrackettedToUnescapedApostrophe(ref tmpKey);
            tok.SetProperty(enmTokenProperties.Key, tmpKey);
            tok.SetProperty(enmTokenProperties.SourceText, tmp);
            // "@@" entries are still handed to the tool, but locked and read-only, so their source
            // value is kept.
            if (pl.Key.StartsWith(ReadOnlyResKeyPrefix))
            {
                tok.SetProperty(enmTokenProperties.IdfLocked, 1);
                tok.SetProperty(enmTokenProperties.ReadOnly, 1);
            }
            if (_commentsDictionary.ContainsKey(pl.Key))
            {
                tok.SetProperty(enmTokenProperties.Comment, _commentsDictionary[pl.Key]);
            }
            // Metadata entries themselves get no custom properties or highlight info. Only real
            // strings draw these from their "@key" sibling.
            if (!pl.Key.StartsWith(MetadataKeyPrefix))
            {
                FillCustomProperties(tok, _dict, MetadataKeyPrefix + pl.Key);
                tok.VolatileHighlightInfo(pl);
            }

            // The token must be handled before the target text can be read back below.
            res.HandleToken();
            if (!IsGeneratingTarget)
            {
                // bail out
                return;
            }

            // Entries that are not string values in _dict are left alone, so their original JSON
            // is written back unchanged.
            if (!_dict.ContainsKey(pl.Key) || !(_dict[pl.Key] is string))
            {
                // the target does not have the key at all,
                // bail out
                return;
            }

            Dictionary<int, string> crossref = AddInComponent.AllLanguageLocales;
            // "@@locale" is filled from the target language rather than from a translation.
            // Example: "pt-BR" becomes "pt_BR", and "de" becomes "de". Any code with more than one
            // hyphen is only lowercased.
            if (pl.Key == "@@locale" && crossref.ContainsKey(_targetLanguage))
            {
                #region Whatever param is applied, it's making problems to convert name to locale
                string tmpText = crossref[_targetLanguage];
                if (tmpText.Contains("-"))
                {
                    string[] s = tmpText.Split('-');
                    if (s.Length == 2)
                    {
                        tmpText = s[0].ToLower() + "_" + s[1].ToUpper();
                    }
                    else
                    {
                        tmpText = tmpText.ToLower();
                    }
                }
                else
                {
                    tmpText = tmpText.ToLower();
                }
                #endregion Whatever param is applied, it's making problems to convert name to locale

                // handle special case
                _dict[pl.Key] = tmpText;
            }
            else
            {
                // default case: use target text whatever it is
                string targetText = tok.GetProperty(enmTokenProperties.SourceText, PropSelectionType.Target)
                    as string;
                // A null target text is stored as null here. GetTargetFileText then skips that
                // key, because it only rewrites string values.
                _dict[pl.Key] = targetText;
            }
        }

        /// <summary>
        /// Calls Pass.AddIn.Core.HandleToken on a CPAIResource that has many CPAITokens in it<br/>
        /// Does all contextual processing for JSON plurals
        /// </summary>
        /// <param name="res">Is the resource created for the custom file</param>
        /// <param name="pl">is the location of the key:value in the origin file</param>
        /// <param name="pluralsDictionary">is the dictionary with keys - plural types - and values, resulting plurals</param>
        /// <param name="innerJdomText">is the text that the (temporary) JDom object contains. Is necessary to successfully process newlines in some very special cases.</param>
        private void HandlePluralResource(CPAIResource res, PrimitiveLocator pl, Dictionary<string, string> pluralsDictionary, string innerJdomText)
        {
            pl.SetLineInfo(_jdom);
            // Find out what plurals the souce language has
            Dictionary<string, string> tmpPlurals = pluralsDictionary;
            string normalizedKey = pl.Key;
            Extensions.BarredToUnicode(ref normalizedKey, UnicodeCodesList);
            Extensions.BrackettedToUnescapedApostrophe(ref normalizedKey);
            Extensions.BrackettedToUnescapedSolidus(ref normalizedKey);

            // Rewrites alternate plural key spellings to their standard names before forms are
            // matched against the language's plural forms.
            foreach (var item in Constants.AcceptedPluralForms)
            {
                pluralsDictionary.ReplaceAcceptedKeyWithStandard(item.Key, item.Value);
            }

            var sourcePluralForms = _sourceLanguage.GetPluralisationFormsList();
            tmpPlurals.CheckListForKey(sourcePluralForms, pl.Key);
            List<string> targetPluralForms = null;
            Dictionary<string, string> tmpReSerializable = new Dictionary<string, string>();
            JObject tmpJdom = JObject.Parse(innerJdomText);
            // Running count of extra characters added by escaping the earlier forms. It moves the
            // start column of each later form back into line with the unescaped text.
            int totalEscapesUsed = 0;
            // One token is created for every known plural form, in Constants order. A form that
            // the source lacks still gets a token, with empty source text.
            foreach (string pluralForm in Constants.AllPluralForms)
            {
                string srcText = string.Empty;
                string bareSrcText = srcText;
                if (IsGeneratingTarget)
                {
                    // To minimize chaos in case of 
                    // forms changes...
                    if (targetPluralForms == null)
                    {
                        targetPluralForms = _targetLanguage.GetPluralisationFormsList();
                    }

                    // When generating, forms the target language does not use are skipped, so no
                    // token and no output entry is created for them.
                    if (!targetPluralForms.Contains(pluralForm))
                    {
                        // The form that the current plural form being tested is not supported
                        // in the target lang, so we should probably not create a token for the missing form.
                        continue;
                    }
                }
                if (sourcePluralForms.Contains(pluralForm) && pluralsDictionary.ContainsKey(pluralForm))
                {
                    srcText = pluralsDictionary[pluralForm];
                    bareSrcText = srcText;
                    Extensions.BarredToUnicode(ref bareSrcText, UnicodeCodesList);
                    Extensions.BrackettedToUnescapedApostrophe(ref bareSrcText);
                    Extensions.BrackettedToUnescapedSolidus(ref bareSrcText);
                }

                CPAIToken tok = res.GetToken(0, true);
                tok.SetProperty(enmTokenProperties.Key, normalizedKey + "." + pluralForm);
                tok.SetProperty(enmTokenProperties.SourceText, bareSrcText);

                PrimitiveLocator formLocator = new PrimitiveLocator(pluralForm, srcText);
                formLocator.SetLineInfo(tmpJdom, pl.StartLine, pl.StartColumn - totalEscapesUsed);
                //< Compensate for escaping
                string escape;
                // Example: a source of a"b escapes to a\"b, which is one character longer, so the
                // following forms are shifted by one.
                if (srcText != (escape = Extensions.Escape(srcText)))
                {
                    int diff = escape.Length - srcText.Length;
                    totalEscapesUsed += diff;
                }
                //>
                if (_dict.ContainsKey(MetadataKeyPrefix + pl.Key))
                {
                    FillCustomProperties(tok, _dict, MetadataKeyPrefix + pl.Key);
                }

                tok.VolatileHighlightInfo(formLocator);
                res.HandleToken();

                if (IsGeneratingTarget)
                {
                    // generate target needs to get the target text and write it back to
                    // our ARB dictionary
                    string targetText = tok.GetProperty(enmTokenProperties.SourceText, PropSelectionType.Target)
                        as string;
                    if (targetPluralForms != null && targetPluralForms.Contains(pluralForm))
                    {
                        tmpReSerializable.Add(pluralForm, targetText);
                    }
                }
            }

            // at the end of it, update the ARB dictionary
            _dict[pl.Key] = tmpReSerializable.GetCustomSerializedString();
        }
        #endregion HandleResource methods

        /// <summary>
        /// Goes through the text and updates the target file accordingly, only excluding certain keys
        /// </summary>
        /// <returns>The text intended to be saved</returns>
        private string GetTargetFileText()
        {
            // Works on two copies in parallel. sourceText is reparsed on every pass to get line
            // and column positions, and finalResult is the original file text that is actually
            // returned. The two must keep the same line layout.
            Uncommenter uc = new Uncommenter(UncommentType.Replace);
            // first bring the unlocked comments back from their reverted state
            string sourceText = uc.Process(_arbRegisterCall.JsonObj, false);
            if (_arbRegisterCall.HasPrefixAndSuffix)
            {
                // inject the source prefix and suffix 
                // only if the source had those elements
                string prefix = new string(_arbRegisterCall.Prefix.Select(c => char.IsWhiteSpace(c) ? c : ' ').ToArray());
                string suffix = new string(_arbRegisterCall.Suffix.Select(c => char.IsWhiteSpace(c) ? c : ' ').ToArray());
                // Adds the prefix and suffix back with every non-whitespace character turned into a
                // space, so that line numbers in sourceText match the original file.
                AddWhiteSpaceText(prefix, ref sourceText, false);
                AddWhiteSpaceText(suffix, ref sourceText);
            }

            string finalResult = OriginalText;
            foreach (var pair in _dict.Where(pair => pair.Value is string))
            {
                // Reparsed on each iteration because earlier injections change the columns.
                JObject jdom = JObject.Parse(sourceText);
                string tmpKey = pair.Key;
                Extensions.BarredToUnicode(ref tmpKey, UnicodeCodesList);
                Extensions.BrackettedToUnescapedSolidus(ref tmpKey);
                Extensions.BrackettedToUnescapedApostrophe(ref tmpKey);
                JToken targetKey = jdom[tmpKey];

                if(targetKey != null)
                {
                    IJsonLineInfo info = targetKey;
                    if (info.HasLineInfo())
                    {
                        int lineNumber = info.LineNumber;
                        // The value's length with JSON's escapes, measured back from the position
                        // where the value ends. This gives the column range of the old value in
                        // the line.
                        string pairValue = targetKey.Value<string>().JsonEscape();
                        int keyLength = pairValue.Length;
                        // LinePosition points just past the closing quote, so subtracting 1
                        // lands on the closing quote's index. Example: position 19 with a
                        // 5-character value gives end 18 and start 13.
                        int end = info.LinePosition - 1;
                        int substrLength = end - keyLength;
                        StringBuilder sourceLines = new StringBuilder();
                        StringBuilder finalLines = new StringBuilder();
                        StringReader sourceReader = new StringReader(sourceText);
                        StringReader finalReader = new StringReader(finalResult);
                        string sourceLine, finalLine;
                        // Reading stops at the shorter text, so any lines beyond that point are
                        // dropped from both copies.
                        int lineCounter = 0;
                        int start;
                        while (true)
                        {
                            sourceLine = sourceReader.ReadLine();
                            finalLine = finalReader.ReadLine();
                            if (sourceLine == null || finalLine == null)
                            {
                                // end of text
                                break;
                            }
                            
                            lineCounter++;
                            if (lineCounter != lineNumber)
                            {
                                // not what we're looking for,
                                // keep iterating
                                sourceLines.AppendLine(sourceLine);
                                finalLines.AppendLine(finalLine);
                                continue;
                            }
                            // The last quote at or before the expected start is preferred, so the
                            // whole old value is replaced even when the computed length is off.
                            start = sourceLine.LastIndexOf('"', substrLength);
                            if (start >= 0 && substrLength - 1 > start)
                            {
                                start++;
                            }
                            else
                            {
                                start = substrLength;
                            }
                            // The same splice is applied to both copies, so the next key's
                            // positions, taken from sourceText, still fit finalResult.
                            InjectStringInLine(ref sourceLine, (pair.Value as string).JsonEscape(), end, start);

                            start = finalLine.LastIndexOf('"', substrLength);
                            if (start >= 0 && substrLength - 1 > start)
                            {
                                start++;
                            }
                            else
                            {
                                start = substrLength;
                            }
                            InjectStringInLine(ref finalLine, (pair.Value as string).JsonEscape(), end, start);

                            sourceLines.AppendLine(sourceLine);
                            finalLines.AppendLine(finalLine);
                        }
                        sourceText = sourceLines.ToString();
                        finalResult = finalLines.ToString();
                    }
                }
            }
            return finalResult;
        }
        #region Helper methods
        /// <summary>
        /// Adds a whiteSpaceText either at text's end or at text's beginning
        /// </summary>
        /// <param name="whiteSpaceText">The text to add, must be made of *only* whitespaces</param>
        /// <param name="text">The source text to modify</param>
        /// <param name="isAppend">If <b>true</b>, adds text at the end of text; if <b>false</b> at the beginning of text</param>
        /// <remarks>if <paramref name="whiteSpaceText"/> is not only made of whitespaces, the method exits without doing anything</remarks>
        private static void AddWhiteSpaceText(string whiteSpaceText, ref string text, bool isAppend = true)
        {
            // Leaves the text unchanged when the added text is empty or contains anything besides
            // whitespace.
            if (string.IsNullOrEmpty(whiteSpaceText) || !string.IsNullOrWhiteSpace(whiteSpaceText))
            {
                return;
            }

            text = isAppend ? text + whiteSpaceText : whiteSpaceText + text;
        }

        /// <summary>
        /// Injects a substring inside the sourcing string from startAt to endAt
        /// </summary>
        /// <param name="line">The input line - original text to modify</param>
        /// <param name="subString">The string to add in the input line</param>
        /// <param name="endAt">The last column (end of substring) before the substring to add</param>
        /// <param name="startAt">The first column (start of substring) after the substring to add</param> 
        /// <remarks>This method does not exit gracefully if the bounds (endAt and startAt) are not valid.</remarks> 
        private static void InjectStringInLine(ref string line, string subString, int endAt, int startAt)
        {
            if (string.IsNullOrEmpty(line) || subString == null)
            {
                return;
            }
            // A start of 0 or a start not before the end leaves the line untouched. An end past
            // the line length would throw in Substring.
            if (startAt <= 0 || startAt >= endAt)
            {
                return;
            }
            // Collapses doubled carriage returns from the target text, so extra line breaks are
            // not added to the line.
            if (subString.Contains("\r\r"))
            {
                subString = subString.Replace("\r\r", "\r");
            }
            line = line.Substring(0, startAt) + subString + line.Substring(endAt);
        }
        #endregion Helper methods

        /// <summary>
        /// Represents the list of Unicode codes used in the source file if any
        /// </summary>
        /// <remarks>Is only valid if <see cref="IsFileStructureOk"/> is <b>true</b></remarks>
        internal override System.Collections.Generic.HashSet<string> UnicodeCodesList { get; set; }
        
        /// <summary>
        /// Assures that the file structure is ready to be parsed from a context perspective
        /// </summary>
        internal override bool IsFileStructureOk
        {
            get
            {
                // Built on every read of this property, which also resets _dict, _jdom and
                // UnicodeCodesList.
                _arbRegisterCall = new ArbRegisterCall(OriginalText);
                
                if (string.IsNullOrWhiteSpace(_arbRegisterCall.JsonObj))
                {
                    // Item counting runs without logging, so a bad file does not report errors
                    // during counting.
                    if (this.Action != enmParsingTypes.CountItems)
                    {
                        string err = string.Format(Strings.errOnlyWhitespaceChars, this.SourceFile);
                        Tools.WriteErrorLog(err);
                    }

                    return false;
                }

                // file has actual content, continue checks..
                Uncommenter uc = new Uncommenter(UncommentType.Replace);

                // we may have commented out Elnemex commands,
                // so we need to bring them back first before
                // applying the filtering
                string preprocessedJson = uc.Process(_arbRegisterCall.JsonObj, false);

                // we have Unicode codes coming down the road
                // so we must replace them before parsing
                HashSet<string> unicodeCodes;
                // Unicode escapes, apostrophes and solidus are swapped for placeholders before
                // parsing. The Extensions reverse methods restore them later, and UnicodeCodesList
                // is needed to undo the first step.
                Extensions.UnicodeToBarred(ref preprocessedJson, out unicodeCodes);
                UnicodeCodesList = unicodeCodes;
                
                // we have escaped apostrophes coming down the road
                // so we must replace them before parsing
                Extensions.UnescapedApostropheToBracketted(ref preprocessedJson);

                // we have escaped solidus's coming down the road
                // so we must replace them before parsing
                Extensions.UnescapedSolidusToBracketted(ref preprocessedJson);
                
                // now we can attempt to parse it
                try
                {
                    JsonOperations.Parse(preprocessedJson, out _dict);
                    _jdom = JObject.Parse(preprocessedJson);
                }
                catch (JsonReaderException jre)
                {
                    if (this.Action != enmParsingTypes.CountItems)
                    {
                        string err = string.Format(Strings.errInvalidArb, this.SourceFile);
                        string msg = string.Format(Strings.msgDetails, jre.Message);

                        Tools.WriteErrorLog(err);
                        Tools.WriteMessageLog(msg);
                    }

                    return false;
                }
                catch (Exception e)
                {
                    if (this.Action != enmParsingTypes.CountItems)
                    {
                        string err = string.Format(Strings.errCannotParse, this.SourceFile);
                        string msg = string.Format(Strings.msgDetails, e.Message);

                        Tools.WriteErrorLog(err);
                        Tools.WriteMessageLog(msg);
                    }

                    return false;
                }

                // A valid but empty object is treated as unusable and logged as a warning, not an
                // error.
                if (_dict.Count == 0)
                {
                    if (this.Action != enmParsingTypes.CountItems)
                    {
                        string err = string.Format(Strings.errNoArbStrings, this.SourceFile);
                        Tools.WriteWarningLog(err);
                    }
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Core parsing method.<br/> 
        /// Parses the ARB content and calls Pass.AddIn.Core.HandleToken<br/>
        /// appropriately.
        /// </summary>
        internal override void ParseFile()
        {
            // Counting only needs the single document resource, so languages are not read and the
            // file is not parsed.
            if (this.Action == enmParsingTypes.CountItems)
            {
                CustomFile.HandleResource("Arb.Document", "doc", 0, 0);
                return;
            }

            CPAIResource resource = CustomFile.HandleResource("Arb.Document", "doc", 0, 0);
            resource.SetProperty(enmResourceProperties.IconID, @"JSON Parser:ArbIcon");
            // Stored in static fields, so all parser instances share the languages of the most
            // recent ParseFile call.
            _sourceLanguage = (int)CustomFile.GetProperty(CustFileProperty.SourceLanguage, PropSelectionType.Source);
            _targetLanguage = (int)CustomFile.GetProperty(CustFileProperty.TargetLanguage, PropSelectionType.Target);
            
            if (!IsFileStructureOk)
            {
                throw new FileCheckFailedException();
            }

            PopulateDictionaries();

            foreach (var pair in _stringsDictionary)
            {
                PrimitiveLocator loc;
                Dictionary<string, string> plurals;
                // The value is escaped so it can be parsed as JSON. If it parses as an object, the
                // entry is handled as a set of plural forms.
                string value = pair.Value ?? string.Empty;
                value = value.Escape();
                Extensions.BrackettedToUnescapedApostrophe(ref value);
                Extensions.NormalizeApostrophes(ref value);
                loc = new PrimitiveLocator(pair.Key, pair.Value);
                if (!JsonOperations.TryParse(value, out plurals) || plurals == null)
                {
                    //-- simple resource
                    HandleSimpleResource(resource, loc);
                    //--
                }
                else
                {
                    //-- plural resource
                    HandlePluralResource(resource, loc, plurals, value);
                    //--
                }
            }

            if (!IsGeneratingTarget)
            {
                // no further actions appointed
                // bail out
                return;
            }

            // replace target text
            string targetPristinePath;
            string tmpFile;
            string targetText;
            // With this option set, every key that is not a translatable string is removed and
            // _dict is serialized again, so the original layout is not kept.
            if (CustomFile.GetProperty("DoNotWriteMetadataToTarget", PropSelectionType.Source) != null &&
                (int)CustomFile.GetProperty("DoNotWriteMetadataToTarget", PropSelectionType.Source) != 0)
            {
                // metadata and comments should not be written to target file
                var removables = _dict.Keys.Where(key => !_stringsDictionary.Keys.Contains(key)).ToList();
                foreach (var item in removables)
                {
                    _dict.Remove(item);
                }
                targetText = _dict.GetSerializedString();
                Extensions.BrackettedToUnescapedSolidus(ref targetText);
                Extensions.BrackettedToUnescapedApostrophe(ref targetText);
                Tools.WriteMessageLog(Strings.msgMetadataDiscardedArb);
            }
            else
            {
                targetText = this.GetTargetFileText();

                if (ProjectSettings.IsDiscardComments)
                {
                    Uncommenter uc = new Uncommenter(UncommentType.Remove);
                    targetText= uc.Process(targetText, true);
                }
            }
            // Writes to a temp file first and then moves it into place. This replaces any existing
            // target file.
            tmpFile = Path.GetTempFileName();
            File.AppendAllText(tmpFile, targetText);
            targetPristinePath = CustomFile.GetTargetFile();
            if (File.Exists(targetPristinePath))
            {
                File.Delete(targetPristinePath);
            }
            File.Move(tmpFile, targetPristinePath);
        }
        #region File lifetime method overrides
        /// <summary>
        /// Called on cusotom file load, constructs a parser instance<br/>
        /// with the action specified and suggests the target path rule
        /// </summary>
        /// <remarks>
        /// - This method extends the base class method of the same name
        /// </remarks>
        /// <param name="sourcefile">Is the source code file path</param>
        /// <param name="action">Is the CPAI action</param>
        /// <param name="customFile">Is the custom file object provided by CPAI</param>
        public override void InitializeParser(string sourcefile, enmParsingTypes action, CPAICustomFile customFile)
        {
            base.InitializeParser(sourcefile, action, customFile);
            // Asks the host to use target path rule 2.
            this.CustomFile.SuggestTargetPathRule(TargetPathRule.Arb);
        }
        #endregion File lifetime method overrides
    }
}
#endregion Arb File Parser Class
