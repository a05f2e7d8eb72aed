// Stand-in for the online machine-translation services (see Server.cs): the word list they
// translate from. Words and phrases are looked up longest first; what the list lacks stays as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace TranslationServices
{
    /// <summary>A dictionary of the list: the general words, an engine's or a termbase's.</summary>
    public class Glossary
    {
        public string Id;
        public string Name;
        public string Description;
        /// <summary>Per language index: lower-case phrase -> row.</summary>
        public readonly List<string[]> Rows = new List<string[]>();
    }

    public class WordList
    {
        private static readonly Regex Tokens = new Regex(@"\w+|\s+|[^\w\s]+");

        /// <summary>Two-letter codes, in the columns' order.</summary>
        public readonly List<string> Languages = new List<string>();
        /// <summary>Language Cloud codes, in the columns' order.</summary>
        public readonly List<string> CloudCodes = new List<string>();
        public readonly Glossary Words = new Glossary();
        public readonly List<Glossary> Engines = new List<Glossary>();
        public readonly List<Glossary> Termbases = new List<Glossary>();

        public static WordList Load(string path)
        {
            WordList list = new WordList();
            Glossary current = list.Words;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] cells = line.Split('\t');
                if (list.Languages.Count == 0)
                {
                    foreach (string cell in cells)
                    {
                        string[] codes = cell.Split(':');
                        list.Languages.Add(codes[0]);
                        list.CloudCodes.Add(codes.Length > 1 ? codes[1] : new CultureInfo(codes[0]).ThreeLetterISOLanguageName);
                    }
                }
                else if (cells[0] == "!engine" || cells[0] == "!termbase")
                {
                    current = new Glossary { Id = cells[1], Name = cells[2], Description = cells.Length > 3 ? cells[3] : cells[2] };
                    (cells[0] == "!engine" ? list.Engines : list.Termbases).Add(current);
                }
                else if (cells.Length == list.Languages.Count)
                {
                    current.Rows.Add(cells);
                }
            }
            return list;
        }

        /// <summary>The column of a two-letter or Language Cloud code; -1 if the list lacks it.</summary>
        public int Column(string code)
        {
            int i = Languages.FindIndex(l => string.Equals(l, code, StringComparison.OrdinalIgnoreCase));
            return i >= 0 ? i : CloudCodes.FindIndex(l => string.Equals(l, code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Translates text between two columns with the glossaries, the first one that
        /// has a phrase winning; the general words come last.</summary>
        public string Translate(string text, int from, int to, IList<Glossary> before)
        {
            List<Glossary> glossaries = new List<Glossary>(before);
            glossaries.Add(Words);
            List<string> tokens = new List<string>();
            foreach (Match m in Tokens.Matches(text))
                tokens.Add(m.Value);

            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < tokens.Count)
            {
                string found = null;
                int length = 0;
                if (char.IsLetterOrDigit(tokens[i][0]))
                {
                    // The longest phrase of up to three words (single spaces between) first.
                    for (int words = 3; words >= 1 && found == null; words--)
                    {
                        int end = i + 2 * words - 1;
                        if (end > tokens.Count)
                            continue;
                        string phrase = string.Join("", tokens.GetRange(i, end - i).ToArray());
                        if (words > 1 && phrase.Contains("  "))
                            continue;
                        found = Lookup(glossaries, phrase, from, to);
                        length = end - i;
                    }
                }
                if (found == null)
                {
                    result.Append(tokens[i]);
                    i++;
                    continue;
                }
                if (char.IsUpper(tokens[i][0]) && found.Length > 0)
                    found = char.ToUpper(found[0]) + found.Substring(1);
                result.Append(found);
                i += length;
            }
            return result.ToString();
        }

        private static string Lookup(List<Glossary> glossaries, string phrase, int from, int to)
        {
            foreach (Glossary glossary in glossaries)
            {
                foreach (string[] row in glossary.Rows)
                {
                    if (string.Equals(row[from], phrase, StringComparison.OrdinalIgnoreCase))
                        return row[to];
                }
            }
            return null;
        }
    }
}
