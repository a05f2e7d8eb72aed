// Stand-in for System.Data.SQLite, the ADO.NET provider for SQLite, whose package ships Windows
// natives only: the members 012 calls, handed on to Mono's own provider Mono.Data.Sqlite, which
// runs on the system's libsqlite3.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// Unlike System.Data.SQLite, where SQLiteConnection derives from DbConnection, this class
    /// implements only IDisposable, so it can't be passed where a DbConnection is expected.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        private readonly SqliteConnection m_Inner;

        public SQLiteConnection(string connectionString)
        {
            m_Inner = new SqliteConnection(connectionString);
        }

        public ConnectionState State
        {
            get { return m_Inner.State; }
        }

        public void Open()
        {
            m_Inner.Open();
        }

        public void Close()
        {
            m_Inner.Close();
        }

        public SQLiteTransaction BeginTransaction()
        {
            return new SQLiteTransaction(m_Inner.BeginTransaction());
        }

        public SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand(m_Inner.CreateCommand());
        }

        public void Dispose()
        {
            m_Inner.Dispose();
        }
    }

    public class SQLiteTransaction : IDisposable
    {
        private readonly SqliteTransaction m_Inner;

        internal SQLiteTransaction(SqliteTransaction inner)
        {
            m_Inner = inner;
        }

        public void Commit()
        {
            m_Inner.Commit();
        }

        /// <summary>Rolls back unless committed.</summary>
        public void Dispose()
        {
            m_Inner.Dispose();
        }
    }

    public class SQLiteCommand : IDisposable
    {
        private readonly SqliteCommand m_Inner;

        internal SQLiteCommand(SqliteCommand inner)
        {
            m_Inner = inner;
            Parameters = new SQLiteParameterCollection(inner.Parameters);
        }

        public string CommandText
        {
            get { return m_Inner.CommandText; }
            set { m_Inner.CommandText = value; }
        }

        public SQLiteParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return m_Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return m_Inner.ExecuteScalar();
        }

        /// <summary>
        /// Returns Mono's reader typed as DbDataReader, where System.Data.SQLite returns its own
        /// SQLiteDataReader.
        /// </summary>
        public DbDataReader ExecuteReader()
        {
            return m_Inner.ExecuteReader();
        }

        public void Dispose()
        {
            m_Inner.Dispose();
        }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection m_Inner;

        internal SQLiteParameterCollection(SqliteParameterCollection inner)
        {
            m_Inner = inner;
        }

        public void Add(SQLiteParameter parameter)
        {
            m_Inner.Add(parameter.Inner);
        }

        /// <summary>
        /// Returns nothing, where System.Data.SQLite's AddWithValue returns the added
        /// SQLiteParameter.
        /// </summary>
        public void AddWithValue(string name, object value)
        {
            m_Inner.AddWithValue(name, value);
        }
    }

    public class SQLiteParameter
    {
        internal readonly SqliteParameter Inner;

        public SQLiteParameter(DbType type)
        {
            Inner = new SqliteParameter(type);
        }

        public string ParameterName
        {
            get { return Inner.ParameterName; }
            set { Inner.ParameterName = value; }
        }

        public object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }
    }
}
