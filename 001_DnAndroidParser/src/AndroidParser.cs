#pragma warning disable 1591

namespace DnAndroidParser
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.XPath;
	
	using Pass.AddIn.Core;
	using PeldeZo;

	/// <summary>Parser class </summary>
	internal class AndroidParser
	{
		#region Nested Classes
		/// <summary>
		/// Stores the format of a Android XML tag
		/// </summary>
		[Flags]
		private enum XmlTagValueFormat
		{
			/// <summary>
			/// Bad format
			/// </summary>
			Bad = 0,

			/// <summary>
			/// Normal, no special Android XML tag characters 
			/// </summary>
			Normal = 1,

			/// <summary>
			/// Contains escaped signs, e.g. ', &
			/// </summary>
			EscapedSigns = 2,

			/// <summary>
			/// Contains an escaped new line (backslash n)
			/// </summary>
			EscapedNewLine = 4,

			/// <summary>
			/// Contains values with quotes
			/// </summary>
			InsideQuotes = 8,

			/// <summary>
			/// Contains C data characters < or >
			/// </summary>
			ContainsCData = 16,

			/// <summary>
			/// Contains only real LF (UNIX Style)
			/// </summary>
			OnlyRealNewLines = 32,

			/// <summary>
			/// Mixed LF (UNIX Style) and CRLF (Windows Style)
			/// </summary>
			MixedNewLines = 64,

			/// <summary>
			/// Contains only escaped new lines (backslash n) (Windows Style)
			/// </summary>
			OnlyEscapedNewLines = 128
		}

		#endregion

		#region Constants and Fields

		/// <summary>Marks the start of a CDATA entry.</summary>
		private const string CDATA_TAG_BEGIN = "<![CDATA[";

		/// <summary>Marks the end of a CDATA entry.</summary>
		private const string CDATA_TAG_END = "]]>";

		/// <summary>
		/// Matches a CDATA section anywhere in the text, and allows whitespace inside the opening
		/// marker. The atomic group lets single "]" characters through without backtracking.
		/// </summary>
		private static Regex cdataPattern = new Regex(@"<!\s*\[CDATA\s*\[(?<text>(?>[^]]+|](?!]>))*)]]>");
		private static Regex matchEscUniChars = new Regex(@"\\[uU]([0-9A-Fa-f]{4})");
		/// <summary>An ampersand that does not start an entity or character reference.</summary>
		private static Regex unescapedAmpersand = new Regex(@"&(?!#?\w+;)");

		private string _sourceFile;
		private enmParsingTypes _action;
		private CPAICustomFile _customFile;
		private XmlDocumentEx _xDocument;
		private List<string> _sourcePluralForms;
		private List<string> _targetPluralForms;

		private const string startTagToInsert = "<CDATASection>";
		private const string endTagToInsert = "</CDATASection>";
		#endregion

		#region Properties
		/// <summary>
		/// Checks if the source file is valid and has the specified resource key.
		/// </summary>
		/// <value>True if it's ok, false if invalid</value>
		private bool IsSourceFileOk
		{
			get
			{
				if (_sourceFile == null)
				{
					Tools.WriteErrorLog(Strings.errSourceFileNull);
					return false;
				}

				if (!File.Exists(_sourceFile))
				{
					Tools.WriteErrorLog(String.Format(Strings.errInexistentFile, _sourceFile));
					return false;
				}

				/* Try to open the source xml file. */
				try
				{
					_xDocument = new XmlDocumentEx();
					// No external entities or DTDs are resolved while loading.
					_xDocument.XmlResolver = null;
					// Keeps the original whitespace so the saved target file keeps its layout.
					_xDocument.PreserveWhitespace = true;
					_xDocument.Load(_sourceFile);
				}
				catch (XmlException xmle)
				{
					Tools.WriteErrorLog(xmle.Message + Environment.NewLine + xmle.StackTrace);
					return false;
				}
				catch (Exception exc)
				{
					Tools.WriteErrorLog(exc.Message + exc.StackTrace);
					return false;
				}

				if (_xDocument == null)
				{
					Tools.WriteErrorLog(Strings.errCantExtractXml);
					return false;
				}

				/* Check the source XML file.*/
				XmlElement xRoot = _xDocument.DocumentElement;
				if (xRoot == null)
				{
					Tools.WriteErrorLog(Strings.errRootNull);
					return false;
				}

				// Check the root element name
				if (xRoot.Name != "resources")
				{
					Tools.WriteErrorLog(Strings.errRootNode);
					return false;
				}

				// Check if it has children 
				if (!xRoot.HasChildNodes)
				{
					Tools.WriteErrorLog(Strings.errNoRootChildren);
					return false;
				}

				return true;
			}
		}

		/// <summary>Gets a value indicating whether it's a file generation or a normal parsing.</summary>
		/// <value>True if it's a file generation, false if it's a normal parsing.</value>
		private bool IsGeneratingTarget
		{
			get
			{
				return (this._action == enmParsingTypes.NotLocalizableFileDestination);
			}
		}
		#endregion

		#region Init function
		/// <summary>Initializes a new instance of the AndroidParser class.</summary>
		/// <param name="filename">A file name.</param>
		/// <param name="action">The action to execute.</param>
		/// <param name="customfile">The customfile.</param>
		internal AndroidParser(string filename, enmParsingTypes action, CPAICustomFile customfile)
		{
			this._sourceFile = filename;
			this._action = action;
			this._customFile = customfile;

			if (action == enmParsingTypes.Statistics)
			{
				_sourcePluralForms = new List<string>();
				return;
			}

			// Statistics runs return before this, with an empty source plural form list and a
			// null target list.
			var sourcePluralForms = _customFile.GetProperty(CustFileProperty.SourcePluralForms, PropSelectionType.ExportSelection);
			_sourcePluralForms = ((int)sourcePluralForms).GetPluralisationFormsList();
			var targetPluralForms = IsGeneratingTarget ? _customFile.GetProperty(CustFileProperty.TargetPluralForms, PropSelectionType.ActiveSelection) : null;
			// The target plural forms are only read when generating a file. Otherwise the list
			// stays null and is only used behind IsGeneratingTarget checks.
			this._targetPluralForms = IsGeneratingTarget ? ((int)targetPluralForms).GetPluralisationFormsList() : null;
		}
		#endregion
		
		#region Business Logic
		/// <summary>
		/// Parses a Android Resource XML File.
		/// </summary>
		internal void ParseFile()
		{
			if (this._action == enmParsingTypes.NotLocalizableFileSource)
			{
				// In this mode only the resource is registered. The file is not loaded and no
				// tokens are created.
				this._customFile.HandleResource("Android Strings", Constants.Strings, 0, 0);
				return;
			}

			/* Create a new Resource and set its properties. */
			CPAIResource resource = this._customFile.HandleResource("Android Strings", Constants.Strings, 0, 0);
			resource.SetProperty(enmResourceProperties.Parser, "Android Resource File Parser:Android");

			if (!this.IsSourceFileOk)
			{
				throw new FileCheckFailedException();
			}

			if (this.IsGeneratingTarget)
			{
				/* Clean the XML document of all the child tags except string, string array and plurals. */
				CleanXmlRoot(this._xDocument);
			}

			string tokenComment = null;

			foreach (object item in this._xDocument.DocumentElement.ChildNodes)
			{
				if (item is XmlElementEx)
				{
					XmlElementEx childTag = item as XmlElementEx;
					if (childTag != null)
					{
						switch (childTag.LocalName)
						{
							case "string":
								this.HandleStringTag(resource, childTag, ref tokenComment);
								break;
							case "string-array":
								this.HandleStringArrayTag(resource, childTag);
								break;
							case "plurals":
								this.HandlePluralsTag(resource, childTag);
								break;
						}

						tokenComment = null;
					}
				}

				var commentTag = item as XmlComment;
				if (commentTag != null)
				{
					// The most recent comment is kept for the element right after it. Only string
					// tags use it; any other element drops it.
					tokenComment = commentTag.Value;
				}
			}

			if (!IsGeneratingTarget)
			{
				return;
			}

			// The target is only saved in generation mode, after every token has written its
			// translation into the document.
			_xDocument.Save(_customFile.GetTargetFile());
		}

		/// <summary>
		/// Gets the value of the specified XmlElement object.
		/// </summary>
		/// <param name="element">The XmlElement object from which to extract the text.</param>
		/// <param name="xmlTagValueFormat">Output parameter telling in what format the Android XML value is. (inside quotes, inside CDATA)</param>
		/// <returns>The value of the <paramref name="element"/> or an empty string if the element has no value.</returns>
		private string GetElementText(XmlElement element, ref XmlTagValueFormat xmlTagValueFormat)
		{
			var text = element.InnerXml;

			// Check if it's an element inside CDATA tags
			if (element.ChildNodes.Count == 1 && element.ChildNodes.Item(0).NodeType == XmlNodeType.CDATA)
			{
				xmlTagValueFormat = XmlTagValueFormat.ContainsCData;
				text = element.ChildNodes.Item(0).Value;
			}

			return text;
		}
		
		/// <summary>
		/// Handles a string tag.
		/// It extracts the values of the tag's attributes (name), parses, validates and converts their values
		/// (based on XmlTagValueFormat) and builds a token.
		/// </summary>
		/// <param name="resource">The target resource .</param>
		/// <param name="xElement">The xmlelement corresponding to the tag.</param>
		/// <param name="lastTokenComment">Comment for the last token</param>
		private void HandleStringTag(CPAIResource resource, XmlElementEx xElement, ref string lastTokenComment)
		{
			// Get the attribute list of 'string' tag.
			string tokenKey = xElement.GetAttribute("name");
			if (tokenKey == null)
			{
				return; // just ignore this element
			}

			// Try to parse the text value (i.e. extract the value, check the format, convert the special android xml signs and validate the value 
			XmlTagValueFormat xmlTagValueFormat = XmlTagValueFormat.Normal;
			var tokenName = tokenKey;
			var text = GetElementText(xElement, ref xmlTagValueFormat);
			var tokenText = GetTokenText(text, ref xmlTagValueFormat);

			if (xmlTagValueFormat == XmlTagValueFormat.Bad)
			{
				Tools.WriteWarningLog(string.Format(Strings.wrnBadXmlTagValueFormat, text, xElement.LineNumber));
				return;
			}

			/* Build and save the token. */
			CPAIToken token = resource.GetToken((int)enmForeignToken.Dev_txt, true);
			token.SetProperty(enmTokenProperties.key, tokenName);
			token.SetProperty(enmTokenProperties.text, tokenText);

			if (lastTokenComment != null)
			{
				token.SetProperty(enmTokenProperties.comment, lastTokenComment);
				// Cleared so the comment is attached to one token only.
				lastTokenComment = null;
			}

			if (!text.Equals(string.Empty))
			{
				token.SetHighlightInfo(xElement);
			}

			// Every token is marked as approved.
			token.SetProperty(enmTokenProperties.transStatusAccept, (int)enmTranslationStatus.TranslatedApproved);
			resource.HandleToken();

			/* Save the xml and return if it's not a .project generation (i.e. normal parsing). */
			if (!this.IsGeneratingTarget)
			{
				return;
			}

			/* Insert the token value and the end tag into parent element attribute. */
			string embededText = (string)token.GetProperty(enmTokenProperties.text, PropSelectionType.ActiveSelection);
			xElement.InnerXml = GetXmlTagText(embededText, xmlTagValueFormat);
		}
		
		/// <summary>
		/// Handles a string array tag.
		/// </summary>
		/// <param name="resource">The target resource.</param>
		/// <param name="xElement">The xmlelement corresponding to the tag.</param>
		private void HandleStringArrayTag(CPAIResource resource, XmlElementEx xElement)
		{
			/* Get the 'stringarray' attribute named... */
			string tokenKey = xElement.GetAttribute("name");
			if (tokenKey == null)
			{
				return; // just ignore this element
			}

			/* Check if it has children.*/
			if (!xElement.HasChildNodes)
			{
				return;
			}

			if (this.IsGeneratingTarget)
			{
				// Runs before items are collected, so items removed here produce no tokens.
				CleanStringArrayTag(xElement);
			}

			/* Get all values from this string array (item tags). */
			var items = xElement.ChildNodes.Cast<XmlNode>().Where(x => x.Name == "item").ToList();
			string tokenName = tokenKey;

			foreach (XmlNode item in items)
			{
				if (!(item is XmlElementEx))
				{
					continue;
				}

				XmlTagValueFormat xmlTagValueFormat = XmlTagValueFormat.Normal;
				var text = this.GetElementText(item as XmlElementEx, ref xmlTagValueFormat);
				var tokenText = GetTokenText(text, ref xmlTagValueFormat);

				if (xmlTagValueFormat == XmlTagValueFormat.Bad)
				{
					Tools.WriteWarningLog(string.Format(Strings.wrnBadXmlTagValueFormat, text, (item as XmlElementEx).LineNumber));
					continue;
				}

				/* Build and save the token. */
				CPAIToken token = resource.GetToken((int)enmForeignToken.Dev_txt, true);
				token.SetProperty(enmTokenProperties.key, tokenName);
				token.SetProperty(enmTokenProperties.text, tokenText);
				token.SetHighlightInfo(item as XmlElementEx);
				token.SetProperty(enmTokenProperties.transStatusAccept, (int)enmTranslationStatus.TranslatedApproved);
				resource.HandleToken();

				if (!this.IsGeneratingTarget)
				{
					continue;
				}

				/* Insert the token value and the end tag into the item child of stringarray tag. */
				string embededText = (string)token.GetProperty(enmTokenProperties.text, PropSelectionType.ActiveSelection);
				item.InnerXml = GetXmlTagText(embededText, xmlTagValueFormat);
			}
		}
		
		/// <summary>
		/// Handles a plurals stag.
		/// </summary>
		/// <param name="resource">Target resource.</param>
		/// <param name="xElement">The xElement.</param>
		private void HandlePluralsTag(CPAIResource resource, XmlElementEx xElement)
		{
			/* Get the 'plurals' attribute named... */
			var tokenKey = xElement.GetAttribute("name");
			if (tokenKey == null)
			{
				return; // just ignore this element
			}

			/* Check if it has children elements. */
			if (!xElement.HasChildNodes)
			{
				return;
			}

			if (this.IsGeneratingTarget)
			{
				CleanPluralsTag(xElement);
			}

			/* Get all values from this plurals (item tags). */
			var items = xElement.ChildNodes
				.Cast<XmlNode>()
				.AsQueryable()
				.Where(x => x is XmlElementEx && x.Name == "item" && x.Attributes["quantity"] != null && x.Attributes.Count == 1)
				.ToList();

			string tokenName = tokenKey;

			/* Search in all plural forms supported by ANDROID. */
			XmlElementEx lastEntryWithValue = null;
			// Forms are visited in the order of Constants.AllPluralForms. That order decides where
			// missing forms are inserted.
			foreach (String pluralForm in Constants.AllPluralForms)
			{
				// When generating, forms the target language does not use produce no token and are
				// not written.
				if (this.IsGeneratingTarget && !this._targetPluralForms.Contains(pluralForm))
				{
					/* If the XML file contains plural forms not supported by the AC destination file,
					 * print a warning message */
					var intPluralEntry = items.FirstOrDefault(x => x.Attributes["quantity"].Value == pluralForm);
					if (intPluralEntry != null)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnIgnoredUnsupportedPluralForm, pluralForm, 0));
						xElement.RemoveChild(intPluralEntry);
					}
					continue;
				}

				var entryInResFile = items.FirstOrDefault(x => x.Attributes["quantity"].Value == pluralForm);

				if (entryInResFile == null)
				{
					if (IsGeneratingTarget)
					{
						/* The file doesn't have this plural form.
						* If it is supported in the AC (which means that - this.isGeneratingTarget is true)
						* then we add the mising plural form. */

						XElement newEntry = new XElement(
							"item",
							new XAttribute("quantity", pluralForm));

						// The element is built in a separate XmlDocument, so it has to be imported
						// before it can be inserted into this document.
						entryInResFile = XElementToXmlElement(newEntry);

						// A new form goes after the last form already handled, or first in the
						// element if none came before it. This keeps the forms in order.
						if (lastEntryWithValue != null)
						{
							var entryNode = xElement.OwnerDocument.ImportNode(entryInResFile, true);
							(lastEntryWithValue.ParentNode as XmlElementEx).InsertAfter(entryNode, lastEntryWithValue);
						}
						else
						{
							var entryNode = xElement.OwnerDocument.ImportNode(entryInResFile, true);
							xElement.InsertBefore(entryNode, xElement.FirstChild);
						}
					}
				}
				else
				{
					lastEntryWithValue = entryInResFile as XmlElementEx;
				}

				// Plural token keys are the name plus the quantity. For example, "songs" and "one"
				// give "songs.one".
				var tokenEntry = tokenName + "." + pluralForm;

				string xmlText = entryInResFile == null ? "" : entryInResFile.InnerXml;
				if (this._sourcePluralForms.Contains(pluralForm) && entryInResFile != null)
				{
					xmlText = entryInResFile.InnerXml;
				}

				XmlTagValueFormat xmlTagValueFormat = XmlTagValueFormat.Normal;
				var tokenText = GetTokenText(xmlText, ref xmlTagValueFormat);

				// A badly formatted entry is only skipped when parsing a form that is not in the
				// source plural list. In every other case the token is still created.
				if (entryInResFile != null && (!_sourcePluralForms.Contains(pluralForm) && !IsGeneratingTarget))
				{
					/* The plural form exists in the file but isn't in the supported list.
					 * We simple add the token with the text value */
					if (xmlTagValueFormat == XmlTagValueFormat.Bad)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnBadXmlTagValueFormat, entryInResFile.InnerXml, (entryInResFile as XmlElementEx).LineNumber));
						continue;
					}
				}

				/* Build and save the plural token. */
				CPAIToken token = resource.GetToken((int)enmForeignToken.Dev_txt, true);
				token.SetProperty(enmTokenProperties.key, tokenEntry);
				token.SetProperty(enmTokenProperties.text, tokenText);
				token.SetHighlightInfo(entryInResFile as XmlElementEx);
				token.SetProperty(enmTokenProperties.transStatusAccept, (int)enmTranslationStatus.TranslatedApproved);
				resource.HandleToken();

				if (this.IsGeneratingTarget)
				{
					if (entryInResFile != null)
					{
						/* Insert the token value and the end tag into the item child of plurals tag. */
						string embededText = (string)token.GetProperty(enmTokenProperties.text, PropSelectionType.ActiveSelection);
						entryInResFile.InnerXml =
							GetXmlTagText(
								embededText,
								xmlTagValueFormat);

						// A form created above is not an XmlElementEx, so the cast below gives
						// null. Its text is then copied to the imported node, which is found again
						// by its quantity.
						var writtenEntry = entryInResFile;
						lastEntryWithValue = entryInResFile as XmlElementEx;
						if (lastEntryWithValue == null)
						{
							var importedItems = xElement.ChildNodes
								.Cast<XmlNode>()
								.AsQueryable()
								.Where(
									x => x is XmlElementEx
												&& x.Name == "item"
												&& x.Attributes["quantity"] != null
												&& x.Attributes.Count == 1
												&& x.Attributes["quantity"].Value == pluralForm)
								.ToList();
							if (importedItems.Count >= 1)
							{
								importedItems.First().InnerText = writtenEntry.InnerText;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Convert an XML Element to XmlElement
		/// </summary>
		/// <param name="el"></param>
		/// <returns></returns>
		public static XmlElement XElementToXmlElement(XElement el)
		{
			// The new document is separate from the target, so callers must import the result
			// before they insert it.
			XmlDocument xd = new XmlDocument();
			xd.Load(el.CreateReader());
			return xd.DocumentElement;
		}

		/// <summary>
		/// Builds the text to write back from a token, using the format flags recorded when the
		/// value was read. The order of the steps matters.
		/// </summary>
		private static string GetXmlTagText(string text, XmlTagValueFormat xmlTagValueFormat)
		{
			if (xmlTagValueFormat == XmlTagValueFormat.Bad)
			{
				return string.Empty;
			}

			// Turns real LF back into the backslash-n escape, undoing the conversion made in
			// getNewLineFormat. For example, a token "A<LF>B" is written as "A\nB". This must run
			// before the CDATA and escaping steps so the escape ends up inside the final text.
			if ( ( ( xmlTagValueFormat & XmlTagValueFormat.OnlyRealNewLines ) == XmlTagValueFormat.OnlyRealNewLines )
			     || ( ( xmlTagValueFormat & XmlTagValueFormat.OnlyEscapedNewLines ) == XmlTagValueFormat.OnlyEscapedNewLines ) )
			{
				text = text.Replace(
					"\n",
					"\\n"
					 );
			}

			if ((xmlTagValueFormat & XmlTagValueFormat.ContainsCData) == XmlTagValueFormat.ContainsCData)
			{
				// Restores the CDATA markers that convertCdataEntryToTag swapped for placeholder
				// tags when the token was read.
				text = convertTagToCDATAEntry(text);
			}

			/* Escape ' and 'escape' the &. */
			if ((xmlTagValueFormat & XmlTagValueFormat.EscapedSigns) == XmlTagValueFormat.EscapedSigns)
			{
				// Inside CDATA too the apostrophe gets a backslash, because CDATA only stops XML
				// parsing and Android still needs the backslash; entities are left as they are.
				text = text.Replace(@"'", @"\'");
				text = unescapedAmpersand.Replace(text, @"&amp;");
			}

			// Values that hold a closing tag, are longer than 10000 characters, or came from CDATA
			// are wrapped in CDATA. isCDATATag stops a second wrapper when the restored markers
			// are already present.
			if (text.Contains("</") || text.Length > 10000 || ((xmlTagValueFormat & XmlTagValueFormat.ContainsCData) == XmlTagValueFormat.ContainsCData))
			{
				if (!isCDATATag(text))
				{
					text = CDATA_TAG_BEGIN + text + CDATA_TAG_END;
				}
			}

			if ((xmlTagValueFormat & ~(XmlTagValueFormat.OnlyRealNewLines | XmlTagValueFormat.MixedNewLines | XmlTagValueFormat.OnlyEscapedNewLines)) == XmlTagValueFormat.Normal)
			{
				// Only a value whose format is Normal, apart from the newline flags, gets this full
				// escaping, because any other flag clears the Normal bit. Quoted values keep raw
				// apostrophes and double quotes, since the surrounding quotes already protect them
				// in Android.
				text = text.Replace(@"'", @"\'");
				text = unescapedAmpersand.Replace(text, @"&amp;");
				text = text.Replace(@"""", @"\""");
			}

			if ((xmlTagValueFormat & XmlTagValueFormat.InsideQuotes) == XmlTagValueFormat.InsideQuotes)
			{
				// Quotes go on last, so they sit outside any CDATA wrapper added above. Outside
				// CDATA the ampersand is still escaped for XML.
				if (!isCDATATag(text))
				{
					text = unescapedAmpersand.Replace(text, @"&amp;");
				}

				text = "\"" + text + "\"";
			}

			return text;
		}

		private static string convertCdataEntryToTag(string text)
		{
			/* Convert CDATA tags with local tags -> <CDATA> to CDATASection>*/
			text = text.Replace(CDATA_TAG_BEGIN, startTagToInsert);
			text = text.Replace(CDATA_TAG_END, endTagToInsert);
			return text;
		}


		private static string convertTagToCDATAEntry(string text)
		{
			/* Convert the local tags to CDATA -> <CDATA to <![CDATA CDATA>  to <]]> */
			text = text.Replace(startTagToInsert, CDATA_TAG_BEGIN);
			text = text.Replace(endTagToInsert, CDATA_TAG_END);
			return text;
		}

		private static bool isCDATATag(string tag)
		{
			Match match = cdataPattern.Match(tag);
			return match.Success;
		}

		private static string convertEscUniCharsToRealChars(string text)
		{
			text = matchEscUniChars.Replace(
				text,
				match => ((char)int.Parse(match.Value.Substring(2), System.Globalization.NumberStyles.HexNumber)).ToString());
			return text;
		}

		/// <summary>
		/// Turns raw element text into token text and records in the format flags how the text was
		/// stored, so GetXmlTagText can restore it.
		/// </summary>
		private static string GetTokenText(string text, ref XmlTagValueFormat xmlTagValueFormat)
		{
			text = convertEscUniCharsToRealChars(text);

			/* Remove also the surrounding quotes and set the xmlTagValueFormat accordingly . */
			if (text.StartsWith(@"""") && text.EndsWith(@""""))
			{
				text = text.Substring(1, text.Length - 2);
				// Assignment, not OR, so InsideQuotes replaces the incoming format, including a
				// ContainsCData flag set by GetElementText.
				xmlTagValueFormat = XmlTagValueFormat.InsideQuotes;
			}

			/* If the text outside quotes contains an unescaped ' then the format is Bad */
			if (xmlTagValueFormat != XmlTagValueFormat.InsideQuotes && text.ContainsUnescapedApostrophe())
			{
				xmlTagValueFormat = XmlTagValueFormat.Bad;
			}

			/* Unescape ' and unescape the & and \" .*/
			if (text.Contains(@"\'") || text.Contains(@"&amp;") || text.Contains(@"\"""))
			{
				text = text.Replace(@"\'", @"'");
				text = text.Replace(@"&amp;", @"&");
				text = text.Replace(@"\""", @"""");
				// The token shows the plain characters. This flag makes GetXmlTagText escape them
				// again on write.
				xmlTagValueFormat |= XmlTagValueFormat.EscapedSigns;
			}

			if (isCDATATag(text))
			{
				xmlTagValueFormat |= XmlTagValueFormat.ContainsCData;
				// CDATA markers become placeholder tags so they can travel through the token text.
				// convertTagToCDATAEntry reverses this on write.
				text = convertCdataEntryToTag(text);
			}

			// The newline format is only worked out when the text holds a literal backslash-n.
			// Text with only real line breaks keeps its current flags.
			if (!text.Contains("\\n"))
			{
				return text;
			}

			XmlTagValueFormat currentNewLineFormat = getNewLineFormat(ref text);
			xmlTagValueFormat |= currentNewLineFormat;
			return text;
		}

		/// <summary>
		/// Decides how line breaks are stored and normalises the text for the token.
		/// </summary>
		private static XmlTagValueFormat getNewLineFormat(ref string text)
		{
			XmlTagValueFormat res = XmlTagValueFormat.Normal;

			bool containsWindowsNewLine = false;
			bool containsUnixNewLine = false;

			if (text.Contains("\n"))
			{
				containsUnixNewLine = true;
			}

			if (text.Contains("\\n"))
			{
				containsWindowsNewLine = true;
			}

			if (text.Contains("\r"))
			{
				// Carriage returns are always dropped, so the token holds only LF.
				text = text.Replace("\r", "");
			}

			// If the escape appears together with a real LF, the text is left as it is and marked
			// MixedNewLines. GetXmlTagText then does no newline conversion on write.
			if (containsWindowsNewLine && containsUnixNewLine != false)
			{
				res = XmlTagValueFormat.MixedNewLines;
			}
			else if (containsUnixNewLine)
			{
				res = XmlTagValueFormat.OnlyRealNewLines;
			}
			else if (containsWindowsNewLine)
			{
				// With only escapes present, each backslash-n becomes a real LF for the
				// translator. The OnlyEscapedNewLines flag brings the escape back on write.
				text = text.Replace("\\n", "\n");
				res = XmlTagValueFormat.OnlyEscapedNewLines;
			}

			return res;
		}

		/// <summary>
		/// Clean the XML document of all the child tags except strings, string arrays and plurals.
		/// </summary>
		/// <param name="xDocument">The source document.</param>
		private static void CleanXmlRoot(XmlDocumentEx xDocument)
		{
			/* Remove all the child elements except string, string array and plurals of the root element */
			List<string> tagNames = new List<string>()
				{
					"string",
					"string-array",
					"plurals"
				};

			// Elements without a name attribute are removed too, so each remaining element can be
			// turned into a token.
			RemoveChildrenExceptTags(xDocument.DocumentElement, tagNames);

			/* Remove all resource elements which haven't name attribute */
			RemoveChildrenWithoutAttribute(xDocument.DocumentElement, "name");
		}

		/// <summary>
		/// Cleans the plural tag.
		/// </summary>
		/// <param name="xElement">The plural element.</param>
		private static void CleanPluralsTag(XmlElementEx xElement)
		{
			/* Remove all the elements of plurals tag which don't have tagname='item' and only 
			 * a single attribute which should be named 'quantity'. */
			RemoveChildrenBadTagNames(xElement, "item", 1);

			/* If any item attribute value is not within the supported constants plurals let's remove it */
			RemoveChildrenExceptAttributes(xElement, "quantity", Constants.AllPluralForms);

			/* Remove all the items of plurals which haven't attributes */
			RemoveChildrenWithoutAttribute(xElement, "quantity");
		}

		/// <summary>
		/// Cleans the string array tag.
		/// </summary>
		/// <param name="xElement">The string array element.</param>
		private static void CleanStringArrayTag(XmlElementEx xElement)
		{
			/* Remote all the elements of array which don't have tagname='item' */
			RemoveChildrenBadTagNames(xElement, "item", 0);
		}

		/// <summary>
		/// Removes the children which have bad tag names.
		/// </summary>
		/// <param name="xElement">The XML element.</param>
		/// <param name="goodName">Good tag name.</param>
		/// <param name="nrAttributes">The nr attributes.</param>
		private static void RemoveChildrenBadTagNames(XmlNode xElement, string goodName, int nrAttributes = 1)
		{
			// Matches are collected with ToList before removal, because removing nodes while
			// enumerating ChildNodes would change the collection being read.
			var items = xElement.ChildNodes.Cast<XmlNode>().Where(
				elem =>
				{
					if (!(elem is XmlElementEx))
					{
						return false;
					}

					if (goodName != null && elem.Name != goodName)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnBadTagName, elem.ToString(), goodName));
						return true;
					}

					if (elem.Attributes != null && elem.Attributes.Count != nrAttributes)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnWrongNumberAttributes, elem.ToString(), nrAttributes));
						return true;
					}

					return false;
				}).ToList();
			foreach (var elem in items)
			{
				xElement.RemoveChild(elem);
			}
		}

		/// <summary>
		/// Removes the children of the element which have bad attribute value.
		/// Checks that all the elements in xElement have attributes with name attrName, they have
		/// allowed values and removes those that haven't.
		/// </summary>
		/// <param name="xElement">The XML element.</param>
		/// <param name="attrName">The name of the attribute</param>
		/// <param name="allowedValues">The allowed values for this attribute.</param>
		private static void RemoveChildrenExceptAttributes(XmlNode xElement, string attrName, ICollection<string> allowedValues)
		{
			/* Get all the children of plural element with their attribute value not supported */
			var items = xElement.ChildNodes.Cast<XmlNode>().Where(
				elem =>
				{
					if (!(elem is XmlElementEx))
					{
						return false;
					}

					XmlAttribute xAttr = elem.Attributes[attrName];
					// Elements without the attribute are kept here. RemoveChildrenWithoutAttribute
					// removes them later.
					bool isBad = xAttr != null && !allowedValues.Contains(xAttr.Value);
					if (isBad)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnBadAttributeName, xAttr.Value, attrName, string.Join(", ", allowedValues)));
					}

					return isBad;
				}).ToList();
			/* Remove bad items. */
			foreach (XmlNode elem in items)
			{
				xElement.RemoveChild(elem);
			}
		}

		/// <summary>
		/// Removes the children from XML element which haven't the specified attribute.
		/// </summary>
		/// <param name="xElement">The XML element.</param>
		/// <param name="attrName">The name of the attribute.</param>
		private static void RemoveChildrenWithoutAttribute(XmlNode xElement, string attrName)
		{
			/* Get all the XML elements which don't have the specified attribute */
			var items = xElement.ChildNodes.Cast<XmlNode>().Where(
				elem =>
				{
					XmlAttribute xAttr = null;
					if (!(elem is XmlElementEx))
					{
						return false;
					}

					if (elem.Attributes != null)
					{
						xAttr = elem.Attributes[attrName];
					}

					bool isMissing = xAttr == null;
					if (isMissing)
					{
						Tools.WriteWarningLog(string.Format(Strings.wrnAttributeMissing, elem.ToString(), attrName));
					}

					return isMissing;
				}).ToList();
			/* Remove found XML element */
			foreach (XmlNode elem in items)
			{
				xElement.RemoveChild(elem);
			}
		}

		/// <summary>
		/// Remove specific unexpected child of source element (replaces RemoveChildrenBadTagNames function).
		/// </summary>
		/// <param name="xElement">The xml element.</param>
		/// <param name="exceptedElementTagNames">The excepted element tag names.</param>
		private static void RemoveChildrenExceptTags(XmlNode xElement, ICollection<string> exceptedElementTagNames)
		{
			if (xElement == null)
			{
				return;
			}

			var items = xElement.ChildNodes.Cast<XmlNode>().Where(
				node =>
				{
					// Only elements are checked. Comments, text and whitespace between tags are
					// kept.
					if (node.NodeType == XmlNodeType.Element && node is XmlElementEx)
					{
						XmlElementEx childTag = node as XmlElementEx;
						if (!exceptedElementTagNames.Contains(childTag.LocalName))
						{
							Tools.WriteWarningLog(string.Format(Strings.wrnUnexpectedTagName, childTag.ToString(), string.Join(", ", exceptedElementTagNames)));
							return true;
						}
					}
					return false;
				}).ToList();

			foreach (XmlNode elem in items)
			{
				xElement.RemoveChild(elem);
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
