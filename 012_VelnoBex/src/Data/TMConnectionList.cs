/*
 * Keeps the add-in's translation memory connections in one list and lets callers find, update and
 * remove them by file path or by project id. Every method except GetEnumerator locks the list
 * object itself while it reads or changes the list. Each search stops at its first match, so with
 * duplicate paths or ids only the earliest-added connection is found, updated or removed.
 * GetIndexState copies a connection's indexing state into a host glossary object through
 * MapIndexState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Pass.AddIn.Core;
using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Thread-safe list of the translation memory connections.
    /// </summary>
    public class TMConnectionList : IEnumerable, ITMConnectionList
    {
        private List<ITMConnection> m_Connections;

        public TMConnectionList()
        {
            m_Connections = new List<ITMConnection>();
        }

        #region Methods called directly.
        public IEnumerator GetEnumerator()
        {
            return m_Connections.GetEnumerator();
        }

        public int GetCount()
        {
            int count;
            lock (m_Connections)
            {
                count = m_Connections.Count;
            }
            return count;
        }

        public bool IsConnectionExists(string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                // An empty name is rejected the same way as null, with an ArgumentNullException
                // that names no parameter.
                throw new ArgumentNullException();
            }
            bool ret = false;
            lock (m_Connections)
            {
                // The foreach casts each element to TMConnection. The path comparison uses string
                // ==, which is ordinal and case-sensitive, so "a.tmx" and "A.tmx" are different
                // keys.
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.FilePath == fileName)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// There is no argument check here: any int is a valid key, and an id that no connection
        /// has simply yields false.
        /// </summary>
        public bool IsConnectionExists(int projectId)
        {
            bool ret = false;
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.ProjectId == projectId)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        public void AddConnection(ITMConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException();
            }
            lock (m_Connections)
            {
                // No check for an existing entry with the same path or project id is made here;
                // IsConnectionExists is the way to avoid duplicates.
                m_Connections.Add(connection);
            }
        }

        public ITMConnection GetConnection(string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException();
            }
            ITMConnection connection = null;
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.FilePath == fileName)
                    {
                        connection = conn;
                        break;
                    }
                }
            }
            // Returns null when no connection has this path.
            return connection;
        }

        public ITMConnection GetConnection(int projectId)
        {
            ITMConnection connection = null;
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.ProjectId == projectId)
                    {
                        connection = conn;
                        break;
                    }
                }
            }
            return connection;
        }

        /// <summary>
        /// Unlike the other string overloads, this one does not reject a null or empty path. It
        /// only updates a connection whose FilePath equals that value and does nothing when none
        /// does.
        /// </summary>
        public void SetIndexState(string filePath, TMState state)
        {
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.FilePath == filePath)
                    {
                        conn.State = state;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The matching key depends on the stored connection's type: file TMs match on FilePath and
        /// project TMs match on ProjectId. Connections of any other type are never updated. Both
        /// State and LastError are copied from the argument onto the stored entry.
        /// </summary>
        public void SetIndexState(ITMConnection connection)
        {
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if ((conn.Type == TMType.FileTM && conn.FilePath == connection.FilePath) ||
                        (conn.Type == TMType.ProjectTM && conn.ProjectId == connection.ProjectId))
                    {
                        conn.State = connection.State;
                        conn.LastError = connection.LastError;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only Indexing, Indexed and Error change the glossary; for any other state the glossary
        /// keeps the state it already had. The error text is copied only in the Error case.
        /// </summary>
        private void MapIndexState(ITMConnection connection, CPAIGlossary glossary)
        {
            switch (connection.State)
            {
                case TMState.Indexing:
                    glossary.State = GlossaryState.ATE_GLOSSARY_STATE_INM;
                    break;
                case TMState.Indexed:
                    glossary.State = GlossaryState.ATE_GLOSSARY_STATE_OK;
                    break;
                case TMState.Error:
                    glossary.State = GlossaryState.ATE_GLOSSARY_STATE_ERROR;
                    glossary.StateMessage = connection.LastError;
                    break;
            }
        }

        public void GetIndexState(CPAIGlossary glossary)
        {
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    // This overload matches on the glossary's own Path, while the next one uses a
                    // separate project id.
                    if (conn.FilePath == glossary.Path)
                    {
                        MapIndexState(conn, glossary);
                        break;
                    }
                }
            }
        }

        public void GetIndexState(int projectId, CPAIGlossary glossary)
        {
            lock (m_Connections)
            {
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.ProjectId == projectId)
                    {
                        MapIndexState(conn, glossary);
                        break;
                    }
                }
            }
        }

        public void RemoveConnection(string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException();
            }
            lock (m_Connections)
            {
                // Removing inside the foreach works because break follows right after, so the
                // enumerator never advances over the changed list. Example: with entries A, B and
                // C, and fileName matching B, index is 1 at the match and B is removed.
                int index = 0;
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.FilePath == fileName)
                    {
                        m_Connections.RemoveAt(index);
                        break;
                    }
                    index++;
                }
            }
        }

        public void RemoveConnection(int projectId)
        {
            lock (m_Connections)
            {
                int index = 0;
                foreach (TMConnection conn in m_Connections)
                {
                    if (conn.ProjectId == projectId)
                    {
                        m_Connections.RemoveAt(index);
                        break;
                    }
                    index++;
                }
            }
        }

        public void RemoveAllConnections()
        {
            lock (m_Connections)
            {
                m_Connections.Clear();
            }
        }
        #endregion
    }
}
