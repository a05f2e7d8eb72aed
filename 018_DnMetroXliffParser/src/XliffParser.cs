/*
 * Wraps one XLIFF 1.2 document held in memory. Load must run first: it reads the file and caches
 * the file, header and body elements that the other methods rely on, so calling anything else
 * before it fails on null fields. Readers return ids, source texts, target states and language
 * codes taken from the file element. Writers change targets and the target-language attribute in
 * memory, and nothing reaches disk until one of the Save overloads runs. Elements it creates are
 * placed in the XLIFF 1.2 namespace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Pass.AddIn.Framework;

namespace DnMetroXliffParser
{
    public class XliffParser
    {
        private readonly string _filename;
        private readonly string _nsDef;

        private XmlDocument _document;
        private XmlElement _fileNode;
        private XmlElement _headerNode;
        private XmlElement _bodyNode;
        private XmlNamespaceManager _nsManager;

        public XliffParser(string fileName)
        {
            _filename = fileName;
            // New elements are created in this namespace URI. They serialize without a prefix when
            // the document's default namespace is the same, and with their own xmlns declaration
            // otherwise.
            _nsDef = "urn:oasis:names:tc:xliff:document:1.2";
        }

        public void Load()
        {
            if (false == File.Exists(_filename))
            {
                throw new Exception("Could not find XLIFF File: " + _filename);
            }

            try
            {
                _document = new XmlDocument();
                // With no resolver, external resources such as a DTD or external entities are not
                // fetched while loading.
                _document.XmlResolver = null;
                _document.Load(_filename);
                
                // File Node
                _fileNode = _document.GetElementsByTagName("file")[0] as XmlElement;
                if (_fileNode == null)
                {
                    throw new Exception(string.Format(Strings.ErrMissingReqElement, "file"));
                }

                // Header Node
                _headerNode = _fileNode.GetElementsByTagName("header")[0] as XmlElement;
                if (_headerNode == null)
                {
                    throw new Exception(string.Format(Strings.ErrMissingReqElement, "header"));
                }

                // Body Node
                _bodyNode = _fileNode.GetElementsByTagName("body")[0] as XmlElement;
                if (_bodyNode == null)
                {
                    throw new Exception(string.Format(Strings.ErrMissingReqElement, "body"));
                }

                // The pass prefix is bound to the XLIFF 1.2 URI for XPath queries that need
                // namespace-qualified names.
                _nsManager = new XmlNamespaceManager(_document.NameTable);
                _nsManager.AddNamespace("pass", _nsDef);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns Ok only when the first tool element under the file element has both a tool-id
        /// and a tool-company attribute whose values equal the expected strings exactly, case
        /// included; any other file gives -1.
        /// </summary>
        public long CheckFile()
        {
            XmlElement toolNode = _fileNode.GetElementsByTagName("tool")[0] as XmlElement;

            if (toolNode != null && toolNode.HasAttribute("tool-id") && toolNode.HasAttribute("tool-company"))
            {
                string tool_id = toolNode.Attributes["tool-id"].Value;
                string tool_company = toolNode.Attributes["tool-company"].Value;

                if (tool_id != null && tool_id.Equals("MAT") && tool_company != null && tool_company.Equals("Microsoft"))
                {
                    return (int)HResults.Ok;
                }
            }
            
            return -1;
        }

        /// <summary>
        /// Reads a language attribute from the file element itself and throws when it is absent. An
        /// empty value is returned as is, and the callers reject it.
        /// </summary>
        private string GetLanguageAttrValue(string attrName)
        {
            if (!_fileNode.HasAttribute(attrName))
            {
                throw new Exception(String.Format("File does not contain {0} attribute", attrName));
            }

            return _fileNode.Attributes[attrName].Value;
        }

        /// <summary>
        /// Converts the source-language tag through the framework's conversion helper into the LCID
        /// that the host compares with project languages. A missing or empty attribute throws, and
        /// langId is never set.
        /// </summary>
        public void GetSourceLanguage(out int langId)
        {
            try
            {
                string cultureCode = GetLanguageAttrValue("source-language");

                if ( string.IsNullOrEmpty(cultureCode) )
                {
                    throw new Exception("Empty or null source language value");
                }

                CultureInfo cultureInfo = CultureInfoLcidConversion.ConvertLcidToCultureInfo(cultureCode);
                langId = cultureInfo.LCID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same steps as GetSourceLanguage, applied to the target-language attribute.
        /// </summary>
        public void GetTargetLanguage(out int langId)
        {
            try
            {
                string cultureCode = GetLanguageAttrValue("target-language");

                if (string.IsNullOrEmpty(cultureCode))
                {
                    throw new Exception("Empty or null target language value");
                }

                CultureInfo targetLang = CultureInfoLcidConversion.ConvertLcidToCultureInfo(cultureCode);
                langId = targetLang.LCID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Goes the other way: the host language id becomes a CultureInfo, and its Name, the
        /// culture tag, is written to the file element, adding the attribute if it is absent.
        /// </summary>
        public void SetTargetLanguage(int langId)
        {
            CultureInfo targetLang = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.AppTools, langId, null);
            _fileNode.SetAttribute("target-language", targetLang.Name);
        }

        /// <summary>
        /// Returns a live list of every trans-unit at any depth under body, including those inside
        /// groups, in document order.
        /// </summary>
        public XmlNodeList GetTranslatableUnitsList()
        {
            return _bodyNode.GetElementsByTagName("trans-unit");
        }

        /// <summary>
        /// A null element throws ArgumentException and a missing id throws a plain Exception; an id
        /// that exists but is empty comes back as an empty string.
        /// </summary>
        public string GetIdAttrValue(XmlElement element)
        {
            if (element == null)
            {
                throw new ArgumentException("GetIdAttrValue: Element node is null");
            }

            if (!element.HasAttribute("id"))
            {
                throw new Exception("GetIdAttrValue: Element does not have Id attribute");
            }

            return element.Attributes["id"].Value;
        }

        public XmlElement GetResource(string resId)
        {
            // Returns XML Group with given id
            return _document.SelectSingleNode("descendant::*/pass:group[@id='" + resId + "']", _nsManager) as XmlElement;
        }

        /// <summary>
        /// Returns every child node of the resource, so whitespace, comments and nested elements
        /// appear along with trans-units.
        /// </summary>
        public XmlNodeList GetTUListFromResource(XmlElement resNode)
        {
            if (resNode == null)
            {
                throw new ArgumentException("GetTUListFromResource: Resource node is null");
            }

            return resNode.ChildNodes;
        }

        /// <summary>
        /// Scans all trans-unit descendants in document order and returns the first whose id equals
        /// tuId exactly. Units with a missing or empty id are skipped, and null means no match,
        /// which is also the result for a null tuId.
        /// </summary>
        public XmlNode GetTUFromResource(XmlElement resNode, string tuId)
        {
            if (resNode == null)
            {
                throw new ArgumentException("GetTUFromResource: Resource node is null");
            }
            
            XmlNodeList tuNodeList = resNode.GetElementsByTagName("trans-unit");

            foreach (XmlNode tu in tuNodeList)
            {
                XmlNode tuIdAttrib = tu.Attributes["id"];
                if (tuIdAttrib != null)
                {
                    if (!string.IsNullOrEmpty(tuIdAttrib.Value))
                    {
                        // Compare trans-unit Id with the passed in one
                        if (tuIdAttrib.Value.Equals(tuId))
                        {
                            return tu;
                        }
                    }
                }                
            }

            return null;
        }

        /// <summary>
        /// Returns the text of the source element in the TransUnit.
        /// </summary>
        /// <param name="tuElement"></param>
        /// <returns>The text of the source element or null if the text could not be found.</returns>
        public string GetSourceText(XmlElement tuElement)
        {
            // Searches every descendant, not only direct children, and takes the first match in
            // document order.
            XmlNodeList sourceNodeList = tuElement.GetElementsByTagName("source");

            if (sourceNodeList.Count == 0)
            {
                return null;
            }

            return sourceNodeList[0].InnerText;
        }

        /// <summary>
        /// Returns the targets state attribute or null if there is no state.
        /// </summary>
        /// <param name="tuElement"></param>
        /// <returns>The value of the state attribute or null if there is no target element 
        /// or the state attribute is missing.</returns>
        public string GetTargetState(XmlElement tuElement)
        {
            // Unlike GetSourceText, this considers only direct children named target. name()
            // compares the qualified name, so the namespace is ignored but a prefixed target would
            // not match.
            XmlNodeList targetNodeList = tuElement.SelectNodes("*[name()='target']");

            if (targetNodeList == null || targetNodeList.Count == 0)
            {
                return null;
            }

            XmlElement targetElem = targetNodeList[0] as XmlElement;
            // Only the first direct target counts; an empty state value comes back as an empty
            // string, not null.
            XmlAttribute attribState = targetElem.Attributes["state"];            
            
            if (attribState == null)
            {
                return null;
            }

            return attribState.Value;
        }

        /// <summary>
        /// Set the target text for the given trans-unit.
        /// </summary>
        /// <param name="tuElement"></param>
        /// <param name="text"></param>
        /// <param name="prjTargLang"></param>
        public void SetTargetText(XmlElement tuElement, string text, int prjTargLang)
        {
            // First check for the required target element
            HandleTransUnitTarget(tuElement, text);
        }

        private void HandleTransUnitAltTrans(XmlElement tuElement, string text, string targIsoCode)
        {
            XmlElement altTransElement;

            XmlNodeList altTransList = tuElement.GetElementsByTagName("alt-trans");
            if (altTransList.Count == 0)
            {
                altTransElement = _document.CreateElement("alt-trans", _nsDef);
                tuElement.AppendChild(altTransElement);
            }
            else
            {
                altTransElement = altTransList[0] as XmlElement;
            }

            // Target
            XmlElement targetElemToChange = altTransElement.GetElementsByTagName("target").Cast<XmlElement>().FirstOrDefault(elem => elem.HasAttribute("lang") && elem.GetAttribute("lang") == targIsoCode);

            if (targetElemToChange == null)
            {
                targetElemToChange = _document.CreateElement("target", _nsDef);
                targetElemToChange.InnerText = text;
                targetElemToChange.SetAttribute("lang", targIsoCode);
                altTransElement.AppendChild(targetElemToChange);
            }
            else
            {
                targetElemToChange.InnerText = text;
            }
        }

        /// <summary>
        /// Puts the text into the first direct target child, creating one if needed, and always
        /// leaves that target with state set to translated.
        /// </summary>
        private void HandleTransUnitTarget(XmlElement tuElement, string text)
        {
            XmlElement targetElem;
            XmlNodeList targetElemList = tuElement.SelectNodes("*[name()='target']");

            // A newly created target is marked translated, as an existing one is, and goes right
            // after the source (and seg-source), where XLIFF 1.2 puts it.
            if (targetElemList.Count == 0)
            {
                targetElem = _document.CreateElement("target", _nsDef);
                targetElem.InnerText = text;
                targetElem.SetAttribute("state", "translated");
                // The XPath picks the last source or seg-source child; when there is neither,
                // InsertAfter receives null and puts the target first among the children.
                tuElement.InsertAfter(targetElem, tuElement.SelectSingleNode("(*[name()='source' or name()='seg-source'])[last()]"));
                return;
            }

            targetElem = targetElemList[0] as XmlElement;
            targetElem.InnerText = text;

            // Target State Attribute
            XmlAttribute attribState = targetElem.GetAttributeNode("state");
            // Either branch ends with state="translated", so an existing state such as
            // needs-translation is overwritten.
            if (attribState != null)
            {
                attribState.Value = "translated";
            }
            else
            {
                targetElem.SetAttribute("state", "translated");
            }
        }

        private static string GetIsoCode(int prjLangId)
        {
            Dictionary<int, string> allLangLocales = AddInComponent.AllLanguageLocales;
            if (false == allLangLocales.ContainsKey(prjLangId))
            {
                // Language does not exist in the current ELNEMEX environment
                return null;
            }

            return allLangLocales[prjLangId];
        }

        /// <summary>
        /// Answers true only when the first direct target child has a state of exactly translated,
        /// case-sensitive. targetElement is null only when there is no target. With state
        /// needs-translation, for example, the result is false but the target is still handed back.
        /// </summary>
        public bool IsTUTranslated(XmlElement tuElement, out XmlElement targetElement)
        {
            // Target Element
            XmlNodeList targetElemList = tuElement.SelectNodes("*[name()='target']");
            if (targetElemList == null || targetElemList.Count == 0)
            {
                targetElement = null;
                return false;
            }

            // Check state attribute
            targetElement = targetElemList[0] as XmlElement;
            XmlNode attribState = targetElement.Attributes["state"];

            if (attribState == null)
            {
                return false;
            }

            if (String.IsNullOrEmpty(attribState.Value))
            {
                return false;
            }

            if (attribState.Value.Equals("translated"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Overwrites the file that was loaded.
        /// </summary>
        public void Save()
        {
            _document.Save(_filename);
        }

        /// <summary>
        /// Writes the in-memory document to another path, leaving the loaded file untouched.
        /// </summary>
        public void Save(string fileName)
        {
            _document.Save(fileName);
        }

        /// <summary>
        /// Creates a detached group element with the given id; the caller must insert it into the
        /// document.
        /// </summary>
        public XmlElement CreateResource(string resId)
        {
            XmlElement group = _document.CreateElement("group", _nsDef);
            group.SetAttribute("id", resId);
            return group;
        }

        /// <summary>
        /// Builds a detached trans-unit marked translatable, with source then target in XLIFF order
        /// and the target already in translated state. Like CreateResource, it is not attached
        /// anywhere.
        /// </summary>
        public XmlElement CreateTransUnit(string id, string source, string target)
        {
            XmlElement transUnit = _document.CreateElement("trans-unit", _nsDef);
            transUnit.SetAttribute("id", id);
            transUnit.SetAttribute("translate", "yes");

            // Source element
            XmlElement sourceElem = _document.CreateElement("source", _nsDef);
            sourceElem.InnerText = source;
            transUnit.AppendChild(sourceElem);

            // Target element
            XmlElement targetElem = _document.CreateElement("target", _nsDef);
            targetElem.SetAttribute("state", "translated");
            targetElem.InnerText = target;
            transUnit.AppendChild(targetElem);

            return transUnit;
        }
        
    }
}
