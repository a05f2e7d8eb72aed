/*
 * Filter settings: one hard filter plus an index-addressed list of penalty filters that can be
 * added, read, removed at an index or cleared.
 */
using System;

namespace DrameLio.Contracts
{
    public interface ISetupFilters : IBaseSetup, ICloneable
    {
        ISetupFilterPenalty HardFilter { get; set; }

        int GetPenaltyCount();

        void AddFilterPenalty(ISetupFilterPenalty penalty);
        ISetupFilterPenalty GetFilterPenalty(int index);

        void RemovePenaltyAt(int index);
        void ClearPenalties();
    }
}
