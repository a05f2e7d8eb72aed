/*
 * Translates a task's source string through the Microsoft Translator HTTP service, authenticating
 * with an API key. An AzureAuthToken built from the key supplies the bearer token, and it is
 * rebuilt whenever settings with a non-empty key are loaded or saved. Translate asks it for a
 * token on every task and fetches the supported-language list once. It maps the task's two LCIDs
 * to names in that list, sends a GET request and passes the parsed XML reply to SendTranslation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Xml;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using WelroVex.Models;

namespace WelroVex
{
    class ATProviderMSTranslatorHubAzure : ATProvider
    {
        internal string APIKey { get; set; }

        private static readonly string TRANSLATE_URL = @"https://api.microsofttranslator.com/v2/Http.svc/Translate";
        private static readonly string LANGUAGES_URL = @"https://api.microsofttranslator.com/V2/Http.svc/GetLanguagesForTranslate";


        /// <summary>
        /// Overwritten from the token manager before each translation and each language fetch.
        /// </summary>
        private string _requestToken;
        private List<string> _availableLanguages;
        /// <summary>
        /// Stays null until settings with a non-empty APIKey are loaded or saved; an empty key
        /// leaves any earlier manager in place.
        /// </summary>
        AzureAuthToken azureTokenManager;

        private HttpRequestHandler _httpRequestHandler = new HttpRequestHandler();
       

        /// <summary>
        /// No _OriginName is set, so translations are labeled with the provider name.
        /// </summary>
        public ATProviderMSTranslatorHubAzure( CPAIApplicationTools	apptools, CPAIAddIn	addin  )
            : base( apptools, addin,  "Microsoft Translator Hub (Azure Subscription)" )
        {
        }

        /// <summary>
        /// Function for loading specific settings for the MS Translator Hub server.
        /// </summary>
        protected override void LoadProviderSettings()
        {
            APIKey = GetProfileString( "APIKey" );
            if (!String.IsNullOrEmpty(APIKey))
            {
                // Each load with a key replaces the manager, so a changed key takes effect for the
                // next token request.
                azureTokenManager = new AzureAuthToken(APIKey);
            }
        }
        /// <summary>
        /// Function for storing specific settings for the MS Translator Hub server.
        /// </summary>
        protected override void SaveProviderSettings()
        {
            WriteProfileString( "APIKey", APIKey );
            if ( !String.IsNullOrEmpty( APIKey ) )
            {
                azureTokenManager = new AzureAuthToken( APIKey );
            }
        }

      

        public override bool CanActivate()
        {
            return true;
        }

        public override void Translate( TranslationTask task )
        {
            // The token is requested before the language list, whose fetch also asks the manager
            // for one.
            _requestToken = azureTokenManager.GetAccessToken();

            if (_availableLanguages == null || _availableLanguages.Count == 0)
            {
                RetrieveAvailableLanguages();
            }

            var headers = new NameValueCollection { { "Authorization", string.Format("Bearer {0}", _requestToken) } };

            string fromLang, toLang;
            // An unsupported source language skips the target lookup; the reason has already been
            // logged, and no translation is sent.
            if (!TryGetLanguageName(task.SrcLang, out fromLang) || !TryGetLanguageName(task.TrnLang, out toLang))
                return;

            // Unlike the Hub provider, no category parameter is added; only the text is
            // URL-encoded.
            string requestUrl = string.Format("{0}?text={1}&from={2}&to={3}", TRANSLATE_URL, HttpUtility.UrlEncode(task.SourceString), fromLang, toLang);

            var webRequest = _httpRequestHandler.CreateWebRequest(requestUrl, headers, "GET", "", false);
            try
            {
                var response = _httpRequestHandler.HandleWebRequest( webRequest );

                // parse the XML and return the translation
                var serializer = new DataContractSerializer( typeof( string ) );
                var translation = ( string )serializer.ReadObject( XmlReader.Create( new StringReader( response ) ) );
                SendTranslation( task, translation );
            }
            catch ( Exception exc )
            {
                // Request and parse failures are logged and the provider stays active; the token
                // is not cleared because the next task asks the manager again anyway.
                ApplicationTools.WriteLog( exc.Message, ATLogType.Error );
            }
        }

        private void RetrieveAvailableLanguages()
        {
            _requestToken = azureTokenManager.GetAccessToken();
            var headers = new NameValueCollection { { "Authorization", string.Format("Bearer {0}", _requestToken) } };
            var webRequest = _httpRequestHandler.CreateWebRequest(LANGUAGES_URL, headers, "GET", "", false);
            var response = _httpRequestHandler.HandleWebRequest(webRequest);

            var serializer = new DataContractSerializer(typeof(List<string>));
            //Get deserialized object from HTTP stream
            _availableLanguages = (List<string>)serializer.ReadObject(XmlReader.Create(new StringReader(response)));
        }

        /// <summary>
        /// Tries the exact culture name, then its parent, such as "de" for de-AT; it logs and
        /// returns false when neither is listed or the LCID cannot be converted.
        /// </summary>
        private bool TryGetLanguageName(int lcid, out string languageName)
        {
            languageName = null;
            try
            {
                CultureInfo info = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lcid, null);
                if (_availableLanguages.Contains(info.Name))
                {
                    languageName = info.Name;
                }
                else if (info.Parent != null && _availableLanguages.Contains(info.Parent.Name))
                {
                    languageName = info.Parent.Name;
                }
                else
                {
                    ApplicationTools.WriteLog(String.Format(Strings.errMSHubLanguageNotSupported, info.DisplayName), ATLogType.Error);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                return false;
            }
        }
    }
}
