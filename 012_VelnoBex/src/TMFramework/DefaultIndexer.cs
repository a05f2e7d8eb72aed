/*
 * Builds and searches an index of the strings of a sources file, held in memory and written to a
 * binary file. CreateIndexes decodes each line, lower-cases it and files the string's position
 * under its letter pairs, its words and its four-letter stems. It also records each string's
 * length and number of distinct stems, then Save writes it all out, and Load reads the same layout
 * back in the same order. Each Get method splits a search the same way, counts through Hits how
 * many keys each string shares, keeps strings by its own rule and returns their positions sorted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TMFramework.Contracts;
using TMFramework.Data;
using TMFramework.Tools;

namespace TMFramework
{
    /// <summary>
    /// Finds the strings of a memory worth a closer look, kept in Index.bin. Strings are read in
    /// lower case; three lists point from a key to the strings holding it:
    /// - letter pairs (with a blank before and after the string), for fuzzy matches;
    /// - words (runs of letters and digits), for concordance;
    /// - word stems (the first four letters of a word), for terms, so that "file" also finds
    ///   "files".
    /// </summary>
    public class DefaultIndexer : IFuzzyIndexer
    {
        private const string m_FileName = "Index.bin";
        private const int m_StemLength = 4;

        /// <summary>
        /// Per string, indexed by its position in the sources file: the length of its decoded text,
        /// used by the length filter of GetMatchingIndexes.
        /// </summary>
        private int[] m_Lengths = new int[0];
        /// <summary>
        /// Per string, its number of distinct stems, which GetTerminologyIndexes compares with the
        /// string's hit count.
        /// </summary>
        private int[] m_StemCounts = new int[0];
        /// <summary>
        /// Each key maps to ascending string positions, and a position appears at most once per key
        /// because the keys come from a set.
        /// </summary>
        private Dictionary<string, List<int>> m_Pairs = new Dictionary<string, List<int>>();
        private Dictionary<string, List<int>> m_Words = new Dictionary<string, List<int>>();
        private Dictionary<string, List<int>> m_Stems = new Dictionary<string, List<int>>();

        /// <summary>
        /// Indexes the strings of fileName, a sources file (UTF-16, each string escaped and ended
        /// by CR LF), and writes the index under path.
        /// </summary>
        public void CreateIndexes(string path, string fileName)
        {
            string[] lines = File.ReadAllText(fileName, Encoding.Unicode).Split(new string[] { "\r\n" }, StringSplitOptions.None);
            // Text ending in CR LF leaves an empty last element after Split, which is not a
            // string; an empty file gives a single element and so no strings.
            int count = lines.Length - 1;
            m_Lengths = new int[count];
            m_StemCounts = new int[count];
            for (int i = 0; i < count; i++)
            {
                // Lines hold escaped text, so they are decoded before lower-casing; searches are
                // lower-cased too, so matching ignores case.
                string text = EscapeString.ConvertFromEscSeq(lines[i]).ToLower();
                m_Lengths[i] = text.Length;
                Post(m_Pairs, Pairs(text), i);
                Post(m_Words, Words(text), i);
                m_StemCounts[i] = Post(m_Stems, Stems(text), i);
            }
            Save(Path.Combine(path, m_FileName));
        }

        private static int Post(Dictionary<string, List<int>> lists, HashSet<string> keys, int index)
        {
            foreach (string key in keys)
            {
                List<int> list;
                if (!lists.TryGetValue(key, out list))
                {
                    list = new List<int>();
                    lists.Add(key, list);
                }
                list.Add(index);
            }
            // The number of distinct keys, which CreateIndexes keeps as the string's stem count.
            return keys.Count;
        }

        private static HashSet<string> Pairs(string text)
        {
            HashSet<string> pairs = new HashSet<string>();
            // Padding gives the first and last letters pairs of their own: "file" gives " f",
            // "fi", "il", "le" and "e ", five pairs; an empty text gives only the pair of two
            // blanks.
            string padded = " " + text + " ";
            for (int i = 0; i + 1 < padded.Length; i++)
                pairs.Add(padded.Substring(i, 2));
            return pairs;
        }

        private static HashSet<string> Words(string text)
        {
            HashSet<string> words = new HashSet<string>();
            int start = -1;
            // Running one step past the end closes a word that reaches the end of the text: "a-b1"
            // gives "a" and "b1".
            for (int i = 0; i <= text.Length; i++)
            {
                bool inWord = i < text.Length && char.IsLetterOrDigit(text[i]);
                if (inWord && start < 0)
                    start = i;
                else if (!inWord && start >= 0)
                {
                    words.Add(text.Substring(start, i - start));
                    start = -1;
                }
            }
            return words;
        }

        private static HashSet<string> Stems(string text)
        {
            HashSet<string> stems = new HashSet<string>();
            foreach (string word in Words(text))
                stems.Add(word.Length > m_StemLength ? word.Substring(0, m_StemLength) : word);
            return stems;
        }

        /// <summary>
        /// How many keys each string shares with keys.
        /// </summary>
        private Dictionary<int, int> Hits(Dictionary<string, List<int>> lists, HashSet<string> keys)
        {
            Dictionary<int, int> hits = new Dictionary<int, int>();
            foreach (string key in keys)
            {
                List<int> list;
                if (!lists.TryGetValue(key, out list))
                    continue;
                foreach (int index in list)
                {
                    int count;
                    // A string not yet counted reads as zero; since each string is filed once per
                    // key, a count never exceeds keys.Count.
                    hits.TryGetValue(index, out count);
                    hits[index] = count + 1;
                }
            }
            return hits;
        }

        private static List<ICandidate> Candidates(IEnumerable<int> indexes)
        {
            List<int> sorted = new List<int>(indexes);
            sorted.Sort();
            // Only StringIndex is set; texts and match rate are left for the caller.
            return sorted.ConvertAll(index => (ICandidate)new TMCandidate { StringIndex = index });
        }

        /// <summary>
        /// Strings that share at least a quarter of the search's letter pairs and are at least half
        /// as long (a shorter or longer string cannot match by 50 percent).
        /// </summary>
        public List<ICandidate> GetMatchingIndexes(string search)
        {
            string text = search.ToLower();
            HashSet<string> pairs = Pairs(text);
            List<int> found = new List<int>();
            foreach (KeyValuePair<int, int> hit in Hits(m_Pairs, pairs))
            {
                int length = m_Lengths[hit.Key];
                // A search of "file" has five pairs, so a string needs two of them (8 >= 5, while
                // one gives 4 < 5); against it a string of length 9 is dropped (2*4 = 8 < 9) and
                // one of length 8 is kept.
                if (hit.Value * 4 >= pairs.Count && 2 * Math.Min(length, text.Length) >= Math.Max(length, text.Length))
                    found.Add(hit.Key);
            }
            return Candidates(found);
        }

        /// <summary>
        /// Strings holding every word of the search.
        /// </summary>
        public List<ICandidate> GetConcordanceIndexes(string search)
        {
            HashSet<string> words = Words(search.ToLower());
            List<int> found = new List<int>();
            foreach (KeyValuePair<int, int> hit in Hits(m_Words, words))
            {
                // An empty search has no words and so no hits, and it finds no strings.
                if (hit.Value == words.Count)
                    found.Add(hit.Key);
            }
            return Candidates(found);
        }

        /// <summary>
        /// Strings (terms) whose every word stem occurs in the search.
        /// </summary>
        public List<ICandidate> GetTerminologyIndexes(string search)
        {
            List<int> found = new List<int>();
            foreach (KeyValuePair<int, int> hit in Hits(m_Stems, Stems(search.ToLower())))
            {
                // A term is found when all its stems hit: "open files" (stems "open", "file") is
                // found by "open the file"; a string with no words never hits and is never found.
                if (hit.Value == m_StemCounts[hit.Key])
                    found.Add(hit.Key);
            }
            return Candidates(found);
        }

        private void Save(string file)
        {
            using (BinaryWriter writer = new BinaryWriter(new FileStream(file, FileMode.Create, FileAccess.Write)))
            {
                // Layout: string count, then length and stem count per string, then pairs, words
                // and stems, each as a key count followed by key, list count and positions.
                writer.Write(m_Lengths.Length);
                for (int i = 0; i < m_Lengths.Length; i++)
                {
                    writer.Write(m_Lengths[i]);
                    writer.Write(m_StemCounts[i]);
                }
                // The order must match Load, which reads pairs, words and stems in turn through
                // ReadLists.
                foreach (Dictionary<string, List<int>> lists in new[] { m_Pairs, m_Words, m_Stems })
                {
                    writer.Write(lists.Count);
                    foreach (KeyValuePair<string, List<int>> list in lists)
                    {
                        writer.Write(list.Key);
                        writer.Write(list.Value.Count);
                        foreach (int index in list.Value)
                            writer.Write(index);
                    }
                }
            }
        }

        public void Load(string path)
        {
            using (BinaryReader reader = new BinaryReader(new FileStream(Path.Combine(path, m_FileName), FileMode.Open, FileAccess.Read)))
            {
                int count = reader.ReadInt32();
                m_Lengths = new int[count];
                m_StemCounts = new int[count];
                for (int i = 0; i < count; i++)
                {
                    m_Lengths[i] = reader.ReadInt32();
                    m_StemCounts[i] = reader.ReadInt32();
                }
                // Reads in the order Save wrote them: pairs, words, stems.
                m_Pairs = ReadLists(reader);
                m_Words = ReadLists(reader);
                m_Stems = ReadLists(reader);
            }
        }

        private static Dictionary<string, List<int>> ReadLists(BinaryReader reader)
        {
            Dictionary<string, List<int>> lists = new Dictionary<string, List<int>>();
            for (int count = reader.ReadInt32(); count > 0; count--)
            {
                string key = reader.ReadString();
                List<int> list = new List<int>();
                for (int n = reader.ReadInt32(); n > 0; n--)
                    list.Add(reader.ReadInt32());
                lists.Add(key, list);
            }
            return lists;
        }

        public void Dispose()
        {
        }
    }
}
