// Stand-in for the host's managed API: a translation request the host hands a Translations
// component, what the component says it offers, and the results it sends back: at once through
// the request, or later through CPAIApplicationTools.Send* with the request's cookie.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    /// <summary>Host side: one result a translation provider sent.</summary>
    public class TranslationResult
    {
        public TranslationType Kind;
        public string Source;
        public string Translation;
        public int Match;
        public string Origin;
        /// <summary>Concordance and terminology: where the hit lies in the asked text.</summary>
        public int From;
        public int Length;
        public string Info;
        public Dictionary<string, string> Fields;
    }

    public class CPAITranslations : CPAIWrapperBase
    {
        private readonly List<TranslationResult> _results = new List<TranslationResult>();
        private readonly CPAIProject _project;
        private readonly TranslationType _type;
        private readonly int _lang1;
        private readonly int _lang2;
        private readonly int _cookie;

        public CPAITranslations()
        {
        }

        /// <summary>Host side: a request of type from lang1 to lang2 in project that takes up to
        /// maxCount results; a cookie of 0 asks for the results at once.</summary>
        public CPAITranslations(CPAIProject project, TranslationType type, int lang1, int lang2, int maxCount, int cookie)
        {
            _project = project;
            _type = type;
            _lang1 = lang1;
            _lang2 = lang2;
            MaxCount = maxCount;
            _cookie = cookie;
            AttachToHost();
        }

        /// <summary>Host side.</summary>
        public int MaxCount { get; private set; }

        /// <summary>Host side: the results so far.</summary>
        public List<TranslationResult> Results
        {
            get { return _results; }
        }

        public void GetLanguages(ref int lang1, ref int lang2)
        {
            lang1 = _lang1;
            lang2 = _lang2;
        }

        public new TranslationType GetType()
        {
            return _type;
        }

        public CPAIProject GetProject()
        {
            return _project;
        }

        public void GetAsyncCookie(ref int cookie)
        {
            cookie = _cookie;
        }

        /// <summary>Whether the host takes more results.</summary>
        public bool Continue()
        {
            lock (_results)
            {
                return _results.Count < MaxCount;
            }
        }

        public uint AddTranslation(string translation, string source, int match, string origin)
        {
            return AddTranslationEx(translation, source, match, origin, null);
        }

        public uint AddTranslationEx(string translation, string source, int match, string origin, Dictionary<string, string> fields)
        {
            return Add(new TranslationResult { Kind = _type, Translation = translation, Source = source, Match = match, Origin = origin, Fields = fields });
        }

        public uint AddTerminology(int from, int length, string source, string translation, string origin, string info)
        {
            return Add(new TranslationResult { Kind = TranslationType.Terminology, From = from, Length = length, Source = source, Translation = translation, Origin = origin, Info = info });
        }

        /// <summary>Host side: takes a result in; 0 when taken, 1 when the request is full.</summary>
        public uint Add(TranslationResult result)
        {
            lock (_results)
            {
                if (_results.Count >= MaxCount)
                    return 1;
                _results.Add(result);
                System.Threading.Monitor.PulseAll(_results);
                return 0;
            }
        }

        /// <summary>Host side: waits until results come and then none for quietMilliseconds, the
        /// request is full, or timeoutMilliseconds passed.</summary>
        public void WaitForResults(int timeoutMilliseconds, int quietMilliseconds)
        {
            System.DateTime end = System.DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            lock (_results)
            {
                while (_results.Count < MaxCount)
                {
                    int left = (int)(end - System.DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                        return;
                    int count = _results.Count;
                    System.Threading.Monitor.Wait(_results, count == 0 ? left : System.Math.Min(left, quietMilliseconds));
                    if (count > 0 && _results.Count == count)
                        return;
                }
            }
        }
    }

    /// <summary>What a Translations component tells the host it offers.</summary>
    public class CPAITranslateData : CPAIWrapperBase
    {
        public TranslationType Type { get; set; }
        public int TagFormatTranslate { get; set; }
        public int TagFormatConcordance { get; set; }
    }

    /// <summary>One connection (a memory, a provider) of a Translations component.</summary>
    public class CPAITransConnection : CPAIWrapperBase
    {
        public string ID { get; set; }
        public string Name { get; set; }
        /// <summary>What the connection can do.</summary>
        public TranslationType Type { get; set; }
        /// <summary>What of it is switched on.</summary>
        public TranslationType ActiveTypes { get; set; }
    }
}
