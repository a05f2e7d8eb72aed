/*
 * Stores glossary string pairs in an SQLite file, GlossaryStorage.bin, inside a TM folder. Each
 * language has its own table, named by its LCID, with an ID column and a text column. A source
 * string and its translation share one ID across their two tables. InitGlossaryStorage creates the
 * tables when the file is missing, and OpenGlossaryStorage opens an existing file. Reads and
 * writes reopen an existing connection that is not open, and every access goes through one static
 * lock.
 */
using System;
using System.Data.SQLite;

using System.IO;

using VelnoBex.Tools;

namespace VelnoBex.TMInternals
{


    public class DBGlossaryStorage:IDisposable
    {
        /// <summary>
        /// Static, so access to different storage files also waits on one another.
        /// </summary>
        static readonly object m_Lock = new object();

        private const string m_DBFileName = "GlossaryStorage.bin";

        private SQLiteConnection m_Connection;
        private string m_DBFilePath;
        private bool m_Disposed;

        public DBGlossaryStorage()
	    {
	    }

        /// <summary>
        /// Opens at once, so the connection is usable on return; a failure to open throws to the
        /// caller.
        /// </summary>
        void CreateConnection(string dbFilePath)
        {
            string connectionString = String.Format("Data Source={0}", dbFilePath);
            m_Connection = new SQLiteConnection(connectionString);
            m_Connection.Open();
        }

        /// <summary>
        /// If CREATE TABLE throws, for example because the table already exists, this returns false
        /// and disposes the whole storage. The using block then rolls back the uncommitted
        /// transaction.
        /// </summary>
        bool CreateSQLLiteTable(string tableName)
        {
            bool retVal = true;
            SQLiteCommand command;
            SQLiteTransaction transaction;

            try
            {
                //  use transaction to speed up queries
                using (transaction = m_Connection.BeginTransaction())
                {
                    using (command = m_Connection.CreateCommand())
                    {
                        command.CommandText = String.Format("CREATE TABLE '{0}' (ID INTEGER PRIMARY KEY, STRINGTEXT TEXT)", tableName);

                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }

            catch (Exception)
            {
                retVal = false;
                Dispose();
            }
            return retVal;
        }


        /// <summary>
        /// All names are created in one transaction. A failure on any of them, such as a repeated
        /// target LCID or one equal to the source table, rolls back every table in this call and
        /// disposes the storage.
        /// </summary>
        bool CreateSQLLiteTables(System.Collections.Generic.List<string> tableNames)
        {
            bool retVal = true;
            SQLiteCommand command;
            SQLiteTransaction transaction;

            try
            {
                //  use transaction to speed up queries
                using (transaction = m_Connection.BeginTransaction())
                {
                    using (command = m_Connection.CreateCommand())
                    {
                        foreach (string tableName in tableNames)
                        {
                            command.CommandText = String.Format("CREATE TABLE '{0}' (ID INTEGER PRIMARY KEY, STRINGTEXT TEXT)", tableName);

                            command.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            catch (Exception)
            {
                retVal = false;
                Dispose();
            }

            return retVal;
        }

        bool CreateSourceTable(PLanguage srcLang)
        {
            // The table name is the LCID in decimal; LCID 1033 gives table '1033'.
            return CreateSQLLiteTable(Convert.ToString(srcLang.LCID));
        }

        bool CreateTranslationTables(System.Collections.Generic.List<PLanguage> list)
        {
            System.Collections.Generic.List<string> tableNames = new System.Collections.Generic.List<string>(list.Count);

            foreach (PLanguage lang in list)
            {
                tableNames.Add(Convert.ToString(lang.LCID));
            }
            
            return CreateSQLLiteTables(tableNames);
        }


        /// <summary>
        /// ID is the primary key, so inserting an index already present in that table throws.
        /// </summary>
        void AddRecordWithIndex(int index, string text, int tableName)
        {
            lock (m_Lock)
            {
                // m_Connection must already be set by Open or Init; only an existing connection
                // that is not open is reopened here.
                if (m_Connection.State != System.Data.ConnectionState.Open)
                    CreateConnection(m_DBFilePath);

                using (SQLiteCommand cmd = m_Connection.CreateCommand())
                {
                    SQLiteParameter param_index = new SQLiteParameter(System.Data.DbType.Int32);
                    SQLiteParameter param_string = new SQLiteParameter(System.Data.DbType.String);

                    param_index.ParameterName = "@id";
                    param_string.ParameterName = "@text";

                    cmd.Parameters.Add(param_index);
                    cmd.Parameters.Add(param_string);

                    cmd.CommandText = String.Format("INSERT INTO '{0}' (ID, STRINGTEXT) VALUES (@id, @text)", tableName);

                    param_index.Value = index; 
                    param_string.Value = text;
                    
                    cmd.ExecuteNonQuery();
                }
            }
        }

        void AddSourceString(int index, string source, int sourceLang)
        {
            AddRecordWithIndex(index, source, sourceLang);
        }

        void AddTargetString(int index, string translation, int targetLang)
        {
            AddRecordWithIndex(index, translation, targetLang);
        }

        /**************************************************
         * 
         * public methods
         * 
         **************************************************/
        public void StoreTranslation(int index, string srcStr, string trgStr, int srcLang, int trgLang)
        {
            // The source row is written first. If the target insert then throws, the source row
            // stays without a translation.
            AddSourceString(index, srcStr, srcLang);
            AddTargetString(index, trgStr, trgLang);
        }

        /// <summary>
        /// Returns null when no row has that ID or its text is NULL, because as string turns both
        /// null and DBNull into null.
        /// </summary>
        string GetRecordForIndex(int index, int tableName)
        {
            string returnVal;

            lock (m_Lock)
            {
                if (m_Connection.State != System.Data.ConnectionState.Open)
                    CreateConnection(m_DBFilePath);

                using (SQLiteCommand cmd = m_Connection.CreateCommand())
                {
                    cmd.CommandText = String.Format("SELECT STRINGTEXT FROM '{0}' WHERE ID={1}", tableName, index);

                    returnVal = cmd.ExecuteScalar() as string;

                }
            }
            return returnVal;
        }


        public string GetSourceString(int index, int sourceLang)
        {
            return GetRecordForIndex(index, sourceLang);
        }

        public string GetTranslationString(int index, int targetLang)
        {
            return GetRecordForIndex(index, targetLang);
        }


        /// <summary>
        /// m_DBFilePath is set even when the file is missing. An existing connection is kept rather
        /// than opened again.
        /// </summary>
        public bool OpenGlossaryStorage(string tmPath)
        {
            m_DBFilePath = Path.Combine(tmPath, m_DBFileName);

            // storage file must exist
            if (false == File.Exists(m_DBFilePath))
                return false;

            if (m_Connection == null)
            {
                CreateConnection(m_DBFilePath);
            }

            return true;
        }

        bool CreateDBTables(PLanguage srcLang, System.Collections.Generic.List<PLanguage> trgLangs)
        {
            CreateConnection(m_DBFilePath);

            return (CreateSourceTable(srcLang) && CreateTranslationTables(trgLangs));
        }

        /// <summary>
        /// An existing file is taken as already set up: its tables are not checked and no
        /// connection is opened. Otherwise a connection is opened on the new path and the tables
        /// are created.
        /// </summary>
        public bool InitGlossaryStorage(string tmPath, PLanguage srcLang, System.Collections.Generic.List<PLanguage> trgLangs)
        {
            m_DBFilePath = Path.Combine(tmPath, m_DBFileName);

            if (File.Exists(m_DBFilePath))
                return true;

            return (CreateDBTables(srcLang, trgLangs));
        }

        /// <summary>
        /// Does nothing once m_Connection is null. After this call, reads and writes need Open or
        /// Init to set a connection again.
        /// </summary>
        public void CloseGlossaryStorage()
        {
            if (m_Connection != null)
            {
                if (m_Connection.State == System.Data.ConnectionState.Open)
                    m_Connection.Close();
                m_Connection.Dispose();
                m_Connection = null;
            }
        }

        /// <summary>
        /// Runs its cleanup once. A later Dispose does nothing, including after a failed table
        /// creation has already disposed the storage.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    CloseGlossaryStorage();
                }
                m_Disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
