// Stand-in for the translation-management server 015 talks to (033's SOAP client): what it keeps in
// memory and how it matches. Users log in with a password and get a token, and new users are made
// through the user manager; translation memories keep units of a language pair and answer fuzzy
// look-ups (a score from the edit distance), exact look-ups and concordance (the text inside a
// unit's source); termbases keep entries of terms in several languages and find the terms whose
// words occur in a text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace TranslationServer
{
    public class ServerFault : Exception
    {
        public ServerFault(string message) : base(message) { }
    }

    public class Account
    {
        public int Id;
        public string Name;
        public string FirstName;
        public string LastName;
    }

    public class Unit
    {
        public int Id;
        public string Source;
        public string Target;
        public int SourceLanguage;
        public int TargetLanguage;
        public string User;
    }

    public class Memory
    {
        public int Id;
        public string Name;
        public string Description = "";
        public List<int[]> Pairs = new List<int[]>();
        public List<Unit> Units = new List<Unit>();
    }

    public class Term
    {
        public int Id;
        public Entry Entry;
        public string Text;
        public int Language;
        public string Status = "STANDARD";
    }

    public class Entry
    {
        public int Id;
        public Termbase Termbase;
        public List<Term> Terms = new List<Term>();
    }

    public class Termbase
    {
        public int Id;
        public string Name;
        public string Description = "";
        public List<Entry> Entries = new List<Entry>();
    }

    public class Hit
    {
        public Unit Unit;
        public double Score;
    }

    public class Store
    {
        private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly List<Memory> _memories = new List<Memory>();
        private readonly List<Termbase> _termbases = new List<Termbase>();
        private readonly List<Account> _accounts = new List<Account>();
        private int _lastId;

        public List<Memory> Memories { get { return _memories; } }
        public List<Termbase> Termbases { get { return _termbases; } }
        public List<Account> Accounts { get { return _accounts; } }

        private int NextId()
        {
            return ++_lastId;
        }

        public Account AddUser(string name, string password)
        {
            Account account = _accounts.FirstOrDefault(a => a.Name == name);
            if (account == null)
            {
                account = new Account { Id = NextId(), Name = name };
                _accounts.Add(account);
            }
            _passwords[name] = password;
            return account;
        }

        /// <summary>A new user (the user manager's createUser): one more who can log in.</summary>
        public Account CreateUser(string name, string password, string firstName, string lastName)
        {
            if (string.IsNullOrEmpty(name) || _passwords.ContainsKey(name))
                throw new ServerFault("The user name is empty or taken: " + name);
            Account account = AddUser(name, password);
            account.FirstName = firstName;
            account.LastName = lastName;
            return account;
        }

        public Memory AddMemory(string name, int sourceLanguage, params int[] targetLanguages)
        {
            Memory memory = new Memory { Id = NextId(), Name = name };
            foreach (int target in targetLanguages)
                memory.Pairs.Add(new[] { sourceLanguage, target });
            _memories.Add(memory);
            return memory;
        }

        public Termbase AddTermbase(string name)
        {
            Termbase termbase = new Termbase { Id = NextId(), Name = name };
            _termbases.Add(termbase);
            return termbase;
        }

        /// <summary>A new token for a known user with the right password.</summary>
        public string Login(string user, string password)
        {
            string known;
            if (user == null || !_passwords.TryGetValue(user, out known) || known != password)
                throw new ServerFault("Invalid user name or password.");
            string token = Guid.NewGuid().ToString("N");
            _sessions[token] = user;
            return token;
        }

        public void Logout(string token)
        {
            _sessions.Remove(Token(token));
        }

        /// <summary>The user of a token as the client sends it ("token" or "token,fingerprint").</summary>
        public string User(string token)
        {
            string user;
            if (token == null || !_sessions.TryGetValue(Token(token), out user))
                throw new ServerFault("Invalid or expired token. Log in again.");
            return user;
        }

        private static string Token(string token)
        {
            return token == null ? null : token.Split(',')[0];
        }

        public Memory Memory(int id, string name)
        {
            Memory memory = _memories.FirstOrDefault(m => m.Id == id) ?? _memories.FirstOrDefault(m => m.Name == name);
            if (memory == null)
                throw new ServerFault("No such translation memory: " + (name ?? id.ToString()));
            return memory;
        }

        public Termbase Termbase(int id, string name)
        {
            Termbase termbase = _termbases.FirstOrDefault(t => t.Id == id) ?? _termbases.FirstOrDefault(t => t.Name == name);
            if (termbase == null)
                throw new ServerFault("No such termbase: " + (name ?? id.ToString()));
            return termbase;
        }

        /// <summary>Whether a language is one the server knows (a Windows language id).</summary>
        public static CultureInfo Language(int id)
        {
            try
            {
                return new CultureInfo(id);
            }
            catch (ArgumentException)
            {
                throw new ServerFault("Unknown language: " + id);
            }
        }

        /// <summary>Adds a unit, or gives a unit of the same source in the pair its new target.</summary>
        public Unit Insert(Memory memory, string source, string target, int sourceLanguage, int targetLanguage, string user)
        {
            if (!memory.Pairs.Any(p => p[0] == sourceLanguage && p[1] == targetLanguage))
                throw new ServerFault(string.Format("The translation memory {0} has no pair {1} > {2}.", memory.Name, sourceLanguage, targetLanguage));
            Unit unit = memory.Units.FirstOrDefault(u => u.Source == source && u.SourceLanguage == sourceLanguage && u.TargetLanguage == targetLanguage);
            if (unit == null)
            {
                unit = new Unit { Id = NextId(), Source = source, SourceLanguage = sourceLanguage, TargetLanguage = targetLanguage };
                memory.Units.Add(unit);
            }
            unit.Target = target;
            unit.User = user;
            return unit;
        }

        /// <summary>The units of the pair whose source scores at least minimumScore against text,
        /// best first: 100 for the same text, else 100 less the edit distance's share of the
        /// longer text (rounded down), and at most 99.</summary>
        public List<Hit> Lookup(Memory memory, string text, int sourceLanguage, int targetLanguage, double minimumScore)
        {
            List<Hit> hits = new List<Hit>();
            foreach (Unit unit in Units(memory, sourceLanguage, targetLanguage))
            {
                double score = Score(text, unit.Source);
                if (score >= minimumScore)
                    hits.Add(new Hit { Unit = unit, Score = score });
            }
            return hits.OrderByDescending(h => h.Score).ToList();
        }

        public static double Score(string text, string source)
        {
            if (text == source)
                return 100;
            int longer = Math.Max(text.Length, source.Length);
            double score = Math.Floor(100.0 * (longer - Distance(text, source)) / longer);
            return Math.Min(score, 99);
        }

        /// <summary>The edit distance: insertions, deletions and replacements of characters.</summary>
        public static int Distance(string a, string b)
        {
            int[] previous = new int[b.Length + 1];
            int[] current = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
                previous[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int replace = previous[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1);
                    current[j] = Math.Min(replace, Math.Min(previous[j] + 1, current[j - 1] + 1));
                }
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            return previous[b.Length];
        }

        /// <summary>The units of the pair whose source holds text (case aside), each scored 100:
        /// the text is found as it is.</summary>
        public List<Hit> Concordance(Memory memory, string text, int sourceLanguage, int targetLanguage)
        {
            List<Hit> hits = new List<Hit>();
            if (string.IsNullOrEmpty(text))
                return hits;
            foreach (Unit unit in Units(memory, sourceLanguage, targetLanguage))
            {
                if (unit.Source.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    hits.Add(new Hit { Unit = unit, Score = 100 });
            }
            return hits;
        }

        private static IEnumerable<Unit> Units(Memory memory, int sourceLanguage, int targetLanguage)
        {
            return memory.Units.Where(u => u.SourceLanguage == sourceLanguage && u.TargetLanguage == targetLanguage);
        }

        public Entry CreateEntry(Termbase termbase)
        {
            Entry entry = new Entry { Id = NextId(), Termbase = termbase };
            termbase.Entries.Add(entry);
            return entry;
        }

        public Entry Entry(int id)
        {
            Entry entry = _termbases.SelectMany(t => t.Entries).FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new ServerFault("No such termbase entry: " + id);
            return entry;
        }

        public Term Term(int id)
        {
            Term term = _termbases.SelectMany(t => t.Entries).SelectMany(e => e.Terms).FirstOrDefault(t => t.Id == id);
            if (term == null)
                throw new ServerFault("No such term: " + id);
            return term;
        }

        /// <summary>A proposed term joins its entry, not yet validated.</summary>
        public Term ProposeTerm(Entry entry, string text, int language)
        {
            if (string.IsNullOrEmpty(text))
                throw new ServerFault("A term needs a text.");
            Language(language);
            Term term = new Term { Id = NextId(), Entry = entry, Text = text, Language = language, Status = "PROVISIONAL" };
            entry.Terms.Add(term);
            return term;
        }

        /// <summary>Each term in language whose words occur, in order, among the words of text,
        /// with each term of its entry in targetLanguage: pairs of source and target term.</summary>
        public List<Term[]> FindTerms(Termbase termbase, string text, int language, int targetLanguage)
        {
            List<string> words = Words(text);
            List<Term[]> found = new List<Term[]>();
            foreach (Entry entry in termbase.Entries)
            {
                foreach (Term term in entry.Terms.Where(t => t.Language == language && Contains(words, Words(t.Text))))
                {
                    foreach (Term target in entry.Terms.Where(t => t.Language == targetLanguage))
                        found.Add(new[] { term, target });
                }
            }
            return found;
        }

        /// <summary>The terms in language that are the term (case aside), of the statuses given
        /// (all when none are).</summary>
        public List<Term> Lookup(Termbase termbase, string text, int language, ICollection<string> statuses)
        {
            return termbase.Entries.SelectMany(e => e.Terms)
                .Where(t => t.Language == language && string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase)
                    && (statuses == null || statuses.Count == 0 || statuses.Contains(t.Status)))
                .ToList();
        }

        public static List<string> Words(string text)
        {
            return Regex.Matches(text ?? "", @"\w+").Cast<Match>().Select(m => m.Value.ToLowerInvariant()).ToList();
        }

        private static bool Contains(List<string> words, List<string> part)
        {
            if (part.Count == 0)
                return false;
            for (int i = 0; i + part.Count <= words.Count; i++)
            {
                if (part.Select((w, k) => w == words[i + k]).All(b => b))
                    return true;
            }
            return false;
        }
    }
}
