// Stand-in for the translation-memory engine (Garletor.LanguagePlatform.TranslationMemory): the
// search and import over the units of one language direction, which the memories of the API
// (TranslationMemoryApi) keep and store.
//
// Scores: a fuzzy hit scores 100 * (1 - d / n), d the word edit distance between the searched
// segment and the unit's source (a word differing only in case costs a quarter), n the greater
// number of words; then the penalties are taken off. A concordance hit scores 100 * (1 - d / n),
// d the fewest character edits that turn some part of the unit's source into the searched text,
// n its length.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Garletor.LanguagePlatform.Core;

namespace Garletor.LanguagePlatform.TranslationMemory
{
    internal static class UnitSearch
    {
        private static readonly Regex Word = new Regex(@"\w+|[^\w\s]", RegexOptions.Compiled);

        public static SearchResults Search(IList<TranslationUnit> units, SearchSettings settings, Segment segment)
        {
            SearchResults results = new SearchResults();
            List<SearchResult> hits = new List<SearchResult>();
            bool concordance = settings.Mode == SearchMode.ConcordanceSearch;
            string plain = segment.ToPlain();
            List<string> words = Words(plain);
            if (words.Count == 0)
                return results;
            // the sources that more than one unit holds
            HashSet<string> repeated = concordance ? null : new HashSet<string>(units
                .GroupBy(u => u.SourceSegment.ToString()).Where(g => g.Count() > 1).Select(g => g.Key));

            foreach (TranslationUnit unit in units)
            {
                if (!FilterExpression.Evaluate(settings.HardFilter, unit))
                    continue;
                int score = concordance ? ConcordanceScore(plain, unit.SourceSegment.ToPlain())
                    : FuzzyScore(words, Words(unit.SourceSegment.ToPlain()));
                if (settings.Mode == SearchMode.ExactSearch && score < 100)
                    continue;
                int malus = settings.Penalty(PenaltyType.MTProvider);
                if (!concordance)
                {
                    malus += FormattingPenalty(segment, unit.SourceSegment, settings);
                    if (repeated.Contains(unit.SourceSegment.ToString()))
                        malus += settings.Penalty(PenaltyType.MultipleTranslation);
                }
                foreach (Filter filter in settings.Filters)
                {
                    if (FilterExpression.Evaluate(filter.Expression, unit))
                        malus += filter.Penalty;
                }
                int match = Math.Max(0, score - malus);
                if (match < settings.MinScore)
                    continue;
                hits.Add(new SearchResult
                {
                    MemoryTranslationUnit = unit.Copy(),
                    ScoringResult = new ScoringResult { Match = match, BaseScore = score },
                });
            }
            hits.Sort((a, b) => b.ScoringResult.Match != a.ScoringResult.Match
                ? b.ScoringResult.Match.CompareTo(a.ScoringResult.Match)
                : b.MemoryTranslationUnit.SystemFields.ChangeDate.CompareTo(a.MemoryTranslationUnit.SystemFields.ChangeDate));
            results.Results.AddRange(hits.Take(Math.Max(0, settings.MaxResults)));
            return results;
        }

        private static List<string> Words(string text)
        {
            return Word.Matches(text).Cast<Match>().Select(m => m.Value).ToList();
        }

        internal static int FuzzyScore(List<string> a, List<string> b)
        {
            int n = Math.Max(a.Count, b.Count);
            if (n == 0)
                return 100;
            double[,] d = new double[a.Count + 1, b.Count + 1];
            for (int i = 0; i <= a.Count; i++)
                d[i, 0] = i;
            for (int j = 0; j <= b.Count; j++)
                d[0, j] = j;
            for (int i = 1; i <= a.Count; i++)
            {
                for (int j = 1; j <= b.Count; j++)
                {
                    double cost = a[i - 1] == b[j - 1] ? 0
                        : string.Equals(a[i - 1], b[j - 1], StringComparison.OrdinalIgnoreCase) ? 0.25 : 1;
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            return (int)Math.Floor(100 * (1 - d[a.Count, b.Count] / n) + 1e-9);
        }

        internal static int ConcordanceScore(string query, string text)
        {
            query = query.ToLowerInvariant();
            text = text.ToLowerInvariant();
            int n = query.Length;
            // Edit distance of the query to the best part of text: any start in text is free.
            int[] previous = new int[text.Length + 1];
            int[] current = new int[text.Length + 1];
            for (int i = 1; i <= n; i++)
            {
                current[0] = i;
                for (int j = 1; j <= text.Length; j++)
                {
                    int cost = query[i - 1] == text[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(previous[j] + 1, current[j - 1] + 1), previous[j - 1] + cost);
                }
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            int best = n;
            for (int j = 0; j <= text.Length; j++)
                best = Math.Min(best, previous[j]);
            return (int)Math.Floor(100.0 * (n - best) / n + 1e-9);
        }

        private static int FormattingPenalty(Segment searched, Segment found, SearchSettings settings)
        {
            List<TagType> a = searched.Elements.OfType<Tag>().Select(t => t.Type).ToList();
            List<TagType> b = found.Elements.OfType<Tag>().Select(t => t.Type).ToList();
            if (a.Count != b.Count)
                return settings.Penalty(PenaltyType.MissingFormatting);
            return a.SequenceEqual(b) ? 0 : settings.Penalty(PenaltyType.DifferentFormatting);
        }

        /// <summary>Adds unit to units: merged into a unit with the same source and target,
        /// written over one with the same source when settings say so, else added.</summary>
        public static ImportResult Add(IList<TranslationUnit> units, TranslationUnit unit, ImportSettings settings, Func<FieldValue, bool> defined)
        {
            ImportResult error = Check(unit, defined);
            if (error != null)
                return error;
            FieldValues values = new FieldValues(unit.FieldValues);
            if (settings.ProjectSettings != null)
            {
                foreach (FieldValue value in settings.ProjectSettings)
                {
                    if (!defined(value))
                        return new ImportResult(Action.Error, ErrorCode.UndefinedFieldValue);
                    values.Add(value);
                }
            }
            string source = unit.SourceSegment.ToString();
            string target = unit.TargetSegment.ToString();
            TranslationUnit same = units.FirstOrDefault(u => u.SourceSegment.ToString() == source && u.TargetSegment.ToString() == target);
            if (same != null)
            {
                foreach (FieldValue value in values)
                    Merge(same.FieldValues, value);
                same.SystemFields.ChangeUser = unit.SystemFields.ChangeUser;
                same.SystemFields.ChangeDate = unit.SystemFields.ChangeDate;
                if (settings.IncrementUsageCount)
                    same.SystemFields.UseCount++;
                return new ImportResult(Action.Merge, ErrorCode.OK);
            }
            ImportSettings.TUUpdateMode mode = settings.OverwriteExistingTUs ? ImportSettings.TUUpdateMode.Overwrite : settings.ExistingTUsUpdateMode;
            TranslationUnit existing = mode != ImportSettings.TUUpdateMode.AddNew ? units.FirstOrDefault(u => u.SourceSegment.ToString() == source) : null;
            if (existing != null && (mode == ImportSettings.TUUpdateMode.LeaveUnchanged
                || mode == ImportSettings.TUUpdateMode.KeepMostRecent && existing.SystemFields.ChangeDate >= unit.SystemFields.ChangeDate))
                return new ImportResult(Action.Discard, ErrorCode.OK);
            if (existing != null)
            {
                Overwrite(existing, unit, values);
                return new ImportResult(Action.Overwrite, ErrorCode.OK);
            }
            TranslationUnit added = unit.Copy();
            added.FieldValues = values;
            units.Add(added);
            return new ImportResult(Action.Add, ErrorCode.OK);
        }

        /// <summary>Gives the unit with the same source the translation and fields of unit.</summary>
        public static ImportResult Update(IList<TranslationUnit> units, TranslationUnit unit, Func<FieldValue, bool> defined)
        {
            ImportResult error = Check(unit, defined);
            if (error != null)
                return error;
            string source = unit.SourceSegment.ToString();
            TranslationUnit existing = units.FirstOrDefault(u => u.SourceSegment.ToString() == source);
            if (existing == null)
                return new ImportResult(Action.Error, ErrorCode.TranslationUnitNotFound);
            Overwrite(existing, unit, unit.FieldValues);
            return new ImportResult(Action.Overwrite, ErrorCode.OK);
        }

        private static ImportResult Check(TranslationUnit unit, Func<FieldValue, bool> defined)
        {
            if (unit.SourceSegment == null || unit.SourceSegment.Elements.Count == 0)
                return new ImportResult(Action.Error, ErrorCode.EmptySourceSegment);
            if (unit.TargetSegment == null || unit.TargetSegment.Elements.Count == 0)
                return new ImportResult(Action.Error, ErrorCode.EmptyTargetSegment);
            if (unit.FieldValues.Any(v => !defined(v)))
                return new ImportResult(Action.Error, ErrorCode.UndefinedFieldValue);
            return null;
        }

        private static void Overwrite(TranslationUnit existing, TranslationUnit unit, FieldValues values)
        {
            existing.TargetSegment = unit.TargetSegment;
            foreach (FieldValue value in values)
                existing.FieldValues.Add(value.Copy());
            existing.SystemFields.ChangeUser = unit.SystemFields.ChangeUser;
            existing.SystemFields.ChangeDate = unit.SystemFields.ChangeDate;
        }

        private static void Merge(FieldValues into, FieldValue value)
        {
            FieldValue old = into.Lookup(value.Name);
            if (old == null || old.ValueType != value.ValueType)
            {
                into.Add(value.Copy());
                return;
            }
            foreach (string text in value.Texts)
                old.Add(text);
        }
    }
}
