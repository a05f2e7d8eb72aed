/*
 * Update settings: a memory uri, a user type, and an enumerable list of field values reachable by
 * index or id.
 */
using System;
using System.Collections.Generic;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupUpdate : IEnumerable<ISetupUpdateFieldValue>, IBaseSetup, ICloneable
    {
        String UpdateTMUri { get; set; }
        PEUserType UpdateUserType { get; set; }

        int GetFieldCount();
        void AddFieldValue(ISetupUpdateFieldValue fieldValue);
        ISetupUpdateFieldValue GetFieldValue(int index);
        ISetupUpdateFieldValue GetFieldValue(String id);
        void ClearFieldValues();
    }
}
