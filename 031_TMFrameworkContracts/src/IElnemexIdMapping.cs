using System;
using System.Collections.Generic;

namespace TMFramework.Contracts
{
    /// <summary>
    /// Maps elnemex id to indexes of sourcefile.
    /// </summary>
    public interface IElnemexIdMapping : ILoadComponent, IDisposable
    {
        /// <summary>
        /// The list position of each ID becomes its string index.
        /// </summary>
        void Create(string path, List<string> items);
        /// <summary>
        /// Both lookups are reverse views of the list given to Create.
        /// </summary>
        int GetStringIndexByPslID(string pslId);
        string GetPslIDByStringIndex(int index);
    }
}
