/*
 * A named filter with a penalty value, a condition list, an option to wrap conditions in
 * parentheses, and Reset.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupFilterPenalty : IBaseSetup, ICloneable
    {
        String Name { get; set; }
        int Penalty { get; set; }
        bool UseParentheses { get; set; }
        SetupFilterConditions Conditions { get; }

        void Reset();
    }
}
