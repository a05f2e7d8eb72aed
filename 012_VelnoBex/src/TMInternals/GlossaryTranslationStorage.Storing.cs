using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

using TMFramework.Contracts;

namespace VelnoBex.TMInternals
{
    /// <summary>
    /// Storing at run time: a translation goes into its language's table for the string and its
    /// duplicates, with their flags; the IdMapping table (when the store has one) maps Elnemex IDs
    /// to string indexes.
    /// </summary>
    public partial class GlossaryTranslationStorage
    {
        /// <summary>
        /// Within the group of equal strings, a string is flagged a duplicate when an earlier one
        /// holds the same translation, so the group's first string stays the one reported.
        /// </summary>
        public void StoreTranslation(int index, int targetLang, string translation, List<int> dupIndexes)
        {
            List<int> group = new List<int>(dupIndexes);
            if (!group.Contains(index))
                group.Add(index);
            group.Sort();

            lock (SR)
            {
                if (m_Connection.State != ConnectionState.Open)
                {
                    CreateConnection(FilePath);
                }
                using (SQLiteTransaction trans = m_Connection.BeginTransaction())
                {
                    foreach (int member in group)
                    {
                        using (SQLiteCommand cmd = m_Connection.CreateCommand())
                        {
                            cmd.CommandText = String.Format("INSERT OR REPLACE INTO '{0}' (ID, TRANSLATION) VALUES (@id, @translation)", targetLang);
                            cmd.Parameters.AddWithValue("@id", member);
                            cmd.Parameters.AddWithValue("@translation", translation);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
            }

            foreach (int member in group)
            {
                SetTranslatedFlag(member, targetLang);
                SetDuplicateFlag(member, targetLang, translation, group.FindAll(other => other < member));
            }
        }

        public void StoreTranslations(int targetLang, List<IStoreTranslationData> translations)
        {
            foreach (IStoreTranslationData data in translations)
            {
                StoreTranslation(data.Index, targetLang, data.TargetString, data.DuplicateIndexes ?? new List<int>());
            }
        }

        /// <summary>
        /// -1 when the store has no IdMapping table or the ID is not in it.
        /// </summary>
        public int GetStringIndexByPslID(string pslId)
        {
            lock (SR)
            {
                if (m_Connection.State != ConnectionState.Open)
                {
                    CreateConnection(FilePath);
                }
                using (SQLiteCommand cmd = m_Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name='IdMapping'";
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                        return -1;
                }
                using (SQLiteCommand cmd = m_Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT ID FROM IdMapping WHERE PSLID=@pslid";
                    cmd.Parameters.AddWithValue("@pslid", pslId);
                    object index = cmd.ExecuteScalar();
                    return index == null ? -1 : Convert.ToInt32(index);
                }
            }
        }
    }
}
