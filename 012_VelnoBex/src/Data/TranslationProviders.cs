/*
 * Collects translation providers in insertion order and answers index lookups, counts and whether
 * any provider of a given type is present. Index lookups and the type search lock the list; adding
 * and counting do not.
 */
using System;
using System.Collections.Generic;
using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Provide implementation of ITranslationProviders interface.
    /// </summary>
    public class TranslationProviders : ITranslationProviders
    {
        private List<ITranslationProvider> m_TransProviders;

        public TranslationProviders()
        {
            m_TransProviders = new List<ITranslationProvider>();
        }

        #region ITranslationProviders implementation

        public void AddTranslationProvider(ITranslationProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException();
            }
            m_TransProviders.Add(provider);
        }

        public ITranslationProvider GetTranslationProvider(int index)
        {
            ITranslationProvider prov;
            lock (m_TransProviders)
            {
                prov = null;
                // An out-of-range index, negative or not, yields null instead of throwing.
                if (index >= 0 && index < m_TransProviders.Count)
                {
                    prov = m_TransProviders[index];
                }
            }
            return prov;
        }

        public int GetCount()
        {
            return m_TransProviders.Count;
        }

        public bool IsProviderTypeExist(ProviderType type)
        {
            bool ret;
            lock (m_TransProviders)
            {
                ret = false;
                // The search stops at the first provider whose Type equals the argument; an empty
                // list gives false.
                foreach (ITranslationProvider itp in m_TransProviders)
                {
                    if (itp.Type == type)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        #endregion
    }
}
