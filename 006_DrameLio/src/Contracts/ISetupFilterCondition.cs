/*
 * One filter condition: optional negation, a field, a comparison operator, a value and an And/Or
 * connector, with methods that render the field, the operator and the whole condition as text.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupFilterCondition : IBaseSetup, ICloneable
    {
        bool NotValue { get; set; }
        PField Field { get; set; }
        PEOperator Operator { get; set; }
        String Value { get; set; }
        PELOperator AndOr { get; set; }

        String PrepareFilterFieldText();
        String PrepareFilterOperatorText();
        String PrepareFilterCondition();
    }
}
