// Stand-in for the online machine-translation services the 002 add-in (WelroVex) calls, which
// can't be had here: one local HTTP server (127.0.0.1, a port given at start) that answers the
// calls of its three providers and translates from a word list it loads:
// - Google Translate v2: GET .../v2?q=&source=&target=&key=, JSON {data: {translations}};
// - the Microsoft Translator data service: GetLanguagesForTranslation and Translate as Atom
//   feeds, behind basic authentication with the API key as user and password;
// - Language Cloud: login, subscriptions, one-time token, languages, engines (verticals),
//   termbases and translate, errors as {message}.
// Only the account and the API key given at start are accepted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TranslationServices
{
    public class Server
    {
        private readonly WordList _words;
        private readonly string _apiKey;
        private readonly string _user;
        private readonly string _password;
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<string> _sessions = new HashSet<string>();
        private Thread _thread;

        public Server(int port, WordList words, string apiKey, string user, string password)
        {
            Port = port;
            _words = words;
            // Without a key or account at start, none is accepted.
            _apiKey = apiKey ?? Guid.NewGuid().ToString();
            _user = user ?? Guid.NewGuid().ToString();
            _password = password;
            _listener.Prefixes.Add(BaseUrl);
        }

        public int Port { get; private set; }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>Every request it answered: method, path and query.</summary>
        public readonly List<string> Requests = new List<string>();

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            _thread.Join(5000);
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            lock (Requests)
                Requests.Add(request.HttpMethod + " " + request.Url.PathAndQuery);
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            int status = 200;
            string type = "application/json; charset=utf-8";
            string answer;
            try
            {
                string path = request.Url.AbsolutePath.TrimEnd('/');
                // A data-service operation may come as Name().
                string last = path.Substring(path.LastIndexOf('/') + 1).Replace("()", "");
                if (path.EndsWith("/language/translate/v2"))
                {
                    answer = Google(request, out status);
                }
                else if (last == "Translate" || last == "GetLanguagesForTranslation")
                {
                    type = "application/atom+xml;type=feed;charset=utf-8";
                    answer = Microsoft(request, last, context.Response, out status);
                }
                else
                {
                    answer = LanguageCloud(request, path, body, out status);
                }
            }
            catch (Exception ex)
            {
                status = 400;
                answer = Error(ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Error(string message)
        {
            return JsonConvert.SerializeObject(new Dictionary<string, string> { { "message", message } });
        }

        private int Column(string code)
        {
            int column = _words.Column(code ?? "");
            if (column < 0)
                throw new ArgumentException("Unsupported language: " + code);
            return column;
        }

        private string Google(HttpListenerRequest request, out int status)
        {
            if (request.QueryString["key"] != _apiKey)
            {
                status = 400;
                return JsonConvert.SerializeObject(new { error = new { code = 400, message = "API key not valid. Please pass a valid API key.",
                    errors = new[] { new { message = "API key not valid. Please pass a valid API key.", domain = "global", reason = "badRequest" } } } });
            }
            int from = Column(request.QueryString["source"]);
            int to = Column(request.QueryString["target"]);
            string[] texts = request.QueryString.GetValues("q") ?? new string[0];
            status = 200;
            return JsonConvert.SerializeObject(new { data = new { translations =
                texts.Select(q => new { translatedText = _words.Translate(q, from, to, new Glossary[0]) }).ToArray() } });
        }

        private string Microsoft(HttpListenerRequest request, string operation, HttpListenerResponse response, out int status)
        {
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_apiKey + ":" + _apiKey));
            if (request.Headers["Authorization"] != expected)
            {
                status = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"Translator\"");
                return "The authorization type you provided is not supported or the account key is wrong.";
            }
            status = 200;
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            if (operation == "GetLanguagesForTranslation")
            {
                foreach (string code in _words.Languages)
                    entries.Add(new KeyValuePair<string, string>("Code", code));
            }
            else
            {
                int from = Column(Literal(request.QueryString["From"]));
                int to = Column(Literal(request.QueryString["To"]));
                entries.Add(new KeyValuePair<string, string>("Text", _words.Translate(Literal(request.QueryString["Text"]), from, to, new Glossary[0])));
            }
            return Feed(request.Url.GetLeftPart(UriPartial.Path), entries);
        }

        /// <summary>A data-service string literal: 'text' with '' for a quote.</summary>
        private static string Literal(string value)
        {
            if (value == null || value.Length < 2 || value[0] != '\'' || value[value.Length - 1] != '\'')
                throw new ArgumentException("Not a string literal: " + value);
            return value.Substring(1, value.Length - 2).Replace("''", "'");
        }

        private static string Feed(string id, List<KeyValuePair<string, string>> entries)
        {
            XNamespace atom = "http://www.w3.org/2005/Atom";
            XNamespace d = "http://schemas.microsoft.com/ado/2007/08/dataservices";
            XNamespace m = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
            string updated = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            XElement feed = new XElement(atom + "feed",
                new XAttribute(XNamespace.Xmlns + "d", d), new XAttribute(XNamespace.Xmlns + "m", m),
                new XElement(atom + "title", new XAttribute("type", "text"), ""),
                new XElement(atom + "id", id),
                new XElement(atom + "updated", updated));
            int n = 0;
            foreach (KeyValuePair<string, string> entry in entries)
            {
                feed.Add(new XElement(atom + "entry",
                    new XElement(atom + "id", id + "?$skip=" + n++ + "&$top=1"),
                    new XElement(atom + "title", new XAttribute("type", "text"), ""),
                    new XElement(atom + "updated", updated),
                    new XElement(atom + "author", new XElement(atom + "name")),
                    new XElement(atom + "content", new XAttribute("type", "application/xml"),
                        new XElement(m + "properties", new XElement(d + entry.Key, new XAttribute(m + "type", "Edm.String"), entry.Value)))));
            }
            return new XDocument(new XDeclaration("1.0", "utf-8", "yes"), feed).ToString();
        }

        private string LanguageCloud(HttpListenerRequest request, string path, string body, out int status)
        {
            status = 200;
            if (path.EndsWith("/login"))
            {
                JObject login = JObject.Parse(body);
                if ((string)login["email"] != _user || (string)login["password"] != _password)
                {
                    status = 401;
                    return Error("Invalid email or password.");
                }
                return JsonConvert.SerializeObject(new { token = NewSession() });
            }

            string authorization = request.Headers["Authorization"] ?? "";
            bool bySession, byKey = authorization == "LC apiKey=" + _apiKey;
            lock (_sessions)
                bySession = authorization.StartsWith("LC SID=") && _sessions.Contains(authorization.Substring(7));
            if (!bySession && !byKey)
            {
                status = 401;
                return Error(authorization.Contains("apiKey=") ? "Invalid API key." : "Not logged in.");
            }

            if (path.EndsWith("/subscriptions"))
                return JsonConvert.SerializeObject(new { subscription = new { currentSubscriptionDetails = new { endDate = DateTime.Now.AddYears(1) } } });
            if (path.EndsWith("/unique-auth-token"))
                return JsonConvert.SerializeObject(new { token = NewSession() });
            if (path.EndsWith("/termbases"))
                return JsonConvert.SerializeObject(new { termbases = _words.Termbases.Select(t => new { id = t.Id, name = t.Name, description = t.Description }).ToArray() });
            if (path.EndsWith("/languages"))
            {
                bool verticals = request.QueryString["quality"] == "Q2";
                List<object> list = new List<object>();
                foreach (object pair in Pairs())
                {
                    if (!verticals)
                        list.Add(new { languagePair = pair });
                    else
                        list.AddRange(_words.Engines.Select(e => (object)new { domainCode = e.Id, domainDescription = e.Name, languagePair = pair }));
                }
                return JsonConvert.SerializeObject(new { languageExpertise = new Dictionary<string, object> { { verticals ? "Q2" : "Q1", list } } });
            }
            if (path.EndsWith("/translate"))
            {
                JObject translate = JObject.Parse(body);
                List<Glossary> glossaries = new List<Glossary>();
                if (translate["termbaseIds"] != null)
                    glossaries.AddRange(translate["termbaseIds"].Select(id => Find(_words.Termbases, (string)id, "termbase")));
                if (translate["domainCode"] != null)
                    glossaries.Add(Find(_words.Engines, (string)translate["domainCode"], "engine"));
                string text = WebUtility.HtmlDecode((string)translate["text"]);
                return JsonConvert.SerializeObject(new { translation = _words.Translate(text, Column((string)translate["from"]), Column((string)translate["to"]), glossaries) });
            }
            status = 404;
            return Error("No such resource: " + path);
        }

        private static Glossary Find(List<Glossary> glossaries, string id, string what)
        {
            Glossary found = glossaries.Find(g => g.Id == id);
            if (found == null)
                throw new ArgumentException("No such " + what + ": " + id);
            return found;
        }

        private IEnumerable<object> Pairs()
        {
            for (int from = 0; from < _words.Languages.Count; from++)
            {
                for (int to = 0; to < _words.Languages.Count; to++)
                {
                    if (from != to)
                        yield return new { from = Language(from), to = Language(to) };
                }
            }
        }

        private object Language(int column)
        {
            return new { code = _words.CloudCodes[column], name = new CultureInfo(_words.Languages[column]).EnglishName };
        }

        private string NewSession()
        {
            string token = Guid.NewGuid().ToString("N");
            lock (_sessions)
                _sessions.Add(token);
            return token;
        }
    }
}
