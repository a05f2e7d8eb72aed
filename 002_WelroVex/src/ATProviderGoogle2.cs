/*
 * Sends a task's source string to the Translate v2 web service and hands each returned translation
 * to SendTranslation, logging any error and marking the task unsuccessful instead of throwing.
 * LoadProviderSettings reads the key, the character limit, the service address and the prompt
 * choice from the profile, and CanActivate gates use behind a consent dialog. Before a request is
 * sent, CheckLimit adds the string length to a per-month character count kept in the profile, and
 * GetCurrentCharacterCount resets that count when the stored month differs from the current one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
using System.Data.Services.Client;
using Google.Apis.Translate.v2;
using Google.Apis.Translate.v2.Data;
using Google.Apis.Services;
using System.Web;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace WelroVex
{
    class ATProviderGoogle2 : ATProvider
    {
        internal string APIKey { get; set; }
        internal bool UseLimit { get; set; }
        /// <summary>
        /// The running monthly count is compared against this value, which defaults to 1,000,000
        /// when the profile has no entry.
        /// </summary>
        internal int LimitChars { get; set; }
        // The service's address; empty: the library's own.
        internal string BaseUri { get; set; }

        /// <summary>
        /// When true, CanActivate returns at once without showing the dialog.
        /// </summary>
        bool _NoThirdPartyPrompt;

        public ATProviderGoogle2(CPAIApplicationTools apptools, CPAIAddIn addin)
            : base(apptools, addin, "Google Translate v2")
        {
            _OriginName = "{{Google}}";
        }

        public override bool CanActivate()
        {
            if (_NoThirdPartyPrompt)
                return true;

            using (ThirdPartyPrompt ad = new ThirdPartyPrompt())
            {
                ad.Text += ProviderName;

                DialogResult res = ad.ShowDialog();

                // The "don't ask again" choice is saved only when the user accepts, so a refusal
                // never suppresses later prompts.
                if (res == DialogResult.Yes && ad.chkNotAgain.Checked)
                {
                    _NoThirdPartyPrompt = true;
                    SaveProviderSettings();
                }
                // Any result other than Yes, including closing the dialog, refuses activation.
                if (res != DialogResult.Yes)
                    return false;
            }

            return true;
        }

        protected override void LoadProviderSettings()
        {
            _NoThirdPartyPrompt = GetProfileString("NoThirdPartyPrompt") == "Yes";
            APIKey = GetProfileString("APIKey");
            UseLimit = GetProfileString("UseLimit") == "Yes";
            LimitChars = GetProfileInt("LimitChars", 1000000);
            BaseUri = GetProfileString("BaseUri");
        }
        protected override void SaveProviderSettings()
        {
            WriteProfileString("NoThirdPartyPrompt", _NoThirdPartyPrompt ? "Yes" : "No");
            WriteProfileString("APIKey", APIKey);
            WriteProfileString("UseLimit", UseLimit ? "Yes" : "No");
            WriteProfileInt("LimitChars", LimitChars);
        }
        public int GetCurrentCharacterCount()
        {
            int count = GetProfileInt("CountCharacter", 0);

            int month = GetProfileInt("CountMonth", 0);
            // Year times 100 plus month, so a month number never repeats across years and any
            // change of month triggers the reset below.
            int this_month = 100 * DateTime.Now.Year + DateTime.Now.Month;

            // A missing entry reads as 0 and never matches, so the first call also initialises
            // both profile values.
            if (this_month != month)
            {
                count = 0;
                WriteProfileInt("CountCharacter", count);
                WriteProfileInt("CountMonth", this_month);
            }

            return count;
        }
        public bool CheckLimit(int len)
        {
            int count = GetCurrentCharacterCount();
            // The pending string is included in the check, so with a limit of 1000 and 990 already
            // counted, a 10-character string reaches 1000 and is refused, and a refused length is
            // not added to the stored count.
            count += len;
            if (UseLimit && count >= LimitChars)
                return false;

            // The characters are charged here, before the request is sent, so they stay counted
            // even if the request later fails.
            WriteProfileInt("CountCharacter", count);

            return true;
        }
        public override void Translate(TranslationTask task)
        {
            try
            {
                if (string.IsNullOrEmpty(APIKey))
                {
                    throw new Exception("Google Translate v2 needs an API key. [[cmd:addinsetup:AutoTranslation|Click here]] to enter your API key.");
                }
                if (!CheckLimit(task.SourceString.Length))
                {
                    throw new Exception("Google Translate v2 monthly character limit has been reached.");
                }

                BaseClientService.Initializer init = new BaseClientService.Initializer();
                init.ApiKey = APIKey;
                // An empty setting becomes null so the library falls back to its own default
                // address.
                init.BaseUri = String.IsNullOrEmpty(BaseUri) ? null : BaseUri;

                TranslateService api = new TranslateService(init);


                string src = GetGoogleLanguage(task.SrcLang);
                string trn = GetGoogleLanguage(task.TrnLang);

                // The request carries a single string and the target code, and the source code is
                // set on it afterwards.
                var req = api.Translations.List(new [] { task.SourceString }, trn);

                req.Source = src;

                var res = req.Execute();

                foreach (var translation in res.Translations)
                {
                    SendTranslation(task, translation.TranslatedText);
                }

            }
            catch (Exception e)
            {
                // The API-key and limit checks above also end here, so their messages go to the
                // log and nothing reaches the caller.
                task.TranslationSuccesful = false;
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }
        }

        /// <summary>
        /// A LANGID holds the primary id in its low 10 bits and the sublanguage above them;
        /// MAKELANGID(0x09, 0x01) gives 0x0409, and PRIMARYLANGID(0x0409) gives back 0x09.
        /// </summary>
        static int PRIMARYLANGID(int lgid) { return (lgid & 0x03ff); }
        static int SUBLANGID(int lgid) { return ((lgid) >> 10); }
        static int MAKELANGID(int primary, int sub) { return (((System.UInt16)(sub)) << 10) | ((System.UInt16)(primary));  }

        // Maps languages to Google aonvention.
        // Defaults to two-letter-iso-code.
        string GetGoogleLanguage(int lcid)
        {
            CultureInfo ci = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lcid, null);

            string lang;
            // Only zh-TW keeps its full culture name, because its two-letter code "zh" would not
            // distinguish it; every other culture uses its two-letter ISO code, so de-DE becomes
            // "de".
            switch (ci.Name.ToLowerInvariant())
            {
                case "zh-tw":
                    lang = ci.Name;
                    break;
                default:
                    lang = ci.TwoLetterISOLanguageName;
                    break;
            }

            return lang;
        }


    }
}
