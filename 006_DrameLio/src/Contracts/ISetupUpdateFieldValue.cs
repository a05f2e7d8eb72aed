/*
 * One field value entry: the field, its id, value type and value text.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupUpdateFieldValue : IBaseSetup, ICloneable
    {
        PField Field { get; set; }
        string ID { get; set; }
        PEFieldValueType Type { get; set; }
        String Value { get; set; }
    }
}
