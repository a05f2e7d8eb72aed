/*
 * Stores glossary translations in an SQLite database with one table per target language, named by
 * LCID, whose ID column is the row index. Beside the database it keeps two PersistentMapping flag
 * sets, translated and duplicate, addressed by LCID and row. Create builds everything from
 * scratch, and Load opens an existing folder. One of the two must run first, because the flag
 * getters and DetermineTranslation read the mappings and reconnect using FilePath.
 * DetermineTranslation and GetLanguages serialize on the SR lock and reopen the connection
 * whenever it is not open, and Dispose closes and releases it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Data;
using System.Data.SQLite;

using TMFramework.Contracts;
using TMFramework.Tools;
using TMFramework.Parser;

using Pass.AddIn.Framework;

namespace VelnoBex.TMInternals
{
    public partial class GlossaryTranslationStorage : ITranslationStorage, ILoadComponent, IDisposable
    {
        /// <summary>
        /// File names that are combined with the memory's folder path; the database plus the two
        /// flag mappings.
        /// </summary>
        private const string m_TransDBFile = "Translations.bin";
        private const string m_TransMapping = "TransFlags.bin";
        private const string m_DupMapping = "TargetDupFlag.bin";

        /// <summary>
        /// Lock shared by DetermineTranslation and GetLanguages so that reconnecting and querying
        /// on m_Connection do not interleave between threads.
        /// </summary>
        object SR = new object();

        private bool _disposed = false;
        private SQLiteConnection m_Connection;

        private PersistentMapping _translatedFlags;
        private PersistentMapping _duplicateFlags;

        public GlossaryTranslationStorage()
        { }

        /// <summary>
        /// Builds the connection string from the adjusted folder plus Translations.bin and opens
        /// it. During Create the old file has just been deleted, so the opened database starts with
        /// no tables.
        /// </summary>
        private void CreateConnection(string tmPath)
        {
            string connString = String.Format("Data Source={0}", Path.Combine(FixNetworkPath(tmPath), m_TransDBFile));
            m_Connection = new SQLiteConnection(connString);
            m_Connection.Open();
        }

        /// <summary>
        /// For a path that starts with \\, all leading backslashes are trimmed and four are put
        /// back: @"\\host\tm" becomes @"\\\\host\tm". Any other path is returned unchanged.
        /// </summary>
        private string FixNetworkPath(string tmPath)
        {
            string s = tmPath;
            if (s.StartsWith(@"\\"))
            {
                s = s.TrimStart(new char[] { '\\' });
                s = s.Insert(0, "\\\\\\\\");
            }
            return s;
        }

        #region private methods

        /// <summary>
        /// Creates one table per target culture, named by its LCID. On any failure the storage is
        /// disposed, so m_Connection is closed, and the error is passed on to the caller.
        /// </summary>
        private void CreateTables(SQLiteConnection connection, List<System.Globalization.CultureInfo> list)
        {
            // All CREATE TABLE statements share one transaction, so an error such as a culture
            // listed twice (its table already exists) means none of the tables are committed.
            try
            {
                using (SQLiteTransaction trans = connection.BeginTransaction())
                {
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        foreach (System.Globalization.CultureInfo cultureInfo in list)
                        {
                            // The table name is the culture's LCID as text, quoted, and later
                            // reads and inserts use the same name.
                            cmd.CommandText = String.Format("CREATE TABLE '{0}' (ID INTEGER PRIMARY KEY, TRANSLATION TEXT)", cultureInfo.LCID);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }
        #endregion private methods

        #region ITranslationStorage Members

        public string FilePath
        { get; set; }

        /// <summary>
        /// Closes only an open connection, so it can be called repeatedly or before any connection
        /// exists.
        /// </summary>
        public void CloseConnection()
        {
            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                m_Connection.Close();
            }
        }

        /// <summary>
        /// Each item's Strings[0] is skipped, and Strings[k] is the translation for cultures[k-1];
        /// extra columns beyond cultures.Count are ignored. The row's position in items becomes
        /// both its database ID and its flag index.
        /// </summary>
        public void Create(string tmPath, List<System.Globalization.CultureInfo> cultures, List<TranslationItem> items, IReplication replication)
        {
            FilePath = tmPath;
            // Deletes any earlier database so that CreateTables starts from an empty file.
            if (File.Exists(Path.Combine(FilePath, m_TransDBFile)))
            {
                File.Delete(Path.Combine(FilePath, m_TransDBFile));
            }

            CreateConnection(FilePath);
            CreateTables(m_Connection, cultures);

            int[] lcidArray = new int[cultures.Count];
            for (int i = 0; i < cultures.Count; i++)
            {
                lcidArray[i] = cultures[i].LCID;
            }

            // Both mappings get one flag per LCID and item; they are filled in memory below and
            // written by Save after the commit.
            _translatedFlags = new PersistentMapping(lcidArray, items.Count, Path.Combine(FilePath, m_TransMapping));
            _duplicateFlags = new PersistentMapping(lcidArray, items.Count, Path.Combine(FilePath, m_DupMapping));

            // All inserts run in one transaction. If anything throws before Commit, the
            // transaction is disposed uncommitted and neither mapping is saved.
            using (SQLiteTransaction trans = m_Connection.BeginTransaction())
            {
                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    // One command per row; its two parameters are reused for every column, while
                    // CommandText switches to that column's language table.
                    using (SQLiteCommand cmd = m_Connection.CreateCommand())
                    {
                        SQLiteParameter paramId = new SQLiteParameter(DbType.Int32);
                        SQLiteParameter paramTranslation = new SQLiteParameter(DbType.String);

                        paramId.ParameterName = "@id";
                        paramTranslation.ParameterName = "@translation";

                        cmd.Parameters.Add(paramId);
                        cmd.Parameters.Add(paramTranslation);

                        for (int colIndex = 1; colIndex < items[rowIndex].Strings.Count; colIndex++)
                        {
                            if (colIndex <= cultures.Count)
                            {
                                cmd.CommandText = String.Format("INSERT INTO '{0}' (ID, TRANSLATION) VALUES (@id, @translation)", cultures[colIndex - 1].LCID);
                                paramId.Value = rowIndex;

                                string translation = items[rowIndex].Strings[colIndex];

                                // Empty or null translations get neither a row nor a translated
                                // flag, so DetermineTranslation returns null for them without
                                // querying the database.
                                if (!String.IsNullOrEmpty(translation))
                                {
                                    paramTranslation.Value = translation;
                                    cmd.ExecuteNonQuery();
                                    _translatedFlags[cultures[colIndex - 1].LCID, rowIndex] = true; //set translated flag
                                    // A row is flagged as a duplicate only if some earlier
                                    // duplicate source row carries exactly the same translation
                                    // in this column.
                                    if (replication.GetDuplicateFlag(rowIndex))
                                    {
                                        // Checks against the in-memory items rather than the
                                        // database. For example, if rows 2 and 5 are duplicates
                                        // that both translate to "Open" in this column, row 5 is
                                        // flagged and row 2 is not.
                                        List<int> dupIndexes = replication.GetDuplicateIndexes(rowIndex);
                                        for (int i = 0; i < dupIndexes.Count; i++)
                                        {
                                            if (dupIndexes[i] < rowIndex && translation == items[dupIndexes[i]].Strings[colIndex])
                                            {
                                                _duplicateFlags[cultures[colIndex - 1].LCID, rowIndex] = true; //set duplicate flag
                                                break;
                                            } // end if same translation
                                        } // for each duplicate
                                    }
                                }
                            }
                        }
                    }
                }
                trans.Commit();

                // The flags are saved only after the database commit, so they describe committed
                // rows.
                _translatedFlags.Save();
                _duplicateFlags.Save();
            }
        }

        void SetTranslatedFlag(int index, int lcid)
        {
            _translatedFlags.SetPersistent(lcid, index, true);
        }

        /// <summary>
        /// Flags the row as a duplicate when the stored translation of any listed index equals the
        /// given one, stopping at the first match. Unlike Create, it does not limit the check to
        /// earlier indexes.
        /// </summary>
        void SetDuplicateFlag(int index, int lcid, string translation, List<int> dupIndexes)
        {
            for (int i = 0; i < dupIndexes.Count; i++)
            {
                if (translation == DetermineTranslation(dupIndexes[i], lcid))
                {
                    _duplicateFlags.SetPersistent(lcid, index, true);
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the translated flag first, so unflagged rows return null without a query.
        /// ExecuteScalar returns null when there is no row, and the as-cast also turns a database
        /// NULL into null.
        /// </summary>
        public string DetermineTranslation(int index, int lcid)
        {
            lock (SR)
            {
                if (!_translatedFlags[lcid, index])
                    return null;

                // Reopens the connection after CloseConnection, using the FilePath kept by Create
                // or Load.
                if (m_Connection.State != ConnectionState.Open)
                {
                    CreateConnection(FilePath);
                }

                using (var cmd = m_Connection.CreateCommand())
                {
                    cmd.CommandText = String.Format("SELECT TRANSLATION FROM '{0}' WHERE ID=@id", lcid);
                    cmd.Parameters.AddWithValue("@id", index);
                    return cmd.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// Returns null when no connection was ever created. Otherwise it lists the database's
        /// tables and turns every name except IdMapping into a CultureInfo. Those names are
        /// expected to be numeric LCIDs, as CreateTables names them.
        /// </summary>
        public List<System.Globalization.CultureInfo> GetLanguages()
        {
            lock (SR)
            {
                if (m_Connection == null)
                    return null;
                if (m_Connection.State != ConnectionState.Open)
                {
                    CreateConnection(FilePath);
                }

                List<System.Globalization.CultureInfo> retVal = new List<System.Globalization.CultureInfo>();

                using (var cmd = m_Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
                    var rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        var current = rdr[0];
                        if (current.ToString() != "IdMapping") // IdMapping is table for Elnemex id mapping which is not a culture
                            retVal.Add(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, Convert.ToInt32(current)));
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Reads only the in-memory mapping, with no lock and no database access.
        /// </summary>
        public bool GetTranslatedFlag(int index, int lcid)
        {
            return _translatedFlags[lcid, index];
        }

        public bool GetDuplicateFlag(int index, int lcid)
        {
            return _duplicateFlags[lcid, index];
        }

        #endregion ITranslationStorage Members

        #region ILoadComponent members

        /// <summary>
        /// Keeps the path so that later reconnects can find the database, then loads both flag sets
        /// saved by Create.
        /// </summary>
        public void Load(string path)
        {
            FilePath = path;
            CreateConnection(FilePath);

            _translatedFlags = PersistentMapping.FromFile(Path.Combine(FilePath, m_TransMapping));
            _duplicateFlags = PersistentMapping.FromFile(Path.Combine(FilePath, m_DupMapping));
        }
        #endregion ILoadComponent members

        #region IDisposable Members

        /// <summary>
        /// The _disposed flag makes a second call do nothing; the connection is closed and disposed
        /// only when called with disposing set to true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (m_Connection != null)
                    {
                        CloseConnection();
                        m_Connection.Dispose();
                    }
                }
                this._disposed = true;
            }
        }

        /// <summary>
        /// Suppresses finalization because the connection has already been released here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion  IDisposable Members
    }
}
