/*
 * Registers the parser add-in with the host. Initialize sets its identity, type and display texts,
 * keeps the host's application tools in a static property that the other classes use, and caches
 * each host language's ISO 639-1 code keyed by language id. GetErrorText returns the last parser
 * message, whatever error code it is given.
 */
using System;
using System.Collections.Generic;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DnMetroXliffParser
{
    public class AddInComponent : AddIn
    {
        internal static CPAIApplicationTools AppTools { get; private set; }

        public static Dictionary<int, string> AllLanguageLocales { get; private set; }

        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident = "Parser for Windows 8 Modern UI XLIFF";
            init.ReferFile = "DnWin8XLIFFParser.dll";
            init.Type = AddinType.Parser;
            init.Name = Strings.strAddInName;
            init.InfoText = Strings.strAddInInfoText;
            AppTools = apptools;
            AllLanguageLocales = GetAllLanguageLocales(apptools);
            return (int)HResults.Ok;
        }

        private static Dictionary<int, string> GetAllLanguageLocales(CPAIApplicationTools apptools)
        {
            int idx = 0;
            int langId = -1;
            var allLangLocales = new Dictionary<int, string>();

            // Language indexes run from 0 until the host reports none left; a repeated language id
            // would make Dictionary.Add throw and fail initialization.
            while (apptools.EnumLanguages(idx, ref langId))
            {
                allLangLocales.Add(langId, apptools.GetLangCode(langId, LanguageCodeTypes.ISO6391));
                idx++;
            }

            return allLangLocales;
        }

        public override int GetErrorText(long err, ref string text)
        {
            text = MetroXliffParser.LastError;
            return (int)HResults.Ok;
        }
    }
}
