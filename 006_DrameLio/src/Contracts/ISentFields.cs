/*
 * Ordered, enumerable list of field entries reachable by index or id, persisted through IBaseSetup
 * and cloneable; MoveUpDown shifts the entry at an index one place up or down.
 */
using System;
using System.Collections.Generic;

namespace DrameLio.Contracts
{
    public interface ISentFields : IEnumerable<ISentFieldsFieldValue>, IBaseSetup, ICloneable
    {
        void AddFieldValue(ISentFieldsFieldValue fieldValue);

        int GetFieldCount();
        ISentFieldsFieldValue GetFieldValue(int index);
        ISentFieldsFieldValue GetFieldValue(string id);
        void ClearFieldValues();

        void MoveUpDown(int index, bool up);

        bool IsSent(string id);
    }
}
