/*
 * Translates a task's source string through the Microsoft Translator Hub HTTP service, using an
 * OAuth2 client-credentials token and the service's list of supported languages. Translate first
 * fetches a token when none is held and then the language list when none is cached. It maps the
 * task's two LCIDs to names in that list and sends a GET request, adding the category only when
 * one is set. The XML reply is parsed and passed to SendTranslation. The token is kept across
 * tasks and cleared after a failed request, so the next task fetches a new one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Xml;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using WelroVex.Models;
using System.Net;

namespace WelroVex
{
    class ATProviderMSTranslatorHub : ATProvider
    {
        /// <summary>
        /// Loaded from and saved to this provider's ini section under the keys "ClientID",
        /// "ClientSecret" and "Category"; a key that is absent reads as an empty string.
        /// </summary>
        internal string ClientID { get; set; }
        internal string ClientSecret { get; set; }
        internal string Category { get; set; }

        private static readonly string DATAMARKET_ACCESS_URL = @"https://datamarket.accesscontrol.windows.net/v2/OAuth2-13";
        private static readonly string TRANSLATE_URL = @"https://api.microsofttranslator.com/v2/Http.svc/Translate";
        private static readonly string LANGUAGES_URL = @"https://api.microsofttranslator.com/V2/Http.svc/GetLanguagesForTranslate";


        /// <summary>
        /// Bearer token for the Authorization header; null or empty means the next Translate
        /// fetches a new one.
        /// </summary>
        private string _requestToken;
        private HttpRequestHandler _httpRequestHandler;
        /// <summary>
        /// Culture names accepted by the service; fetched once and fetched again only while null or
        /// empty.
        /// </summary>
        private List<string> _availableLanguages;


        public ATProviderMSTranslatorHub( CPAIApplicationTools	apptools, CPAIAddIn	addin )
            : base( apptools, addin, "Microsoft Translator Hub" )
        {
            // Setting this makes OriginName, the label sent with each translation, differ from
            // ProviderName.
            _OriginName = Strings.originMSTranslatorHub;
            _httpRequestHandler = new HttpRequestHandler();
        }

        /// <summary>
        /// Function for loading specific settings for the MS Translator Hub server.
        /// </summary>
        protected override void LoadProviderSettings()
        {
            ClientID        = GetProfileString( "ClientID" );
            ClientSecret    = GetProfileString( "ClientSecret" );
            Category        = GetProfileString( "Category" );
        }
        /// <summary>
        /// Function for storing specific settings for the MS Translator Hub server.
        /// </summary>
        protected override void SaveProviderSettings()
        {
            WriteProfileString( "ClientID",     ClientID );
            WriteProfileString( "ClientSecret", ClientSecret );
            WriteProfileString( "Category",     Category );
        }

        public override void Translate( TranslationTask task )
        {
            // The token is fetched when missing and reused until a request fails.
            if (string.IsNullOrEmpty(_requestToken))
            {
                // The token comes first because the language request below also needs it; errors
                // raised here are not caught in Translate.
                RefreshRequestToken();
            }

            if (_availableLanguages == null || _availableLanguages.Count == 0)
            {
                RetrieveAvailableLanguages();
            }

            var headers = new NameValueCollection { { "Authorization", string.Format("Bearer {0}", _requestToken) } };

            string fromLang, toLang;
            // The || stops at the source language, so an unsupported source never looks up the
            // target; each failure has already been logged, and the task gets no translation from
            // this provider.
            if (!TryGetLanguageName(task.SrcLang, out fromLang) || !TryGetLanguageName(task.TrnLang, out toLang))
                return;

            string requestUrl;
            if (string.IsNullOrEmpty(Category))
            {
                // Only the text is URL-encoded (for example "a&b" becomes "a%26b"); the language
                // names and Category are inserted as they are.
                requestUrl = string.Format("{0}?text={1}&from={2}&to={3}", TRANSLATE_URL, HttpUtility.UrlEncode(task.SourceString), fromLang, toLang);
            }
            else
            {
                requestUrl = string.Format("{0}?text={1}&from={2}&to={3}&category={4}", TRANSLATE_URL, HttpUtility.UrlEncode(task.SourceString), fromLang, toLang, Category);
            }
            // The request is built outside the try, so only sending it and parsing the reply are
            // caught below.
            var webRequest = _httpRequestHandler.CreateWebRequest(requestUrl, headers, "GET", "", false);
            try
            {
                var response = _httpRequestHandler.HandleWebRequest(webRequest);

                // parse the XML and return the translation
                var serializer = new DataContractSerializer(typeof(string));
                // The body is a single serialized string element, and its text content becomes the
                // translation.
                var translation = (string)serializer.ReadObject(XmlReader.Create(new StringReader(response)));
                SendTranslation(task, translation);
            }
            catch (Exception exc)
            {
                // Failures of the request or of parsing the result are logged only; the provider
                // stays active. The token is cleared so the next task fetches a new one.
                _requestToken = null;
                ApplicationTools.WriteLog(exc.Message, ATLogType.Error);
            }
        }

        public override bool CanActivate()
        {
            return true;
        }

        /// <summary>
        /// An empty ClientID or ClientSecret throws with a localized message before any network
        /// call.
        /// </summary>
        private void RefreshRequestToken()
        {
            if (String.IsNullOrEmpty(ClientID))
                throw new Exception(Strings.errMSHubClientId);
            if (String.IsNullOrEmpty(ClientSecret))
                throw new Exception(Strings.errMSHubClientSecret);
            
            // The id and secret are URL-encoded so that characters such as '&' or '+' in them
            // cannot split or change the form fields.
            var sOAuthParams = string.Format("grant_type=client_credentials&client_id={0}&client_secret={1}&scope=http://api.microsofttranslator.com", 
                HttpUtility.UrlEncode(ClientID), 
                HttpUtility.UrlEncode(ClientSecret) );
            var webRequest = WebRequest.Create(DATAMARKET_ACCESS_URL);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // UrlEncode produces only ASCII, so the ASCII byte count equals the body length given
            // in ContentLength.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(sOAuthParams);
            webRequest.ContentLength = bytes.Length;
            // The body must be written and its stream closed before GetResponse sends the request.
            using (var outputStream = webRequest.GetRequestStream())
            {
                outputStream.Write(bytes, 0, bytes.Length);
            }
            using (var webResponse = webRequest.GetResponse())
            {
                var serializer = new DataContractJsonSerializer(typeof(MTHubAccessToken));
                //Get deserialized object from JSON stream
                var token = (MTHubAccessToken)serializer.ReadObject(webResponse.GetResponseStream());
                _requestToken = token.access_token;
            }
        }

        private void RetrieveAvailableLanguages()
        {
            // This check lets the method run even when no token has been fetched yet.
            if (string.IsNullOrEmpty(_requestToken))
            {
                RefreshRequestToken();
            }

            var headers = new NameValueCollection { { "Authorization", string.Format("Bearer {0}", _requestToken) } };
            var webRequest = _httpRequestHandler.CreateWebRequest(LANGUAGES_URL, headers, "GET", "", false);
            var response = _httpRequestHandler.HandleWebRequest(webRequest);

            // The reply is a serialized array of strings, read into the list that
            // TryGetLanguageName searches.
            var serializer = new DataContractSerializer(typeof(List<string>));
            //Get deserialized object from HTTP stream
            _availableLanguages = (List<string>)serializer.ReadObject(XmlReader.Create(new StringReader(response)));
        }

        /// <summary>
        /// Tries the exact culture name first, then the parent: an LCID for de-AT that is missing
        /// from the list but whose parent "de" is present yields "de". It returns false and logs
        /// when neither name is listed or when the conversion throws.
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
