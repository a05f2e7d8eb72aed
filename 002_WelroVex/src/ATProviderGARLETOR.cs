/*
 * Connects the host add-in to a cloud machine-translation service over HTTP, using JSON request
 * and response bodies. It supports two ways to authenticate: an API key sent with each request, or
 * an account login whose session id is sent with later calls. Before the first translation, the
 * code fetches the service's language list once and walks the JSON to collect the supported codes
 * and the ordered from/to pairs. For each task it then turns the source and target LCIDs into the
 * service's three-letter codes and refuses any pair that is not in that list. Account requests can
 * also name an engine and termbases, stored in the profile as JSON through JsonOperations. Every
 * request carries a Tracking header, and failures are logged rather than passed on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Collections.Specialized;
using WelroVex.Models;
using Newtonsoft.Json;
using System.IO;
using WelroVex.Extensions;
using Newtonsoft.Json.Linq;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Reflection;


namespace WelroVex {
    /// <summary>
    /// Provider that sits on top of the host's ATProvider base class; the base supplies profile
    /// storage, logging, SendTranslation and the Activated flag.
    /// </summary>
    internal class ATProviderGARLETOR : ATProvider {
        #region attributes
        /// <summary>
        /// Sent as "LC apiKey=&lt;key&gt;" in the Authorization header whenever no account session
        /// is in use.
        /// </summary>
        internal string ApiKey { get; set; }
        internal string UserName { get; set; }
        internal string Password { get; set; }
        /// <summary>
        /// Chooses the path taken in Translate: true means log in with UserName and Password and
        /// use the session id, false means authenticate with ApiKey.
        /// </summary>
        internal bool UseAccount { get; set; }
        private bool _noThirdPartyPrompt;
        private readonly ATProviderGARLETORConfiguration _URLConfig;
        private string _applicationInstance = null;
        /// <summary>
        /// Set from the login response token and sent as "LC SID=&lt;id&gt;" by every account
        /// request; LogOut does not clear it.
        /// </summary>
        private string _sessionId = null;
        private HttpRequestHandler _httpRequestHandler;
        /// <summary>
        /// Becomes true only after a fetch succeeds. LogOut resets it, so the next translation
        /// fetches again under whichever auth mode is then current.
        /// </summary>
        private bool _availableLanguagesFetched;
        private ViewTermbasesResponse termbaseResponse;
        private ViewLanguageExpertiseResponse languageResponse;
        private ViewLanguageExpertiseResponse verticalsResponse;
        private const string TokenPlaceholder = "replaceMe";
        /// <summary>
        /// GetRedirectUrl puts a one-time token in place of TokenPlaceholder; the page to open is
        /// appended after "continue=".
        /// </summary>
        private const string LanguageCloudAutomatedLogin = "/login?auth=" + TokenPlaceholder + "&continue=";
        /// <summary>
        /// An engine value equal to this string means the request is sent without a DomainCode.
        /// </summary>
        public readonly string DEFAULT_VERTICAL = "{default}";
        public readonly string ActionLanguageCloudAccountPage = "/summary";
        public readonly string ActionManageVerticalsPage = "/engines";
        public readonly string ActionManageTermbasesPage = "/terminology";
        /// <summary>
        /// These two lists are filled in parallel by HandleJToken; entry i of each forms one
        /// language pair, and FetchAvailableLanguages empties both after pairing them.
        /// </summary>
        private List<string> _tmpGarletorSupportedFromLanguages = new List<string>();
        private List<string> _tmpGarletorSupportedToLanguages = new List<string>();
        /// <summary>
        /// Ordered (from, to) pairs. Direction matters: ("ger","eng") does not imply ("eng","ger").
        /// </summary>
        private List<KeyValuePair<string, string>> _garletorSupportedLanguagePairs = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Each distinct code seen in the language list. While not logged in,
        /// GarletorBeGlobalLanguageCode returns an empty string for any code not in this list.
        /// </summary>
        private List<string> _supportedLanguages = new List<string>();
        #endregion // attributes

        #region public attributes
        internal string SessionId { get { return _sessionId; } }
        internal Subscription Subscription { get; set; }
        internal bool LoggedIn { get; set; }
        /// <summary>
        /// Keyed by "source-target" codes such as "ger-eng". Each value is an engine code or
        /// DEFAULT_VERTICAL, and a missing key makes TranslateViaAccount skip the task.
        /// </summary>
        internal Dictionary<string, string> SelectedEngines { get; set; }
        internal IList<string> SelectedTermbases { get; set; }
        
        #endregion // public attributes

        /// <summary>
        /// CTOR
        /// </summary>
        public ATProviderGARLETOR(CPAIApplicationTools apptools, CPAIAddIn addin)
            : base(apptools, addin, "GARLETOR Language Cloud") {
                // The URL configuration XML is read from the folder holding the executing
                // assembly.
                _URLConfig = ATProviderGARLETORConfiguration.ReadXML(Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    "ATProviderGARLETORConfiguration.xml"));
                _availableLanguagesFetched = false;
                _httpRequestHandler = new HttpRequestHandler();
                _OriginName = "{{GARLETOR_LC_PNG}}";
                string instance = ApplicationTools.GetInstanceID();
                // The version string is split on dots so that only its first two parts are used.
                string[] versionString = ApplicationTools.GetEditionString(EditionStringTypes.VersionBuildString).Split('.');

                // Example: instance id "X" and version "5.2.1" give "X.5.2". If either part is
                // missing, the field stays null and the Tracking headers leave out
                // applicationInstance.
                if (!String.IsNullOrEmpty(instance) && versionString.Length >= 2) {
                    _applicationInstance = String.Format("{0}.{1}.{2}", instance, versionString[0], versionString[1]);
                } else {
                    ApplicationTools.WriteLog("Could not retrieve instanceId or versionNo correctly.", ATLogType.Warning);
                }

            }

        #region public methods
        /// <summary>
        /// No precondition is checked here; activation always succeeds.
        /// </summary>
        public override bool CanActivate()
        {
            return true;
        }

        /// <summary>
        /// Maps ten three-letter codes to the alternative forms the service expects, for example
        /// "deu" to "ger". The comparison ignores case, but any unmatched code is returned exactly
        /// as given.
        /// </summary>
        private string elnemexToGarletorBeGlobalLanguageCode(string langName) {
            // special handling of some languages to avoid crash if GARLETOR does not return <code> element for these languages
            switch (langName.ToLowerInvariant()) {
                case "nld":
                    return "dut";
                case "deu":
                    return "ger";
                case "zho":
                    return "chi";
                case "ell":
                    return "gre";
                case "ron":
                    return "rum";
                case "slk":
                    return "slo";
                case "ces":
                    return "cze";
                case "msa":
                    return "may";
                case "fas":
                    return "per";
                case "nob":
                    return "nor";
                default:
                    return langName;
            }
        }
        
        /// <summary>
        /// Takes a Windows LCID, resolves it to a culture, and uses the neutral culture's
        /// three-letter ISO code. Example: de-DE has the parent "de", which gives "deu" and then
        /// "ger".
        /// </summary>
        private string GarletorBeGlobalLanguageCode(int lcid)
        {
            try
            {
                var culture = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools,
                lcid,
                null);
                var garletorCode = "";

                if (culture.IsNeutralCulture)
                {
                    garletorCode = culture.ThreeLetterISOLanguageName;
                }
                else
                {
                    // For a specific culture, the parent is the neutral culture, so regional
                    // variants share one code.
                    garletorCode = culture.Parent.ThreeLetterISOLanguageName;
                }

                garletorCode = elnemexToGarletorBeGlobalLanguageCode(garletorCode);

                // Before a fetch, _supportedLanguages is empty, so every code becomes an empty
                // string unless the user is logged in. The empty string then fails the pair check.
                if (!LoggedIn && !_supportedLanguages.Contains(garletorCode))
                {
                    return "";
                }

                return garletorCode;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Uses the default equality of KeyValuePair, so both the key and the value must match
        /// exactly, including case.
        /// </summary>
        private bool IsLanguagePairSupported(string langSrc, string langTrn) {
            return _garletorSupportedLanguagePairs.Contains(new KeyValuePair<string, string>(langSrc, langTrn));
        }

        #endregion // public methods

        #region protected methods
        protected override void LoadProviderSettings() {
            // Only the exact string "Yes" turns the flag on; any other stored value turns it off.
            _noThirdPartyPrompt = GetProfileString("NoThirdPartyPrompt") == "Yes";
            ApiKey = GetProfileString("APIKey");
            UserName = GetProfileString("LCUserName");
            Password = GetProfileString("LCPassword");

            bool useAccountDefined;
            // If the stored value is missing or does not parse as a boolean, UseAccount defaults
            // to true, which selects account login.
            bool useAccount = Boolean.TryParse(GetProfileString("UseAccount"), out useAccountDefined);
            UseAccount = useAccount ? Convert.ToBoolean(GetProfileString("UseAccount")) : true;
            SelectedEngines = JsonOperations.DeserializeDictionary(GetProfileString("SelectedEngines"));
            SelectedTermbases = JsonOperations.DeserializeList(GetProfileString("SelectedTermbases"));
            
        }
        protected override void SaveProviderSettings() {
            // Writes the same keys that LoadProviderSettings reads. UseAccount is stored as "True"
            // or "False", which Boolean.TryParse reads back.
            WriteProfileString("NoThirdPartyPrompt", _noThirdPartyPrompt ? "Yes" : "No");
            WriteProfileString("APIKey", ApiKey);
            WriteProfileString("LCUserName", UserName);
            WriteProfileString("LCPassword", Password);
            WriteProfileString("UseAccount", UseAccount.ToString());
            WriteProfileString("SelectedEngines", JsonOperations.SerializeDictionary(SelectedEngines));
            WriteProfileString("SelectedTermbases", JsonOperations.SerializeList(SelectedTermbases));
        }

        #endregion // protected methods

        #region private methods
        /// <summary>
        /// Handles the string properties of an object first, then its arrays, then its nested
        /// objects. Each group keeps the properties' document order.
        /// </summary>
        private void HandleJObject(JObject jObject, string parentPath = "") {
            var props = jObject.Properties();

            var jStrings = props.Where(prop => prop.Value.Type == JTokenType.String);
            var jArrays = props.Where(prop => prop.Value.Type == JTokenType.Array);
            var jObjects = props.Where(prop => prop.Value.Type == JTokenType.Object);

            if (jStrings.Any())
                foreach (var prop in jStrings)
                    HandleJToken(prop.Value, parentPath, prop.Name);

            foreach (var prop in jArrays)
                HandleJToken(prop.Value, parentPath, prop.Name);

            foreach (var prop in jObjects)
                HandleJToken(prop.Value, parentPath, prop.Name);
        }

        private void HandleJToken(JToken jToken, string parentPath, string tokenName) {
            // Builds a backslash-separated path of property names, for example "Q1\Q1.1\from" for
            // the "from" object inside the first element of the Q1 array.
            var path = parentPath == String.Empty ? tokenName : parentPath + @"\" + tokenName;

            switch (jToken.Type) {
                case JTokenType.Object:
                    HandleJObject((JObject)jToken, path);
                    break;
                case JTokenType.Array:
                    // Only an array named "Q1" is walked; every other array is skipped. Its
                    // elements get the names "Q1.1", "Q1.2" and so on.
                    if (tokenName == "Q1") {
                        var jArray = (JArray)jToken;
                        for (var i = 0; i < jArray.Count(); i++)
                            HandleJToken(jArray[i], path, tokenName + "." + (i + 1));
                    }
                    break;
                case JTokenType.String:
                    // Only string properties named "code" are collected. The parent path is the
                    // path of the containing object, so a "code" inside "from" ends with "\from".
                    if (tokenName == "code") {
                        var lang = jToken.Value<string>();
                        if(!_supportedLanguages.Contains(lang))
                        {
                            _supportedLanguages.Add(lang);
                        }
                        // Both "from" and "to" must be nested at least one level deep, because a
                        // top-level "from" has the path "from" with no leading backslash.
                        if (parentPath.EndsWith(@"\from"))
                        {
                            _tmpGarletorSupportedFromLanguages.Add(lang);
                        }
                        else if (parentPath.EndsWith(@"\to"))
                        {
                            _tmpGarletorSupportedToLanguages.Add(lang);
                        }
                      
                    }
                    break;
            }
        }

        private bool FetchAvailableLanguages() {
            try {
                NameValueCollection headers = new NameValueCollection();
                
                // When logged in, the session id authorizes the request; otherwise the API key is
                // used.
                if(LoggedIn)
                    headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));
                else
                    headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "apiKey=", ApiKey));

                if (!String.IsNullOrEmpty(_applicationInstance))
                    headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
                else
                    headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

                HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.AvailableLanguagesUri, headers, WebRequestMethods.Http.Get);
                string response = _httpRequestHandler.HandleWebRequest(webReq);

                var jo = JObject.Parse(response);

                HandleJObject(jo);

                // Pairs are formed by index and assume both lists have the same length and order.
                // If the "to" list is shorter, ElementAt throws, and the general catch logs the
                // error and returns false.
                for (int i = 0; i < _tmpGarletorSupportedFromLanguages.Count(); i++)
                {
                    var from = _tmpGarletorSupportedFromLanguages.ElementAt(i);
                    var to = _tmpGarletorSupportedToLanguages.ElementAt(i);
                    _garletorSupportedLanguagePairs.Add(new KeyValuePair<string, string>(from, to));
                }

                // The temporary lists are cleared so that a later fetch, after LogOut, starts from
                // empty. The pair list and _supportedLanguages are never cleared, so a refetch
                // appends duplicate pairs.
                _tmpGarletorSupportedFromLanguages.Clear();
                _tmpGarletorSupportedToLanguages.Clear();

                _availableLanguagesFetched = true;
            }
            catch (WebException e) {
                // A network failure leaves _availableLanguagesFetched false, so the next
                // translation tries the fetch again.
                HandleError(e.Response);
                return false;
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                return false;
            }

            return true;
        }

        public override void Translate(TranslationTask task) {
            // In account mode, a login is attempted only when no session is active. If the login
            // fails, AuthenticatedInCloud is set to false and nothing is sent.
            if (this.UseAccount == true) {     
                if (!LoggedIn) { //login required
                    if (Login()) {
                        task.AuthenticatedInCloud = true;
                        TranslateViaAccount(task);
                    } else {
                        task.AuthenticatedInCloud = false;
                    }
                } else { // already logged in (session still valid)
                    task.AuthenticatedInCloud = true;
                    TranslateViaAccount(task);
                }
            } else if (this.UseAccount == false) {
                this.TranslateViaApiKey(task);
            }
        }

        private void TranslateViaApiKey(TranslationTask task) {
            try {
                // The language list is fetched before the codes are converted, so the
                // not-logged-in filter in GarletorBeGlobalLanguageCode has data to check against.
                if (!_availableLanguagesFetched && !FetchAvailableLanguages()) {
                    task.AuthenticatedInCloud = false;
                    return;
                }

                NameValueCollection headers = new NameValueCollection();

                headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "apiKey=", ApiKey));

                if (!String.IsNullOrEmpty(_applicationInstance))
                    headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
                else
                    headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

                var sdlobj = new Dictionary<string, string>();

                var src = GarletorBeGlobalLanguageCode(task.SrcLang);
                var target = GarletorBeGlobalLanguageCode(task.TrnLang);

                // An unsupported pair, including one where a code became an empty string, throws.
                // The general catch below logs it and marks the task as failed.
                if (!IsLanguagePairSupported(src, target)) {
                    // language pair is not supported by GARLETOR
                    throw new Exception(Strings.errLCLanguagePair);
                }
                sdlobj.Add("to", target);
                // A literal "%" in the source text is sent as "&#37;". This replacement is applied
                // on both translation paths.
                sdlobj.Add("text", task.SourceString.Replace("%", "&#37;"));
                sdlobj.Add("from", src);

                var jsonObject = JsonConvert.SerializeObject(sdlobj, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.TranslateUri, headers, WebRequestMethods.Http.Post, jsonObject);

                string response = _httpRequestHandler.HandleWebRequest(webReq);

                // The response is read as a flat string dictionary, and a missing "translation"
                // key throws KeyNotFoundException, which the general catch handles.
                var answer = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
                string translation = answer["translation"];
                task.TranslationSuccesful = true;
                task.AuthenticatedInCloud = true;
                SendTranslation(task, translation);
            }
            catch (WebException e) {
                task.TranslationSuccesful = false;
                ApplicationTools.WriteLog(Strings.errLCNetworkCommunication + e.Message, ATLogType.Error);
            }
            catch (Exception e) {
                task.TranslationSuccesful = false;
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }
        }

        /// <summary>
        /// Sends a translation request under the session id, optionally with an engine (DomainCode)
        /// and termbase ids taken from the user's selection.
        /// </summary>
        private void TranslateViaAccount(TranslationTask task) {
            try {
                var src = GarletorBeGlobalLanguageCode(task.SrcLang);
                var target = GarletorBeGlobalLanguageCode(task.TrnLang);
                // Example: a German source and an English target give the key "ger-eng".
                var key = src + "-" + target;
                // If no engine is chosen for this pair, the method returns without sending a
                // request.
                if (SelectedEngines.Count <= 0 || !SelectedEngines.ContainsKey(key)) {
                    return;
                }

                if (!_availableLanguagesFetched) {
                    // A failed fetch returns at once; FetchAvailableLanguages has already logged
                    // the reason.
                    if (!FetchAvailableLanguages()) return;
                }

                if (!IsLanguagePairSupported(src, target)) {
                    // language pair is not supported by GARLETOR
                    throw new Exception(Strings.errLCLanguagePair);
                }

                var jsonRequest = new TranslationPostParam();

                jsonRequest.Text = task.SourceString.Replace("%", "&#37;");
                jsonRequest.From = src;
                jsonRequest.To = target;
                if (SelectedEngines[key] != DEFAULT_VERTICAL) {
                    jsonRequest.DomainCode = SelectedEngines[key];
                }
                // Termbase ids are added to the request only when at least one is selected.
                if(SelectedTermbases.Count > 0) {
                    jsonRequest.TermbaseIds = SelectedTermbases;
                }
                
                var jsonParam = JsonConvert.SerializeObject(jsonRequest);

                NameValueCollection headers = new NameValueCollection();
                headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

                if (!String.IsNullOrEmpty(_applicationInstance))
                    headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
                else
                    headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

                HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.TranslateUri, headers, WebRequestMethods.Http.Post, jsonParam);
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                SingleTranslationResponse answer = JsonConvert.DeserializeObject<SingleTranslationResponse>(response);

                SendTranslation(task, answer.Translation);
            }
            catch (WebException e) {
                task.TranslationSuccesful = false;
                // A 401 is detected from the HTTP status code of the response. Clearing LoggedIn makes the
                // next Translate call log in again.
                var httpResponse = e.Response as HttpWebResponse;
                if (httpResponse != null && httpResponse.StatusCode == HttpStatusCode.Unauthorized) {
                    LoggedIn = false;
                }
                ApplicationTools.WriteLog(Strings.errLCNetworkCommunication + e.Message, ATLogType.Error);
            }
            catch (Exception e) {
                task.TranslationSuccesful = false;
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }
        }

        #endregion // private methods

        #region public methods       
        /// <summary>
        /// Posts the user name and password and stores the returned token as the session id. Only
        /// then does it set LoggedIn and Activated.
        /// </summary>
        public bool Login() {
            try {
                Dictionary<string, string> jsonRequest = new Dictionary<string, string>();

                jsonRequest.Add("email", UserName);
                jsonRequest.Add("password", Password);

                var jsonParam = JsonConvert.SerializeObject(jsonRequest);

                NameValueCollection headers = new NameValueCollection();

                if (!String.IsNullOrEmpty(_applicationInstance))
                    headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
                else
                    headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

                HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.LoginUri, headers, WebRequestMethods.Http.Post, jsonParam);
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                LoginResponse loginResponse = JsonConvert.DeserializeObject<LoginResponse>(response);
                _sessionId = loginResponse.Token;
                // QuerySubscription handles its own errors, so a failed subscription lookup still
                // lets the login succeed and may leave Subscription unchanged.
                QuerySubscription();
                LoggedIn = true;
                Activated = true;
                return true;
            }
            catch (WebException e) {
                // A WebException with no response, such as a connection failure, has no body to
                // read, so only the exception message is logged.
                if (e.Response != null) {
                    HandleError(e.Response);
                } else {
                    ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                }
                return false;
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Asks the service for a token used by the automated-login URL, and returns null on any
        /// failure after logging it.
        /// </summary>
        public string GetUniqueAuthenticationToken() {
            NameValueCollection headers = new NameValueCollection();
            headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

            if (!String.IsNullOrEmpty(_applicationInstance))
                headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
            else
                headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

            // The request object is built outside the try block, so an exception thrown while
            // creating it reaches the caller.
            HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.UniqueTokenUri, headers, WebRequestMethods.Http.Get);

            try {
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                TokenResponse tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(response);
                return tokenResponse.Token;
            }
            catch (WebException e) {
                HandleError(e.Response);
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }

            return null;
        }

        /// <summary>
        /// Returns the deserialized response, or null when the request or parsing fails.
        /// </summary>
        public ViewLanguageExpertiseResponse GetLanguages() {
            NameValueCollection headers = new NameValueCollection();
            headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

            if (!String.IsNullOrEmpty(_applicationInstance))
                headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
            else
                headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

            HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.LanguagesUri, headers, WebRequestMethods.Http.Get);

            try {
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                return JsonConvert.DeserializeObject<ViewLanguageExpertiseResponse>(response);
            }
            catch (WebException e) {
                HandleError(e.Response);
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }

            return null;
        }

        /// <summary>
        /// Calls VerticalsUri but reads the response into the same type as GetLanguages. Returns
        /// null on failure.
        /// </summary>
        public ViewLanguageExpertiseResponse GetVerticals() {
            NameValueCollection headers = new NameValueCollection();
            headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

            if (!String.IsNullOrEmpty(_applicationInstance))
                headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
            else
                headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

            HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.VerticalsUri, headers, WebRequestMethods.Http.Get);

            try {
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                return JsonConvert.DeserializeObject<ViewLanguageExpertiseResponse>(response);
            }
            catch (WebException e) {
                HandleError(e.Response);
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }

            return null;
        }

        /// <summary>
        /// Stores the result in Subscription. On failure it only logs the error, and Subscription
        /// keeps its previous value.
        /// </summary>
        public void QuerySubscription() {
            NameValueCollection headers = new NameValueCollection();
            headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

            if (!String.IsNullOrEmpty(_applicationInstance))
                headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
            else
                headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

            HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.SubscriptionUri, headers, WebRequestMethods.Http.Get);

            try {
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                var subscriptionResponse = JsonConvert.DeserializeObject<SubscriptionResponse>(response);
                Subscription = subscriptionResponse.Subscription;
            }
            catch (WebException e) {
                HandleError(e.Response);
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }
        }

        /// <summary>
        /// Returns the termbase list for the session, or null on failure.
        /// </summary>
        public ViewTermbasesResponse GetTermbases() {
            NameValueCollection headers = new NameValueCollection();
            headers.Add("Authorization", String.Format("{0} {1}{2}", "LC", "SID=", _sessionId));

            if (!String.IsNullOrEmpty(_applicationInstance))
                headers.Add("Tracking", String.Format("{0}={1} {2}={3}", "applicationKey", _URLConfig.ApplicationKey, "applicationInstance", _applicationInstance));
            else
                headers.Add("Tracking", String.Format("{0}={1}", "applicationKey", _URLConfig.ApplicationKey));

            HttpWebRequest webReq = _httpRequestHandler.CreateWebRequest(_URLConfig.TermbasesUri, headers, WebRequestMethods.Http.Get);

            try {
                string response = _httpRequestHandler.HandleWebRequest(webReq);
                return JsonConvert.DeserializeObject<ViewTermbasesResponse>(response);
            }
            catch (WebException e) {
                HandleError(e.Response);
            }
            catch (Exception e) {
                ApplicationTools.WriteLog(e.Message, ATLogType.Error);
            }

            return null;
        }

        /// <summary>
        /// With no action, returns the base URL. Logged out, it returns the base URL plus the
        /// action. Logged in, it returns
        /// "&lt;base&gt;/login?auth=&lt;token&gt;&amp;continue=&lt;action&gt;".
        /// </summary>
        public string GetRedirectUrl(string requiredAction = null) {
            if (requiredAction != null) {
                if (LoggedIn) {
                    string action = _URLConfig.LanguageCloudUrl + LanguageCloudAutomatedLogin + requiredAction;
                    // If the token request fails and returns null, Replace removes the
                    // placeholder, leaving "auth=&continue=".
                    return action.Replace(TokenPlaceholder, GetUniqueAuthenticationToken());
                }
                return _URLConfig.LanguageCloudUrl + requiredAction;
            }
            return _URLConfig.LanguageCloudUrl;
        }

        /// <summary>
        /// Reads the error body and logs the service's message. If the body is not the expected
        /// JSON, the parse error is logged instead; a null response is ignored.
        /// </summary>
        protected void HandleError(WebResponse response) {
            string text;

            if (response == null) {
                return;
            }

            using (var sr = new StreamReader(response.GetResponseStream())) {
                text = sr.ReadToEnd();
                try {
                    var exceptionResponse = JsonConvert.DeserializeObject<ExceptionResponse>(text);
                    ApplicationTools.WriteLog(Strings.errLCNetworkCommunication + exceptionResponse.Message, ATLogType.Error);
                }
                catch (Exception e) {
                    ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                }
            }
        }

        /// <summary>
        /// Clears only the flags. The session id, subscription and collected language data stay in
        /// memory.
        /// </summary>
        public void LogOut() {
            this.LoggedIn = false;
            _availableLanguagesFetched = false;
            this.Activated = false;
        }

        public bool ValidSubscription() {
            // True only when a subscription is known and its end date is later than the local
            // current time.
            if (this.Subscription != null && this.Subscription.CurrentSubscriptionDetails.EndDate > DateTime.Now) {
                return true;
            } else {
                return false;
            }
        }
        #endregion // public methods
    }

}
