/*
 * Turns a TBX termbase file into a MultiTerm XML import file and collects the field names that
 * file uses, sorted by level. The constructor loads the body once and walks termEntry, langSet and
 * term elements to fill the three name dictionaries; CreateTDImportXml walks the same body again
 * to write one conceptGrp per entry. Status notes are kept out of the ordinary fields and merged
 * into one Status value per term. Field names are turned into UI names through the shared Xcs, and
 * languages not yet in the caller's dictionary are added to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
	/// <summary>
	/// The entries of a package's TBX file: each termEntry with its descriptive fields (entry level),
	/// its langSets with theirs (index level) and its terms (tig or ntig) with theirs (term level). A
	/// term's processingStatus and administrativeStatus notes become one Status value, e.g.
	/// "Active (Approved)". CreateTDImportXml writes them as a MultiTerm XML import file; the
	/// attribute name lists feed the termbase definition.
	/// </summary>
	class TbxEntries
	{
		private static readonly XNamespace XmlNs = XNamespace.Xml;
		private static readonly string[] FieldElements = { "descrip", "termNote", "admin", "note" };

		private readonly IDictionary<string, TdLang> langNames;
		private readonly Xcs xcs;
		private readonly XElement body;

		internal IDictionary<string, TdField> EntryAttrNames { get; private set; }
		internal IDictionary<string, TdField> IndexAttrNames { get; private set; }
		internal IDictionary<string, TdField> TermAttrNames { get; private set; }

		public TbxEntries(IDictionary<string, TdLang> langNameDic, Xcs xcs, string tbxPath)
		{
			this.langNames = langNameDic;
			this.xcs = xcs;
			// DTDs are ignored and character checking is off, so files with a DOCTYPE or stray
			// control characters still load.
			XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, CheckCharacters = false };
			using (XmlReader reader = XmlReader.Create(tbxPath, settings))
			{
				// Without a body element an empty one is used, so the name dictionaries stay empty
				// and the export writes an mtf with no concepts.
				body = XElement.Load(reader).Descendants("body").FirstOrDefault() ?? new XElement("body");
			}
			EntryAttrNames = new Dictionary<string, TdField>();
			IndexAttrNames = new Dictionary<string, TdField>();
			TermAttrNames = new Dictionary<string, TdField>();
			foreach (XElement termEntry in body.Elements("termEntry"))
			{
				CollectFields(termEntry, EntryAttrNames, 1);
				foreach (XElement langSet in termEntry.Elements("langSet"))
				{
					CollectFields(langSet, IndexAttrNames, 2);
					foreach (XElement term in Terms(langSet))
					{
						CollectFields(term, TermAttrNames, 3);
						// Status is not a field of its own in TBX, so it is registered once, at
						// level 3, as soon as any term carries a processing or administrative
						// status note.
						if (Status(term) != null && !TermAttrNames.ContainsKey(StringResources.TdAttrStatus))
							TermAttrNames[StringResources.TdAttrStatus] = new TdField { Name = StringResources.TdAttrStatus, Level = 3 };
					}
				}
			}
		}

		/// <summary>
		/// tig children come first, then ntig children, so within a langSet terms keep that order
		/// rather than document order.
		/// </summary>
		private static IEnumerable<XElement> Terms(XElement langSet)
		{
			// A ntig keeps its term and notes in a termGrp.
			return langSet.Elements("tig").Concat(langSet.Elements("ntig").Select(n => n.Element("termGrp") ?? n));
		}

		private static bool IsStatus(XElement field)
		{
			string type = (string)field.Attribute("type");
			// Only these two termNote types count as status; other termNotes stay ordinary fields.
			return field.Name.LocalName == "termNote" && (type == "processingStatus" || type == "administrativeStatus");
		}

		/// <summary>The fields of level and their children (a descripGrp's admin and note fields).</summary>
		private static IEnumerable<XElement> Fields(XElement parent)
		{
			// Status notes are filtered out here so they appear only as the merged Status value,
			// never as separate fields.
			return parent.Elements().Where(e => FieldElements.Contains(e.Name.LocalName) && !IsStatus(e))
				.Concat(parent.Elements("descripGrp").Select(g => g.Element("descrip")).Where(d => d != null));
		}

		private static void CollectFields(XElement parent, IDictionary<string, TdField> names, int level)
		{
			foreach (XElement field in Fields(parent))
			{
				// The type attribute names the field; an element without one is named by its tag,
				// e.g. a bare note becomes "note".
				string name = (string)field.Attribute("type") ?? field.Name.LocalName;
				TdField tdField;
				// The first level at which a name is seen is kept; a later sighting at another
				// level does not change it.
				if (!names.TryGetValue(name, out tdField))
					names[name] = tdField = new TdField { Name = name, Level = level };
				// A descrip inside a descripGrp carries its sibling admin and note elements as
				// child fields one level deeper.
				XElement group = field.Parent.Name.LocalName == "descripGrp" ? field.Parent : null;
				if (group != null)
				{
					foreach (XElement child in group.Elements().Where(e => e != field && FieldElements.Contains(e.Name.LocalName)))
					{
						string childName = (string)child.Attribute("type") ?? child.Name.LocalName;
						if (tdField.Children == null)
							tdField.Children = new Dictionary<string, TdField>();
						if (!tdField.Children.ContainsKey(childName))
							tdField.Children[childName] = new TdField { Name = childName, Level = level + 1 };
					}
				}
			}
		}

		/// <summary>
		/// "Processing (Administrative)" from the term's status notes; either part alone as it is.
		/// TBX values are mapped to the termbase's: finalized is Active, provisionallyProcessed and
		/// unprocessed are Proposed; preferredTerm-admn-sts is Preferred, and so on.
		/// </summary>
		private static string Status(XElement term)
		{
			string processing = null;
			string administrative = null;
			// If a term has several notes of the same type, the last one wins.
			foreach (XElement note in term.Elements("termNote").Where(IsStatus))
			{
				string value = note.Value.Trim();
				if ((string)note.Attribute("type") == "processingStatus")
					processing = ProcessingStatus(value);
				else
					administrative = AdministrativeStatus(value);
			}
			// E.g. processingStatus "finalized" with administrativeStatus "admittedTerm-admn-sts"
			// gives PROCESSING_STATUS_PROCESSED + " (" + ADMINISTRATIVE_STATUS_APPROVED + ")";
			// with neither note the result is null and no Status is written.
			if (processing == null)
				return administrative;
			return administrative == null ? processing : processing + " (" + administrative + ")";
		}

		private static string ProcessingStatus(string value)
		{
			// Matching ignores case; an unknown value passes through unchanged.
			switch (value.ToLowerInvariant())
			{
				case "finalized":
				case "active":
					return TbxConstants.PROCESSING_STATUS_PROCESSED;
				case "provisionallyprocessed":
				case "unprocessed":
				case "proposed":
					return TbxConstants.PROCESSING_STATUS_PROPOSED;
				case "rejected":
					return TbxConstants.PROCESSING_STATUS_REJECTED;
				case "inactive":
					return TbxConstants.PROCESSING_STATUS_INACTIVE;
				default:
					return value;
			}
		}

		private static string AdministrativeStatus(string value)
		{
			// The TBX suffix is cut off first, e.g. "deprecatedTerm-admn-sts" (23 characters)
			// loses its 13-character suffix and becomes "deprecated".
			string status = value.EndsWith("Term-admn-sts", StringComparison.OrdinalIgnoreCase) ? value.Substring(0, value.Length - "Term-admn-sts".Length) : value;
			string[] known = { TbxConstants.ADMINISTRATIVE_STATUS_APPROVED, TbxConstants.ADMINISTRATIVE_STATUS_PREFERRED, TbxConstants.ADMINISTRATIVE_STATUS_DEPRECATED,
				TbxConstants.ADMINISTRATIVE_STATUS_LEGAL, TbxConstants.ADMINISTRATIVE_STATUS_REGULATED, TbxConstants.ADMINISTRATIVE_STATUS_STANDARDIZED,
				TbxConstants.ADMINISTRATIVE_STATUS_SUPERSEDED };
			if (string.Equals(status, "admitted", StringComparison.OrdinalIgnoreCase))
				return TbxConstants.ADMINISTRATIVE_STATUS_APPROVED;
			// The stripped value is compared with the known constants, ignoring case; when nothing
			// matches, the original value, suffix included, is returned.
			return known.FirstOrDefault(k => string.Equals(k, status, StringComparison.OrdinalIgnoreCase)) ?? value;
		}

		private static Access ReadAccess(XElement parent, string type)
		{
			// The first transacGrp whose transac has the requested type is used; a group without a
			// transac has a null type and never matches.
			XElement group = parent.Elements("transacGrp").FirstOrDefault(g => (string)g.Element("transac")?.Attribute("type") == type);
			// The transac text is the user and the date text the time; a missing date gives a null
			// time.
			return group == null ? null : new Access { user = (string)group.Element("transac"), time = (string)group.Element("date") };
		}

		private static TdAttributeValue ReadValue(XElement field)
		{
			TdAttributeValue value = new TdAttributeValue { name = (string)field.Attribute("type") ?? field.Name.LocalName, value = field.Value };
			XElement group = field.Parent.Name.LocalName == "descripGrp" ? field.Parent : null;
			if (group != null)
			{
				// Mirrors CollectFields: the siblings inside the same descripGrp become child
				// values, so they are written nested under the descrip.
				value.Children = group.Elements().Where(e => e != field && FieldElements.Contains(e.Name.LocalName))
					.Select(e => new TdAttributeValue { name = (string)e.Attribute("type") ?? e.Name.LocalName, value = e.Value }).ToList();
			}
			return value;
		}

		private TdLang Language(string langCode)
		{
			// Looked up by language code, ignoring case, among the values of the caller's
			// dictionary.
			TdLang lang = langNames.Values.FirstOrDefault(l => string.Equals(l.LangCode, langCode, StringComparison.OrdinalIgnoreCase));
			if (lang == null)
			{
				lang = new TdLang(null) { LangCode = langCode };
				lang.LangName = WsxzKit.CreateLanguage(langCode).DisplayName;
				// The new language is stored in the caller's dictionary under its code, so later
				// langSets and the caller both see it.
				langNames[langCode] = lang;
			}
			return lang;
		}

		/// <summary>
		/// Writes the entries as a MultiTerm XML import file: one conceptGrp per termEntry, one
		/// languageGrp per langSet, one termGrp per term; fields as descripGrp/descrip with the UI
		/// names of the definition, creation and change as transacGrp.
		/// </summary>
		public void CreateTDImportXml(string importFilePath)
		{
			XElement mtf = new XElement("mtf");
			int conceptId = 0;
			foreach (XElement termEntry in body.Elements("termEntry"))
			{
				// The pre-increment numbers concepts from 1 in document order.
				XElement concept = new XElement("conceptGrp", new XElement("concept", ++conceptId));
				AddFields(concept, Fields(termEntry).Select(ReadValue));
				foreach (XElement langSet in termEntry.Elements("langSet"))
				{
					// xml:lang is read first and a plain lang attribute only when it is absent.
					TdLang lang = Language((string)langSet.Attribute(XmlNs + "lang") ?? (string)langSet.Attribute("lang"));
					XElement languageGrp = new XElement("languageGrp", new XElement("language", new XAttribute("type", lang.LangName), new XAttribute("lang", lang.DrarovexLangCode)));
					AddFields(languageGrp, Fields(langSet).Select(ReadValue));
					foreach (XElement tig in Terms(langSet))
					{
						Term term = new Term
						{
							lang = lang.LangCode,
							term = (string)tig.Element("term"),
							creation = ReadAccess(tig, "origination"),
							modification = ReadAccess(tig, "modification"),
						};
						// Fields are added before Status, so Status is always the last attribute
						// of a term.
						term.attributes.AddRange(Fields(tig).Select(ReadValue));
						string status = Status(tig);
						if (status != null)
							term.attributes.Add(new TdAttributeValue { name = StringResources.TdAttrStatus, value = status });
						languageGrp.Add(WriteTerm(term));
					}
					concept.Add(languageGrp);
				}
				mtf.Add(concept);
			}
			new XDocument(mtf).Save(importFilePath);
		}

		private XElement WriteTerm(Term term)
		{
			XElement termGrp = new XElement("termGrp", new XElement("term", term.term));
			AddTransaction(termGrp, "origination", term.creation);
			AddTransaction(termGrp, "modification", term.modification);
			AddFields(termGrp, term.attributes);
			return termGrp;
		}

		private static void AddTransaction(XElement parent, string type, Access access)
		{
			if (access != null)
				parent.Add(new XElement("transacGrp", new XElement("transac", new XAttribute("type", type), access.user), new XElement("date", access.time)));
		}

		private void AddFields(XElement parent, IEnumerable<TdAttributeValue> values)
		{
			foreach (TdAttributeValue value in values)
			{
				// The descrip type is the UI name the Xcs gives for the TBX field name; child
				// values nest recursively inside the same descripGrp.
				XElement descripGrp = new XElement("descripGrp", new XElement("descrip", new XAttribute("type", xcs.GetAttribute(value.name).UIName), Value(value)));
				if (value.Children != null)
					AddFields(descripGrp, value.Children);
				parent.Add(descripGrp);
			}
		}

		/// <summary>A Boolean field takes "True" or "False", whatever the TBX spelling.</summary>
		private string Value(TdAttributeValue value)
		{
			// E.g. "Yes", " 1 " and "TRUE" all become "True"; anything else, empty text included,
			// becomes "False".
			if (xcs.GetAttributeType(value.name) == TbxConstants.MT_ATTR_BOOLEAN)
			{
				string normalizedValue = value.value.Trim().ToLowerInvariant();
				return normalizedValue == "true" || normalizedValue == "yes" || normalizedValue == "1" ? "True" : "False";
			}
			return value.value;
		}
	}
}
