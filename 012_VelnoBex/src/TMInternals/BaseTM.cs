using System;
using System.Collections;
using System.Text;

using Pass.AddIn.Core;

using TMFramework;
using VelnoBex.Interfaces;
using VelnoBex.Data;
using VelnoBex.Tools;

namespace VelnoBex.TMInternals
{
    /// <summary>
    /// The base class used by indexed Translation Memory wrapper.
    /// </summary>
    public abstract class BaseTM : IBaseTM
    {
        /// <summary>
        /// Set by derived classes; every check below dereferences it without a null test.
        /// </summary>
        protected internal ITMConnection m_Connection;
        protected internal TranslationMemory m_TransMem;

        public virtual void StoreTranslation(ITranslationStoreData storeData)
        {
        }

        public abstract void AutoTranslate(ITranslationReqData reqData, CPAITranslations trans);

        public abstract void GetSyncTerminology(ITerminologyReqData reqData, CPAITranslations trans);

        public abstract void Translate(ITranslationReqData reqData);

        public abstract void GetConcordances(ITranslationReqData reqData);

        public abstract void GetTerminology(ITerminologyReqData reqData);

        public virtual bool IsProviderExist(ITranslationProviders providers)
        {
            return false;
        }

        /// <summary>
        /// Whether the current Translation memory is active.
        /// </summary>
        public bool IsActiveTM()
        {
            return m_Connection.Active;
        }

        /// <summary>
        /// Whether the translation memory is indexed or not.
        /// </summary>
        public bool IsIndexedTM()
        {
            // Every state but NoIndex counts as indexed.
            if (m_Connection.State == TMState.NoIndex)
            {
                return false;
            }
            return true;
        }

        public bool IsValidTM()
        {
            // Closed and Invalid count as valid along with Indexed and Opened; Indexing, Error and
            // NoIndex do not.
            if (m_Connection.State == TMState.Indexed ||
                m_Connection.State == TMState.Opened ||
                m_Connection.State == TMState.Invalid ||
                m_Connection.State == TMState.Closed)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether this translation memory can be used translation.
        /// </summary>
        public bool ForTranslation()
        {
            // if can be used for translation or fuzzy match.
            return (m_Connection.GlossaryType & (TMGlossaryType.AutoTranslation | TMGlossaryType.FuzzyMatch)) != 0;
        }

        /// <summary>
        /// Whether the TM can be used for concordance search.
        /// </summary>
        public bool ForConcordance()
        {
            // True when the glossary type has the concordance bit.
            return (m_Connection.GlossaryType & TMGlossaryType.Concordance) != 0;
        }

        public bool ForTerminology()
        {
            return (m_Connection.GlossaryType & TMGlossaryType.Terminology) != 0;
        }

        public bool ForBlockedWord()
        {
            return (m_Connection.GlossaryType & TMGlossaryType.BlockedWords) != 0;
        }

        /// <summary>
        /// Keeps the low 10 bits of an LCID, the primary language. Example: 0x0407 gives 0x07.
        /// </summary>
        private static int PRIMARYLANGID(int lcid)
        {
            return (0x3FF & lcid);
        }
        
        private bool CheckLanguageEqual(int orglang, int compLang)
        {
            // Equal LCIDs, or one being the primary of the other, match. Example: 0x0407 matches
            // 0x07, but 0x0407 does not match 0x0807.
            return ((orglang == compLang) || (orglang == PRIMARYLANGID(compLang)) || (compLang == PRIMARYLANGID(orglang)));
        }

        private bool CheckSourceLanguage(int srcLang)
        {
            return CheckLanguageEqual(srcLang, m_Connection.SourceLanguage.LCID);
        }

        private bool CheckTargetLanguage(int trgLang)
        {
            foreach (PLanguage lng in m_Connection.TargetLanguages)
            {
                if (CheckLanguageEqual(trgLang, lng.LCID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether the specified translation memory can be used for the
        /// specified source language and target language.
        /// </summary>
        /// <param name="srcLang">Source language of the query.</param>
        /// <param name="trgLang">Target language of the query.</param>
        public virtual bool IsLanguageMatch(int srcLang, int trgLang)
        {
            if (CheckSourceLanguage(srcLang) && CheckTargetLanguage(trgLang))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An exact LCID match is tried over all targets before any primary language match; zero
        /// means none.
        /// </summary>
        public virtual int GetGlossaryTargetLanguage(int targetLang)
        {
            foreach (PLanguage lng in m_Connection.TargetLanguages)
            {
                if (targetLang == lng.LCID)
                {
                    return lng.LCID;
                }
            }

            foreach (PLanguage lng in m_Connection.TargetLanguages)
            {
                if (targetLang == PRIMARYLANGID(lng.LCID) || lng.LCID == PRIMARYLANGID(targetLang))
                {
                    return lng.LCID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Clean the terms by removing any useless stuff.
        /// </summary>
        /// <param name="str">A term string.</param>
        protected string CleanTermString(string str)
        {
            // Removes accelerator markers and doubled blanks, and cuts shortcut text that follows
            // a tab.
            int i = 0;
            StringBuilder sb = new StringBuilder();
            while (i < str.Length)
            {
                char chr = str[i];
                if (chr == '\t') //Tabs are remove together with added Keys-constants
                {
                    // A tab is dropped with everything after it only when Alt, Ctrl or Shift
                    // follows; other tabs are kept.
                    if ((i + 3 < str.Length && str.Substring(i + 1, 3) == "Alt") ||
                        (i + 4 < str.Length && str.Substring(i + 1, 4) == "Ctrl") ||
                        (i + 5 < str.Length && str.Substring(i + 1, 5) == "Shift"))
                    {
                        break;
                    }
                }
                else if (i + 1 < str.Length)
                {
                    // The last character is never removed, so a lone & or _ at the end survives.
                    if (chr == '&' || chr == '_') //Keep the acellerator char because it could be the whole string
                    {
                        if (str[i + 1] != ' ') //Preserve blank after a & or _
                        {
                            i++;
                            continue; //skip this character
                        }
                    }
                    else if (chr == ' ' && str[i + 1] == ' ') //remove double blanks
                    {
                        i++;
                        continue; //skip this character
                    }
                }
                sb.Append(chr);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Finds all occurences of the search string in the string to search.
        /// 
        /// Unlike the normal Find-algorithm in the .NET this method is case-insensitive.
        /// </summary>
        /// <param name="matchStr">The string to match.</param>
        /// <param name="searchedStr">The string to search.</param>
        /// <param name="startPos">The start position.</param>
        /// <returns>All indexes of the found substring.</returns>
        protected static int[] FindAll(string matchStr, string searchedStr, int startPos)
        {
            int pos = -1;
            ArrayList indexes = new ArrayList();
            // Both strings are lowered so matching ignores case; an empty match string finds every
            // position.
            matchStr = matchStr.ToLower();
            searchedStr = searchedStr.ToLower();

            do
            {
                pos = searchedStr.IndexOf(matchStr, startPos);
                if (pos > -1)
                {
                    // Restarting one past the hit also reports overlapping matches. Example: "aa"
                    // in "aaa" gives 0 and 1.
                    startPos = pos + 1;
                    indexes.Add(pos);
                }
            } while (pos > -1 && startPos < searchedStr.Length);
            return (int[])indexes.ToArray(typeof(int));
        }

        public virtual void CloseTM()
        {
            if (m_TransMem != null)
            {
                // State becomes Closed before closing the engine, so it reads Closed even if Close
                // throws.
                m_Connection.State = TMState.Closed;
                try
                {
                    m_TransMem.Close();
                }
                catch (Exception)
                {
                    //Do nothing, because the engine could be invalid 
                    //because of previous disconnects etc.
                }
                // Reference is dropped even on failure, so a second call does nothing.
                m_TransMem = null;
            }
        }

        protected void WriteErrorLog(string source, Exception ex)
        {
            //log this exception into log file if addin logger has been initialized.
            AddinLogger.Singleton().LogMessage(source, ex, 
                PExceptionLogger.eLogLevel.Error);
        }

        public void Dispose()
        {
            CloseTM();
        }
    }
}
