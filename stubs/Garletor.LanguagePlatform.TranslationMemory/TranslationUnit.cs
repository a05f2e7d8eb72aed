// Stand-in for the translation-memory engine (Garletor.LanguagePlatform.TranslationMemory): a
// translation unit, the settings of a search and an import, and their results.
using System;
using System.Collections.Generic;
using Garletor.LanguagePlatform.Core;

namespace Garletor.LanguagePlatform.TranslationMemory
{
    /// <summary>Who made, changed and used a unit, and when (UTC).</summary>
    public class SystemFields
    {
        public string CreationUser { get; set; }
        public DateTime CreationDate { get; set; }
        public string ChangeUser { get; set; }
        public DateTime ChangeDate { get; set; }
        public int UseCount { get; set; }
        public string UseUser { get; set; }
        public DateTime UseDate { get; set; }

        internal SystemFields Copy()
        {
            return (SystemFields)MemberwiseClone();
        }
    }

    public class TranslationUnit
    {
        public TranslationUnit()
        {
            FieldValues = new FieldValues();
            SystemFields = new SystemFields();
        }

        public Segment SourceSegment { get; set; }
        public Segment TargetSegment { get; set; }
        public FieldValues FieldValues { get; set; }
        public SystemFields SystemFields { get; set; }

        internal TranslationUnit Copy()
        {
            TranslationUnit copy = new TranslationUnit();
            copy.SourceSegment = SourceSegment;
            copy.TargetSegment = TargetSegment;
            copy.FieldValues = new FieldValues(FieldValues);
            copy.SystemFields = SystemFields.Copy();
            return copy;
        }
    }

    public enum SearchMode
    {
        /// <summary>Only units whose source is the searched segment.</summary>
        ExactSearch = 0,
        /// <summary>Exact and fuzzy matches.</summary>
        NormalSearch = 1,
        /// <summary>Exact and fuzzy matches; the stand-in searches as NormalSearch.</summary>
        FullSearch = 2,
        /// <summary>Units whose source holds the searched text, or most of it.</summary>
        ConcordanceSearch = 3,
    }

    /// <summary>What lowers the score of a hit.</summary>
    public enum PenaltyType
    {
        /// <summary>The tags of the hit are of other kinds or in another order.</summary>
        DifferentFormatting = 0,
        /// <summary>The hit has more or fewer tags.</summary>
        MissingFormatting = 1,
        /// <summary>The memory holds several translations of the source.</summary>
        MultipleTranslation = 2,
        /// <summary>A placeable was localized automatically (not done by the stand-in).</summary>
        AutoLocalization = 3,
        /// <summary>Text was replaced to fit the hit (not done by the stand-in).</summary>
        TextReplacement = 4,
        /// <summary>Taken off every hit of the memory searched.</summary>
        MTProvider = 5,
    }

    /// <summary>A filter: units its expression takes lose Penalty points.</summary>
    public class Filter
    {
        public Filter(FilterExpression expression, string name, int penalty)
        {
            Expression = expression;
            Name = name;
            Penalty = penalty;
        }

        public FilterExpression Expression { get; private set; }
        public string Name { get; private set; }
        public int Penalty { get; private set; }
    }

    public class SearchSettings
    {
        private readonly Dictionary<PenaltyType, int> _penalties = new Dictionary<PenaltyType, int>();
        private readonly List<Filter> _filters = new List<Filter>();

        public SearchSettings()
        {
            Mode = SearchMode.NormalSearch;
            MinScore = 70;
            MaxResults = 5;
        }

        public bool CheckMatchingSublanguages { get; set; }
        public bool ComputeTranslationProposal { get; set; }
        public SearchMode Mode { get; set; }
        public int MinScore { get; set; }
        public int MaxResults { get; set; }
        /// <summary>Only units this expression takes are found; null takes all.</summary>
        public FilterExpression HardFilter { get; set; }

        public void AddPenalty(PenaltyType type, int malus)
        {
            _penalties[type] = malus;
        }

        public void RemovePenalty(PenaltyType type)
        {
            _penalties.Remove(type);
        }

        public void AddFilter(Filter filter)
        {
            _filters.Add(filter);
        }

        internal int Penalty(PenaltyType type)
        {
            int malus;
            return _penalties.TryGetValue(type, out malus) ? malus : 0;
        }

        internal List<Filter> Filters
        {
            get { return _filters; }
        }
    }

    public class ScoringResult
    {
        /// <summary>The score after penalties, 0 to 100.</summary>
        public int Match { get; internal set; }
        /// <summary>The score before penalties.</summary>
        public int BaseScore { get; internal set; }
    }

    public class SearchResult
    {
        public TranslationUnit MemoryTranslationUnit { get; internal set; }
        public ScoringResult ScoringResult { get; internal set; }
    }

    public class SearchResults
    {
        private readonly List<SearchResult> _results = new List<SearchResult>();

        /// <summary>Best first.</summary>
        public List<SearchResult> Results
        {
            get { return _results; }
        }

        public int Count
        {
            get { return _results.Count; }
        }
    }

    public class ImportSettings
    {
        public bool CheckMatchingSublanguages { get; set; }
        public bool IncrementUsageCount { get; set; }
        public bool IsDocumentImport { get; set; }
        /// <summary>Field values every imported unit gets; null for none.</summary>
        public FieldValues ProjectSettings { get; set; }
        /// <summary>A unit with the same source gets the new translation instead of a second unit.</summary>
        public bool OverwriteExistingTUs { get; set; }

        /// <summary>What an imported unit does to a unit with the same source and another
        /// translation: added beside it, written over it, left out, or written over it when it is
        /// newer (its change date).</summary>
        public TUUpdateMode ExistingTUsUpdateMode { get; set; }

        public enum TUUpdateMode
        {
            AddNew = 0,
            Overwrite = 1,
            LeaveUnchanged = 2,
            KeepMostRecent = 3,
        }
    }

    /// <summary>What an import did with a unit.</summary>
    public enum Action
    {
        Add = 0,
        Merge = 1,
        Overwrite = 2,
        Error = 3,
        /// <summary>The unit was left out: the memory keeps its own translation.</summary>
        Discard = 1500,
    }

    public enum ErrorCode
    {
        OK = 0,
        EmptySourceSegment = 1,
        EmptyTargetSegment = 2,
        /// <summary>A field value of a field the memory does not define.</summary>
        UndefinedFieldValue = 3,
        /// <summary>The memory is open for reading only.</summary>
        TMReadOnly = 4,
        /// <summary>No unit to update.</summary>
        TranslationUnitNotFound = 5,
    }

    public class ImportResult
    {
        public ImportResult(Action action, ErrorCode errorCode)
        {
            Action = action;
            ErrorCode = errorCode;
        }

        public Action Action { get; private set; }
        public ErrorCode ErrorCode { get; private set; }
    }
}
