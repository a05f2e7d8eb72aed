/*
 * Registers the add-in with its host as a multi-use HTML parser, turns parser error codes into
 * messages and hands out icon handles. Initialize fills the init record, builds a map from
 * language ID to two-letter code by walking the host's language list, gives that map to
 * Utils.LangCodes and keeps the application tools in a static property. Initialize must therefore
 * run before any code reads StaticAppTools. GetErrorText resolves four fixed codes plus a
 * DynamicErrors range, and GetIconHandle keeps one sized icon per key in a static cache that all
 * calls share.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace BriteTia.Components
{
    public class AddInComponent : AddIn
    {
        /** For access to CPAIApplicationTools from within any class. */
        public static CPAIApplicationTools StaticAppTools { get; private set; }

        // icons handed out to the host stay referenced here so their handles remain valid
        private static readonly System.Collections.Generic.Dictionary<string, Icon> iconCache = new System.Collections.Generic.Dictionary<string, Icon>();

        /** Utility function to get the language codes of all languages. */
        private static System.Collections.Generic.Dictionary<Int32, string> GetAllLanguageLocales(CPAIApplicationTools apptools)
        {
            // index counts enumeration positions, and linked receives the language ID for that
            // position through the ref argument.
            int index = 0;
            int linked = -1;
            var locales = new System.Collections.Generic.Dictionary<Int32, string>();
            while (apptools.EnumLanguages(index, ref linked))  // iterates until function returns false
            {
                // Dictionary.Add throws if the enumeration yields the same ID twice. For example,
                // two enumerated languages give two entries keyed by their IDs, each valued with
                // the LCT_Code2 form of the code.
                locales.Add(linked, apptools.GetLangCode(linked, LanguageCodeTypes.LCT_Code2));
                index += 1;
            }
            return locales;
        }

        public override Int32 Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident = "HTML Parser";
            init.InfoText = Properties.Resources.strAddInInfo;
            init.Style = enmPAIStyle.PAI_Style_Multiuse;
            init.Name = Properties.Resources.strAddInName;
            init.Type = AddinType.Parser;

            // Utils.LangCodes keeps this map. ParserComponent and CustomResourceComponent later
            // call SetLanguageCodes on it before they parse.
            Utils.LangCodes.SetLanguageLocales(GetAllLanguageLocales(apptools));
            StaticAppTools = apptools;
            return 0;
        }

        /// <summary>
        /// Known ParserErrorCode values set text and return 0. Other codes inside the DynamicErrors
        /// range, such as those CHMParser builds from exception messages, are looked up there.
        /// Anything else returns 1 and leaves text as it was.
        /// </summary>
        public override Int32 GetErrorText(Int64 err, ref String text)
        {
            var e = (ParserErrorCode)err;
            switch (e)
            {
                case ParserErrorCode.SourceFileNotFound:
                    text = Strings.SourceFileNotFound;
                    break;
                case ParserErrorCode.SameTargetFile:
                    text = Strings.ErrorNotSameTargetFile;
                    break;
                case ParserErrorCode.SameTargetFolder:
                    text = Strings.ErrorNotSameTargetFolder;
                    break;
                case ParserErrorCode.MissingCHMProjectFile:
                    text = Strings.ErrorMissingCHMProjectFile;
                    break;
                default:
                    // The bounds are inclusive, so err equal to FirstCode or LastCode is still
                    // resolved.
                    if (err >= DynamicErrors.FirstCode && err <= DynamicErrors.LastCode)
                    {
                        text = DynamicErrors.GetMessage(err);
                    }
                    else
                    {
                        return 1;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Only the id "js" has an icon, and every other id returns IntPtr.Zero. The lock guards
        /// the shared cache against concurrent callers.
        /// </summary>
        public override IntPtr GetIconHandle(String id, bool bLarge)
        {
            Icon icon = null;
            switch (id)
            {
                case "js":
                    icon = Properties.Resources.JavaScript;
                    break;
                default:
                    return IntPtr.Zero;
            }
            Size size = bLarge ? new Size(32, 32) : new Size(16, 16);
            // For example, id "js" with bLarge false gives a 16x16 size and the key "js:16".
            string key = id + (bLarge ? ":32" : ":16");
            Icon realIcon;
            lock (iconCache)
            {
                // The first request for a key creates the sized Icon, and later requests reuse it.
                // The Icon stays referenced, so the handle returned earlier remains valid.
                if (!iconCache.TryGetValue(key, out realIcon))
                    iconCache[key] = realIcon = new Icon(icon, size);
            }
            return realIcon.Handle;
        }
    }
}
