// Stand-in for the translation-management server's REST API (ws-api/v1) that 028's managers call:
// an HTTP server on 127.0.0.1, at the port given to Start, answering from the users, locales, TM
// groups and translation units it holds. Login hands out a session that every other call must
// carry as a bearer header and a cookie; a wrong user or password is refused with 401 and a JSON
// message. The TM searches match for real: normal by a fuzzy score from the edit distance,
// concordance by substring.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RestServer
{
    public class LocaleEntry
    {
        public int Id;
        /// <summary>Language and country joined by "_", e.g. "de_DE".</summary>
        public string Name;
        public string LanguageName;
    }

    public class TmEntry
    {
        public int Id;
        public string Name;
        public string Description;
        public bool Implicit;
    }

    public class UnitEntry
    {
        public int Id;
        public int TmId;
        public int SourceLocaleId;
        public int TargetLocaleId;
        public string Source;
        public string Target;
    }

    public partial class TmServer : IDisposable
    {
        public const string ApiRoot = "/ws-api/v1/";

        public readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        public readonly List<LocaleEntry> Locales = new List<LocaleEntry>();
        public readonly List<TmEntry> Tms = new List<TmEntry>();
        public readonly List<UnitEntry> Units = new List<UnitEntry>();

        // info and config
        public int InstanceId = 1;
        public string Version = "1.0";
        public int MaxUploadSize = 100 * 1024 * 1024;
        public string[] IllegalUploadExtensions = { "exe", "dll" };
        public string IllegalProjectNameCharacters = "\\/:*?\"<>|";
        public int[] PriorityBands = { 1, 2, 3 };

        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private HttpListener _listener;
        private Thread _thread;

        public string Endpoint { get; private set; }

        public void AddLocale(int id, string name, string languageName)
        {
            Locales.Add(new LocaleEntry { Id = id, Name = name, LanguageName = languageName });
        }

        public void AddTm(int id, string name, string description, bool isImplicit = false)
        {
            Tms.Add(new TmEntry { Id = id, Name = name, Description = description, Implicit = isImplicit });
        }

        public void AddUnit(int tmId, int sourceLocaleId, int targetLocaleId, string source, string target)
        {
            Units.Add(new UnitEntry { Id = Units.Count + 1, TmId = tmId, SourceLocaleId = sourceLocaleId, TargetLocaleId = targetLocaleId, Source = source, Target = target });
        }

        /// <summary>Listens on http://127.0.0.1:port/; Endpoint is that address.</summary>
        public void Start(int port)
        {
            Endpoint = "http://127.0.0.1:" + port + "/";
            _listener = new HttpListener();
            _listener.Prefixes.Add(Endpoint);
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            if (_listener == null)
                return;
            _listener.Close();
            _thread.Join(5000);
            _listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>A port no one listens on now.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    int status = 200;
                    object body;
                    try
                    {
                        body = Answer(context.Request);
                    }
                    catch (HttpError error)
                    {
                        status = error.Status;
                        body = new { message = error.Message };
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // the client went away
                }
            }
        }

        private class HttpError : Exception
        {
            public readonly int Status;

            public HttpError(int status, string message) : base(message)
            {
                Status = status;
            }
        }

        private object Answer(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            if (!path.StartsWith(ApiRoot))
                throw new HttpError(404, "Unknown resource " + path);
            string[] segments = path.Substring(ApiRoot.Length).Trim('/').Split('/');
            string method = request.HttpMethod;
            string json = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();

            if (method == "POST" && segments[0] == "login")
                return Login(JObject.Parse(json));

            CheckSession(request);
            var query = request.QueryString;
            switch (method + " " + segments[0])
            {
                case "GET info":
                    return new
                    {
                        currentVersion = Version,
                        minSupportedVersion = Version,
                        maxSupportedVersion = Version,
                        serverVersion = typeof(TmServer).Assembly.GetName().Version.ToString(),
                        database = "in-memory"
                    };
                case "GET config":
                    return new
                    {
                        maxUploadSize = MaxUploadSize,
                        illegalUploadExtensions = IllegalUploadExtensions,
                        illegalProjectNameCharacters = IllegalProjectNameCharacters,
                        liveTranslationMemory = true,
                        priorityBands = PriorityBands
                    };
                case "GET locales":
                    if (segments.Length > 1)
                        return LocaleJson(FindLocale(ParseId(segments[1])));
                    return Page(Locales.OrderBy(l => query["sortBy"] == "name" ? (object)l.Name : l.Id), query, LocaleJson);
                case "GET tms":
                    if (segments.Length > 1)
                        return TmJson(FindTm(ParseId(segments[1])));
                    IEnumerable<TmEntry> tms = Tms;
                    if (query["implicit"] != null)
                        tms = tms.Where(t => t.Implicit == bool.Parse(query["implicit"]));
                    return Page(tms.OrderBy(t => query["sortBy"] == "name" ? (object)t.Name : t.Id), query, TmJson);
                case "POST returnPackages":
                case "GET returnPackages":
                    return ReturnPackage(method, segments, json);
                case "POST tms":
                    if (segments.Length == 3 && segments[1] == "search" && (segments[2] == "concordance" || segments[2] == "normal"))
                        return Search(JObject.Parse(json), segments[2] == "concordance");
                    break;
            }
            throw new HttpError(404, "Unknown resource " + path);
        }

        private object Login(JObject body)
        {
            string user = (string)body["username"];
            if (user == null || !Users.TryGetValue(user, out string password) || password != (string)body["password"])
                throw new HttpError(401, "Invalid user name or password.");
            string token = Guid.NewGuid().ToString("N");
            lock (_sessions)
                _sessions[token] = user;
            return new { sessionId = token, instanceId = InstanceId, userDetails = new { fingerprint = user + "@" + Endpoint } };
        }

        /// <summary>The session must come as the bearer header and as the cookie alike.</summary>
        private void CheckSession(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            string token = header.StartsWith("Bearer ") ? header.Substring(7) : null;
            bool known;
            lock (_sessions)
                known = token != null && _sessions.ContainsKey(token);
            if (!known || request.Cookies["sessionId"]?.Value != token)
                throw new HttpError(401, "No valid session.");
        }

        private static int ParseId(string text)
        {
            if (!int.TryParse(text, out int id))
                throw new HttpError(400, "Bad id " + text);
            return id;
        }

        private LocaleEntry FindLocale(int id)
        {
            return Locales.FirstOrDefault(l => l.Id == id) ?? throw new HttpError(404, "No locale " + id);
        }

        private TmEntry FindTm(int id)
        {
            return Tms.FirstOrDefault(t => t.Id == id) ?? throw new HttpError(404, "No TM " + id);
        }

        /// <summary>offset, limit and sortDirection of a list; total counts all before paging.</summary>
        private static object Page<T>(IEnumerable<T> sorted, System.Collections.Specialized.NameValueCollection query, Func<T, object> json)
        {
            List<T> all = sorted.ToList();
            if (string.Equals(query["sortDirection"], "DESC", StringComparison.OrdinalIgnoreCase))
                all.Reverse();
            IEnumerable<T> page = all.Skip(int.TryParse(query["offset"], out int offset) ? offset : 0);
            if (int.TryParse(query["limit"], out int limit))
                page = page.Take(limit);
            return new { items = page.Select(json).ToList(), total = all.Count };
        }

        private static object LocaleJson(LocaleEntry locale)
        {
            string[] parts = locale.Name.Split('_');
            return new
            {
                id = locale.Id,
                name = locale.Name,
                displayName = locale.LanguageName,
                disable = false,
                language = new
                {
                    id = locale.Id,
                    locale = locale.Name,
                    languageCode = parts[0],
                    countryCode = parts.Length > 1 ? parts[1] : "",
                    isoCode = locale.Name.Replace('_', '-')
                },
                languageName = locale.LanguageName,
                encoding = "UTF-8"
            };
        }

        private static object TmJson(TmEntry tm)
        {
            var database = new { id = tm.Id, name = tm.Name, description = tm.Description, accessType = 0 };
            return new
            {
                id = tm.Id,
                name = tm.Name,
                description = tm.Description,
                _implicit = tm.Implicit,
                writeTmDatabase = database,
                tmDatabases = new[] { database }
            };
        }

        /// <summary>
        /// The units of the TM and language pair whose source (or target, when searchSource is
        /// false) side matches: for concordance it holds the searched text (ignoring case), for a
        /// normal search its fuzzy score reaches minScore. Best score first.
        /// </summary>
        private object Search(JObject body, bool concordance)
        {
            int tmId = (int)body["tmId"];
            TmEntry tm = FindTm(tmId);
            string text = (string)body["searchedText"] ?? "";
            bool searchSource = (bool?)body["searchSource"] ?? true;
            int minScore = (int?)body["minScore"] ?? 0;
            int sourceLocale = (int)body["sourceLangId"], targetLocale = (int)body["targetLangId"];

            var hits = new List<Tuple<UnitEntry, int>>();
            foreach (UnitEntry unit in Units.Where(u => u.TmId == tmId && u.SourceLocaleId == sourceLocale && u.TargetLocaleId == targetLocale))
            {
                string side = searchSource ? unit.Source : unit.Target;
                int score = FuzzyScore(text, side);
                if (concordance ? side.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 : score >= minScore)
                    hits.Add(Tuple.Create(unit, score));
            }
            return hits.OrderByDescending(h => h.Item2).ThenBy(h => h.Item1.Id).Select(h => new
            {
                source = Markup(h.Item1, h.Item1.Source),
                target = Markup(h.Item1, h.Item1.Target),
                score = new { contextMatchType = h.Item2 == 100 ? "EXACT" : concordance ? "CONCORDANCE" : "FUZZY", matchPercent = h.Item2 },
                tmName = tm.Name,
                repaired = false
            }).ToList();
        }

        private static object Markup(UnitEntry unit, string text)
        {
            return new
            {
                type = "segment",
                metadata = new { tuid = unit.Id.ToString() },
                children = new[] { new { type = "text", id = "1", text } },
                wordCount = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length,
                characterCount = text.Length
            };
        }

        /// <summary>100 less the edit distance (ignoring case) in percent of the longer text.</summary>
        private static int FuzzyScore(string a, string b)
        {
            int longer = Math.Max(a.Length, b.Length);
            if (longer == 0)
                return 100;
            int[] previous = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int[] current = new int[b.Length + 1];
                current[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int substitution = previous[j - 1] + (char.ToLowerInvariant(a[i - 1]) == char.ToLowerInvariant(b[j - 1]) ? 0 : 1);
                    current[j] = Math.Min(substitution, Math.Min(previous[j], current[j - 1]) + 1);
                }
                previous = current;
            }
            return (int)Math.Round(100.0 * (longer - previous[b.Length]) / longer);
        }
    }
}
