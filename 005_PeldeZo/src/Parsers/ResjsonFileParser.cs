using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PeldeZo.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pass.AddIn.Core;

namespace PeldeZo.Parsers
{
    internal class ResjsonFileParser : FileParser
    {
        private static int _sourceLanguage;
        private static int _targetLanguage;
        private Dictionary<string, string> _dict;
        private JObject _jdom;
        private string _originalText;

        private Dictionary<string, string> _stringsDictionary = new Dictionary<string, string>();
        private Dictionary<string, string> _commentsDictionary = new Dictionary<string, string>();
        private Dictionary<string, string> _sourcesDictionary = new Dictionary<string, string>();

        private bool IsGeneratingTarget
        {
            get { return Action == enmParsingTypes.enmParsingGenerate; }
        }

        /// <summary>
        /// Read once and cached for the life of the parser. IsFileStructureOk and GetTargetFileText
        /// both work from this copy.
        /// </summary>
        private string OriginalText
        {
            get
            {
                if (_originalText != null)
                    return _originalText;
                _originalText = File.ReadAllText(SourceFile);
                return _originalText;
            }
        }

        internal override HashSet<string> UnicodeCodesList { get; set; }
        
        /// <summary>
        /// Besides checking, this fills _dict, _jdom and UnicodeCodesList, so ParseFile must read
        /// it before PopulateDictionaries. It returns false for whitespace-only text, unparsable
        /// JSON, or an object with no entries. In preview mode, failures are not logged.
        /// </summary>
        internal override bool IsFileStructureOk
        {
            get
            {
                string errString;

                if (string.IsNullOrWhiteSpace(OriginalText))
                {
                    if (Action != enmParsingTypes.enmParsingPreview) // Not in parser load test
                    {
                        errString = string.Format(Strings.errOnlyWhitespaceChars, SourceFile);
                        Tools.WriteErrorLog(errString);
                    }
                    return false;
                }

                // Discard Comments
                var uncommenter = new Uncommenter(UncommentType.Replace); // Just replace
                // Comments are replaced here, not removed. GetTargetFileText applies columns from
                // a copy made the same way to the original lines, so the two must stay aligned.
                string workableString = uncommenter.Process(OriginalText, false);

                HashSet<string> codesList;
                // Unicode escapes are turned into a barred form before parsing. The codes
                // collected here let BarredToUnicode restore them in token values.
                Extensions.UnicodeToBarred(ref workableString, out codesList);
                UnicodeCodesList = codesList;

                // These bracketted placeholders survive parsing. They are turned back when keys
                // and values are handed to the host or looked up in GetTargetFileText.
                Extensions.UnescapedApostropheToBracketted(ref workableString);
                Extensions.UnescapedSolidusToBracketted(ref workableString);

                try
                {
                    // Parse it
                    JsonOperations.Parse(workableString, out _dict);

                    // Verify it through JdomParser
                    _jdom = JObject.Parse(workableString);
                }
                catch (JsonReaderException ex)
                {
                    // A JSON syntax error is reported as invalid resjson; any other exception is
                    // reported as a general parse failure.
                    if (Action != enmParsingTypes.enmParsingPreview)  // Not in parser load test
                    {
                        string msg = string.Format(Strings.errInvalidResjson, SourceFile);
                        string msgDetailed = string.Format(Strings.msgDetails, ex.Message);
                        Tools.WriteErrorLog(msg);
                        Tools.WriteMessageLog(msgDetailed);
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    if (Action != enmParsingTypes.enmParsingPreview)  // Not in parser load test
                    {
                        string msg = string.Format(Strings.errCannotParse, SourceFile);
                        string msgDetailed = string.Format(Strings.msgDetails, ex.Message);
                        Tools.WriteErrorLog(msg);
                        Tools.WriteMessageLog(msgDetailed);
                    }
                    return false;
                }

                // A parsable object with no entries also counts as a failure, but it is only
                // logged as a warning.
                if (_dict.Count == 0)
                {
                    if (Action != enmParsingTypes.enmParsingPreview)  // Not in parser load test
                    {
                        string msg = string.Format(Strings.errNoResjsonStrings, SourceFile);
                        Tools.WriteWarningLog(msg);
                    }
                    return false;
                }

                return true;
            }
        }

        internal override void ParseFile()
        {
            // Preview only registers the resource so the host can check that the parser loads; the
            // file is not read.
            if (Action == enmParsingTypes.enmParsingPreview)
            {
                // Needed to run parser on test file (checking if parser is loadable)
                CustomFile.HandleResource("Resjson.Document", "doc");
                return;
            }
            CPAIResource resource = CustomFile.HandleResource("Resjson.Document", "doc");
            resource.SetProperty(enmResourceProperties.enmResCustomIconKey, "JSON Parser:JsonIcon");

            // These statics are shared by all parser instances. They are overwritten here on every
            // parse, before HandlePluralResource reads them.
            _sourceLanguage = (int) CustomFile.GetProperty(CustFileProperty.CPAICustFilePropSourceLanguage, PropSelectionType.enmSelectionSource);
            _targetLanguage = (int) CustomFile.GetProperty(CustFileProperty.CPAICustFilePropTargetLanguage, PropSelectionType.enmSelectionTarget);

            // IsFileStructureOk has already logged the reason.
            if (!IsFileStructureOk)
                throw new FileCheckFailedException();

            /// Populate the dictionaries with keys, values, comments and sources
            /// The Key is the basis for the dictionaries
            /// For most keys, there will be only one value (value)
            /// For some keys, there will be several values (plural)
            /// Some of them will have comments
            /// Some will have sources
            /// !!!! CAREFUL !!!!
            /// The order in which the three uses of _dict occur is important
            PopulateDictionaries();

            // Process _stringsDictionary (both plural and single values)
            foreach (var pair in _stringsDictionary)
            {
                // PopulateDictionaries had to read _dict before the handlers below overwrite its
                // values with target text. A value that parses as a JSON object of strings is a
                // plural. Anything else, including a null result, is a single value. The locator
                // gets pair.Value, while the escaped value becomes the plural text.
                string value = pair.Value ?? string.Empty;
                value = value.Escape();
                Extensions.BrackettedToUnescapedApostrophe(ref value);
                Extensions.NormalizeApostrophes(ref value);

                // See it is a string or a dictionary
                var locator = new PrimitiveLocator( pair.Key,  pair.Value);
                Dictionary<string, string> plurals;
                if (!JsonOperations.TryParse(value, out plurals)) // A single value
                {
                    HandleSimpleResource(resource, locator);
                }
                else if (plurals != null) // A plural value
                {
                    HandlePluralResource(resource, locator, plurals, value);
                }
                else
                {
                    HandleSimpleResource(resource, locator);
                }
            }

            // Write target
            // --------------------------------------------------
            if (!IsGeneratingTarget)
                return;

            string targetFileText;

            //If XLIFF only with translatable text
            if (CustomFile.GetProperty("DoNotWriteMetadataToTarget",PropSelectionType.enmSelectionSource) != null && (int)CustomFile.GetProperty("DoNotWriteMetadataToTarget",PropSelectionType.enmSelectionSource) != 0)
            { 
                // Keys are copied to a list first because removing from _dict while enumerating it
                // would throw.
                var unTranslatableKeys = _dict.Keys.Where(key => !_stringsDictionary.Keys.Contains(key)).ToList(); // Keys, which aren't translatable
                foreach (var unTranslatableKey in unTranslatableKeys)
                {
                    _dict.Remove(unTranslatableKey);
                }

                targetFileText = JsonOperations.GetSerializedString(_dict);
                Extensions.BrackettedToUnescapedSolidus(ref targetFileText);
                Extensions.BrackettedToUnescapedApostrophe(ref targetFileText);

                Tools.WriteMessageLog(Strings.msgMetadataDiscardedResjson);
            }
            // -------------------------------//
            else
            {
                // Otherwise the original text is patched in place, keeping layout and comments,
                // which may then be stripped.
                targetFileText = GetTargetFileText(); // Get the target file text, updated from the _dict dictionary

                // Comments?
                if (ProjectSettings.IsDiscardComments)
                {
                    var uncommenter = new Uncommenter(UncommentType.Remove);
                    targetFileText = uncommenter.Process(targetFileText, true); // Remove comments
                }
            }

            // GetTempFileName creates an empty file, so the text is appended to it. The target is
            // replaced only once the full text exists. File.Move cannot overwrite an existing
            // file, hence the delete first.
            string tempPath = Path.GetTempFileName();
            File.AppendAllText(tempPath, targetFileText);

            string targetFile = CustomFile.GetTargetFile();
            if (File.Exists(targetFile))
                File.Delete(targetFile);
            File.Move(tempPath, targetFile);
        }

        private enum ResjsonPairType
        {
            Normal,  // All other strings
            Comment, // Comments
            Source   // Sources (for VS)
        }

        /// <summary>
        /// Keys of the form "_name.comment" or "_name.source" are reduced to "name". For
        /// "_greeting.comment", the last period is at 9 and Substring(1, 8) gives "greeting". Only
        /// the last period counts, so "_a.b.comment" gives "a.b". "_.comment", other suffixes and
        /// keys without a leading underscore stay Normal and unchanged.
        /// </summary>
        private static ResjsonPairType GetPairType(ref string key)
        {
            if (key.StartsWith("_"))
            {
                int ixPeriod = key.LastIndexOf('.');
                if (ixPeriod > 1) // At least one character at the beginning (after the initial _)
                {
                    string rest = key.Substring(ixPeriod);
                    switch (rest)
                    {
                        case ".comment":
                            key = key.Substring(1, ixPeriod - 1);
                            return ResjsonPairType.Comment;
                        case ".source":
                            key = key.Substring(1, ixPeriod - 1);
                            return ResjsonPairType.Source;
                    }
                }
            }
            return ResjsonPairType.Normal;
        }

        /// <summary>
        /// Splits _dict into strings, comments and sources keyed by the base name. Since _dict keys
        /// are unique, one pass cannot collide, but a second run on the same parser would throw on
        /// Add.
        /// </summary>
        private void PopulateDictionaries()
        {
            foreach (var pair in _dict)
            {
                string key = pair.Key;
                string value = pair.Value;

                var pairType = GetPairType(ref key);
                // Comments and sources are shown as they are; strings keep the bracketted forms
                // until they are handed to the host.
                if (pairType != ResjsonPairType.Normal)
                {
                    Extensions.BrackettedToUnescapedSolidus(ref value);
                    Extensions.BrackettedToUnescapedApostrophe(ref value);
                }
                switch (pairType)
                {
                    case ResjsonPairType.Comment:
                        _commentsDictionary.Add(key, value);
                        break;
                    case ResjsonPairType.Source:
                        _sourcesDictionary.Add(key, value);
                        break;
                    case ResjsonPairType.Normal:
                        _stringsDictionary.Add(key, value);
                        break;
                }
            }
        }

        /// <summary>
        /// Makes one token per key. Comments and sources are looked up with pl.Key in its
        /// bracketted form, which matches because all three dictionaries are built from the same
        /// _dict keys.
        /// </summary>
        private void HandleSimpleResource(CPAIResource resource, PrimitiveLocator pl)
        {
            // Get line information for parent
            // This must be done because the line information is relative to the parent (file)
            // while we want it relative to the nodes, which we are currently creating
            // So we "move" the parent to the start of this node
            Extensions.SetLineInfo(pl, _jdom, 0, 0); 

            // Token name = resource name = the key
            CPAIToken token = resource.GetToken();

            var str = pl.TextValue;
            Extensions.BarredToUnicode(ref str, UnicodeCodesList);
            Extensions.BrackettedToUnescapedSolidus(ref str);
            Extensions.BrackettedToUnescapedApostrophe(ref str);

            var name = pl.Key;
            Extensions.BarredToUnicode(ref name, UnicodeCodesList);
            Extensions.BrackettedToUnescapedSolidus(ref name);
            Extensions.BrackettedToUnescapedApostrophe(ref name);

            token.SetProperty(enmTokenProperties.enmTokPropName, name);
            token.SetProperty(enmTokenProperties.enmTokPropValue, str);

            // comments
            string comment;
            if (_commentsDictionary.TryGetValue(pl.Key, out comment))
                token.SetProperty(enmTokenProperties.enmTokPropNotes, comment);

            // source
            string source;
            if (_sourcesDictionary.TryGetValue(pl.Key, out source))
                token.SetProperty("Source", source);
            
            token.VolatileHighlightInfo(pl);

            // Parse the node tree and produce tokens
            resource.HandleToken();

            // Write target
            if (!IsGeneratingTarget)
                return;

            #region WriteTarget

            // Get the translated text
            string targetText = (string) token.GetProperty(enmTokenProperties.enmTokPropValue, PropSelectionType.enmSelectionTarget);

            // Update _dict
            _dict.AddValueOrUpdateExisting(pl.Key, targetText);
            #endregion
        }

        /// <summary>
        /// Makes one token per plural form, named "key.form", each carrying the base key's comment.
        /// dict and pluralsDictionary are the same object, so the key replacement below is seen by
        /// CheckListForKey and by the lookups. innerJdomText is parsed only for positions.
        /// </summary>
        private void HandlePluralResource(CPAIResource resource, PrimitiveLocator pl, Dictionary<string, string> pluralsDictionary, string innerJdomText)
        {
            // Get line information for parent
            // This must be done because the line information is relative to the parent (file)
            // while we want it relative to the nodes, which we are currently creating
            // So we "move" the parent to the start of this node
            Extensions.SetLineInfo(pl, _jdom, 0, 0); 

            // All accepted plural forms will be replaced by the original forms
            // Order is important
            /// DO NOT REMOVE THIS!!!! NEEDED !!!! ///
            // ----------------------------------- //
            var dict = pluralsDictionary;
            string key = pl.Key;
            Extensions.BarredToUnicode(ref key, UnicodeCodesList);
            Extensions.BrackettedToUnescapedApostrophe(ref key);
            Extensions.BrackettedToUnescapedSolidus(ref key);
            // Accepted alternative plural names are rewritten to the standard ones before any
            // lookup, because the lookups below only match standard names.
            foreach (var acceptedPlural in Constants.AcceptedPluralForms)
            {
                pluralsDictionary.ReplaceAcceptedKeyWithStandard(acceptedPlural.Key, acceptedPlural.Value);
            }

            // From here on, only the original keys will show up in storedPluralForms and sourcePluralForms
            // ----------------------------------- //

            // Find out which kind of plurals you need for the plural names
            var sourcePluralForms = _sourceLanguage.GetPluralisationFormsList();
            // Check the accepted plurals' list for any malformed accepted plurals
            dict.CheckListForKey(sourcePluralForms, pl.Key);

            // storedPluralForms - for plural names - will be initialized when needed due to IsGeneratingTarget == true
            List<string> storedPluralForms = null;
            // Holds only target-language forms. Its serialized form replaces the whole plural
            // value in _dict.
            var everyPluralDict = new Dictionary<string, string>();
            // get the jdom for the value
            var valueJdom = JObject.Parse(innerJdomText);
            // Create tokens for each plural
            int extraChars = 0;
            // Runs over every known form. When generating, forms the target language does not use
            // are skipped. Forms the target uses but the source lacks still get a token, with
            // empty source text. Otherwise, a token is made for every form.
            foreach (var pluralForm in Constants.AllPluralForms)
            {
                string pluralText = "";
                string pluralValue = pluralText;

                if (IsGeneratingTarget && storedPluralForms == null)
                    storedPluralForms = _targetLanguage.GetPluralisationFormsList();

                // Save time, only work on those pluralisations that need to be written for the target language
                if (IsGeneratingTarget && !storedPluralForms.Contains(pluralForm))
                    continue;

                /*
                    Some plurals could be missing from the dictionary
                    You can't just add an empty string, because then you will ignore a non-empty fallback string
                */
                if (sourcePluralForms.Contains(pluralForm) && pluralsDictionary.ContainsKey(pluralForm))
                {
                    pluralText = pluralsDictionary[pluralForm];
                    pluralValue = pluralText;
                    Extensions.BarredToUnicode(ref pluralValue, UnicodeCodesList);
                    Extensions.BrackettedToUnescapedApostrophe(ref pluralValue);
                    Extensions.BrackettedToUnescapedSolidus(ref pluralValue);
                }
                
                CPAIToken pluralOrTextToken = resource.GetToken();
                pluralOrTextToken.SetProperty(enmTokenProperties.enmTokPropName, key + "." + pluralForm);
                pluralOrTextToken.SetProperty(enmTokenProperties.enmTokPropValue, pluralValue);

                var formLocator = new PrimitiveLocator(pluralForm, pluralText);
                // The start column is the parent's, less the escape characters counted in
                // earlier forms. If one earlier form gained a backslash when escaped, extraChars
                // is 1 and this form's column is passed one lower.
                Extensions.SetLineInfo(formLocator, valueJdom, pl.StartLine, pl.StartColumn - extraChars);

                if (_commentsDictionary.ContainsKey(pl.Key))
                    pluralOrTextToken.SetProperty(enmTokenProperties.enmTokPropNotes, _commentsDictionary[pl.Key]);

                // Include extra characters in the Line and Column info needed by the colouring
                // ---------------------------
                string escapedPluralText = pluralText.Escape();
                // This is counted after this form's position is set, so it only shifts later
                // forms.
                if (pluralText != escapedPluralText)
                {
                    int numExtraChars = escapedPluralText.Length - pluralText.Length;
                    extraChars += numExtraChars;
                }
                // ---------------------------

                pluralOrTextToken.VolatileHighlightInfo(formLocator);

                // Parse the "simple" node tree and produce tokens
                resource.HandleToken();

                // Write target
                if (!IsGeneratingTarget)
                    continue;

                #region WriteTarget

                // Get the translated text
                string targetText = (string) pluralOrTextToken.GetProperty(enmTokenProperties.enmTokPropValue, PropSelectionType.enmSelectionTarget);

                // Save the plural result in everyPluralDict
                // Only for the storedPluralForms
                if (storedPluralForms != null && storedPluralForms.Contains(pluralForm))
                    everyPluralDict.Add(pluralForm, targetText);
                #endregion
            }

            // Save the serialised everyPluralDict to dict
            _dict[pl.Key] = everyPluralDict.GetCustomSerializedString(); // Update _dict

        }

        /// <summary>
        /// Works on two copies kept line-aligned. blankedText has comments blanked and is parsed for
        /// positions. targetText keeps the original comments and layout and becomes the output.
        /// Each _dict entry is spliced into the same column range of both copies.
        /// </summary>
        private string GetTargetFileText()
        {
            var uncommenter = new Uncommenter(UncommentType.Replace); // Replace comments
            var blankedText = uncommenter.Process(OriginalText, false);

            // The file text to work with:
            string targetText = OriginalText;

            // The blanked copy is re-parsed for every entry because earlier splices change line
            // lengths and so the positions reported for later values. Comments and sources are left
            // as the source has them.
            foreach (var pair in _dict.Where(pair => _stringsDictionary.ContainsKey(pair.Key)))
            {
                // Get the JDOM child with the same key as the _dict key
                var jdom = JObject.Parse(blankedText);
                var key = pair.Key;
                Extensions.BarredToUnicode(ref key, UnicodeCodesList);
                Extensions.BrackettedToUnescapedSolidus(ref key);
                Extensions.BrackettedToUnescapedApostrophe(ref key);
                var val = jdom[key];

                if (val != null) // Found it
                {
                    // Get its index in the file
                    var lineInfo = (IJsonLineInfo) val;
                    if (lineInfo.HasLineInfo())
                    {
                        int ln = lineInfo.LineNumber; // Line number starts from 1
                        // JSON's escapes are put back so quotes, backslashes and line breaks are
                        // counted with their backslash. Other escape sequences (\u, \/) make the
                        // raw text longer; the quote search below corrects for that.
                        var saveString = val.Value<string>().JsonEscape();
                        int saveStringLength = saveString.Length;
                        // col is used as the end of the quoted text, and startAt assumes the raw
                        // text is as long as the parsed value. For example, LinePosition 19 with
                        // the value Hello gives col 18 and startAt 13.
                        int col = lineInfo.LinePosition - 1 /* LinePosition is the closing quote's, counted from 1 */; // End of the text before the closing quote
                        int startAt = col - saveStringLength; // This is where the actual translatable string starts, if there are no extra characters
                        var blankedLines = new StringBuilder();
                        var pristineLines = new StringBuilder();

                        var sr = new StringReader(blankedText);
                        var srPristine = new StringReader(targetText);
                        int lineNumber = 0;
                        string line;
                        string linePristine;
                        // Both readers advance together and stop at the end of either. AppendLine
                        // rewrites every line with Environment.NewLine, so the output always ends
                        // with a newline.
                        while ((line = sr.ReadLine()) != null && (linePristine = srPristine.ReadLine()) != null)
                        {
                            lineNumber++;
                            if (lineNumber == ln)
                            {
                                // LastIndexOf scans backwards from startAt. If a quote lies more
                                // than one character before startAt, the text is taken to begin
                                // just after it; otherwise startAt is kept.
                                int ixDoubleQuote = line.LastIndexOf('"', startAt);
                                if (ixDoubleQuote >= 0 && (startAt - 1 > ixDoubleQuote))
                                    ixDoubleQuote++;
                                else
                                    ixDoubleQuote = startAt;

                                InjectStringInLine(ref line, pair.Value.JsonEscape(), col, ixDoubleQuote);

                                // Get same string from pristine line too
                                int ixDoubleQuotePristine = linePristine.LastIndexOf('"', startAt);
                                if (ixDoubleQuotePristine >= 0 && (startAt - 1 > ixDoubleQuotePristine))
                                    ixDoubleQuotePristine++;
                                else
                                    ixDoubleQuotePristine = startAt;

                                // The quote is searched for again on the pristine line, whose
                                // characters can differ from blankedText where comments were blanked.
                                InjectStringInLine(ref linePristine, pair.Value.JsonEscape(), col, ixDoubleQuotePristine);
                            }

                            blankedLines.AppendLine(line);
                            pristineLines.AppendLine(linePristine);
                        }
                        blankedText = blankedLines.ToString();
                        targetText = pristineLines.ToString();
                    }
                }
            }

            return targetText;
        }

        /// <summary>
        /// Replaces the characters from startAt up to endAt with subString. For "a": "old", startAt
        /// 6 and endAt 9 give "a": "new",. The line is left unchanged on null input, on startAt 0
        /// or less, or on an empty or reversed range. An endAt beyond the line length makes
        /// Substring throw.
        /// </summary>
        private static void InjectStringInLine(ref string line, string subString, int endAt, int startAt)
        {
            if (line == null || subString == null || startAt <= 0 || startAt >= endAt)
                return;

            line = line.Substring(0, startAt) + subString + line.Substring(endAt);
        }

        /// <summary>
        /// Asks the host to default the target path rule to same-as-source.
        /// </summary>
        public override void InitializeParser(string sourcefile, enmParsingTypes action, CPAICustomFile customFile)
        {
            base.InitializeParser(sourcefile, action, customFile);
            CustomFile.SuggestTargetPathRule(enmTargetPathRule.enmTRuleSameAsSource);
        }
    }
}
