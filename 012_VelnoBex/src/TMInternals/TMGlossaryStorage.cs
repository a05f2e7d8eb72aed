/*
 * Keeps a glossary of source strings and their translations in a tab-separated Unicode file and
 * mirrors it in memory for lookups. OpenGlossaryStorage picks the file inside the given folder and
 * either writes a fresh language header or parses the existing file; either way a writer is left
 * open for appending. StoreTranslation adds a row to memory and to disk, GetAutoTransCandidates
 * finds rows by source hash, and CloseGlossaryStorage releases the file. Open must come first,
 * since the language list and the writer are set there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using VelnoBex.Tools;
using TMFramework;
using TMFramework.Parser;
using TMFramework.Contracts;
using TMFramework.Data;
using TMFramework.Tools;
using PGlossaryTM;

namespace VelnoBex.TMInternals
{
    public class TMGlossaryStorage
    {
        private string m_FileName = "GlossaryStorage.glo";
        private string m_GloFile = String.Empty;
        /// <summary>
        /// Column layout follows these languages: column 0 holds the source, and column i+1 holds
        /// the i-th target language.
        /// </summary>
        private PLanguage m_SrcLang;
        private List<PLanguage> m_TrgLangs;
        /// <summary>
        /// Parallel to m_LineItems, so entry i is the hash of row i's source string and a hash
        /// index is also a row index.
        /// </summary>
        private List<Int32> m_SrcHash;
        private List<TranslationItem> m_LineItems;
        private FileStream m_GloStream;
        private StreamWriter m_GloWriter;
        private PGlossaryTransMem m_GlossaryTM;

        public TMGlossaryStorage()
        {
            m_SrcHash = new List<Int32>();
            m_LineItems = new List<TranslationItem>();            
            m_GlossaryTM = new PGlossaryTransMem();
        }

        private string NormalizeString(string str)
        {
            string modStr = str;
            while (modStr.StartsWith(".") || modStr.StartsWith(",") || modStr.StartsWith(":") || modStr.StartsWith("!") || modStr.StartsWith("?"))
                modStr = modStr.Substring(1, modStr.Length - 1);

            while (modStr.EndsWith(".") || modStr.EndsWith(",") || modStr.EndsWith(":") || modStr.EndsWith("!") || modStr.EndsWith("?"))
                modStr = modStr.Substring(0, modStr.Length - 1);

            modStr = modStr.Replace("&", "");
            return modStr.ToLower();
        }

        private void CreateGlossary(PLanguage srcLang, List<PLanguage> trgLangs)
        {
            // FileMode.Create truncates any existing file, which is why this is only reached when
            // the file is absent.
            m_GloStream = new FileStream(m_GloFile, FileMode.Create, FileAccess.Write);
            m_GloWriter = new StreamWriter(m_GloStream, System.Text.Encoding.Unicode);

            m_SrcLang = srcLang;
            m_TrgLangs = trgLangs;

            // The header lists LCIDs separated by tabs. For example, source 1033 with targets 1031
            // and 1036 gives "1033\t1031\t1036", and the extra "\n" leaves an empty line after it.
            string headLine = srcLang.LCID.ToString();
            for (int i = 0; i < m_TrgLangs.Count; i++)
            {
                headLine += "\t";
                headLine += m_TrgLangs[i].LCID.ToString();
            }

            m_GloWriter.WriteLine(headLine + "\n");
            // Flushing after each write keeps the file on disk current without closing the writer.
            m_GloWriter.Flush();
        }

        private void LoadGlossary()
        {
            if (File.Exists(m_GloFile))
            {
                ISourceFileParser gloParser = new GLOSourceFileParser(m_GloFile, AddInComponent.StaticAppTools);
                // The first parsed language is taken as the source and the rest, in order, as
                // targets, matching the header CreateGlossary writes.
                m_SrcLang = new PLanguage(gloParser.Languages[0].LCID);
                m_TrgLangs = new List<PLanguage>();
                for (int i = 1; i < gloParser.Languages.Count; i++)
                {
                    var lang = new PLanguage(gloParser.Languages[i].LCID);
                    m_TrgLangs.Add(lang);
                }

                while (gloParser.MoveNext())
                {
                    string source = gloParser.Current.Strings[0];

                    // Rows with an empty source are skipped, so the hash list and the row list
                    // stay aligned.
                    if (!String.IsNullOrEmpty(source))
                    {
                        int hashCode = source.GetHashCode();
                        m_SrcHash.Add(hashCode);
                        m_LineItems.Add(gloParser.Current);
                    }
                }

                // Reading is finished before the file is reopened in Append mode, so new rows land
                // after the existing ones.
                m_GloStream = new FileStream(m_GloFile, FileMode.Append, FileAccess.Write);
                m_GloWriter = new StreamWriter(m_GloStream, System.Text.Encoding.Unicode);
            }
        }

        public bool OpenGlossaryStorage(string tmPath, PLanguage srcLang, List<PLanguage> trgLangs)
        {
            // A null or empty path throws; otherwise the method returns true.
            if (String.IsNullOrEmpty(tmPath))
                throw new ArgumentNullException();

            m_GloFile = Path.Combine(tmPath, m_FileName);
            //if file doesn't exist create new file & Create GloHeader

            if (!File.Exists(m_GloFile))
                CreateGlossary(srcLang, trgLangs);
            else
                LoadGlossary();

            return true;
        }

        public void CloseGlossaryStorage()
        {
            // The null checks cover a close that happens without a successful open.
            if (m_GloWriter != null) m_GloWriter.Close();
            if (m_GloStream != null) m_GloStream.Close();
        }

        //Limited calculation 50%-99.9999%
        [DllImport("kernel32.dll", EntryPoint = "MulDiv", SetLastError = true)]
        private static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

        private int CalcMaxLengthDiff(int minmatch)
        {
            return 1000 - MulDiv(minmatch - 30, 800, 70);
        }

        private string GetStringFromLine(int lineNo, int columnNo)
        {
            // Stored columns are escaped, so this returns the unescaped text.
            string str = m_LineItems[lineNo].Strings[columnNo];
            return EscapeString.ConvertFromEscSeq(str);
        }

        public List<ITMCandidate> GetMatchingCandidates(string searchString, int minmatch, int maxCount, int targetLang)
        {
            List<ITMCandidate> list = new List<ITMCandidate>();

            return list;
        }

        public List<ITMCandidate> GetAutoTransCandidates(string searchString, int maxCount, int targetLang)
        {
            var list = new List<ITMCandidate>();

            // Rows are matched by hash first. The string comparison below then separates an exact
            // source match (100) from a row that only shares the hash (99).
            int searchHash = searchString.GetHashCode();
            // The column index is the target's position plus one. With targets 1031 and 1036 and
            // targetLang 1036, trgLangIndex is 1 and the text is read from column 2. An unknown
            // language returns an empty list.
            int trgLangIndex = m_TrgLangs.FindIndex(obj => { return obj.LCID == targetLang; });
            if (trgLangIndex < 0)
                return list;

            int index = 0;
            // FindIndex resumes from index, and index++ after each hit moves past it, so every row
            // with the hash is visited once, duplicates included.
            while ((index = m_SrcHash.FindIndex(index, obj => { return obj == searchHash; })) >= 0)
            {
                ITMCandidate item = new TMCandidate();

                item.SrcString = GetStringFromLine(index, 0);
                item.TrgString = GetStringFromLine(index, trgLangIndex + 1);
                if (searchString == item.SrcString)
                    item.MatchRate = 100;
                else
                    item.MatchRate = 99;

                // Rows with no translation for this language are left out, such as rows stored for
                // a different target.
                if (!String.IsNullOrEmpty(item.TrgString))
                    list.Add(item);

                index++;
            }

            return list;
        }

        private void WriteTranslationItem(TranslationItem item)
        {
            // Every column arrives already escaped from StoreTranslation and is written as is;
            // GetStringFromLine unescapes every column on read.
            string writeString = item.Strings[0];
            for (int i = 1; i < item.Strings.Count; i++)
            {
                string convStr = item.Strings[i];
                writeString += "\t" + convStr;
            }

            m_GloWriter.WriteLine(writeString + "\n");
            m_GloWriter.Flush();
        }

        public void StoreTranslation(string srcStr, string trgStr, int srcLang, int trgLang)
        {
            var item = new TranslationItem();
            item.AddString(EscapeString.ConvertToEscSeq(srcStr));
            // There is one column per configured target. Only the column whose LCID equals trgLang
            // gets the text and the others stay empty; if no LCID matches, the row is stored with
            // only empty targets.
            for (int i = 0; i < m_TrgLangs.Count; i++)
            {
                if (trgLang == m_TrgLangs[i].LCID)
                    item.AddString(EscapeString.ConvertToEscSeq(trgStr));
                else
                    item.AddString(String.Empty);
            }

            //Add to read-Mem
            m_SrcHash.Add(srcStr.GetHashCode());
            // The row is added right after its hash so both share an index. The hash is taken from
            // the unescaped srcStr, while the row keeps the escaped text.
            m_LineItems.Add(item);

            //Add to file
            WriteTranslationItem(item);
        }
    }
}
