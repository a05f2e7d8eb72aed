using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using TMFramework.Contracts;
using VelnoBex.Tools;

namespace TMFramework.Parser
{
    /// <summary>
    /// Reads a glossary file: a first line with the languages, tab-separated (a Windows language id
    /// or "primary sub" each; the source first, then the targets), then one entry a line with its
    /// columns tab-separated and escaped (EscapeString). An entry holds the source text, then one
    /// column per target language of the header (empty where the line is shorter); a line without
    /// source text is no entry.
    /// </summary>
    public class GLOSourceFileParser : ISourceFileParser
    {
        private readonly List<TranslationItem> m_Items = new List<TranslationItem>();
        private int m_Position = -1;

        public GLOSourceFileParser(string filePath, CPAIApplicationTools appTools)
            : this(filePath, appTools, 0)
        {
        }

        /// <summary>
        /// sourceColumn: the column of the source text, which each entry holds first.
        /// </summary>
        protected GLOSourceFileParser(string filePath, CPAIApplicationTools appTools, int sourceColumn)
        {
            FilePath = filePath;
            PLanguageParser header = new PLanguageParser(filePath, '\t');
            header.ParseLanguages();
            Languages = new List<CultureInfo>();
            Languages.Add(CultureInfoLcidConversion.ConvertLcidToCultureInfo(appTools, header.SrcLanguage.LCID));
            foreach (PLanguage language in header.TrgLanguages)
                Languages.Add(CultureInfoLcidConversion.ConvertLcidToCultureInfo(appTools, language.LCID));

            using (StreamReader reader = new StreamReader(filePath, true))
            {
                // The columns of the header's target languages (a language field starts with a
                // number, as PLanguageParser reads it); other header columns hold no translation.
                List<int> targetColumns = new List<int>();
                string[] head = reader.ReadLine().Split('\t');
                for (int i = 1, lcid; i < head.Length; i++)
                    if (int.TryParse(head[i].Split(' ')[0], out lcid))
                        targetColumns.Add(i);
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    List<string> columns = new List<string>(line.Split('\t'));
                    if (columns.Count <= sourceColumn || columns[sourceColumn].Length == 0)
                        continue;
                    TranslationItem item = new TranslationItem();
                    item.AddString(columns[sourceColumn]);
                    foreach (int column in targetColumns)
                        item.AddString(column < columns.Count ? columns[column] : "");
                    // A project export has no target language: its other column (the ID) follows.
                    columns.RemoveAt(sourceColumn);
                    if (targetColumns.Count == 0)
                        foreach (string column in columns)
                            item.AddString(column);
                    m_Items.Add(item);
                }
            }
        }

        public List<CultureInfo> Languages { get; private set; }

        public TranslationItem Current
        {
            get { return m_Position >= 0 && m_Position < m_Items.Count ? m_Items[m_Position] : null; }
        }

        public string FilePath { get; private set; }

        public int StringCount
        {
            get { return m_Items.Count; }
        }

        public bool MoveNext()
        {
            if (m_Position < m_Items.Count)
                m_Position++;
            return m_Position < m_Items.Count;
        }

        public void MoveFirst()
        {
            m_Position = -1;
        }
    }

    /// <summary>
    /// Reads a project the host exported for its index: a first line with the source language (as
    /// in a glossary), then one string a line: its Elnemex ID, a tab and its source text (escaped).
    /// Each entry holds the source text first, then the ID.
    /// </summary>
    public class CSVSourceFileParser : GLOSourceFileParser
    {
        public CSVSourceFileParser(string filePath, CPAIApplicationTools appTools)
            : base(filePath, appTools, 1)
        {
        }
    }
}
