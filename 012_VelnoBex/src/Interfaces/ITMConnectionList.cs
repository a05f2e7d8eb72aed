/*
 * Contract for a collection of memory connections, addressed either by file name or path or by
 * runtime project id, with add, remove and index-state calls.
 */
using System;
using System.Collections;

using VelnoBex.Data;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace VelnoBex.Interfaces
{
    public interface ITMConnectionList
    {
        int GetCount();
        /// <summary>
        /// Returns a non-generic IEnumerator, so each Current is an object and must be cast to
        /// ITMConnection.
        /// </summary>
        IEnumerator GetEnumerator();
        bool IsConnectionExists(String fileName);
        bool IsConnectionExists(int projectId);

        void AddConnection(ITMConnection connection);
        void SetIndexState(ITMConnection connection);
        void SetIndexState(String filePath, TMState state);
        void GetIndexState(CPAIGlossary glossary);
        void GetIndexState(int projectId, CPAIGlossary glossary);
        void RemoveConnection(String fileName);
        void RemoveConnection(int projectId);
        void RemoveAllConnections();
            
    }
}
