// Stand-in for the desktop localization host: the token check of a scanned file's translation
// list through the TokenCheck components (BeginCheckTokens, CheckToken, EndCheckTokens per
// resource), as the native bridge's PAIFN_*CheckTokens call them.
using System.Collections.Generic;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        /// <summary>check FILE [--translations TSV]: scans FILE, gives its tokens the translations
        /// of the TSV, checks them and prints the errors the add-ins report.</summary>
        public int Check(string file, List<string> args)
        {
            file = Path.GetFullPath(file);
            CPAICustomFile scanned = Scan(file, FindParser(file));
            if (scanned == null)
                return 1;
            string tsv = OptionOr(args, "--translations", null);
            if (tsv != null)
                ReadTranslations(tsv, CurrentProject().Translations);
            scanned.TargetList = true;
            foreach (CPAIResource resource in scanned.Resources)
            {
                foreach (CPAIToken token in resource.Tokens)
                {
                    string translation;
                    if (CurrentProject().Translations.TryGetValue(token.Key, out translation))
                        token.Translate(translation);
                }
            }

            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, TokenCheck> entry in Components<TokenCheck>())
            {
                CPAITokenCheck checker = new CPAITokenCheck();
                foreach (CPAIResource resource in scanned.Resources)
                {
                    uint code = 0;
                    if (Implements(entry.Key, "BeginCheckTokens"))
                        code = entry.Value.BeginCheckTokens(resource, checker);
                    for (int i = 0; code == 0 && i < resource.Tokens.Count; i++)
                    {
                        if (Implements(entry.Key, "CheckToken"))
                            code = entry.Value.CheckToken(resource.Tokens[i], resource, checker);
                    }
                    if (code == 0 && Implements(entry.Key, "EndCheckTokens"))
                        code = entry.Value.EndCheckTokens(resource, checker);
                    if (code != 0)
                    {
                        ReportFailure(entry.Key, code);
                        failures++;
                    }
                }
                foreach (KeyValuePair<CPAIToken, string> error in checker.Errors)
                    _out.WriteLine("{0}: {1}: {2}", entry.Key.Init.Name, error.Key.Key, error.Value);
                if (checker.Errors.Count == 0)
                    _out.WriteLine("{0}: no errors", entry.Key.Init.Name);
            }
            return failures == 0 ? 0 : 1;
        }
    }
}
