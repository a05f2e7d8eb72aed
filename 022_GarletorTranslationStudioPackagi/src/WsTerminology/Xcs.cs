/*
 * Reads an XCS termbase definition into attribute and language descriptions, then combines them
 * with caller-supplied field trees to write an XDT file. ParseXcs fills allAttributes and tdLangs;
 * if it has not run, every field falls back to a Text attribute and there are no parsed languages.
 * CreateXdtFile links each TdField to its TdAttribute, writes the Tree, Languages and
 * TerminologyFields sections inside an Object element, and then appends a schema built from two
 * embedded XML templates by placeholder replacement. Fields nest entry level, then index level,
 * then term level, and field children are handled recursively in both the tree and the schema.
 */
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
	class Xcs
	{

		/// <summary>
		/// First schema element ID handed to writeSchemaEntry, which takes three consecutive IDs
		/// per field, so the first field gets 15, 16 and 17 and the next one starts at 18.
		/// </summary>
		private static readonly int NEXT_ELEMENT_ID = 15;

		/// <summary>
		/// Passed on to each TdLang and CollectionExtensions, and asked for loggers when warnings
		/// are written.
		/// </summary>
		readonly Desktop.IntegrationApi.Interfaces.IPluginLoggerFactory _logger;

		/// <summary>
		/// One entry per langInfo element, in file order; LangCode and LangName are set on the most
		/// recently added entry.
		/// </summary>
		List<TdLang> tdLangs = new List<TdLang>();
		/// <summary>
		/// Keyed by attribute name; pre-seeded with the Status picklist in ParseXcs, and a later
		/// XCS spec with the same name replaces that entry.
		/// </summary>
		Dictionary<string, TdAttribute> allAttributes = new Dictionary<string, TdAttribute>();

		/// <summary>
		/// The three list/dictionary pairs are set only by CreateXdtFile and read by the tree,
		/// terminology-field and schema writers it calls.
		/// </summary>
		List<TdAttribute> entryAttributes;
		IDictionary<string, TdField> entryFields;

		List<TdAttribute> indexAttributes;
		IDictionary<string, TdField> indexFields;

		List<TdAttribute> termAttributes;
		IDictionary<string, TdField> termFields;

		public Xcs(Desktop.IntegrationApi.Interfaces.IPluginLoggerFactory logger)
		{
			_logger = logger;
		}

		public List<TdLang> TdLangs
		{
			get { return tdLangs; }
		}

		/// <summary>
		/// For an unknown name this returns the Type of a fresh TdAttribute, and nothing is added
		/// to allAttributes.
		/// </summary>
		public string GetAttributeType(string attrName)
		{
			TdAttribute attr = null;
			if (false == this.allAttributes.TryGetValue(attrName, out attr))
					attr = new TdAttribute();
			return attr.Type;
		}

        /// <summary>
        /// Unknown names give a new attribute whose Name and UIName are both the requested name; it
        /// is not stored, so repeated calls return different objects.
        /// </summary>
        public TdAttribute GetAttribute(string attrName)
        {
            TdAttribute attr = null;
            if (false == this.allAttributes.TryGetValue(attrName, out attr))
            {
                attr = new TdAttribute();
                attr.Name = attrName;
                attr.UIName = attr.Name;
            }
            return attr;
        }

        List<string> GetWSStatusValues()
		{
            return new List<string>()
			{
				"Active (Legal)", "Active (Regulated)", "Active (Approved)", "Active (Standardized)", "Active (Preferred)",
				"Proposed", "Proposed (Legal)", "Proposed (Regulated)", "Proposed (Approved)", "Proposed (Standardized)", "Proposed (Preferred)",
				"Inactive (Superseded)", "Inactive (Deprecated)",
				"Rejected", "Rejected (Legal)", "Rejected (Regulated)", "Rejected (Approved)", "Rejected (Standardized)", "Rejected (Preferred)"
			};
		}

		/// <summary>
		/// Both the reader position and the pickvalues/tdAttrName state carry from one element to
		/// the next, so a spec element's contents must come before the comment element that types
		/// it.
		/// </summary>
		public void ParseXcs(string xcsFilePath)
		{
			// build the special attribute "Status" in advance
			var statusAttr = new TdAttribute();
			statusAttr.Name = StringResources.TdAttrStatus;
			statusAttr.UIName = statusAttr.Name;
			statusAttr.Type = "Picklist";
			statusAttr.Values = GetWSStatusValues();
			this.allAttributes[statusAttr.Name] = statusAttr;

			// parse the XCS definition
			string pickvalues = "";
			// The reader streams forward only; each branch below consumes the element it matches.
			using (XmlReader reader = XmlReader.Create(xcsFilePath))
			{
				string tdAttrName = "";
				while (reader.Read())
				{
					if (reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						if (reader.Name.Equals("langInfo"))
						{
							// langCode and langName must follow a langInfo element, because Last()
							// has no entry to return before the first one.
							tdLangs.Add(new TdLang(this._logger));
						}
						else if (reader.Name.Equals("langCode"))
						{
							tdLangs.Last().LangCode = reader.ReadString();
						}
						else if (reader.Name.Equals("langName"))
						{
							// LangName comes from the English name of the culture for the
							// already-read LangCode, not from the element text, so langCode has to
							// come first.
							System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(tdLangs.Last().LangCode);
							tdLangs.Last().LangName = ci.EnglishName;
						}
						else if (reader.Name.Equals("descripSpec") || reader.Name.Equals("termNoteSpec") || reader.Name.Equals("adminSpec"))
						{
							//Reset pickvalues as any previous values do not relate to this termAttribute
							pickvalues = "";
							//Attribute name to compare to the comment tag below.
							tdAttrName = reader["name"];

							// processingStatus gets no attribute entry, so its later comment
							// element finds nothing under that name and is skipped.
							if (false == "processingStatus".Equals(tdAttrName))
							{
								var attr = new TdAttribute();
								attr.Name = tdAttrName;
								attr.UIName = attr.Name;
								this.allAttributes[attr.Name] = attr;
								var userAttrName = reader["dataCatId"];
								// A dataCatId that starts with ISO12620A is treated as a standard
								// category and does not replace the UI name.
								if (false == string.IsNullOrEmpty(userAttrName) && false == userAttrName.StartsWith("ISO12620A"))
								{
									attr.UIName = userAttrName;
								}
							}

							//contents tag immediately follows the attribute name.
							reader.ReadToDescendant("contents");

							//The datatype is stored as an attribute of the contents tag.  Only need to check if the datatype is "Picklist" or not.
							string dt = reader.GetAttribute("datatype");
							// Only a Picklist contents element moves the reader onto its text
							// node; other datatypes leave pickvalues empty, since it was reset
							// above.
							if (dt != null && dt.Equals("Picklist", StringComparison.OrdinalIgnoreCase))
							{
								reader.Read();
								//Apparently pick values can be tab-delimited also...
								pickvalues = reader.Value;
							}
						}
						else if (reader.Name.Equals("comment"))
						{
							//Get the MultiTerm datatype from the comment string stored in the XCS file.
							//This helps define the "pick" values
							string mtdataType = this.GetAttrDataType(reader.ReadString());
							// tdAttrName is the name from the most recent spec element, so this
							// comment is applied to that attribute.
							TdAttribute attr = null;
							if (this.allAttributes.TryGetValue(tdAttrName, out attr))
							{
								// The type from the comment string overrides any contents
								// datatype; for example "Date;TRUE;..." gives Date even if the
								// contents element said Picklist.
								attr.Type = mtdataType;
								if (mtdataType.Equals("Picklist"))
								{
									// "a  b" gives "a", "", "b" before the empty entries are removed.
									List<string> possibleValues = new List<string>(pickvalues.Split(new char[] { ' ', '\t' }));

									//Gets rid of any empty strings. This handles where there are multiple spaces in the picklist data.
									//Most likely the spaces were placed there as a separator, although the spec says that they are tabs. 
									//Spaces are seen as valid pick list options.
									possibleValues.RemoveAll(a => string.IsNullOrEmpty(a) || string.IsNullOrWhiteSpace(a));

									// For example "red  green\tblue" splits into "red", "",
									// "green" and "blue", and the empty entry is removed, leaving
									// three values.
									attr.Values = possibleValues;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Prefix tests are case-sensitive and need the trailing semicolon: "Integer;..." gives
		/// Number, "Selector;..." gives Picklist, and anything else, including "integer;" or a bare
		/// "Date", stays Text.
		/// </summary>
		string GetAttrDataType(string dataTypeString)
		{
			//ex "Date;TRUE;MM/dd/yyyy;Text" - only the first portion of the string determines the type.
			string mtType = "Text";
			if (dataTypeString.StartsWith("Date;"))
			{
				mtType = "Date";
			}
			else if (dataTypeString.StartsWith("Boolean;"))
			{
				mtType = "Boolean";
			}
			else if (dataTypeString.StartsWith("Integer;"))
			{
				mtType = "Number";
			}
			else if (dataTypeString.StartsWith("Image;"))
			{
				mtType = "Multimedia File";
			}
			else if (dataTypeString.StartsWith("URL;"))
			{
				mtType = "URL";
			}
			else if (dataTypeString.StartsWith("Selector;"))
			{
				mtType = "Picklist";
			}

			return mtType;
		}

		/// <summary>
		/// The attribute lists must be built before writing, because CreateAttributesList also sets
		/// each TdField.Attribute, which GetXdtFieldType reads in writeSchemaEntry.
		/// </summary>
		public void CreateXdtFile(string xdtFilePath, IDictionary<string, TdField> tbxEntryAttrs, IDictionary<string, TdField> tbxIndexAttrs, IDictionary<string, TdField> tbxTermAttrs, Garletor.ProjectApi.IProject project)
		{
			entryAttributes = CreateAttributesList(tbxEntryAttrs);
			entryFields = tbxEntryAttrs;
			indexAttributes = CreateAttributesList(tbxIndexAttrs);
			indexFields = tbxIndexAttrs;
			termAttributes = CreateAttributesList(tbxTermAttrs);
			termFields = tbxTermAttrs;

			using (XmlWriter writer = XmlWriter.Create(xdtFilePath))
			{

				// Output wraps both the Object element and the raw schema that is written after
				// Object is closed.
				writer.WriteStartElement("Output");
				writer.WriteStartElement("Object");

				/*These methods need to occur in the following order:
				 * writeTree - Fills in the important data that defines the file.  Amongst other things, the node types are defined here.
				 * writeLanguages - This method gets data from the TBX languages element and the ProjectLanguage instance and writes out the languages section of the XDT
				 * writeTerminologyFields - This method parses tbxAttrs and writes out Node's representing the Terminology fields.
				 * writeTerminologyFields does not really pertain to the columns that you will see when trying to import the XDT file,
				 * instead it pertains to the search field drop down list.
				 * writeSchema - Writes out the schema data that defines what fields are displayed for verification when importing an XDT.
				*/
				writeTree(writer);
				writeLanguages(writer, project);
				writeTerminologyFields(writer);

				// Closes Object, so the schema lands directly under Output.
				writer.WriteEndElement();
				writeSchema(writer);
				writer.WriteEndElement();
				writer.Flush();
				// Close flushes and closes the writer; the using block's Dispose then has nothing
				// left to do.
				writer.Close();
			}
		}

		/// <summary>
		/// The level nodes are nested rather than siblings: Index level stays open inside Entry
		/// level, Term level inside Index level, and the three closes at the end unwind them in
		/// reverse order.
		/// </summary>
		private void writeTree(XmlWriter xmlWriter)
		{
			xmlWriter.WriteStartElement("Tree");

			// Entry level is node type 0 and mandatory; field nodes are type 1 and optional, Index
			// level is type 2 and Term level is type 3.
			writeTreeEntry(xmlWriter, "Entry level", "0", true);
			foreach (KeyValuePair<string, TdField> attr in this.entryFields)
			{
				// writeTreeEntry leaves its Node open so its children can nest inside it; the
				// caller closes it straight afterwards.
				writeTreeEntry(xmlWriter, attr.Value, "1", false);
				closeTreeEntry(xmlWriter);
			}

			writeTreeEntry(xmlWriter, "Index level", "2", true);
			foreach (KeyValuePair<string, TdField> attr in this.indexFields)
			{
				writeTreeEntry(xmlWriter, attr.Value, "1", false);
				closeTreeEntry(xmlWriter);
			}

			writeTreeEntry(xmlWriter, "Term level", "3", true);
			foreach (KeyValuePair<string,TdField> attr in this.termFields)
			{
				writeTreeEntry(xmlWriter, attr.Value, "1", false);
				closeTreeEntry(xmlWriter);
			}

			closeTreeEntry(xmlWriter);
			closeTreeEntry(xmlWriter);
			closeTreeEntry(xmlWriter);

			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Every node gets ID "0" and Multiply "0"; child fields are written recursively inside
		/// this still-open Node, with each child closed after its own subtree.
		/// </summary>
		private void writeTreeEntry(XmlWriter xmlWriter, TdField field, string type, bool isMandatory)
		{
            // UIName is what appears in the tree, so a dataCatId-derived display name shows here
            // instead of the XCS name.
            string name = field.UIName;
			xmlWriter.WriteStartElement("Node");
			xmlWriter.WriteAttributeString("ID", "0");

			xmlWriter.WriteStartElement("TextChild");
			xmlWriter.WriteString(name);
			xmlWriter.WriteEndElement();

			xmlWriter.WriteStartElement("NodeType");
			// Declares the dt prefix so the dt:dt attribute can mark the value's datatype.
			xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
			xmlWriter.WriteAttributeString("dt", "dt", null, "i4");
			xmlWriter.WriteString(type);
			xmlWriter.WriteEndElement();

			xmlWriter.WriteStartElement("Mandatory");
			xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
			xmlWriter.WriteAttributeString("dt", "dt", null, "boolean");
			xmlWriter.WriteString(isMandatory?"1":"0");
			xmlWriter.WriteEndElement();

			xmlWriter.WriteStartElement("Multiply");
			xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
			xmlWriter.WriteAttributeString("dt", "dt", null, "boolean");
			xmlWriter.WriteString("0");
			xmlWriter.WriteEndElement();

			xmlWriter.WriteElementString("labels", "");
			xmlWriter.WriteElementString("description", "");

			if (null != field.Children)
			{
				foreach (KeyValuePair<string, TdField> attr in field.Children)
				{
					writeTreeEntry(xmlWriter, attr.Value, "1", false);
					closeTreeEntry(xmlWriter);
				}
			}
		}

        /// <summary>
        /// Same element layout as the TdField overload, but without children; it is used only for
        /// the three level nodes, which also stay open for the caller to close.
        /// </summary>
        private void writeTreeEntry(XmlWriter xmlWriter, string name, string type, bool isMandatory)
        {
            xmlWriter.WriteStartElement("Node");
            xmlWriter.WriteAttributeString("ID", "0");

            xmlWriter.WriteStartElement("TextChild");
            xmlWriter.WriteString(name);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("NodeType");
            xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
            xmlWriter.WriteAttributeString("dt", "dt", null, "i4");
            xmlWriter.WriteString(type);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("Mandatory");
            xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
            xmlWriter.WriteAttributeString("dt", "dt", null, "boolean");
            xmlWriter.WriteString(isMandatory ? "1" : "0");
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("Multiply");
            xmlWriter.WriteAttributeString("xmlns", "dt", null, "urn:schemas-microsoft-com:datatypes");
            xmlWriter.WriteAttributeString("dt", "dt", null, "boolean");
            xmlWriter.WriteString("0");
            xmlWriter.WriteEndElement();

            xmlWriter.WriteElementString("labels", "");
            xmlWriter.WriteElementString("description", "");
        }

		/// <summary>
		/// Closes whichever element is innermost, so calls must match the open Node elements one
		/// for one.
		/// </summary>
		private void closeTreeEntry(XmlWriter xmlWriter)
		{
			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// ItemLocale and ItemText are written as sibling pairs directly under Languages, with no
		/// wrapper element per language.
		/// </summary>
		private void writeLanguages(XmlWriter xmlWriter, Garletor.ProjectApi.IProject project)
		{
			xmlWriter.WriteStartElement("Languages");
			CollectionExtensions languages = new CollectionExtensions(this._logger);
			// The languages written here are the returned list, not tdLangs itself.
			List<TdLang> fullLangs = languages.AddCurentProjLanguagesToExistentList(project, this.tdLangs);
			foreach (TdLang lang in fullLangs)
			{
				xmlWriter.WriteStartElement("ItemLocale");
				xmlWriter.WriteString(lang.DrarovexLangCode);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteStartElement("ItemText");
				xmlWriter.WriteString(lang.LangName);
				xmlWriter.WriteEndElement();
			}

			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Each attribute is listed once even if it is used at several levels, in the order entry,
		/// then index, then term, with first use deciding the position.
		/// </summary>
		private void writeTerminologyFields(XmlWriter xmlWriter)
		{
			xmlWriter.WriteStartElement("TerminologyFields");

			//write the terminology fields
			List<TdAttribute> mtTerminologyFields = new List<TdAttribute>(this.entryAttributes);
			foreach (TdAttribute attr in this.indexAttributes)
			{
				// Contains uses TdAttribute's equality; CreateAttributesList puts the same
				// allAttributes object into every level list that names it.
				if (false == mtTerminologyFields.Contains(attr))
				{
					mtTerminologyFields.Add(attr);
				}
			}
			foreach (TdAttribute attr in this.termAttributes)
			{
				if (false == mtTerminologyFields.Contains(attr))
				{
					mtTerminologyFields.Add(attr);
				}
			}

			foreach (TdAttribute termField in mtTerminologyFields)
			{
				// MtType chooses the Type element and, for Picklist, whether Values are written.
				writeTermNode(xmlWriter, termField.UIName, termField.MtType, termField.Values);
			}

			xmlWriter.WriteEndElement();
		}

		private void writeTermNode(XmlWriter xmlWriter, string name, string type, List<string> valuesList)
		{
			xmlWriter.WriteStartElement("Node");
			xmlWriter.WriteAttributeString("ID", "0");

			xmlWriter.WriteStartElement("TextChild");
			xmlWriter.WriteString(name);
			xmlWriter.WriteEndElement();

			xmlWriter.WriteStartElement("Structure");

			xmlWriter.WriteStartElement("Type");
			xmlWriter.WriteString(type);
			xmlWriter.WriteEndElement();

			xmlWriter.WriteStartElement("History");
			xmlWriter.WriteString("F");
			xmlWriter.WriteEndElement();

			// The comparison is exact and case-sensitive; for any other type the values list is
			// not read.
			if (type.Equals("Picklist"))
			{
				foreach (string pickValue in valuesList)
				{
					xmlWriter.WriteStartElement("PicklistValue");
					xmlWriter.WriteString(pickValue);
					xmlWriter.WriteEndElement();
				}
			}

			// Closes Structure; Description is a sibling of Structure inside the Node.
			xmlWriter.WriteEndElement();
			xmlWriter.WriteElementString("Description", "");
			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// The template text is changed by plain string replacement and written with WriteRaw, so
		/// the writer neither checks nor escapes it.
		/// </summary>
		private void writeSchema(XmlWriter xmlWriter)
		{
            // GetManifestResourceStream returns null for a name that is not embedded, and the
            // StreamReader constructor then throws.
            using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Garletor.TranslationStudio.Packaging.WorldServer.Terminology.TermbaseSchema.xml")))
            {
                string termbaseSchema = sr.ReadToEnd();

                // the language names & codes
                string langNames = "";
                string langCodes = "";
                // Names and codes are joined with "|" and no trailing delimiter, e.g. English and
                // German give "English|German"; this reads tdLangs as it stands, not the list used
                // in writeLanguages.
                for (int i = 0; i < this.tdLangs.Count; i++)
                {
                    langNames += tdLangs[i].LangName;
                    langCodes += tdLangs[i].DrarovexLangCode;
                    if ((i + 1) < tdLangs.Count)
                    {
                        langNames += "|";
                        langCodes += "|";
                    }
                }
                termbaseSchema = termbaseSchema.Replace("***Language Names***", langNames);
                termbaseSchema = termbaseSchema.Replace("***Language Codes***", langCodes);

                // the descripGrp section
                // NOTE: your template file may contain as many <!-- ***Child DescripGrp*** --> subsections as needed, the trick is to add all in the ***Child DescripGrp*** section below
                string descripGrpTemplate;
                // Loaded once and reused as the template for every field at every level.
                using (StreamReader srDG = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Garletor.TranslationStudio.Packaging.WorldServer.DescripGrp.xml")))
                {
                    descripGrpTemplate = srDG.ReadToEnd();
                }
                // iLastId is passed by ref through all three sections and into child recursion, so
                // IDs keep rising across the whole schema and never repeat.
                int iLastId = NEXT_ELEMENT_ID;

                // 1.1. the entry DescripGrp section
                StringBuilder entryDescrips = new StringBuilder();
                foreach (KeyValuePair<string, TdField> attr in this.entryFields)
                {
                    // Each call consumes IDs for the field and then for all its descendants, so a
                    // field with one child takes 15 to 17 for itself and 18 to 20 for the child.
                    string descripEntry = writeSchemaEntry(attr.Value, descripGrpTemplate, ref iLastId);
                    entryDescrips.Append(descripEntry);
                }
                termbaseSchema = termbaseSchema.Replace("<!-- ***Entry DescripGrp*** -->", entryDescrips.ToString());

                // 1.2. the index level DescripGrp section
                StringBuilder indexDescrips = new StringBuilder();
                foreach (KeyValuePair<string, TdField> attr in this.indexFields)
                {
                    string descripEntry = writeSchemaEntry(attr.Value, descripGrpTemplate, ref iLastId);
                    indexDescrips.Append(descripEntry);
                }
                termbaseSchema = termbaseSchema.Replace("<!-- ***Index DescripGrp*** -->", indexDescrips.ToString());

                StringBuilder termDescrips = new StringBuilder();
                foreach (KeyValuePair<string, TdField> attr in this.termFields)
                {
                    string descripEntry = writeSchemaEntry(attr.Value, descripGrpTemplate, ref iLastId);
                    termDescrips.Append(descripEntry);
                }
                termbaseSchema = termbaseSchema.Replace("<!-- ***Term DescripGrp*** -->", termDescrips.ToString());

                // write the whole thing to the resulting XDT
                xmlWriter.WriteRaw(termbaseSchema);
            }
        }

        /// <summary>
        /// field.Attribute must already be set by CreateAttributesList, since GetXdtFieldType reads
        /// its MtType.
        /// </summary>
        private string writeSchemaEntry(TdField field, string descripGrpTemplate, ref int elementId)
        {
            // The name and the pick values are XML-escaped because they are pasted into raw markup.
            string descrip = descripGrpTemplate.Replace("***AttributeName***", System.Security.SecurityElement.Escape(field.UIName));

            // The mapped type is kept only when values are found; with an empty list it is reset
            // to "string", so a Date attribute with no values is written as a string field.
            string fieldType = GetXdtFieldType(field.Attribute);
            // Values are looked up by the field's Name, not its UIName, because allAttributes is
            // keyed by the XCS name.
            List<string> valuesList = GetTermAttributeValues(field.Name);
            if (valuesList.Count > 0)
            {
                string xdtFieldValues = ConvertPicklistValuesToXdtFormat(valuesList);
                descrip = descrip.Replace("***FieldValues***", System.Security.SecurityElement.Escape(xdtFieldValues));
            }
            else
            {
                descrip = descrip.Replace("***FieldValues***", "");
                fieldType = "string";
            }
            descrip = descrip.Replace("***FieldType***", fieldType);

            // The three placeholders get consecutive IDs from the shared counter before any
            // children are processed, so a parent always has lower IDs than its descendants.
            descrip = descrip.Replace("***ID1***", elementId.ToString());
            ++elementId;
            descrip = descrip.Replace("***ID2***", elementId.ToString());
            ++elementId;
            descrip = descrip.Replace("***ID3***", elementId.ToString());
            ++elementId;

            // add all children hierarchy, recursively
            StringBuilder childrenDescrips = new StringBuilder();
            if (null != field.Children)
            {
                foreach (KeyValuePair<string, TdField> attr in field.Children)
                {
                    string descripEntry = writeSchemaEntry(attr.Value, descripGrpTemplate, ref elementId);
                    childrenDescrips.Append(descripEntry);
                }
            }
            // Replaced even when there are no children, so the placeholder comment never reaches
            // the output.
            descrip = descrip.Replace("<!-- ***Child DescripGrp*** -->", childrenDescrips.ToString());

            return descrip;
        }

        /// <summary>
        /// Names missing from allAttributes, such as the Text defaults made in
        /// CreateAttributesList, give an empty list, which writeSchemaEntry treats as having no
        /// values.
        /// </summary>
        private List<string> GetTermAttributeValues(string termAttributeName)
        {
            TdAttribute xdtAttr;
            this.allAttributes.TryGetValue(termAttributeName, out xdtAttr);
            if (null != xdtAttr)
            {
                return xdtAttr.Values;
            }
            return new List<string>();
        }

        /// <summary>
        /// Joins with "|" and no trailing delimiter, e.g. ["a","b","c"] gives "a|b|c". The
        /// last-item test uses IndexOf, so a value repeated from earlier is matched at its first
        /// position: ["x","y","x"] gives "x|y|x|".
        /// </summary>
        private static string ConvertPicklistValuesToXdtFormat(List<string> termAtrValues)
        {
            string xdtFieldValues = "";
            string delimiter = "|";
            foreach (string val in termAtrValues)
            {
                xdtFieldValues += termAtrValues.IndexOf(val) == (termAtrValues.Count - 1) ? val : val + delimiter;
            }

            return xdtFieldValues;
        }

        /// <summary>
        /// Maps the type name to the XDT datatype: Number gives "ui4", Picklist gives
        /// "enumeration", and Text, URL or anything unmatched gives "string".
        /// </summary>
        private string GetXdtFieldType(TdAttribute attr)
        {
            string fieldType = "string";
            if (attr.MtType.Equals("Date"))
			{
				fieldType = "date";
			}
			else if (attr.MtType.Equals("Boolean"))
			{
				fieldType = "boolean";
			}
			else if (attr.MtType.Equals("Number"))
			{
				fieldType = "ui4";
			}
			else if (attr.MtType.Equals("Multimedia File"))
			{
				fieldType = "file";
			}
			else if (attr.MtType.Equals("Picklist"))
			{
				fieldType = "enumeration";
			}
            return fieldType;
		}

		/// <summary>
		/// The list holds attributes for the whole field subtree in depth-first order, each
		/// attribute once.
		/// </summary>
		private List<TdAttribute> CreateAttributesList(IDictionary<string,TdField> tbxAttrs)
		{
			List<TdAttribute> theList = new List<TdAttribute>();
			CreateAttributesList(tbxAttrs, theList);
			return theList;
		}

		private void CreateAttributesList(IDictionary<string, TdField> tbxAttrs, List<TdAttribute> attrList)
		{
			foreach (KeyValuePair<string, TdField> pair in tbxAttrs)
			{
				TdAttribute foundAttr = null;
				// A missing name gets a new Text attribute that is not stored in allAttributes, so
				// a missing name used under several keys or levels produces a separate object each
				// time.
				if (false == this.allAttributes.TryGetValue(pair.Key, out foundAttr))
				{
					_logger.GetLogger("TdLang")?.WarnFormat("Attribute {0} is not defined in XCS file. It is going to be created using a default type.", pair.Key);
					foundAttr = new TdAttribute();
					foundAttr.Name = pair.Key;
					foundAttr.UIName = foundAttr.Name;
					foundAttr.Type = "Text";
				}
				// Prevents duplicates when the same attribute appears both at a level and among
				// children.
				if (false == attrList.Contains(foundAttr))
				{
					attrList.Add(foundAttr);
				}
				TdField field = pair.Value;
				// Each TdField is modified in place here, so the caller's dictionaries come back
				// with Attribute set.
				field.Attribute = foundAttr;
				if (null != field.Children)
				{
					CreateAttributesList(field.Children, attrList);
				}
			}
		}
	}
}
