using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PeldeZo.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pass.AddIn.Core;

namespace PeldeZo.Parsers
{
    /// <summary>
    /// Turns one JSON file into translatable tokens, one resource per object path, and when
    /// building a target, writes the translations back into the same parsed document and saves it.
    /// </summary>
    internal class JsonFileParser : FileParser
    {
        /// <summary>
        /// Parsed after uncommenting and escaping, so string values still hold the bracketted
        /// apostrophe and solidus forms until they are turned back.
        /// </summary>
        private JObject _jdom;
        private CPAIResource _resource;
        private List<JsonParserString> _jpsList;
        // ReSharper disable once CollectionNeverUpdated.Local
        private List<Comment> _comments;

        /// <summary>
        /// The path arrives in bracketted form from the parsed keys and is turned back so the
        /// resource tree shows the real key names. Every later token attaches to the resource
        /// chosen here.
        /// </summary>
        private void ChangeResourcePath(string path)
        {
            Extensions.BrackettedToUnescapedSolidus(ref path);
            Extensions.BrackettedToUnescapedApostrophe(ref path);
            _resource = CustomFile.HandleResource(
                "Json.Root",
                path,
                0,
                0);
            _resource.SetProperty(enmResourceProperties.RSP_CUS_SearchRuleEnabled, 1);
            _resource.SetProperty(
                enmResourceProperties.RSP_CUS_ChunkType,
                "JSON Parser:JsonIcon");
        }

        //Handle main JObject with multiple JTokens at any level
        private void HandleJObject(JObject jObject, string parentPath)
        {
            //Review all children of this element
            IEnumerable<JProperty> jProps = jObject.Properties();

            //Handle first 'childs' that are actual strings
            IEnumerable<JProperty> jpStrings =
                from prop in jProps
                where prop.Value.Type == JTokenType.String
                select prop;

            //Handle later 'childs' that are arrays
            IEnumerable<JProperty> jpArrays =
                from prop in jProps
                where prop.Value.Type == JTokenType.Array
                select prop;

            //Handle last 'childs' that are objects
            IEnumerable<JProperty> jpObjects =
                from prop in jProps
                where prop.Value.Type == JTokenType.Object
                select prop;

            // Strings, then arrays, then objects: this order fixes the order in which entries are
            // collected for each object. Properties of other types (numbers, booleans, null) are
            // never collected.
            if (jpStrings.Any())
                foreach (JProperty prop in jpStrings)
                    HandleJToken(prop.Value, parentPath, prop.Name);
            foreach (JProperty prop in jpArrays)
                HandleJToken(prop.Value, parentPath, prop.Name);
            foreach (JProperty prop in jpObjects)
                HandleJToken(prop.Value, parentPath, prop.Name);
        }

        //Handle every single JToken at any level
        private void HandleJToken(JToken jToken, string parentPath, string tokenName)
        {
            // Child paths are joined with a backslash; the root has an empty path, so its direct
            // children get no leading separator.
            string thisPath;
            if (parentPath == string.Empty)
                thisPath = tokenName;
            else
                thisPath = parentPath + "\\" + tokenName;
            switch (jToken.Type)
            {
                case JTokenType.String:
                    // The entry records the parent path, not thisPath, so every string in one
                    // object is grouped under that object's resource.
                    JsonParserString jps =
                        new JsonParserString(parentPath, tokenName, jToken);
                    _jpsList.Add(jps);
                    break;
                case JTokenType.Object:
                    JObject jObject = (JObject) jToken;
                    HandleJObject(jObject, thisPath);
                    break;
                case JTokenType.Array:
                    JArray jArray = (JArray) jToken;
                    // Array items take the array's name plus a one-based index, so the second item
                    // of "items" is named "items.2". Nested arrays repeat this, giving names like
                    // "items.2.1".
                    for (int i = 0; i < jArray.Count(); i++)
                        HandleJToken(jArray[i], thisPath, tokenName + @"." + (i + 1));
                    break;
            }
        }

        //Are we writing a target file?
        private bool IsGeneratingTarget => Action == enmParsingTypes.PT_BuildTargetFile;

        private void CheckSourceFileEncoding()
        {
            using (FileStream fileStream = new FileStream(
                SourceFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                if (!fileStream.CanSeek)
                {
                    Tools.WriteWarningLog(string.Format(
                        Strings.wrnEncodingUnknown,
                        SourceFile));
                }

                // Only the first four bytes are read. A file shorter than that leaves the rest
                // zero, which matches none of the byte order marks and so draws the warning.
                byte[] bom = new byte[4];
                fileStream.Read(bom, 0, 4);
                // No UTF-8, UTF-16 LE, UTF-16 BE or UTF-32 BE byte order mark found; the file is
                // only warned about, never rejected.
                if (!(bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) &&
                    !(bom[0] == 0xff && bom[1] == 0xfe) &&
                    !(bom[0] == 0xfe && bom[1] == 0xff) &&
                    !(bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff))
                {
                    Tools.WriteWarningLog(string.Format(
                        Strings.wrnEncodingASCII,
                        SourceFile));
                }
            }
        }

        internal override bool IsFileStructureOk
        {
            get
            {
                // The getter does all the work each time it is read: it rereads the file,
                // refreshes the comment list and replaces the parsed document.
                CheckSourceFileEncoding();

                //Open source file
                string contents = File.ReadAllText(SourceFile);

                //Remove commented text whilst saving comments into the list
                Uncommenter uncommenter = new Uncommenter(UncommentType.Replace);
                contents = uncommenter.Process(
                    contents,
                    false);
                // Comments are kept so a comment ending on the line just above a string can later
                // become that entry's tooltip.
                _comments = uncommenter.Comments;
                
                //Has something remained besides whitespace
                if (string.IsNullOrWhiteSpace(contents))
                {
                    // In flush mode an unusable file is expected, so it fails quietly without
                    // logging an error.
                    if (Action != enmParsingTypes.PT_StartFlushedEnd)
                    {
                        string msg = string.Format(Strings.errOnlyWhitespaceChars, SourceFile);
                        Tools.WriteErrorLog(msg);
                    }
                    return false;
                }

                //Replace Unicode chars such as '\u00b1'
                HashSet<string> unicodeCodesList;
                // The codes found here are needed again when values are restored, so the set is
                // kept on the parser.
                Extensions.UnicodeToBarred(ref contents, out unicodeCodesList);
                UnicodeCodesList = unicodeCodesList;
                
                //Escape any apostrophe and solidus found
                Extensions.UnescapedApostropheToBracketted(ref contents);
                // Done before parsing so the parsed values and keys carry the bracketted forms.
                // Every value read from the document must be turned back before use.
                Extensions.UnescapedSolidusToBracketted(ref contents);

                //Attempt to parse Json
                try
                {
                    // JObject.Parse accepts only a top-level object; a file whose root is an array
                    // fails here.
                    _jdom = JObject.Parse(contents);
                }
                catch (JsonReaderException jre)
                {
                    if (Action != enmParsingTypes.PT_StartFlushedEnd)
                    {
                        string msg = string.Format(Strings.errInvalidJson, SourceFile);
                        string msgDetailed = string.Format(Strings.msgDetails, jre.Message);
                        Tools.WriteErrorLog(msg);
                        Tools.WriteMessageLog(msgDetailed);
                    }
                    return false;
                }
                catch (Exception e)
                {
                    if (Action != enmParsingTypes.PT_StartFlushedEnd)
                    {
                        string msg = string.Format(Strings.errCannotParse, SourceFile);
                        string msgDetailed = string.Format(Strings.msgDetails, e.Message);
                        Tools.WriteErrorLog(msg);
                        Tools.WriteMessageLog(msgDetailed);
                    }
                    return false;
                }

                //Were any JSON strings found
                if (_jdom.Count == 0)
                {
                    if (Action != enmParsingTypes.PT_StartFlushedEnd)
                    {
                        string msg = string.Format(Strings.errNoJsonStrings, SourceFile);
                        Tools.WriteWarningLog(msg);
                    }
                    return false;
                }

                return true;
            }
        }

        internal override void ParseFile()
        {
            //For flush mode, regardless of Json being valid or not
            if (Action == enmParsingTypes.PT_StartFlushedEnd)
            {
                // Flush mode creates only a fixed root resource, checks nothing and collects no
                // strings.
                CustomFile.HandleResource(
                    "Json.Root",
                    "doc",
                    0,
                    0);
            }
            // For all other modes, only if Json was valid
            else
            {
                //Handle Resource when action is ExtractStrings or ResetSourceStrings only
                if (_resource == null)
                    ChangeResourcePath("strings");

                //Does Json text contain anything worth parsing
                if (!IsFileStructureOk)
                    throw new FileCheckFailedException();

                //Initialize local list
                _jpsList = new List<JsonParserString>();

                //Fill in local list with all strings in Json file
                HandleJObject(_jdom, "");

                //Fill resource tree
                string currentPath = string.Empty;
                // Sorting by path groups entries of one object together, so a new resource is made
                // only when the path changes. Entries at the root keep the default "strings"
                // resource.
                foreach (JsonParserString jsonParserString in _jpsList.OrderBy(jps => jps.Path))
                {
                    //Either the first token or next group of tokens that correspond to a different
                    //branch need a chunk to be created first
                    if (jsonParserString.Path != string.Empty)
                    {
                        if (jsonParserString.Path != currentPath)
                        {
                            ChangeResourcePath(jsonParserString.Path + "\\strings");
                            currentPath = jsonParserString.Path;
                        }
                    }

                    //Create token with resource information
                    CPAIToken token = _resource.GetToken(0, true);

                    //Keep string value escaped until it is about to be inserted
                    string value = jsonParserString.Value;
                    // Codes are restored first, then the bracketted forms, undoing what
                    // IsFileStructureOk applied in reverse order.
                    Extensions.BarredToUnicode(ref value, UnicodeCodesList);
                    Extensions.BrackettedToUnescapedSolidus(ref value);
                    Extensions.BrackettedToUnescapedApostrophe(ref value);

                    //Escape the keyname like the strings themselves
                    string key = jsonParserString.Name;
                    Extensions.BarredToUnicode(ref key, UnicodeCodesList);
                    Extensions.BrackettedToUnescapedSolidus(ref key);
                    Extensions.BrackettedToUnescapedApostrophe(ref key);

                    //Add additional properties for token visualization
                    token.SetProperty(
                        enmTokenProperties.TOKP_CUS_ShortcutText,
                        key);
                    token.SetProperty(
                        enmTokenProperties.TOKP_ORIGINAL_TEXT,
                        value);
                    
                    //Does this eligible string have a Json comment associated
                    if (_comments != null && _comments.Any())
                    {
                        // Only a comment ending on the line right above the string is used. Both
                        // values count lines from zero, since the locator takes one off the JSON
                        // line number.
                        Comment comment =
                            _comments.FirstOrDefault(c =>
                                c.LineEnd == jsonParserString.Locator.StartLine - 1);
                        if (comment != null && !string.IsNullOrWhiteSpace(comment.Value))
                        {
                            token.SetProperty(
                                enmTokenProperties.TOKP_CUS_ToolTipText,
                                comment.Value);
                        }
                    }
                    
                    //Show position of string when token is triggered for
                    token.VolatileHighlightInfo(jsonParserString.Locator);
                    
                    //Final touch for token
                    _resource.HandleToken();

                    //Update json document with transformed string ready to flush just below
                    if (IsGeneratingTarget)
                    {
                        // ReSharper disable once PossibleNullReferenceException
                        jsonParserString.JTok.Replace(
                            token.GetProperty(
                                enmTokenProperties.TOKP_ORIGINAL_TEXT,
                                PropSelectionType.Translated) as string);
                    }
                }
            }

            //When writing a target file
            if (IsGeneratingTarget)
            {
                //About to flush - prettify replacement document and unescape url-related sequence
                string replacement = JsonConvert.SerializeObject(_jdom, Formatting.Indented);

                // Serializing writes the bracketted forms back out, so they are turned back here
                // before the file is saved.
                Extensions.BarredToUnicode(ref replacement, UnicodeCodesList);
                Extensions.BrackettedToUnescapedSolidus(ref replacement);
                Extensions.BrackettedToUnescapedApostrophe(ref replacement);

                //Create (or overwrite) target file
                string tempFileName = Path.GetTempFileName();
                // Writing to a temp file first means an existing target is deleted only once the
                // complete output exists.
                File.AppendAllText(tempFileName, replacement);

                string resultsFile = CustomFile.GetTargetFile();
                if (File.Exists(resultsFile))
                    File.Delete(resultsFile);
                File.Move(tempFileName, resultsFile);
            }
        }

        internal override HashSet<string> UnicodeCodesList { get; set; }

        public override void InitializeParser(
            string sourcefile, enmParsingTypes action, CPAICustomFile customFile)
        {
            base.InitializeParser(sourcefile, action, customFile);

            CustomFile.SuggestTargetPathRule(enmCustomPathRule.CPR_CUS_InFolder);
        }

        #region Internal classes

        //For a JToken of type string:
        // - Value is the string contents of the string
        // - Locator provides additional information on its position on screen
        private class JsonParserString
        {
            internal JToken JTok { get; private set; }
            internal PrimitiveLocator Locator { get; private set; }
            internal string Path { get; private set; }
            internal string Name { get; private set; }
            internal string Value { get; private set; }

            internal JsonParserString(string path, string name, JToken jtok)
            {
                Path = path;
                Name = name;
                Value = jtok.Value<string>();
                JTok = jtok;

                //Calculate coordinates when available
                IJsonLineInfo line = jtok;
                // Line and column are changed to zero-based, and the column is moved back from the
                // end of the string token. Without line info the locator falls back to -1, meaning
                // unknown.
                Locator = line.HasLineInfo() 
                    ? new PrimitiveLocator(Name, Value, line.LineNumber - 1, line.LinePosition - 1) 
                    : new PrimitiveLocator(Name, Value);
            }
        }

        #endregion
    }
}
