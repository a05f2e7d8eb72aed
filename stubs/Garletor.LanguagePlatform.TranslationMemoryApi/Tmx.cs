// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// import and export of a memory's units as TMX 1.4. A <tu>'s <prop type="x-NAME"> are the unit's
// single-string field NAME; <bpt i>, <ept i> and <ph>/<it> in a <seg> are its start, end and
// standalone tags (their content, the native code, is not kept).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    public class TranslationMemoryImporter
    {
        private readonly FileBasedTranslationMemoryLanguageDirection _direction;

        public TranslationMemoryImporter(FileBasedTranslationMemoryLanguageDirection languageDirection)
        {
            _direction = languageDirection;
            ImportSettings = new ImportSettings();
        }

        public ImportSettings ImportSettings { get; set; }

        /// <summary>Adds the units of the TMX file whose languages are the direction's; the
        /// settings decide what happens to a unit whose source the memory has already.</summary>
        public void Import(string fileName)
        {
            foreach (TranslationUnit unit in Tmx.Read(fileName, _direction.SourceLanguage, _direction.TargetLanguage))
            {
                foreach (FieldValue value in unit.FieldValues)
                    _direction.DefineField(value.Name);
                _direction.AddTranslationUnit(unit, ImportSettings);
            }
        }
    }

    public class TranslationMemoryExporter
    {
        private readonly FileBasedTranslationMemoryLanguageDirection _direction;

        public TranslationMemoryExporter(FileBasedTranslationMemoryLanguageDirection languageDirection)
        {
            _direction = languageDirection;
        }

        /// <summary>Writes the units as TMX to fileName (which must not exist unless overwrite).</summary>
        public void Export(string fileName, bool overwrite)
        {
            if (!overwrite && System.IO.File.Exists(fileName))
                throw new System.IO.IOException("The file exists: " + fileName);
            Tmx.Write(fileName, _direction.SourceLanguage, _direction.TargetLanguage, _direction.GetUnits());
        }
    }

    internal static class Tmx
    {
        private const string DateFormat = "yyyyMMdd'T'HHmmss'Z'";

        /// <summary>The languages of the file's units (xml:lang of their variants), header's first.</summary>
        public static List<CultureInfo> Languages(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            List<string> names = new List<string>();
            string header = (string)root.Element("header")?.Attribute("srclang");
            if (!string.IsNullOrEmpty(header) && header != "*all*")
                names.Add(header);
            names.AddRange(root.Descendants("tuv").Select(Lang));
            return names.Distinct(StringComparer.OrdinalIgnoreCase).Select(n => CultureInfo.GetCultureInfo(n)).ToList();
        }

        private static string Lang(XElement tuv)
        {
            return (string)tuv.Attribute(XNamespace.Xml + "lang") ?? (string)tuv.Attribute("lang") ?? "";
        }

        private static bool SameLanguage(string lang, CultureInfo culture)
        {
            return string.Equals(lang, culture.Name, StringComparison.OrdinalIgnoreCase);
        }

        public static IEnumerable<TranslationUnit> Read(string fileName, CultureInfo source, CultureInfo target)
        {
            foreach (XElement tu in XDocument.Load(fileName).Root.Descendants("tu"))
            {
                XElement sourceVariant = tu.Elements("tuv").FirstOrDefault(v => SameLanguage(Lang(v), source));
                XElement targetVariant = tu.Elements("tuv").FirstOrDefault(v => SameLanguage(Lang(v), target));
                if (sourceVariant == null || targetVariant == null)
                    continue;
                TranslationUnit unit = new TranslationUnit
                {
                    SourceSegment = ReadSegment(sourceVariant.Element("seg"), source),
                    TargetSegment = ReadSegment(targetVariant.Element("seg"), target),
                };
                unit.SystemFields.CreationUser = (string)tu.Attribute("creationid") ?? "";
                unit.SystemFields.CreationDate = Date((string)tu.Attribute("creationdate"));
                unit.SystemFields.ChangeUser = (string)tu.Attribute("changeid") ?? unit.SystemFields.CreationUser;
                unit.SystemFields.ChangeDate = tu.Attribute("changedate") != null ? Date((string)tu.Attribute("changedate")) : unit.SystemFields.CreationDate;
                unit.SystemFields.UseCount = (int?)tu.Attribute("usagecount") ?? 0;
                unit.SystemFields.UseDate = Date((string)tu.Attribute("lastusagedate"));
                foreach (XElement prop in tu.Elements("prop"))
                {
                    string type = (string)prop.Attribute("type") ?? "";
                    if (type.StartsWith("x-", StringComparison.Ordinal) && type.Length > 2)
                        unit.FieldValues.Add(new SingleStringFieldValue(type.Substring(2), prop.Value));
                }
                yield return unit;
            }
        }

        private static DateTime Date(string text)
        {
            DateTime date;
            return DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date) ? date : DateTime.MinValue;
        }

        private static Segment ReadSegment(XElement seg, CultureInfo culture)
        {
            Segment segment = new Segment(culture);
            if (seg != null)
                ReadNodes(seg, segment);
            return segment;
        }

        private static void ReadNodes(XElement parent, Segment segment)
        {
            foreach (XNode node in parent.Nodes())
            {
                XElement element = node as XElement;
                if (element == null)
                {
                    if (node is XText)
                        segment.Add(((XText)node).Value);
                    continue;
                }
                int anchor = (int?)element.Attribute("i") ?? (int?)element.Attribute("x") ?? 0;
                switch (element.Name.LocalName)
                {
                    case "bpt":
                        segment.Add(new Tag(TagType.Start, anchor.ToString(CultureInfo.InvariantCulture), anchor));
                        break;
                    case "ept":
                        segment.Add(new Tag(TagType.End, anchor.ToString(CultureInfo.InvariantCulture), anchor));
                        break;
                    case "ph":
                    case "it":
                        segment.Add(new Tag(TagType.Standalone, anchor.ToString(CultureInfo.InvariantCulture), anchor));
                        break;
                    default:
                        ReadNodes(element, segment);
                        break;
                }
            }
        }

        public static void Write(string fileName, CultureInfo source, CultureInfo target, IEnumerable<TranslationUnit> units)
        {
            XElement body = new XElement("body");
            foreach (TranslationUnit unit in units)
            {
                SystemFields system = unit.SystemFields;
                XElement tu = new XElement("tu",
                    new XAttribute("creationdate", system.CreationDate.ToString(DateFormat, CultureInfo.InvariantCulture)),
                    new XAttribute("creationid", system.CreationUser ?? ""),
                    new XAttribute("changedate", system.ChangeDate.ToString(DateFormat, CultureInfo.InvariantCulture)),
                    new XAttribute("changeid", system.ChangeUser ?? ""),
                    new XAttribute("usagecount", system.UseCount));
                foreach (FieldValue value in unit.FieldValues)
                    tu.Add(new XElement("prop", new XAttribute("type", "x-" + value.Name), value.ToString()));
                tu.Add(WriteVariant(source, unit.SourceSegment), WriteVariant(target, unit.TargetSegment));
                body.Add(tu);
            }
            new XDocument(new XElement("tmx", new XAttribute("version", "1.4"),
                new XElement("header", new XAttribute("creationtool", "Garletor.LanguagePlatform"), new XAttribute("creationtoolversion", "1"),
                    new XAttribute("segtype", "sentence"), new XAttribute("o-tmf", "Garletor"), new XAttribute("adminlang", "en-US"),
                    new XAttribute("srclang", source.Name), new XAttribute("datatype", "xml")),
                body)).Save(fileName);
        }

        private static XElement WriteVariant(CultureInfo culture, Segment segment)
        {
            XElement seg = new XElement("seg");
            foreach (SegmentElement element in segment.Elements)
            {
                Tag tag = element as Tag;
                if (tag == null)
                    seg.Add(new XText(element.ToString()));
                else
                    seg.Add(new XElement(tag.Type == TagType.Start ? "bpt" : tag.Type == TagType.End ? "ept" : "ph", new XAttribute(tag.Type == TagType.Standalone ? "x" : "i", tag.Anchor)));
            }
            return new XElement("tuv", new XAttribute(XNamespace.Xml + "lang", culture.Name), seg);
        }
    }
}
