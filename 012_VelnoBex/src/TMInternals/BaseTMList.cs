/*
 * Base class for a set of translation memories held in m_TMList under string keys. Derived classes
 * fill the map and implement the query methods. The add, store and check hooks do nothing unless
 * overridden. Closing an entry goes through BaseTM.CloseTM, and Dispose closes and drops every
 * entry.
 */
using System;
using System.Collections.Generic;

using Pass.AddIn.Core;
using TMFramework.Tools;
using TMFramework.Data;

using VelnoBex.Data;
using VelnoBex.Tools;
using VelnoBex.Interfaces;

namespace VelnoBex.TMInternals
{
	public abstract class BaseTMList : IBaseTMList, IDisposable
	{
		#region Members
		protected internal ITranslationsCallback m_TransCallback;
        /// <summary>
        /// Not assigned in this class, so a derived class must set it before any method below reads
        /// it.
        /// </summary>
        protected internal SyncDictionary<string, BaseTM> m_TMList;
		#endregion

        #region Methods

		#region IBaseTMList Virtual Methods
        public virtual void InitTranslationMemoryList(ITMConnectionList connList)
        {

        }

        public virtual void AddTranslationMemory(ITMConnection connection)
        {

        }

        public virtual void StoreTranslation(ITranslationStoreData storeData)
        {

        }

        public virtual void CheckToken(ITerminologyCheckData checkData)
        {

        }

        public abstract int AutoTranslate(string key, ITranslationReqData reqData, CPAITranslations trans);
        public abstract void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans);
		#endregion

		#region IBaseTMList Methods
		public int GetTranslationMemoryCount()
		{
			return m_TMList.Count;
		}

		/// <summary>
		/// Returns null for an unknown key, which CloseTranslationMemory treats as nothing to
		/// close.
		/// </summary>
		protected BaseTM GetTranslationMemory(string key)
		{
		    BaseTM tmDb = null;
		    if (m_TMList.ContainsKey(key))
		    {
		        m_TMList.TryGetValue(key, out tmDb);
		    }
		    return tmDb;
		}

		public void CloseTranslationMemory(string key)
		{
			BaseTM tmDb = GetTranslationMemory(key);
			if (tmDb != null)
			{
				tmDb.CloseTM();
			}
		}

		/// <summary>
		/// The memory is closed while it can still be reached through the map, then removed. An
		/// unknown key is ignored.
		/// </summary>
		public void RemoveTranslationMemory(string key)
		{
            if (m_TMList.ContainsKey(key))
            {
                CloseTranslationMemory(key);
                m_TMList.Remove(key);
            }
		}

		/// <summary>
		/// Closes each entry before emptying the map, so no removed memory stays open.
		/// </summary>
		public void FreeTMList()
		{
			foreach (BaseTM tmDb in m_TMList.Values)
			{
				tmDb.CloseTM();
			}
			m_TMList.Clear();
		}

        // Execute translate job
        public abstract void Translate(ITranslationReqData reqData, ITranslationProviders providers);

        public abstract void GetConcordances(ITranslationReqData reqData, ITranslationProviders providers);

        public abstract void GetTerminology(ITerminologyReqData reqData, ITranslationProviders providers);
		#endregion

		
		#region IDispose Interface
		public void Dispose()
		{
			FreeTMList();
		}
		#endregion

		
		#region Class Constructor
		protected BaseTMList()
		{
		}
		#endregion

		#endregion
	}
}
