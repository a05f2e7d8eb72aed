/*
 * Drives one host check or parse of an XLIFF file. CheckFile and ParseFile each build and load a
 * fresh XliffParser, so either may be called first. ParseFile turns every trans-unit with a
 * non-empty id into its own host resource holding one token. In update mode it also writes
 * translated texts back into the XML and saves the result under the host's output name. Failures
 * become an error code, and ParseFile also stores the message in the static LastError that the
 * add-in's GetErrorText returns.
 */
using System;
using System.Xml;
using Pass.AddIn.Core;

namespace DnMetroXliffParser
{
    public class MetroXliffParser
    {
        private readonly string _filename;
        private readonly CPAICustomFile _customFile;
        private XliffParser _xliffParser;

        /// <summary>
        /// Shared by every instance, so it holds the message of the most recent ParseFile failure
        /// for any file until the next failure overwrites it.
        /// </summary>
        internal static string LastError { get; private set; }

        public MetroXliffParser(string filename, CPAICustomFile customfile)
        {
            _filename = filename;
            _customFile = customfile;
        }

        private void SetErrorMessage(Exception ex)
        {
            LastError = ex.Message;
            AddInComponent.AppTools.WriteLog(ex.Message, ATLogType.Error);
        }

        /// <summary>
        /// Loading failures, such as an absent file or a missing file, header or body element, map
        /// to the not-able-to-convert code without setting LastError or writing to the log.
        /// </summary>
        internal long CheckFile()
        {
            try
            {
                _xliffParser = new XliffParser(_filename);
                _xliffParser.Load();

                if (_xliffParser.CheckFile() == 0)
                {
                    return (long)HResults.ParserIsNotConvertFile;
                }
            }
            catch (Exception)
            {
                return (int)HResults.ParserIsNotAbleToConvertFile;
            }

            return (int)HResults.Ok;
        }

        /// <summary>
        /// Builds the token for one trans-unit and hands it over. In generate mode a trans-unit
        /// counts only if IsTUTranslated accepts its target, and that target's text becomes the
        /// token's source text; untranslated ones are dropped without a token. In every other mode
        /// the source element is required, and a missing one throws, which aborts the whole
        /// ParseFile.
        /// </summary>
        private void ParseTranslationUnit(CPAIResource paiResource, XmlElement tuNode, enmParsingTypes action )
        {
            // Handle Id
            string tuId = _xliffParser.GetIdAttrValue(tuNode);

            string paiSourceText;
            XmlElement targetElem = null;
             
            // Target is not relevant for texts
            if (action != enmParsingTypes.enmParsingTypeGenerate)
            {
                // Handle Source
                paiSourceText = _xliffParser.GetSourceText(tuNode);

                if (paiSourceText == null)
                {
                    // Missing required source element
                    throw new Exception(string.Format(Strings.ErrMissingSourceElement, tuId));
                }
            }
            else
            {
                // Check first if there exists a translation
                if (!_xliffParser.IsTUTranslated(tuNode, out targetElem))
                {
                    // do not handle the TU; neither the source nor the target
                    return;
                }

                // Take target text as source text for generating project
                paiSourceText = targetElem.InnerText;
            }
            
            // Set Source Properties
            CPAIToken paiToken = paiResource.GetToken(-1, true);
            paiToken.SetProperty(enmTokenProperties.enmTokenPropIdentification, tuId);
            paiToken.SetProperty(enmTokenProperties.enmTokenPropSourceText, paiSourceText);            
            string state = _xliffParser.GetTargetState(tuNode);
            if (state != null)
                paiToken.DefineProperty("state", state, PropertyFlags.PropFlagCanRead); 
            
            // Handle Source Token
            paiResource.HandleToken();

            // If last item in the project is handled
            if (action == enmParsingTypes.enmParsingTypeUpdate && IsTokenTranslated(paiToken))
            {
                // Set target language properties
                int projTargetLanguage = (int)_customFile.GetProperty(CustFileProperty.TargetLang, PropSelectionType.enmPropSelTypeTransList);
                // The source-text property is read back after HandleToken instead of reusing
                // paiSourceText, so the target gets whatever text the token holds once the host
                // has handled it.
                string tokenTransSourceText = paiToken.GetProperty(enmTokenProperties.enmTokenPropSourceText) as string;
                _xliffParser.SetTargetText(tuNode, tokenTransSourceText, projTargetLanguage);
            }
        }

        /// <summary>
        /// True if any one of three token properties says so: changed by the parser, marked for
        /// retranslation, or marked translated. Only then does update mode overwrite the
        /// trans-unit's target.
        /// </summary>
        private bool IsTokenTranslated(CPAIToken token)
        {
            return (((int)token.GetProperty(enmTokenProperties.enmTokenPropWasModifiedByParser) == (int)TokenModifiedReason.Parser) ||
                    ((int)token.GetProperty(enmTokenProperties.enmTokenPropRetranslateState) == (int)RetranslateState.Yes) ||
                    ((int)token.GetProperty(enmTokenProperties.enmTokenPropTranslated) == (int)TranslatedState.Yes));
        }

        internal long ParseFile(enmParsingTypes action)
        {
            int psoSrcLang;   
            int psoTrgLang;
            int prjTrgLang;

            try
            {
                // Create XLIFF object and load XML file
                _xliffParser = new XliffParser(_filename);
                _xliffParser.Load();
                _xliffParser.GetSourceLanguage(out psoSrcLang);

                // A source-language mismatch with the project only logs a warning, and parsing
                // goes on with the XLIFF file's own language, which is the one passed to
                // HandleResource.
                if (psoSrcLang != (int)_customFile.GetProperty(CustFileProperty.SourceLang, PropSelectionType.enmPropSelTypeProject))
                {
                    Tools.WriteWarningLog("Elnemex project source language does not match XLIFF file tag source language.");
                }

                // Only update mode touches the target-language attribute. It rewrites the
                // attribute to the project target language when the two differ, so the saved file
                // names the language actually written.
                if (action == enmParsingTypes.enmParsingTypeUpdate)
                {
                    _xliffParser.GetTargetLanguage(out psoTrgLang);
                    prjTrgLang = (int)_customFile.GetProperty(CustFileProperty.TargetLang, PropSelectionType.enmPropSelTypeProject);

                    if (psoTrgLang != prjTrgLang)
                    {
                        _xliffParser.SetTargetLanguage(prjTrgLang);
                    }
                }

                // For each TransUnit node create a string resource
                XmlNodeList tuNodesList = _xliffParser.GetTranslatableUnitsList();
                foreach (XmlNode tuNode in tuNodesList)
                {
                    XmlElement tuElement = tuNode as XmlElement;

                    // Handle Id
                    string tuId = _xliffParser.GetIdAttrValue(tuElement);

                    if (!string.IsNullOrEmpty(tuId))
                    {
                        // Each trans-unit becomes a separate resource named by its id, all under
                        // the same resource type string and in the XLIFF source language.
                        CPAIResource paiResource = _customFile.HandleResource("Metro Resources", tuId, psoSrcLang, (int)enmTokenTypes.enmTokenTypeProgramString);

                        // Count mode stops after HandleResource, so neither the null check nor
                        // token parsing runs for it.
                        if (action != enmParsingTypes.enmParsingTypeCount)
                        {
                            if (paiResource == null)
                            {
                                throw new Exception(string.Format(Strings.ErrHandleResource, tuId));
                            }

                            ParseTranslationUnit(paiResource, tuElement, action);
                        }
                    }
                }

                if (action == enmParsingTypes.enmParsingTypeUpdate)
                {
                    string psoFileName = _customFile.GetProperty(CustFileProperty.PSOFileName, PropSelectionType.enmPropSelTypeTransList) as string;
                    _xliffParser.Save(psoFileName);
                }
            }
            catch (Exception ex)
            {
                SetErrorMessage(ex);
                return (int)HResults.ParserIsNotAbleToConvertFile;
            }
            
            return (int)HResults.Ok;
        }
    }
}
