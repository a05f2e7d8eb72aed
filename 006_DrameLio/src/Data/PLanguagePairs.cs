/*
 * Keeps an ordered list of source and target culture pairs, with removal by culture names or by a
 * language-direction string, and persists the list as LanguagePair elements inside a LanguagePairs
 * element. PLanguagePair is built either from CultureInfo objects or from two strings converted
 * through the framework's CultureInfoLcidConversion, and its cultures cannot be replaced
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data
{
    #region Language Pairs

    public class PLanguagePairs : List<PLanguagePair>
    {
        public PLanguagePairs()
        {
        }

        // Makes a copy
        public PLanguagePairs(PLanguagePairs other)
        {
            // Shallow copy: both lists then refer to the same PLanguagePair instances.
            AddRange(other);
        }

        // Remove language pair
        public void RemoveLanguagePair(string source, string target)
        {
            // Compares CultureInfo.Name with ==, so the match is case-sensitive; only the first
            // matching pair is removed, and no match throws.
            PLanguagePair languagePair = Find(obj => obj.SourceCulture.Name == source && obj.TargetCulture.Name == target);
            if (languagePair == null) throw new Exception("RemoveLanguagePair: Does not found Language Pair");
            Remove(languagePair);
        }

        // Remove language pair
        public void RemoveLanguagePair(string languageDirection)
        {
            // Builds each pair's direction with the same helper as
            // PLanguagePair.GetLanguageDirection, so a value returned by that method finds its
            // pair here.
            PLanguagePair languagePair = Find(obj =>
            {
                string lngDir = Tools.PTools.GetLanguageDirection(obj.SourceCulture, obj.TargetCulture);
                return lngDir == languageDirection;
            });

            if (languagePair == null) throw new Exception("RemoveLanguagePair: Does not found Language Pair");
            Remove(languagePair);
        }

        // Load from XML
        public bool Load(XmlTextReader xmlTextReader)
        {
            // Pairs are appended to the current list without clearing it. An entry whose strings
            // fail conversion or construction is skipped, and reading stops at the closing
            // LanguagePairs tag.
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "LanguagePair")
                {
                    try
                    {
                        // Load basic information
                        String source = xmlTextReader.GetAttribute("SourceLanguage");
                        String target = xmlTextReader.GetAttribute("TargetLanguage");

                        Add(new PLanguagePair(source, target));
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("LanguagePairs"))
                {
                    break;
                }
            }

            return true;
        }

        // Save to XML
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("LanguagePairs");

            foreach (PLanguagePair languagePair in this)
            {
                xmlTextWriter.WriteStartElement("LanguagePair");
                // Writes CultureInfo.Name; Load passes this attribute to ConvertLcidToCultureInfo.
                xmlTextWriter.WriteAttributeString("SourceLanguage", languagePair.SourceCulture.Name);
                xmlTextWriter.WriteAttributeString("TargetLanguage", languagePair.TargetCulture.Name);
                xmlTextWriter.WriteEndElement();
            }

            xmlTextWriter.WriteEndElement();

            return true;
        }
    }

    public class PLanguagePair
    {
        public PLanguagePair(System.Globalization.CultureInfo source, System.Globalization.CultureInfo target)
        {
            SourceCulture = source;
            TargetCulture = target;
        }

        public PLanguagePair(String source, String target)
        {
            SourceCulture = Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(source);
            TargetCulture = Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(target);
        }

        // Makes a copy
        public PLanguagePair(PLanguagePair other)
        {
            // The copy shares the same CultureInfo instances as the original.
            SourceCulture = other.SourceCulture;
            TargetCulture = other.TargetCulture;
        }

        /// <summary>
        /// Private setters: the cultures are fixed by the constructor.
        /// </summary>
        public System.Globalization.CultureInfo SourceCulture { get; private set; }
        public System.Globalization.CultureInfo TargetCulture { get; private set; }

        // Determine the language direction
        public string GetLanguageDirection()
        {
            return Tools.PTools.GetLanguageDirection(SourceCulture, TargetCulture);
        }
    }
    #endregion
}
