/*
 * Holds the settings that apply across all language pairs: an active flag, a state, and five
 * settings objects covering translation memories, search, penalties, filters and updates. Load
 * walks the elements of an AllLanguagePair block and hands each known element to the matching
 * settings object. Save writes the flag and then asks each object to write itself, but writes
 * nothing when there are no translation memories. Equality and Clone both cover the active flag
 * and the five objects, but not State.
 */
using System;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data;

public class SetupAllLanguagePair : ISetupAllLanguagePair, IBaseSetup, ICloneable
{
    /// <summary>
    /// A new pair starts active, in the Init state, with fresh settings objects. Load fills these
    /// objects in place, while Clone gives the copy its own clones of them.
    /// </summary>
    public SetupAllLanguagePair()
    {
        Active = true;
        State = PETMState.Init;
        TranslationMemories = new SetupTranslationMemories();
        Search = new SetupSearch();
        Penalties = new SetupPenalties();
        Filters = new SetupFilters();
        Update = new SetupUpdate();
    }

    /// <summary>
    /// Compares Active first, then each settings object through its concrete type's == operator,
    /// stopping at the first difference. A null side gives false; operator == has already handled
    /// the case of two nulls. State is not compared.
    /// </summary>
    protected static bool IsEqual(SetupAllLanguagePair a, SetupAllLanguagePair b)
    {
        if (a is null || b is null)
        {
            return false;
        }
        if (a.Active != b.Active)
        {
            return false;
        }
        // The as casts turn a settings object of another implementation into null, so such objects
        // are compared as null.
        var transMemoryList1 = a.TranslationMemories as SetupTranslationMemories;
        var transMemoryList2 = b.TranslationMemories as SetupTranslationMemories;
        if (transMemoryList1 != transMemoryList2)
        {
            return false;
        }
        var setupSearch1 = a.Search as SetupSearch;
        var setupSearch2 = b.Search as SetupSearch;
        if (setupSearch1 != setupSearch2)
        {
            return false;
        }
        var setupPenalties1 = a.Penalties as SetupPenalties;
        var setupPenalties2 = b.Penalties as SetupPenalties;
        if (setupPenalties1 != setupPenalties2)
        {
            return false;
        }
        var setupFilters1 = a.Filters as SetupFilters;
        var setupFilters2 = b.Filters as SetupFilters;
        if (setupFilters1 != setupFilters2)
        {
            return false;
        }
        var setupUpdate1 = a.Update as SetupUpdate;
        var setupUpdate2 = b.Update as SetupUpdate;
        return setupUpdate1 == setupUpdate2;
    }

    public static bool operator ==(SetupAllLanguagePair a, SetupAllLanguagePair b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        return IsEqual(a, b);
    }

    public static bool operator !=(SetupAllLanguagePair a, SetupAllLanguagePair b)
    {
        return !(a == b);
    }

    /// <summary>
    /// The same comparison as the static IsEqual, written as one expression. p must not be null;
    /// Equals checks that before calling.
    /// </summary>
    protected bool IsEqual(SetupAllLanguagePair p)
    {
        var transMemoryList1 = TranslationMemories as SetupTranslationMemories;
        var transMemoryList2 = p.TranslationMemories as SetupTranslationMemories;
        var setupSearch1 = Search as SetupSearch;
        var setupSearch2 = p.Search as SetupSearch;
        var setupPenalties1 = Penalties as SetupPenalties;
        var setupPenalties2 = p.Penalties as SetupPenalties;
        var setupFilters1 = Filters as SetupFilters;
        var setupFilters2 = p.Filters as SetupFilters;
        var setupUpdate1 = Update as SetupUpdate;
        var setupUpdate2 = p.Update as SetupUpdate;
        return Active == p.Active && transMemoryList1 == transMemoryList2 && setupSearch1 == setupSearch2 && setupPenalties1 == setupPenalties2 && setupFilters1 == setupFilters2 && setupUpdate1 == setupUpdate2;
    }

    /// <summary>
    /// The runtime types must match exactly before the fields are compared.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (GetType() != obj.GetType())
        {
            return false;
        }
        var p = obj as SetupAllLanguagePair;
        if (p is null)
        {
            return false;
        }
        return IsEqual(p);
    }
    public bool Active { get; set; }
    public PETMState State { get; set; }
    public ISetupTranslationMemories TranslationMemories { get; set; }
    public ISetupSearch Search { get; set; }
    public ISetupPenalties Penalties { get; set; }
    public ISetupFilters Filters { get; set; }
    public ISetupUpdate Update { get; set; }
    /// <summary>
    /// Always the fixed label "All Language Pair" rather than a specific source and target.
    /// </summary>
    public string GetLanguageDirection()
    {
        return "All Language Pair";
    }

    public bool IsTranslationMemoryExist(string id)
    {
        return TranslationMemories.IsTranslationMemoryExist(id);
    }

    /// <summary>
    /// True when the TM collection returns any item for update; only the null check matters here.
    /// </summary>
    public bool IsAnyTMForUpdate()
    {
        return TranslationMemories.IsAnyTranslationMemoryForUpdate() != null;
    }

    /// <summary>
    /// True only when the search mode is MatchesFromFirst.
    /// </summary>
    public bool IsMatchesOnlyFromFirstTM()
    {
        return Search.SearchMode == PESearchMode.MatchesFromFirst;
    }

    public int GetTranslationMemoryCount()
    {
        return TranslationMemories.GetTranslationMemoryCount();
    }

    public ISetupTranslationMemory GetTranslationMemory(string id)
    {
        return TranslationMemories.GetTranslationMemory(id);
    }

    public ISetupTranslationMemory GetTranslationMemory(int index)
    {
        return TranslationMemories.GetTranslationMemory(index);
    }

    /// <summary>
    /// Throws when a TM with the same Id is already present, so each Id appears at most once.
    /// </summary>
    public void AddTranslationMemory(ISetupTranslationMemory transMemory)
    {
        if (IsTranslationMemoryExist(transMemory.Id))
        {
            throw new Exception($"{nameof(AddTranslationMemory)}: Already exists");
        }
        TranslationMemories.AddTranslationMemory(transMemory);
    }

    /// <summary>
    /// Empties the TMs, the filter penalties and the update field values. Active, State, and the
    /// Search and Penalties settings are left as they are.
    /// </summary>
    public void ClearLanguagePair()
    {
        TranslationMemories.RemoveAllTranslationMemories();
        Filters.ClearPenalties();
        Update.ClearFieldValues();
    }

    /// <summary>
    /// Expects the reader on an element start. Unknown element names are ignored, leaving the
    /// reader where it is for the Load loop.
    /// </summary>
    public void LoadSettings(XmlTextReader xmlTextReader)
    {
        var name = xmlTextReader.Name;
        if (name != null)
        {
            switch (name)
            {
                case "Active":
                    {
                        // Moves onto the text node inside Active. Only "1" means true, matching
                        // what Save writes.
                        xmlTextReader.Read();
                        Active = (xmlTextReader.Value == "1");
                        return;
                    }
                case "TranslationMemories":
                    {
                        // A self-closing TranslationMemories element has no content and no
                        // separate end tag, so it is skipped and the TMs keep their current
                        // contents.
                        if (xmlTextReader.IsEmptyElement)
                        {
                            return;
                        }
                        TranslationMemories.Load(xmlTextReader);
                        return;
                    }
                case "SearchOption":
                    {
                        Search.Load(xmlTextReader);
                        return;
                    }
                case "PenaltiesOption":
                    {
                        Penalties.Load(xmlTextReader);
                        return;
                    }
                case "FiltersOption":
                    {
                        Filters.Load(xmlTextReader);
                        return;
                    }
                case "UpdateOptions":
                    {
                        Update.Load(xmlTextReader);
                        return;
                    }
            }
        }
    }

    /// <summary>
    /// Passes each element start to LoadSettings. Returns true once the closing AllLanguagePair tag
    /// or the end of input is reached.
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
        var flag = true;
        while (xmlTextReader.Read())
        {
            if (xmlTextReader.NodeType == XmlNodeType.Element)
            {
                LoadSettings(xmlTextReader);
            }
            if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("AllLanguagePair"))
            {
                break;
            }
        }
        return flag;
    }

    /// <summary>
    /// Writes Active first, then the five settings objects in a fixed order. Load dispatches on
    /// element names, not on position.
    /// </summary>
    protected void SaveSettings(XmlTextWriter xmlTextWriter)
    {
        xmlTextWriter.WriteElementString("Active", Active ? "1" : "0");
        TranslationMemories.Save(xmlTextWriter);
        Search.Save(xmlTextWriter);
        Penalties.Save(xmlTextWriter);
        Filters.Save(xmlTextWriter);
        Update.Save(xmlTextWriter);
    }

    public bool Save(XmlTextWriter xmlTextWriter)
    {
        var flag = true;
        // With no TMs nothing is written, so a later load leaves this object with its defaults.
        if (TranslationMemories.GetTranslationMemoryCount() == 0)
        {
            return flag;
        }
        xmlTextWriter.WriteStartElement("AllLanguagePair");
        SaveSettings(xmlTextWriter);
        xmlTextWriter.WriteEndElement();
        return flag;
    }

    /// <summary>
    /// Fills the given object with clones of each settings object, so the copy shares no settings
    /// instance with this one.
    /// </summary>
    protected void CloneSettings(ISetupAllLanguagePair copy)
    {
        copy.Active = Active;
        copy.TranslationMemories = (ISetupTranslationMemories)TranslationMemories.Clone();
        copy.Search = (ISetupSearch)Search.Clone();
        copy.Penalties = (ISetupPenalties)Penalties.Clone();
        copy.Filters = (ISetupFilters)Filters.Clone();
        copy.Update = (ISetupUpdate)Update.Clone();
    }

    /// <summary>
    /// State is not copied; the new pair keeps the Init state from its constructor.
    /// </summary>
    public object Clone()
    {
        ISetupAllLanguagePair setupAllLanguagePair = new SetupAllLanguagePair();
        CloneSettings(setupAllLanguagePair);
        return setupAllLanguagePair;
    }
}
