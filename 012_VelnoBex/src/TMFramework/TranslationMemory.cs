using System.Collections.Generic;
using System.IO;
using System.Text;
using Pass.AddIn.Core;
using TMFramework.Contracts;
using TMFramework.Parser;
using TMFramework.Tools;

namespace TMFramework
{
    /// <summary>
    /// A translation memory built from a source file into a folder of its own: the source strings
    /// and an index over them, and, as the kind of memory chooses in CreateComponents, groups of
    /// equal strings, translations and Elnemex IDs; its properties tell whether the source changed
    /// since. The kinds of memory answer the look-ups.
    /// </summary>
    public abstract class TranslationMemory
    {
        /// <summary>The source strings while a memory is built (UTF-16, escaped, CR LF after each).</summary>
        private const string m_SourcesFileName = "Sources.txt";

        protected ITMPropertyInfos PropertyInfos { get; set; }
        protected IFuzzyIndexer Indexer { get; set; }
        protected IReplication Replication { get; set; }
        protected ISourceStorage SourceStorage { get; set; }
        protected ITranslationStorage TranslationStorage { get; set; }
        protected IElnemexIdMapping PassIdMapping { get; set; }

        /// <summary>Sets the components the kind of memory is made of.</summary>
        protected abstract void CreateComponents();

        public abstract List<ITMCandidate> GetMatchingCandidates(string searchString, int minmatch, int maxCount, int targetLang, bool autoTranslateFlag);

        public abstract List<ITMCandidate> GetConcordanceCandidates(string searchString, int minmatch, int maxCount, int targetLang);

        public abstract List<ITMCandidate> GetTerminologyCandidates(string segment, int targetLang);

        /// <summary>The Elnemex ID of a string; null without IDs.</summary>
        public virtual string GetPslIDByStringIndex(int index)
        {
            return PassIdMapping == null ? null : PassIdMapping.GetPslIDByStringIndex(index);
        }

        /// <summary>Builds a memory of a glossary file (GLOSourceFileParser) in tmPath.</summary>
        public static T CreateTM<T>(string tmPath, string filePath, CPAIApplicationTools appTools) where T : TranslationMemory, new()
        {
            return Create<T>(tmPath, new GLOSourceFileParser(filePath, appTools));
        }

        /// <summary>Builds the index of a project the host exported (CSVSourceFileParser) in tmPath.</summary>
        public static T CreateTMIndex<T>(string tmPath, string csvPath, CPAIApplicationTools appTools) where T : TranslationMemory, new()
        {
            return Create<T>(tmPath, new CSVSourceFileParser(csvPath, appTools));
        }

        public static T OpenTM<T>(string tmPath) where T : TranslationMemory, new()
        {
            return Open<T>(tmPath);
        }

        public static T OpenTMIndex<T>(string tmPath) where T : TranslationMemory, new()
        {
            return Open<T>(tmPath);
        }

        private static T Create<T>(string tmPath, ISourceFileParser parser) where T : TranslationMemory, new()
        {
            T tm = new T();
            tm.CreateComponents();
            List<TranslationItem> items = new List<TranslationItem>();
            parser.MoveFirst();
            while (parser.MoveNext())
                items.Add(parser.Current);

            string sources = Path.Combine(tmPath, m_SourcesFileName);
            try
            {
                using (StreamWriter writer = new StreamWriter(sources, false, new UnicodeEncoding(false, false)))
                {
                    foreach (TranslationItem item in items)
                        writer.Write(item.Strings[0] + "\r\n");
                }
                tm.SourceStorage.Create(tmPath, parser.Languages[0], sources);
                tm.Indexer.CreateIndexes(tmPath, sources);
            }
            finally
            {
                File.Delete(sources);
            }

            // Each string's group is led by the first string equal to it.
            List<int> leaders = new List<int>();
            Dictionary<string, int> firsts = new Dictionary<string, int>();
            List<TranslationItem> plain = new List<TranslationItem>();
            foreach (TranslationItem item in items)
            {
                if (!firsts.ContainsKey(item.Strings[0]))
                    firsts.Add(item.Strings[0], leaders.Count);
                leaders.Add(firsts[item.Strings[0]]);
                TranslationItem unescaped = new TranslationItem();
                foreach (string column in item.Strings)
                    unescaped.AddString(EscapeString.ConvertFromEscSeq(column));
                plain.Add(unescaped);
            }
            if (tm.Replication != null)
                tm.Replication.Create(tmPath, leaders);
            if (tm.TranslationStorage != null)
                tm.TranslationStorage.Create(tmPath, parser.Languages.GetRange(1, parser.Languages.Count - 1), plain, tm.Replication);
            // A project's entries hold the ID after the source text.
            if (tm.PassIdMapping != null)
                tm.PassIdMapping.Create(tmPath, plain.ConvertAll(item => item.Strings[1]));
            tm.PropertyInfos.Create(tmPath, parser);
            return tm;
        }

        private static T Open<T>(string tmPath) where T : TranslationMemory, new()
        {
            T tm = new T();
            tm.CreateComponents();
            foreach (ILoadComponent component in tm.Components())
                component.Load(tmPath);
            return tm;
        }

        private List<ILoadComponent> Components()
        {
            List<ILoadComponent> components = new List<ILoadComponent>(new ILoadComponent[] { PropertyInfos, Indexer, Replication, SourceStorage, TranslationStorage, PassIdMapping });
            components.RemoveAll(component => component == null);
            return components;
        }

        /// <summary>Releases the files of the memory.</summary>
        public void Close()
        {
            foreach (ILoadComponent component in Components())
                ((System.IDisposable)component).Dispose();
        }
    }
}
