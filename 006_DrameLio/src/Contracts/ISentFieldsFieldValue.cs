/*
 * One field entry: id, value type, header text and a Sent flag, persisted through IBaseSetup.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISentFieldsFieldValue : IBaseSetup, ICloneable
    {
        String ID { get; set; }
        PEFieldValueType Type { get; set; }
        String Header { get; set; }
        bool Sent { get; set; }
    }
}
