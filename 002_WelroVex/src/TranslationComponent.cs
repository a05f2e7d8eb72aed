using System;
using System.Windows.Forms;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace WelroVex
{
    class TranslationComponent : Translations
    {
        private AutoTranslator _AutoTranslator;


        /// <summary>
        /// Advertises both realtime and custom-API capability; 0 is the same result Translate
        /// returns on success.
        /// </summary>
        public override uint GetTranslateData(CPAITranslateData transData)
        {
            //set capability to realtime+custom
            transData.Type = TranslationType.TT_REALTIME | TranslationType.TT_CUSTOMAPI;
            return 0;
        }
        /// <summary>
        /// The translation type picks the path: custom API translates synchronously, anything else
        /// queues an asynchronous request keyed by cookie.
        /// </summary>
        public override uint Translate(string str, int minmatch, int maxcount, CPAITranslations trans)
        {
            //create tranlator
            if (_AutoTranslator == null)
            {
                // Every entry point creates the translator lazily because any of them may be
                // called first.
                _AutoTranslator = new AutoTranslator(ApplicationTools, PAIAddIn);
            }

            //get languages
            int fromLang = 0;
            int toLang = 0;
            trans.GetLanguages(ref fromLang, ref toLang);

            if (trans.GetType() == TranslationType.TT_CUSTOMAPI)
            {
                //SYNC translation
                if (!_AutoTranslator.SyncTranslate(str, trans, fromLang, toLang))
                {
                    // Returns 1 only when a synchronous translation fails.
                    return 1;
                }
            }
            else
            {
                //ASYNC translation
                int cookie = 0;
                trans.GetAsyncCookie(ref cookie);

                //If no cookie was provided GetCandidateFile was probably called to perform a search by original
                //and not a search by target. Auto-Translations of TM entries are unlikely to successfully perform
                //a search by target and as such we will skip this request.
                
                if (cookie == 0)
                {
                    //nothing to translate - _AutoTranslator.CheckForAsyncTranslationsFinished may not be invoked in terms of asynchronous calls!
                    return 0;
                }

                // Results are later matched back to this request by the cookie.
                _AutoTranslator.Translate(str, cookie, minmatch, maxcount, fromLang, toLang);
            }
            return 0;
        }



        /// <summary>
        /// inx counts only non-deprecated providers. For example, with providers A, B (deprecated)
        /// and C, inx 1 returns C. The range check above uses the full count, so an index past the
        /// last non-deprecated provider falls through to false.
        /// </summary>
        public override bool GetTransConnection(int inx, CPAITransConnection connection)
        {
            if (_AutoTranslator == null)
            {
                _AutoTranslator = new AutoTranslator(ApplicationTools, PAIAddIn);
            }
            if (inx < 0 || inx >= _AutoTranslator.ProviderCount)
            {
                return false;
            }
            for (int i = 0; i < _AutoTranslator.ProviderCount; i++)
            {
                ATProvider provUnderTest = _AutoTranslator.GetProvider(i);
                if (!provUnderTest.Deprecated)
                {
                    if (inx == 0)
                    {
                        // we found the right connection
                        connection.ID = provUnderTest.ProviderName;
                        connection.Name = provUnderTest.ProviderName;
                        if (provUnderTest.Deprecated)
                        {
                            connection.Name += Properties.Resources.strDeactivated;
                            provUnderTest.Activated = false;
                        }

                        connection.Type = TranslationType.TT_CUSTOMAPI;

                        connection.ActiveTypes = TranslationType.TT_CUSTOMAPI;
                        // An inactive provider is reported with no active type.
                        if (!provUnderTest.Activated) connection.ActiveTypes = TranslationType.TT_NONE;

                        return true;
                    }
                    else
                    {
                        inx--;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// id is matched against ProviderName, which GetTransConnection hands out as the connection
        /// ID.
        /// </summary>
        public override void ActivateTransConnection(string id, TranslationType type, bool bActive)
        {
            if (_AutoTranslator == null)
            {
                _AutoTranslator = new AutoTranslator(ApplicationTools, PAIAddIn);
            }
            for (int i = 0; i < _AutoTranslator.ProviderCount; i++)
            {
                ATProvider provUnderTest = _AutoTranslator.GetProvider(i);
                if (provUnderTest.ProviderName == id)
                {
                    //provider found
                    if (provUnderTest.Deprecated)
                    {
                        // A deprecated provider is always switched off, whatever was requested.
                        bActive = false;
                    }
                    // Only activation is gated by CanActivate, and a refusal returns silently.
                    // Deactivation always goes through.
                    if (!provUnderTest.Activated)
                    {
                        //there is a request to activate provider: check if we did everything to reach that state (e.g. filling all required settings)
                        if (bActive && !provUnderTest.CanActivate())
                        {
                            // can't active - user probably did not fill all required settings
                            return;
                        }
                    }

                    //change settings and save them
                    provUnderTest.Activated = bActive;
                    // Settings are saved for every provider whose name matches, since the loop
                    // keeps running after a match.
                    _AutoTranslator.SaveSettings();
                }
            }
        }


        internal void Setup()
        {
            if (_AutoTranslator == null)
            {
                _AutoTranslator = new AutoTranslator(ApplicationTools, PAIAddIn);
            }
            // ActiveSetupForm stops a second setup dialog from opening while one is shown.
            if (_AutoTranslator.ActiveSetupForm != null)
            {
                // there is already a setup started
                return;
            }
            using (FormLoginLanguageCloud setup = new FormLoginLanguageCloud(_AutoTranslator))
            {
                _AutoTranslator.ActiveSetupForm = setup;
                setup.ShowDialog();
                _AutoTranslator.ActiveSetupForm = null;
            }
        }
    }
}
