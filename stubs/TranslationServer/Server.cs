// Stand-in for the translation-management server 015 talks to: a SOAP (RPC, encoded) server on
// 127.0.0.1 at a given port that answers these calls of 033's SOAP client: login, the user
// manager's new users and look-ups, the TM and termbase managers, TM look-up, concordance and
// insert, languages, termbase look-up, new entries and proposed terms, corresponding terms. The
// service is the last part of the request's path (e.g. /ws/services/TmWSTm), the call the first
// element of the SOAP body.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace TranslationServer
{
    /// <summary>
    /// Answers SOAP calls over HTTP on 127.0.0.1. Start opens the listener and starts a background
    /// thread that handles one request at a time. Call reads the first element of the envelope's
    /// body and that element's parameters. Dispatch runs under a lock on the store, maps the
    /// service and call name to a store operation, and returns a writer for the result. Answer
    /// wraps that result in a response element named after the call, or turns a ServerFault from
    /// Dispatch into a SOAP fault with status 500; any other exception aborts the response. Stop
    /// closes the listener, which ends the thread's loop, and waits up to five seconds for the
    /// thread.
    /// </summary>
    public class Server
    {
        private const string EnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string EncodingNs = "http://schemas.xmlsoap.org/soap/encoding/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        private const string XsdNs = "http://www.w3.org/2001/XMLSchema";
        private const string DataNs = "http://webservices.garsavel.com/data";

        private readonly Store _store = new Store();
        private readonly HttpListener _listener = new HttpListener();
        private Thread _thread;

        public Server(int port)
        {
            Port = port;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public int Port { get; private set; }

        /// <summary>What the server keeps: users, translation memories, termbases.</summary>
        public Store Store
        {
            get { return _store; }
        }

        /// <summary>The address an account gives for this server.</summary>
        public string Address
        {
            get { return string.Format("http://127.0.0.1:{0}/ws/services", Port); }
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            if (_thread != null)
                _thread.Join(5000);
        }

        private void Listen()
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
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            string service = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
            Call call = new Call(request);

            MemoryStream body = new MemoryStream();
            XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            w.WriteStartElement("soapenv", "Envelope", EnvelopeNs);
            w.WriteAttributeString("xmlns", "xsd", null, XsdNs);
            w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
            w.WriteAttributeString("xmlns", "soapenc", null, EncodingNs);
            w.WriteAttributeString("xmlns", "d", null, DataNs);
            w.WriteStartElement("soapenv", "Body", EnvelopeNs);
            int status = 200;
            try
            {
                Action<XmlWriter> result;
                lock (_store)
                    result = Dispatch(service, call);
                w.WriteStartElement("ns1", call.Name + "Response", call.Namespace);
                w.WriteAttributeString("soapenv", "encodingStyle", EnvelopeNs, EncodingNs);
                if (result != null)
                    result(w);
                w.WriteEndElement();
            }
            catch (ServerFault fault)
            {
                status = 500;
                w.WriteStartElement("soapenv", "Fault", EnvelopeNs);
                w.WriteElementString("faultcode", "soapenv:Server");
                w.WriteElementString("faultstring", fault.Message);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();

            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            byte[] bytes = body.ToArray();
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Does the call; what it gives back is written by the action returned (null for
        /// a call without a result).</summary>
        private Action<XmlWriter> Dispatch(string service, Call c)
        {
            string method = service + "." + c.Name;
            if (method == "WSContext.loginUser")
            {
                string user = c.Text("userName");
                string token = _store.Login(user, c.Text("password"));
                return w => Context(w, "result", token, user);
            }
            if (method == "WSContext.loginWithToken")
            {
                string token = c.Text("token");
                string user = _store.User(token);
                return w => Context(w, "result", token.Split(',')[0], user);
            }
            if (method == "WSContext.logoutUser")
            {
                _store.Logout(c.Text("token"));
                return null;
            }

            string userName = _store.User(c.Text("token"));
            switch (method)
            {
                case "WSContext.getApplicationPath":
                    return w => String(w, "result", "/ws");

                case "LinguisticWSLinguisticManager.getLanguage":
                    {
                        int id = c.Int("id");
                        Store.Language(id);
                        return w => Language(w, "result", id);
                    }

                case "TmWSTmManager.getTm":
                    {
                        Memory memory = _store.Memories.FirstOrDefault(m => m.Name == c.Text("name"));
                        return w => Memory(w, "result", memory);
                    }
                case "TmWSTmManager.getAllTms":
                    {
                        List<Memory> memories = _store.Memories.ToList();
                        return w => Array(w, "result", "TmWSTm", memories, Memory);
                    }

                case "TmWSTm.getSourceTargetLanguages":
                    {
                        Memory memory = TmOf(c);
                        int source = c.ObjectId("sourceLanguage");
                        List<int> targets = memory.Pairs.Where(p => p[0] == source).Select(p => p[1]).Distinct().ToList();
                        return w => Array(w, "result", "LinguisticWSLanguage", targets, Language);
                    }
                case "TmWSTm.lookup":
                case "TmWSTm.lookup2":
                    {
                        double minimum = c.Has("minimumScore") ? c.Double("minimumScore") : 0;
                        List<Hit> hits = _store.Lookup(TmOf(c), c.Text("searchText"), c.ObjectId("sourceLanguage"), c.ObjectId("targetLanguage"), minimum);
                        return w => Array(w, "result", "TmWSTmHit", hits, HitOf);
                    }
                case "TmWSTm.lookupConcordance":
                    {
                        List<Hit> hits = _store.Concordance(TmOf(c), c.Text("searchText"), c.ObjectId("sourceLanguage"), c.ObjectId("targetLanguage"))
                            .Where(h => h.Score >= c.Double("minimumScore")).ToList();
                        return w => Array(w, "result", "TmWSTmHit", hits, HitOf);
                    }
                case "TmWSTm.insert":
                    {
                        Unit unit = _store.Insert(TmOf(c), c.Text("sourceText"), c.Text("targetText"), c.ObjectId("sourceLanguage"), c.ObjectId("targetLanguage"), userName);
                        return w => UnitOf(w, "result", unit);
                    }

                case "UserWSUserManager.createUser":
                    {
                        Account account = _store.CreateUser(c.Text("username"), c.Text("password"), c.Text("firstName"), c.Text("lastName"));
                        return w => UserOf(w, "result", account);
                    }
                case "UserWSUserManager.getUser":
                    {
                        Account account = _store.Accounts.FirstOrDefault(a => a.Name == c.Text("username"));
                        return w => UserOf(w, "result", account);
                    }
                case "UserWSUserManager.getUsers":
                    {
                        List<Account> accounts = _store.Accounts.ToList();
                        return w => Array(w, "result", "UserWSUser", accounts, UserOf);
                    }

                case "TdWSTdManager.getTd":
                    {
                        Termbase termbase = _store.Termbases.FirstOrDefault(t => t.Name == c.Text("name"));
                        return w => TermbaseOf(w, "result", termbase);
                    }
                case "TdWSTdManager.getTds":
                    {
                        List<Termbase> termbases = _store.Termbases.ToList();
                        return w => Array(w, "result", "TdWSTd", termbases, TermbaseOf);
                    }

                case "TdWSTd.findTerms":
                    {
                        List<Term[]> pairs = _store.FindTerms(TdOf(c), c.Text("text"), c.ObjectId("language"), c.ObjectId("targetLanguage"));
                        return w => Array(w, "result", "TdWSTdTerm[]", pairs, (xw, name, pair) => Array(xw, name, "TdWSTdTerm", pair.ToList(), TermOf));
                    }
                case "TdWSTd.lookup":
                case "TdWSTd.lookup2":
                    {
                        List<string> statuses = c.Has("statuses") ? c.Items("statuses").Select(i => i.InnerText).ToList() : null;
                        List<Term> terms = _store.Lookup(TdOf(c), c.Text("term"), c.ObjectId("language"), statuses);
                        return w => Array(w, "result", "TdWSTdTerm", terms, TermOf);
                    }
                case "TdWSTd.createTdEntry":
                    {
                        Entry entry = _store.CreateEntry(TdOf(c));
                        return w => EntryOf(w, "result", entry);
                    }

                case "TdWSTdTerm.getCorrespondingTermsIn":
                    {
                        Term term = _store.Term(c.ObjectId("wSTdTerm"));
                        int language = c.ObjectId("language");
                        List<Term> terms = term.Entry.Terms.Where(t => t.Language == language).ToList();
                        return w => Array(w, "result", "TdWSTdTerm", terms, TermOf);
                    }

                case "TdWSTdEntry.proposeTerm":
                    {
                        Term term = _store.ProposeTerm(_store.Entry(c.ObjectId("wSTdEntry")), c.Text("text"), c.ObjectId("language"));
                        return w => TermOf(w, "result", term);
                    }
            }
            throw new ServerFault("Unknown call: " + method);
        }

        private Memory TmOf(Call c)
        {
            return _store.Memory(c.ObjectId("wSTm"), c.ObjectText("wSTm", "name"));
        }

        private Termbase TdOf(Call c)
        {
            return _store.Termbase(c.ObjectId("wSTd"), c.ObjectText("wSTd", "name"));
        }

        #region Writing the encoded results

        private static void Start(XmlWriter w, string name, string type)
        {
            w.WriteStartElement(name);
            w.WriteAttributeString("xsi", "type", XsiNs, type);
        }

        private static void String(XmlWriter w, string name, string value)
        {
            if (value == null)
                return;
            Start(w, name, "xsd:string");
            w.WriteString(value);
            w.WriteEndElement();
        }

        private static void Int(XmlWriter w, string name, int value)
        {
            Start(w, name, "xsd:int");
            w.WriteString(XmlConvert.ToString(value));
            w.WriteEndElement();
        }

        private static void Double(XmlWriter w, string name, double value)
        {
            Start(w, name, "xsd:double");
            w.WriteString(XmlConvert.ToString(value));
            w.WriteEndElement();
        }

        private static void Array<T>(XmlWriter w, string name, string itemType, List<T> items, Action<XmlWriter, string, T> item)
        {
            Start(w, name, "soapenc:Array");
            w.WriteAttributeString("soapenc", "arrayType", EncodingNs, string.Format("d:{0}[{1}]", itemType, items.Count));
            foreach (T value in items)
                item(w, "item", value);
            w.WriteEndElement();
        }

        private static void Context(XmlWriter w, string name, string token, string user)
        {
            Start(w, name, "d:WSContext");
            String(w, "token", token);
            String(w, "systemDatabaseDescriptor", "memory");
            Start(w, "version", "d:WSVersion");
            Int(w, "majorVersion", 1);
            Int(w, "minorVersion", 0);
            Int(w, "patchLevel", 0);
            w.WriteEndElement();
            Start(w, "user", "d:UserWSUser");
            String(w, "userName", user);
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static void UserOf(XmlWriter w, string name, Account account)
        {
            if (account == null)
                return;
            Start(w, name, "d:UserWSUser");
            Int(w, "id", account.Id);
            String(w, "displayString", account.Name);
            String(w, "userName", account.Name);
            String(w, "firstName", account.FirstName);
            String(w, "lastName", account.LastName);
            String(w, "fullName", string.Join(" ", new[] { account.FirstName, account.LastName }.Where(n => !string.IsNullOrEmpty(n))));
            w.WriteEndElement();
        }

        private static void Language(XmlWriter w, string name, int id)
        {
            CultureInfo culture = Store.Language(id);
            Start(w, name, "d:LinguisticWSLanguage");
            Int(w, "id", id);
            String(w, "displayString", culture.EnglishName);
            String(w, "name", culture.EnglishName);
            String(w, "dotNetCode", culture.Name);
            w.WriteEndElement();
        }

        private static void Memory(XmlWriter w, string name, Memory memory)
        {
            if (memory == null)
                return;
            Start(w, name, "d:TmWSTm");
            Int(w, "id", memory.Id);
            String(w, "displayString", memory.Name);
            String(w, "name", memory.Name);
            String(w, "description", memory.Description);
            Array(w, "sourceLanguages", "LinguisticWSLanguage", memory.Pairs.Select(p => p[0]).Distinct().ToList(), Language);
            Array(w, "targetLanguages", "LinguisticWSLanguage", memory.Pairs.Select(p => p[1]).Distinct().ToList(), Language);
            w.WriteEndElement();
        }

        private static void HitOf(XmlWriter w, string name, Hit hit)
        {
            Start(w, name, "d:TmWSTmHit");
            String(w, "source", hit.Unit.Source);
            String(w, "target", hit.Unit.Target);
            String(w, "rawSource", hit.Unit.Source);
            String(w, "rawTarget", hit.Unit.Target);
            Double(w, "score", hit.Score);
            Int(w, "tmDatabaseId", hit.Unit.Id);
            w.WriteEndElement();
        }

        private static void UnitOf(XmlWriter w, string name, Unit unit)
        {
            Start(w, name, "d:TmWSTmEntry");
            Int(w, "id", unit.Id);
            String(w, "source", unit.Source);
            String(w, "target", unit.Target);
            Language(w, "targetLanguage", unit.TargetLanguage);
            String(w, "createdBy", unit.User);
            Int(w, "tmDatabaseId", unit.Id);
            w.WriteEndElement();
        }

        private static void TermbaseOf(XmlWriter w, string name, Termbase termbase)
        {
            if (termbase == null)
                return;
            Start(w, name, "d:TdWSTd");
            Int(w, "id", termbase.Id);
            String(w, "displayString", termbase.Name);
            String(w, "name", termbase.Name);
            String(w, "description", termbase.Description);
            w.WriteEndElement();
        }

        private static void TermOf(XmlWriter w, string name, Term term)
        {
            Start(w, name, "d:TdWSTdTerm");
            Int(w, "id", term.Id);
            String(w, "text", term.Text);
            Language(w, "language", term.Language);
            String(w, "validationStatus", term.Status);
            Start(w, "tdValidationStatus", "d:TdWSTdValidationStatus");
            w.WriteString(term.Status);
            w.WriteEndElement();
            Int(w, "tdDatabaseId", term.Entry.Id);
            w.WriteEndElement();
        }

        private static void EntryOf(XmlWriter w, string name, Entry entry)
        {
            Start(w, name, "d:TdWSTdEntry");
            Int(w, "id", entry.Id);
            Array(w, "terms", "TdWSTdTerm", entry.Terms, TermOf);
            Int(w, "tdDatabaseId", entry.Id);
            w.WriteEndElement();
        }

        #endregion

        /// <summary>One SOAP call: its name, namespace and parameters, with multi-referenced values
        /// (href="#id") followed to the element they name.</summary>
        private class Call
        {
            private readonly XmlElement _body;
            private readonly XmlElement _call;

            public Call(XmlDocument request)
            {
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", EnvelopeNs);
                _body = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body", ns);
                if (_body == null)
                    throw new ServerFault("No SOAP body.");
                _call = _body.ChildNodes.OfType<XmlElement>().First();
            }

            public string Name { get { return _call.LocalName; } }
            public string Namespace { get { return _call.NamespaceURI; } }

            private XmlElement Resolve(XmlElement element)
            {
                string href = element == null ? "" : element.GetAttribute("href");
                if (href.StartsWith("#"))
                    return _body.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("id") == href.Substring(1));
                return element;
            }

            private XmlElement Child(XmlElement parent, string name)
            {
                return parent == null ? null : Resolve(parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name));
            }

            private static bool IsNil(XmlElement element)
            {
                return element == null || element.GetAttribute("nil", XsiNs) == "true" || element.GetAttribute("nil", XsiNs) == "1";
            }

            public bool Has(string name)
            {
                return !IsNil(Child(_call, name));
            }

            public string Text(string name)
            {
                XmlElement element = Child(_call, name);
                return IsNil(element) ? null : element.InnerText;
            }

            public int Int(string name)
            {
                return XmlConvert.ToInt32(Text(name));
            }

            public double Double(string name)
            {
                return XmlConvert.ToDouble(Text(name));
            }

            /// <summary>The id of an object parameter; 0 when it has none.</summary>
            public int ObjectId(string name)
            {
                XmlElement id = Child(Child(_call, name), "id");
                return IsNil(id) ? 0 : XmlConvert.ToInt32(id.InnerText);
            }

            public string ObjectText(string name, string field)
            {
                XmlElement element = Child(Child(_call, name), field);
                return IsNil(element) ? null : element.InnerText;
            }

            public List<XmlElement> Items(string name)
            {
                XmlElement array = Child(_call, name);
                return array == null ? new List<XmlElement>() : array.ChildNodes.OfType<XmlElement>().Select(Resolve).ToList();
            }
        }
    }
}
