/*
 * Splits an HTML stream into translatable text segments and later reassembles it with replaced
 * text. The constructor detects the encoding from a byte order mark or a meta charset. Import then
 * reads tag by tag through readTag, which fills the shared _currentTag and passes comments, title,
 * style, script, meta and linked-file tags to their helpers. Runs of text and inline tags become
 * segments in parallel lists of source, target and enclosing tag, and the markup between them is
 * kept in _preceedingCodes, one entry longer than the segments. Callers change segment text with
 * SetSegmentText. Export rewrites charset, language, meta and dir markup, then interleaves the
 * stored markup with the targets into the output stream.
 */
namespace Pass.HtmlEditor
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using Pass.HtmlTagging;
    using Utils;

    public sealed partial class HtmlParser : IDisposable
    {
        #region Fields

        /// <summary>
        /// Segment text as read at import, kept in step with _targets and _preceedingTags: index i
        /// in each list describes the same segment.
        /// </summary>
        List<string> _sources;
        /// <summary>
        /// Current segment text; each entry starts equal to its source and is replaced through
        /// SetSegmentText, and Export writes these.
        /// </summary>
        List<string> _targets;
        /// <summary>
        /// For each segment, the name of the innermost open element around it, empty at the top
        /// level, or the tag name (such as title, script or !) for text taken from inside a tag.
        /// </summary>
        List<string> _preceedingTags;
        /// <summary>
        /// Markup around the segments: entry i precedes segment i and the last entry follows the
        /// final segment, so after import it holds one more entry than _sources.
        /// </summary>
        List<string> _preceedingCodes;
        /// <summary>
        /// Encoding chosen by detectEncoding and used to read the stream; it is also reported as
        /// SourceFileEncoding.
        /// </summary>
        Encoding _detectedEncoding;
        bool _disposed;
        /// <summary>
        /// Tag most recently read; readTag and its helpers overwrite it in place, so anything
        /// needed from an earlier tag must be copied out first, as skipTag does.
        /// </summary>
        Tag _currentTag;
        /// <summary>
        /// Built by Import: whitespace and markup as read, with each segment wrapped in the
        /// container element.
        /// </summary>
        string _preprocessedDocument;

        #endregion

        #region Properties

        /// <summary>
        /// Linked paths from href and src attributes, reset at import, with % escapes decoded and
        /// &amp;amp; turned into &amp;.
        /// </summary>
        public List<string> RefFiles { get; set; }

        #endregion

        #region Private

        #region Constants

        /// <summary>
        /// Matches a meta tag as two name=value pairs separated by whitespace: groups 1 and 3 are
        /// the names, 2 and 4 the values, which may keep surrounding quotes and are trimmed by the
        /// callers.
        /// </summary>
        static Regex RegExMatchMetaData = new Regex("<meta\\s([^>]+)=[\"']?([^>]+)[\"']?\\s([^>]+)=[\"']?([^>]+)[\"']?/?>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        enum ProcessMode
        {
            Parsing,
            Rendering,
        }

        #endregion

        List<int> _embeddedComments = new List<int>();
        /// <summary>
        /// Replaced by the constructor's argument before Import runs, because isInlineTag reads
        /// DeleteComments during import.
        /// </summary>
        ParsingOptions _Options = new ParsingOptions();

        /// <summary>
        /// Element that wraps each segment in the preprocessed document, written as div with a
        /// segmentID attribute.
        /// </summary>
        string _segmentContainerElement = "div";

        /// <summary>
        /// Scratch buffer for readTag, cleared at the start of each read; processComment keeps
        /// appending to it.
        /// </summary>
        StringBuilder _sb = new StringBuilder();

        /// <summary>
        /// Meta tags collected by processMeta during import; ProcessMetaTranslations consumes
        /// entries from it on export.
        /// </summary>
        MetaTagCollection _metaTags = new MetaTagCollection();

        /// <summary>
        /// Tag names treated as part of running text. isInlineTag searches it by halving, so
        /// entries must stay sorted in string.Compare order. The empty entry matches a tag whose
        /// name came out empty, such as an unterminated comment or a trailing partial tag.
        /// </summary>
        static string[] inlineTags = new[]{
			"",
			"a",
			"abbr",
			"acronym",
			"applet",
			"area",
			"asp:adrotator",
			"asp:bulletedlist",
			"asp:button",
			"asp:calendar",
			"asp:calendarday",
			"asp:checkbox",
			"asp:checkboxlist",
			"asp:datagrid",
			"asp:datalist",
			"asp:dropdownlist",
			"asp:hyperlink",
			"asp:image",
			"asp:imagebutton",
			"asp:label",
			"asp:linkbutton",
			"asp:listbox",
			"asp:listitem",
			"asp:literal",
			"asp:panel",
			"asp:placeholder",
			"asp:radiobutton",
			"asp:radiobuttonlist",
			"asp:repeater",
			"asp:style",
			"asp:table",
			"asp:tablecell",
			"asp:tablerow",
			"asp:textbox",
			"asp:xml",
			"audio",
			"b",
			"bdo",
			"big",
			"blink",
			"br",
			"button",
			"cite",
			"code",
			"del",
			"dfn",
			"em",
			"embed",
			"face",
			"font",
			"i",
			"iframe",
			"img",
			"input",
			"ins",
			"kbd",
			"label",
			"madcap:keyword",
			"madcap:variable",
			"madcap:xref",
			"map",
			"mark",
			"meter",
			"nobr",
			"object",
			"param",
			"progress",
			"q",
			"rb",
			"rbc",
			"rp",
			"rt",
			"rtc",
			"ruby",
			"s",
			"samp",
			"small",
			"spacer",
			"span",
			"strike",
			"strong",
			"sub",
			"sup",
			"symbol",
			"textarea",
			"time",
			"tt",
			"u",
			"var",
			"video",
			"wbr"
		};

        /// <summary>
        /// Rows of a tag name and the attribute that holds its linked path, read by isRefFileTag
        /// and GetRefFileFromTag.
        /// </summary>
        static string[,] reffileTags = new[,]{
				{"a","href"},
				{"area", "href"},
				{"img","src"},
				{"link","href"},
			};

        /// <summary>
        /// True for tags that stay inside a segment. With DeleteComments set, a comment ("!") also
        /// counts, which folds it into the text run, where Import then drops it. The name is
        /// lowercased before the search.
        /// </summary>
        bool isInlineTag(string tag)
        {
            if (tag == "!" && _Options.DeleteComments)
                return true;

            tag = tag.ToLower();
            var lo = 0;
            var hi = inlineTags.Length - 1;
            while (lo <= hi)
            {
                // Binary search step: with lo 0 and hi 10, mid is 5; a larger name moves lo past
                // mid, a smaller one moves hi below it.
                var mid = (lo + hi) / 2;
                var res = string.Compare(tag, inlineTags[mid]);

                if (res > 0)
                    lo = mid + 1;
                else if (res < 0)
                    hi = mid - 1;
                else
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Case-insensitive linear check against the first column of reffileTags.
        /// </summary>
        bool isRefFileTag(string tag)
        {
            for (int i = 0; i < reffileTags.GetLength(0); i++)
                if (string.Compare(reffileTags[i, 0], tag, true) == 0)
                    return true;

            return false;
        }
        /// <summary>
        /// Returns the linked path from the attribute listed for this tag, with any fragment cut
        /// off: href="page.htm#top" gives "page.htm" and "#top" gives an empty string. It returns
        /// empty when the tag is not listed or GetAttribute returns null.
        /// </summary>
        string GetRefFileFromTag(string tag, string fulltag)
        {
            for (int i = 0; i < reffileTags.GetLength(0); i++)
                if (string.Compare(reffileTags[i, 0], tag, true) == 0)
                {
                    var htmlTag = HtmlTag.FromHtmlString(fulltag);
                    var attrObj = htmlTag.GetAttribute(reffileTags[i, 1]);
                    if (attrObj != null)
                    {
                        var str = attrObj.Value;

                        var anchorPos = str.IndexOf('#');
                        if (anchorPos >= 0)
                            str = str.Substring(0, anchorPos);
                        return str;

                    }
                }

            return "";
        }

        #endregion

        #region Public

        /// <summary>
        /// Parses the whole stream during construction, so options must be set first because import
        /// consults them. The stream must support Length and Position, which detectEncoding uses,
        /// and it is closed when Import's StreamReader is disposed.
        /// </summary>
        public HtmlParser(Stream stream, Encoding defaultEncoding, ParsingOptions options)
        {
            _Options = options;
            Import(stream, defaultEncoding);
        }

        /// <summary>
        /// Number of segments found at import; valid indexes for GetSegment and SetSegmentText run
        /// from 0 to SegmentCount - 1.
        /// </summary>
        public int SegmentCount
        {
            get
            {
                return this._sources.Count;
            }
        }

        public Encoding SourceFileEncoding
        {
            get
            {
                return this._detectedEncoding;
            }
        }

        public MetaTagCollection MetaTags
        {
            get
            {
                return _metaTags;
            }
        }

        public string GetPreprocessedDocument()
        {
            return this._preprocessedDocument;
        }

        /// <summary>
        /// Pairs the enclosing tag name with the current target text, so the result reflects
        /// earlier SetSegmentText calls.
        /// </summary>
        public HtmlSegment GetSegment(int index)
        {
            return new HtmlSegment(_preceedingTags[index], _targets[index]);
        }
        /// <summary>
        /// An index at or past the end is ignored without error; a negative index reaches the list
        /// indexer and throws.
        /// </summary>
        public void SetSegmentText(int index, string text)
        {
            if (this._targets.Count > index)
                this._targets[index] = text;
        }

        /// <summary>
        /// Adjusts dir in the html tag markup held in precCode. An existing dir is set to rtl or
        /// ltr, a missing one is added only for RTL output, and precCode comes back unchanged when
        /// AttributeString.TryParse fails.
        /// </summary>
        string HandleRTL(string precCode, bool isRTL)
        {
            var attString = new AttributeString();
            if (attString.TryParse("html", precCode))
            {
                if (attString.HasAttribute("dir"))
                    attString.SetAttribute("dir", isRTL ? "rtl" : "ltr");
                else if (isRTL)
                    attString.SetAttribute("dir", "rtl");
                precCode = attString.ToString();
            }
            return precCode;
        }

        /// <summary>
        /// Swaps the source language code for the target code in lang and xml:lang of each tag that
        /// Tags.GetAttributeTagsFromHtmlCode reports. Each rewrite is stored back in precCode
        /// before the next tag is parsed from it.
        /// </summary>
        string HandleLang(string precCode, string langAttribute)
        {
            var tags = Tags.GetAttributeTagsFromHtmlCode(precCode, langAttribute);
            AttributeString attString;
            foreach (var tag in tags)
            {
                attString = new AttributeString();
                if (attString.TryParse(tag, precCode, langAttribute))
                {
                    if (attString.HasAttribute("lang", LangCodes.SourceLangCode))
                        attString.SetAttribute("lang", LangCodes.TargetLangCode);
                    if (attString.HasAttribute("xml:lang", LangCodes.SourceLangCode))
                        attString.SetAttribute("xml:lang", LangCodes.TargetLangCode);
                    precCode = attString.ToString();
                }
            }
            return precCode;
        }

        /// <summary>
        /// Rewrites markup, then writes it out. precCodes is the same list as _preceedingCodes, so
        /// the rewrites stay in the parser and a second Export starts from the already changed
        /// markup.
        /// </summary>
        public void Export(Stream outputStream, Encoding encoding, string lang, bool isRTL)
        {
            var precCodes = this._preceedingCodes;

            // Charset rewriting is skipped for UTF-8 and UTF-16 sources, and when the detected
            // encoding is null.
            if ((this._detectedEncoding != null) && (this._detectedEncoding != Encoding.UTF8) && (this._detectedEncoding != Encoding.Unicode) && (this._detectedEncoding != Encoding.BigEndianUnicode))
            {
                for (int i = 0; i < precCodes.Count; i++)
                {
                    if (precCodes[i].ToLower().IndexOf("<meta") != -1)
                    {
                        precCodes[i] = ProcessMetaEncoding(precCodes[i], encoding, lang);
                    }
                }
            }

            // Meta translation runs on every entry that holds a meta tag, whatever the encoding.
            for (int i = 0; i < precCodes.Count; i++)
                if (precCodes[i].ToLower().IndexOf("<meta") != -1)
                    precCodes[i] = ProcessMetaTranslations(precCodes[i]);

            //Handling RTL in the html tag
            for (int i = 0; i < precCodes.Count; i++)
                if (precCodes[i].ToLower().Contains("<html"))
                {
                    // Only the first entry containing an html tag is changed.
                    precCodes[i] = HandleRTL(precCodes[i], isRTL);
                    break;
                }

            //Handling LANG attribute
            for (int i = 0; i < precCodes.Count; i++)
            {
                // Only the exact double-quoted form lang="<source code>" is recognised; it also
                // finds xml:lang="<source code>", which takes the target code as lang does.
                var langAttribute = string.Format("lang=\"{0}\"", LangCodes.SourceLangCode);
                if (precCodes[i].Contains(langAttribute))
                    precCodes[i] = HandleLang(precCodes[i], langAttribute);
            }

            // Disposing the StreamWriter flushes it and also closes outputStream.
            using (var sw = new StreamWriter(outputStream, encoding))
            {
                int i;

                // Writes markup, then segment, for each index. Afterwards i equals _sources.Count,
                // the index of the last markup entry, which exists because _preceedingCodes has
                // one more entry than there are segments.
                for (i = 0; i < _sources.Count; i++)
                {
                    sw.Write(precCodes[i]);
                    sw.Write(_targets[i]);
                }

                sw.Write(precCodes[i]);
            }
        }

        /// <summary>
        /// Makes two rewrites on one markup entry. If it declares http-equiv content-type with
        /// charset=, the text from charset= up to the next quote, space or '&gt;' becomes charset=
        /// plus the output encoding's name: BodyName when the old value contains "iso" and BodyName
        /// is not koi8-r, otherwise HeaderName. Then the content= value after
        /// http-equiv="content-language" is replaced by lang.
        /// </summary>
        private string ProcessMetaEncoding(string precCode, Encoding encoding, string lang)
        {
            int pos = 0;
            string tmp = precCode.ToLower();

            string pattern = "http-equiv=\"?content-type\"?";
            if (Regex.IsMatch(tmp, pattern) && tmp.IndexOf("charset=") != -1)
            {
                string work = precCode.ToLower();
                pos = work.IndexOf("charset=");
                int startPos = pos;
                // pos starts on the c of charset= and advances before each test, stopping on the
                // first quote, space or '>'. For charset=utf-8" it stops at the quote, so the
                // replaced span is charset=utf-8 without the quote.
                while (work.Substring(pos += 1, 1).ToCharArray()[0] != '"' && work.Substring(pos, 1).ToCharArray()[0] != ' ' && work.Substring(pos, 1).ToCharArray()[0] != '>')
                {
                }
                string enc = precCode.Substring(startPos, pos - startPos);
                string newEnc = "charset=";
                if (enc.ToLower().Contains("iso"))
                {
                    if (encoding.BodyName != "koi8-r")
                        newEnc += encoding.BodyName;
                    else
                        newEnc += encoding.HeaderName;
                }
                else
                    newEnc += encoding.HeaderName;

                precCode = precCode.Remove(startPos, pos - startPos);
                precCode = precCode.Insert(startPos, newEnc);
            }

            pos = 0;
            if ((pos = precCode.ToLower().IndexOf("http-equiv=\"content-language\"")) != -1)
            {
                int prevPos = pos;
                // Searching the lowercased remainder from the http-equiv match finds the first
                // content= after it; positions found here are relative and are offset by prevPos
                // when editing precCode.
                string previousContent = precCode.Substring(pos, precCode.Length - pos).ToLower();
                pos = previousContent.IndexOf("content=");
                pos += 8;
                // Skips an opening quote so the value begins at langPos.
                if (previousContent[pos] == '"' || previousContent[pos] == '\'')
                    pos++;
                int langPos = pos;
                // pos++ in the first test leaves pos one past the tested char, and the later tests
                // read pos - 1, the same char; pos-- then puts it back on the delimiter. For
                // content="en"> langPos lands on e and pos on the closing quote, so "en" is
                // replaced.
                while (previousContent.Substring(pos++, 1).ToCharArray()[0] != '"' && previousContent.Substring(pos - 1, 1).ToCharArray()[0] != ' ' && previousContent.Substring(pos - 1, 1).ToCharArray()[0] != '>')
                {
                }
                pos--;
                string newLang = lang;
                precCode = precCode.Remove(prevPos + langPos, prevPos + pos - (prevPos + langPos));
                precCode = precCode.Insert(prevPos + langPos, newLang);
            }
            return precCode;
        }

        /// <summary>
        /// Puts translated meta content back. For each meta tag with two attributes where one is
        /// name, the other attribute's value is replaced by the content of a stored MetaTags entry
        /// whose name matches. Matches are handled from last to first, so replacing text does not
        /// shift the indexes of matches not yet handled. A used entry is removed, so with two tags
        /// of one name the last match takes the last stored entry. Without a stored entry, or when
        /// it has no content, the markup stays as it is.
        /// </summary>
        private string ProcessMetaTranslations(string precCode)
        {
            MatchCollection matches = RegExMatchMetaData.Matches(precCode);
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                if (matches[i].Groups.Count >= 5)
                {
                    MetaAttribute attr1 = new MetaAttribute(matches[i].Groups[1].Value, matches[i].Groups[2].Value.Trim(new char[] { '"', '\'' }));
                    MetaAttribute attr2 = new MetaAttribute(matches[i].Groups[3].Value, matches[i].Groups[4].Value.Trim(new char[] { '"', '\'' }));
                    int posValueToken = -1;
                    int posValueLenght = -1;
                    // The value to replace is the one paired with the other attribute; its length
                    // is taken after trimming quotes.
                    if (attr1.Name.ToLower() == "name")
                    {
                        posValueToken = matches[i].Groups[4].Index;
                        posValueLenght = attr2.Value.Length;
                    }
                    else if (attr2.Name.ToLower() == "name")
                    {
                        posValueToken = matches[i].Groups[2].Index;
                        posValueLenght = attr1.Value.Length;
                    }
                    else
                        continue;

                    string translated = null;
                    string tokenName = attr1.Name.ToLower() == "name" ? attr1.Value : attr2.Value;

                    for (int j = MetaTags.Count - 1; j >= 0; j--)
                    {
                        MetaTag metaTag = MetaTags[j];
                        string content = null;
                        string name = null;
                        foreach (MetaAttribute attr in metaTag.Attributes)
                        {
                            if (attr.Name.ToLower() == "content")
                                content = attr.Value;
                            if (attr.Name.ToLower() == "name")
                                name = attr.Value;
                        }
                        if (name == tokenName)
                        {
                            translated = content;
                            MetaTags.RemoveAt(j);
                            break;
                        }
                    }

                    if (translated != null)
                    {
                        precCode = precCode.Remove(posValueToken, posValueLenght);
                        precCode = precCode.Insert(posValueToken, translated);
                    }
                }
            }
            return precCode;
        }

        /// <summary>
        /// Each pass of the loop reads one tag and gathers the text before it, plus any following
        /// inline tags, into currentText. That text is then recorded as a segment or, if it is only
        /// whitespace, folded into the current markup entry. The loop ends after the read that
        /// reached the end of the stream, when FullTag is empty.
        /// </summary>
        void Import(Stream inputStream, Encoding defaultEncoding)
        {
            // Determine file encoding
            Encoding enc = detectEncoding(inputStream, defaultEncoding);
            this._detectedEncoding = enc;

            // Read file contents
            using (var sr = new StreamReader(inputStream, enc))
            {
                var sb = new StringBuilder();

                _sources = new List<string>();
                _targets = new List<string>();
                _preceedingTags = new List<string>();
                _preceedingCodes = new List<string>();
                RefFiles = new List<string>(); //List of file referenced in this file

                //Helps us to calculate whether the text is enclosed or not
                var stackOpenedTags = new Stack(); //Contains the opened tags encountered thus far. If the stack is empty, then text is enclosing.
                var stackClosedTags = new Stack(); //Will contain the closed tags encountered after the last opened tag 

                // Seeds the markup entry before the first segment, and a bottom entry on the
                // open-tag stack so Peek always finds an entry and top-level text gets an empty
                // enclosing tag.
                _preceedingCodes.Add("");
                stackOpenedTags.Push("");

                for (bool reachedEnd = false; !reachedEnd; reachedEnd = _currentTag.FullTag == "")
                {
                    readTag(sr);

                    string currentText = _currentTag.PrecText;

                    // Absorbs inline tags and the text after them into the same segment, so "Hello
                    // <b>world</b>!" becomes one segment. Comments taken here as inline under
                    // DeleteComments add only the text around them.
                    while (isInlineTag(_currentTag.TagName) && _currentTag.FullTag != "")
                    {
                        if (_currentTag.TagName != "!")
                            currentText += _currentTag.FullTag;

                        readTag(sr);
                        currentText += _currentTag.PrecText;
                    }

                    string allText = "";

                    //Ignoring whitespaces
                    if (isOnlyWS(currentText))
                    {
                        // Whitespace-only text joins the last markup entry together with the tag
                        // that ended it, and no segment is created.
                        allText = _preceedingCodes[_preceedingCodes.Count - 1] + currentText;
                        _preceedingCodes[_preceedingCodes.Count - 1] = allText + _currentTag.FullTag;
                        sb.Append(currentText);
                    }
                    else
                    {
                        // New segment; the tag that ended it starts a new markup entry.
                        _sources.Add(currentText);
                        _targets.Add(currentText);
                        var topTag = (string)stackOpenedTags.Peek();
                        _preceedingTags.Add(topTag);
                        _preceedingCodes.Add(_currentTag.FullTag);

                        // Wrap it in the segment container
                        sb.Append("<" + _segmentContainerElement + " segmentID=" + (_sources.Count - 1) + ">");
                        sb.Append(currentText);
                        sb.Append("</" + _segmentContainerElement + ">");
                    }

                    // Text inside a comment, title, style or script block becomes a segment of its
                    // own, and its markup is split around it. The entry just added is replaced by
                    // the text before TranslateFrom, prefixed with any whitespace text gathered
                    // above, and a new entry holds the rest from TranslateTo. For
                    // <title>Home</title> the segment is Home, with <title> before it and </title>
                    // after it.
                    if (_currentTag.IsTranslateable)
                    {
                        string translatablePart = _currentTag.FullTag.Substring(_currentTag.TranslateFrom, _currentTag.TranslateTo - _currentTag.TranslateFrom);
                        if (!isOnlyWS(translatablePart))
                        {
                            _sources.Add(translatablePart);
                            _targets.Add(translatablePart);
                            _preceedingTags.Add(_currentTag.TagName);
                            _preceedingCodes.RemoveAt(_preceedingCodes.Count - 1);
                            _preceedingCodes.Add(allText + _currentTag.FullTag.Substring(0, _currentTag.TranslateFrom));
                            _preceedingCodes.Add(_currentTag.FullTag.Substring(_currentTag.TranslateTo, _currentTag.FullTag.Length - _currentTag.TranslateTo));
                        }
                        // Script and ?php blocks are left out of the preprocessed document
                        // entirely; other translatable tags are copied whole.
                        if (_currentTag.TagName != "?php" && _currentTag.TagName != "script")
                            sb.Append(_currentTag.FullTag);
                    }
                    else
                        sb.Append(_currentTag.FullTag);




                    // An opening tag is pushed; a closing tag pops down to the matching name,
                    // compared case-insensitively. If a match is found above the bottom entry, the
                    // popped tags are dropped: [bottom, html, body, p] closed by </body> leaves
                    // [bottom, html]. If nothing matches, every popped tag is pushed back in its
                    // old order, so a stray closing tag leaves the stack unchanged. Empty tags
                    // change nothing.
                    if (_currentTag.Type == Tag.Types.Opening)
                        stackOpenedTags.Push(_currentTag.TagName);

                    else if (_currentTag.Type == Tag.Types.Closing)
                    {
                        //Removing all the tags till the opened tag matching the current closing tag, and pushing them onto the cloed tags stack
                        while (stackOpenedTags.Count > 0)
                        {
                            string poppedTag = (string)stackOpenedTags.Pop();
                            stackClosedTags.Push(poppedTag);

                            if (string.Compare(_currentTag.TagName, poppedTag, true) == 0)
                                break;
                        }

                        //Pushing back the closed tags onto the opened tags stack, and popping them off the closed tags stack, preserving the relative positions
                        if (stackOpenedTags.Count > 0)
                        {
                            stackClosedTags.Clear();
                            continue;
                        }

                        while (stackClosedTags.Count > 0)
                            stackOpenedTags.Push(stackClosedTags.Pop());
                    }
                }
                _preprocessedDocument = sb.ToString();
            }//end using
        }

        /// <summary>
        /// Also true for an empty string, so empty text never becomes a segment.
        /// </summary>
        bool isOnlyWS(string str)
        {
            foreach (var c in str)
                if (!char.IsWhiteSpace(c))
                    return false;

            return true;
        }

        /// <summary>
        /// Reads the text up to the next '&lt;' into PrecText and the tag through its '&gt;' into
        /// FullTag, then classifies the tag. At the end of the stream FullTag is empty or holds an
        /// unterminated tag, and the tag is marked Empty with no name. Comment, ?php, title, style
        /// and script tags are passed to their helpers; meta and linked-file tags are recorded
        /// along the way.
        /// </summary>
        void readTag(StreamReader reader)
        {
            _sb.Remove(0, _sb.Length);

            while (reader.Peek() >= 0 && (char)reader.Peek() != '<')
                _sb.Append((char)reader.Read());

            _currentTag.PrecText = _sb.ToString();

            _sb.Remove(0, _sb.Length);

            char currChar = '\0';

            while (reader.Peek() >= 0 && currChar != '>')
                _sb.Append(currChar = (char)reader.Read());

            _currentTag.FullTag = _sb.ToString();

            if (currChar != '>')
            {
                _currentTag.Type = Tag.Types.Empty;
                _currentTag.TagName = "";
                _currentTag.IsTranslateable = false;
                return;
            }

            if (processComment(reader, _sb))
                return;

            int tagBegin;
            // A tag starting with </ is Closing. One ending in /> or starting with <! or <? is
            // Empty, and anything else is Opening.
            if (_sb[1] == '/')
            {
                _currentTag.Type = Tag.Types.Closing;
                tagBegin = 2;
            }
            else
            {
                _currentTag.Type = (_sb[_sb.Length - 2] == '/' || _sb[1] == '!' || _sb[1] == '?') ? Tag.Types.Empty : Tag.Types.Opening;
                tagBegin = 1;
            }

            int tagEnd = tagBegin;

            // The name ends at whitespace, at the closing '>', or at a '/' just before it: <br/>
            // gives br, <p> gives p and <a href=x> gives a.
            while (!char.IsWhiteSpace((currChar = _sb[tagEnd])) && (tagEnd < _sb.Length - 2 || (tagEnd == _sb.Length - 2 && currChar != '/')))
                tagEnd++;

            _currentTag.TagName = _sb.ToString(tagBegin, tagEnd - tagBegin).ToLower();
            _currentTag.IsTranslateable = false;

            if (_currentTag.TagName == "?php")
            {
                processPhp(reader, _sb);
                return;
            }

            if (_currentTag.TagName == "title" || _currentTag.TagName == "style")
            {
                skipTag(reader);
                return;
            }

            if (_currentTag.TagName == "script")
            {
                SkipScript(reader);
                return;
            }

            if (_currentTag.TagName == "meta")
            {
                processMeta();
                return;
            }

            // Linked paths are collected for a, area, img and link tags, and the tag keeps its
            // normal type.
            if (isRefFileTag(_currentTag.TagName))
            {
                ProcessRefFile();
            }
        }

        /// <summary>
        /// Stores the two name=value pairs captured by RegExMatchMetaData as one MetaTag, with
        /// quotes trimmed from both names and values.
        /// </summary>
        private void processMeta()
        {
            // Get matches of the meta tag
            Match mi = RegExMatchMetaData.Match(_currentTag.FullTag);
            if (mi == null || mi.Groups.Count < 5)
                return;

            MetaTag tag = new MetaTag();
            //Get pairs of attribute-value
            for (int i = 1; i < 5; i += 2)
            {
                MetaAttribute attr = new MetaAttribute(mi.Groups[i].Value.Trim(new char[] { '"', '\'' }), mi.Groups[i + 1].Value.Trim(new char[] { '"', '\'' }));
                tag.Attributes.Add(attr);
            }
            this._metaTags.Add(tag);
        }

        /// <summary>
        /// Decodes %NN escapes whose two characters are decimal digits, reading them as hex: %20
        /// becomes a space (0x20), %00 is dropped, and %2F stays as typed because F is not a digit.
        /// A path with no '%' after its first character and no '&amp;' is returned unchanged.
        /// </summary>
        private string ConvertRefFileString(string path)
        {
            if ((path.IndexOf('%') <= 0) && (path.IndexOf('&') < 0))
                return path;
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            Regex r = new Regex(@"%\d\d");
            Match m = r.Match(path, pos);
            while (true)
            {
                if (!m.Success)
                {
                    sb.Append(path, pos, path.Length - pos);
                    break;
                }
                sb.Append(path, pos, m.Index - pos);
                int a = 0;
                Int32.TryParse(m.Value.Substring(1), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out a);
                if (a > 0)
                    sb.Append((char)a);
                pos = m.Index + 3;
                m = m.NextMatch();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds the tag's linked path to RefFiles. Empty paths are ignored, and duplicates are
        /// checked case-insensitively on the raw attribute value, before % decoding and &amp;amp;
        /// replacement.
        /// </summary>
        private void ProcessRefFile()
        {
            string refFile = GetRefFileFromTag(_currentTag.TagName, _currentTag.FullTag);
            if (string.IsNullOrEmpty(refFile))
                return;
            foreach (var file in RefFiles)
            {
                if (string.Compare(refFile, file, true) == 0)
                    return;
            }
            refFile = ConvertRefFileString(refFile);
            refFile = refFile.Replace("&amp;", "&");
            RefFiles.Add(refFile);
        }

        /// <summary>
        /// Appends everything up to and including "&lt;/script&gt;", or the rest of the stream, to
        /// FullTag. The range starts after the opening tag and stops before the closing tag.
        /// </summary>
        void SkipScript(StreamReader reader)
        {
            int tagEnd = _currentTag.FullTag.Length;
            StringBuilder sbScript = new StringBuilder();
            while (reader.Peek() != -1 && !sbScript.ToString().ToLower().EndsWith("</script>"))
                sbScript.Append((char)reader.Read());
            _currentTag.FullTag += sbScript.ToString();
            // tagEnd, the length of the opening tag, is where the script text begins; 9 is the
            // length of "</script>".
            int textEnd = _currentTag.FullTag.Length - (sbScript.ToString().ToLower().EndsWith("</script>") ? 9 : 0);

            // Marked Empty so Import does not push script onto the open-tag stack.
            _currentTag.Type = Tag.Types.Empty;
            _currentTag.IsTranslateable = true;
            _currentTag.TranslateFrom = tagEnd;
            _currentTag.TranslateTo = textEnd;
        }

        /// <summary>
        /// Expands an opening title or style tag into one Empty tag that covers everything up to
        /// its closing tag, with the inner text as the translatable range; other tag types are left
        /// alone. Reading the inner tags overwrites _currentTag, so the name, full text and
        /// preceding text are saved first and restored afterwards. If the closing tag never comes,
        /// reading stops at the end of the stream.
        /// </summary>
        void skipTag(StreamReader reader)
        {
            if (_currentTag.Type != Tag.Types.Opening)
                return;

            string prevText = _currentTag.PrecText;
            string tagName = _currentTag.TagName;
            string tagFull = _currentTag.FullTag;
            int tagEnd = tagFull.Length;

            readTag(reader);
            while (!(_currentTag.TagName == tagName && _currentTag.Type == Tag.Types.Closing) && reader.Peek() >= 0)
            {
                // Inner tags are kept verbatim in the full tag, so any markup inside the block
                // falls within the translatable range.
                tagFull += _currentTag.PrecText + _currentTag.FullTag;
                readTag(reader);
            }
            tagFull += _currentTag.PrecText;
            int textEnd = tagFull.Length;
            tagFull += _currentTag.FullTag;

            _currentTag.TagName = tagName;
            _currentTag.Type = Tag.Types.Empty;
            _currentTag.PrecText = prevText;
            _currentTag.FullTag = tagFull;
            _currentTag.IsTranslateable = true;
            _currentTag.TranslateFrom = tagEnd;
            _currentTag.TranslateTo = textEnd;
        }

        /// <summary>
        /// Handles a tag that begins with &lt;!--: keeps reading until the buffer ends in --&gt;,
        /// then sets FullTag to the whole comment. A closed comment gets the name "!" and the text
        /// between the markers as its range, so &lt;!-- x --&gt; gives " x " (4 to 7). At least 7
        /// characters are required so that &lt;!--&gt; is not taken as closed. An unclosed comment
        /// runs to the end of the stream and gets an empty name.
        /// </summary>
        bool processComment(StreamReader reader, StringBuilder sb)
        {
            if (sb.Length < 4 || sb.ToString(0, 4) != "<!--")
                return false;

            _currentTag.Type = Tag.Types.Empty;

            char currChar = sb[sb.Length - 1];

            while (!(currChar == '>' && sb.Length >= 7 && sb.ToString(sb.Length - 3, 3) == "-->") && reader.Peek() >= 0)
                sb.Append(currChar = (char)reader.Read());

            _currentTag.FullTag = sb.ToString();

            if (currChar == '>' && sb.Length >= 7 && sb.ToString(sb.Length - 3, 3) == "-->")
            {
                _currentTag.TagName = "!";
                _currentTag.IsTranslateable = true;
                _currentTag.TranslateFrom = 4;
                _currentTag.TranslateTo = sb.Length - 3;
            }
            else
            {
                _currentTag.TagName = "";
                _currentTag.IsTranslateable = false;
            }

            return true;
        }

        /// <summary>
        /// Picks the input encoding. A UTF-8 or UTF-16 byte order mark in the first bytes gives the
        /// base choice, with ASCII standing for none. The stream is then read as text in that
        /// encoding, and each meta tag with http-equiv and charset= is checked. The first declared
        /// charset whose BodyName differs from defaultEncoding's is returned; otherwise the BOM
        /// encoding is returned, or defaultEncoding if there was no BOM.
        /// </summary>
        Encoding detectEncoding(Stream inputStream, Encoding defaultEncoding)
        {
            Encoding enc = Encoding.ASCII;

            byte[] buffer = new byte[1024];
            inputStream.Read(buffer, 0, 3);
            if (buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF)
                enc = Encoding.UTF8;
            else if (buffer[0] == 0xFF && buffer[1] == 0xFE)
                enc = Encoding.Unicode;
            else if (buffer[0] == 0xFE && buffer[1] == 0xFF)
                enc = Encoding.BigEndianUnicode;
            byte[] biteArray = new byte[inputStream.Length];
            inputStream.Read(biteArray, 0, (int)inputStream.Length);
            // Rewinds so Import's StreamReader reads from the first byte; the stream must be
            // seekable.
            inputStream.Position = 0;
            string fileString = enc.GetString(biteArray);
            // '.' does not cross a line end, so each match runs from <meta to the last '>' on its
            // line.
            Regex reg = new Regex("<meta .*>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection mc = reg.Matches(fileString);

            if (mc.Count == 0)
            {
                if (enc != Encoding.ASCII)
                    return enc;

                return defaultEncoding;
            }

            foreach (Match ma in mc)
            {
                string meta = ma.Value;
                meta = meta.ToLower();

                if (meta.IndexOf("http-equiv") < 0)
                    continue;

                int charsetIndex = meta.IndexOf("charset=");

                if (charsetIndex == -1)
                    continue;

                // tmp runs to the end of the match, which ends in '>', so the scan below always
                // stops inside it.
                string tmp = meta.Substring(charsetIndex + 8, meta.Length - (charsetIndex + 8));
                string ss = null;

                int i = 0;
                int j = 0;

                // The charset name ends at a space, a quote, CR, LF or '>'.
                while (tmp[i] != ' ' && tmp[i] != '\'' && tmp[i] != '\"' && tmp[i] != '\r' && tmp[i] != '\n' && tmp[i] != '>')
                {
                    i++;
                    j++;
                }

                ss = tmp.Substring(0, j);
                // utf_8 is mapped to utf-8 before lookup; an unknown name makes
                // Encoding.GetEncoding throw.
                if (ss == "utf_8")
                    ss = "utf-8";

                Encoding detectedEnc = Encoding.GetEncoding(ss);

                // A charset that names the default encoding is skipped, and the search continues
                // with the next meta tag.
                if (detectedEnc.BodyName != defaultEncoding.BodyName)
                    return detectedEnc;
            }

            if (enc != Encoding.ASCII)
                return enc;

            return defaultEncoding;
        }

        /// <summary>
        /// One tag as read by readTag: the text before it, its markup and, for comment, title,
        /// style and script blocks, the translatable range inside FullTag from TranslateFrom up to
        /// but not including TranslateTo.
        /// </summary>
        internal struct Tag
        {
            #region Fields

            public string PrecText;
            public string FullTag;
            public Types Type;
            public string TagName;
            public bool IsTranslateable;
            public int TranslateFrom, TranslateTo;

            #endregion

            #region Types

            /// <summary>
            /// Empty covers self-closing tags, &lt;! and &lt;? declarations, comments, expanded
            /// blocks and the end of input; only Opening and Closing tags change the open-tag
            /// stack.
            /// </summary>
            public enum Types
            {
                Opening = 1,
                Empty = 0,
                Closing = -1
            }

            #endregion
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Calls Dispose(true), then suppresses finalization so the finalizer does not run for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets _disposed once; later calls do nothing.
        /// </summary>
        void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
            }
        }

        ~HtmlParser()
        {
            Dispose(false);
        }

        #endregion Dispose

    }
}
