/*
 * Keeps an ordered list of connections that callers add, look up and remove either by position or
 * by matching a name against each connection's ConnString. Each method that reads or changes the
 * list takes a lock on the list object. Positions that are out of range and names that match
 * nothing are tolerated: lookups return null and removals do nothing. A null connection, or a null
 * or empty name, is refused with ArgumentNullException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrameLio.Contracts;

namespace DrameLio.Data
{
	public class  TMConnectionList : ITMConnectionList, IEnumerable
	{
        /// <summary>
        /// Created once in the constructor and never replaced in this class; the same object also
        /// serves as the lock for every guarded method.
        /// </summary>
        private List<ITMConnection> _connections;

        //constructor
        public TMConnectionList()
        {
            _connections = new List<ITMConnection>();
        }

        public int GetCount()
        {
            int count;

            lock (_connections)
            {
                count = (_connections != null) ? _connections.Count : 0;
            }

            return count;
        }

        public void AddConnection(ITMConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException();
            }

            lock (_connections)
            {
                _connections.Add(connection);
            }
        }

        public ITMConnection GetConnection(int index)
        {
            lock (_connections)
            {
                // A negative index, or one at or past Count, returns null instead of throwing;
                // with three entries, index 3 gives null.
                if (index >= 0 && index < _connections.Count)
                {
                    return _connections[index];
                }
            }

            return null;
        }
		
        public ITMConnection GetConnection(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException();
            }

            lock (_connections)
            {
                // Uses ordinal, case-sensitive string equality, and returns only the first
                // connection whose ConnString matches.
                foreach (ITMConnection connection in _connections)
                {
                    if (connection.ConnString == name)
                    {
                        return connection;
                    }
                }
            }

            return null;
        }

        public void RemoveConnection(int index)
        {
            lock (_connections)
            {
                if (index >= 0 && index < _connections.Count)
                {
                    _connections.RemoveAt(index);
                }
            }
        }

        public void RemoveConnection(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException();
            }

            lock (_connections)
            {
                int index = 0;
                // Removing inside the foreach works only because the loop breaks straight after
                // RemoveAt; continuing to enumerate a changed List would throw.
                foreach (TMConnection connection in _connections)
                {
                    if (connection.ConnString == name)
                    {
                        _connections.RemoveAt(index);
                        break;
                    }

                    index++;
                }
            }
        }

        public void RemoveAllConnections()
        {
            lock (_connections)
            {
                _connections.Clear();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _connections.GetEnumerator();
        }
    }
}
