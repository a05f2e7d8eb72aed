// Stand-in for the host's managed API: the application tools an add-in gets from the host
// (log, languages). The log goes to standard error and is kept in Messages.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Pass.AddIn.Core
{
    public class CPAIApplicationTools : CPAIWrapperBase
    {
        /// <summary>The languages the host knows, as Windows language ids.</summary>
        public static readonly int[] HostLanguages =
        {
            1033, 2057, 1031, 3079, 1036, 3084, 3082, 1040, 1043, 1046, 2070, 1049, 1045,
            1029, 1053, 1030, 1035, 1044, 1041, 1042, 2052, 1028, 1025, 1037, 1055, 1038,
        };

        private readonly List<string> _messages = new List<string>();
        private readonly Dictionary<ATProperties, object> _properties = new Dictionary<ATProperties, object>();
        private readonly Dictionary<int, CPAITranslations> _requests = new Dictionary<int, CPAITranslations>();
        private int _lastCookie;

        public CPAIApplicationTools()
        {
            AttachToHost();
            _properties[ATProperties.atpVersion] = 1;
            _properties[ATProperties.PreferedProxyType] = 1;
            _properties[ATProperties.AppProxyServerURL] = "";
            _properties[ATProperties.ProxyUserName] = "";
            _properties[ATProperties.ProxyPassword] = "";
            _properties[ATProperties.SP_APPUSER] = Environment.UserName;
            _properties[ATProperties.ATP_EXPORT_MAX] = 1000;
        }

        /// <summary>Host side: the host's settings the add-ins read with GetProperty.</summary>
        public Dictionary<ATProperties, object> Properties
        {
            get { return _properties; }
        }

        public object GetProperty(ATProperties property)
        {
            object value;
            return _properties.TryGetValue(property, out value) ? value : null;
        }

        /// <summary>Host side: a request whose results come later through Send* with its cookie.</summary>
        public CPAITranslations BeginRequest(CPAIProject project, TranslationType type, int lang1, int lang2, int maxCount)
        {
            lock (_requests)
            {
                int cookie = ++_lastCookie;
                CPAITranslations request = new CPAITranslations(project, type, lang1, lang2, maxCount, cookie);
                _requests[cookie] = request;
                return request;
            }
        }

        private uint Send(int cookie, TranslationResult result)
        {
            CPAITranslations request;
            lock (_requests)
            {
                if (!_requests.TryGetValue(cookie, out request))
                    return 1;
            }
            if (result.Kind == TranslationType.None)
                result.Kind = request.GetType();
            return request.Add(result);
        }

        public uint SendTranslation(CPAIAddIn addin, int cookie, string translation, string source, int match, string origin)
        {
            return SendTranslation(addin, cookie, translation, source, match, origin, null);
        }

        public uint SendTranslation(CPAIAddIn addin, int cookie, string translation, string source, int match, string origin, Dictionary<string, string> fields)
        {
            return Send(cookie, new TranslationResult { Translation = translation, Source = source, Match = match, Origin = origin, Fields = fields });
        }

        public uint SendConcordance(CPAIAddIn addin, int cookie, string source, int from, int length, string translation, int match, string origin)
        {
            return SendConcordance(addin, cookie, source, from, length, translation, match, origin, null);
        }

        public uint SendConcordance(CPAIAddIn addin, int cookie, string source, int from, int length, string translation, int match, string origin, Dictionary<string, string> fields)
        {
            return Send(cookie, new TranslationResult { Kind = TranslationType.Concordance, Source = source, From = from, Length = length, Translation = translation, Match = match, Origin = origin, Fields = fields });
        }

        public uint SendTerminology(CPAIAddIn addin, int cookie, int from, int length, string source, string translation, string origin, string info)
        {
            return Send(cookie, new TranslationResult { Kind = TranslationType.Terminology, From = from, Length = length, Source = source, Translation = translation, Origin = origin, Info = info });
        }

        /// <summary>Host side: every line written with WriteLog, as "Type: text".</summary>
        public List<string> Messages
        {
            get { return _messages; }
        }

        public void WriteLog(string text, ATLogType type)
        {
            string line = LogTypeName(type) + ": " + text;
            lock (_messages)
            {
                _messages.Add(line);
            }
            Console.Error.WriteLine(line);
        }

        /// <summary>Host side: the name a log line starts with (the enum has several spellings).</summary>
        public static string LogTypeName(ATLogType type)
        {
            string[] names = { "Info", "Warning", "Error", "Fatal error", "Debug" };
            int value = (int)type;
            return value >= 0 && value < names.Length ? names[value] : value.ToString();
        }

        public bool EnumLanguages(int index, ref int langId)
        {
            if (index < 0 || index >= HostLanguages.Length)
                return false;
            langId = HostLanguages[index];
            return true;
        }

        public string GetLangCode(int langId, LanguageCodeTypes type)
        {
            CultureInfo culture = new CultureInfo(langId);
            switch (type)
            {
                case LanguageCodeTypes.LCCT_RFC3066:
                    return culture.Name;
                case LanguageCodeTypes.EnglishName:
                    return culture.EnglishName;
                default:
                    return culture.TwoLetterISOLanguageName;
            }
        }

        /// <summary>The first host language whose code of the given form is the code; an unknown
        /// code throws, as the host's call fails.</summary>
        public int GetLangID(string code, LanguageCodeTypes type)
        {
            foreach (int langId in HostLanguages)
            {
                if (string.Equals(GetLangCode(langId, type), code, StringComparison.OrdinalIgnoreCase))
                    return langId;
            }
            throw new ArgumentException("Unknown language code: " + code);
        }

        private readonly List<CPAIProject> _projects = new List<CPAIProject>();

        /// <summary>Host side: the projects open in the host.</summary>
        public List<CPAIProject> Projects
        {
            get { return _projects; }
        }

        /// <summary>The open project at index, null past the last.</summary>
        public CPAIProject EnumProjects(int index)
        {
            return index >= 0 && index < _projects.Count ? _projects[index] : null;
        }

        /// <summary>The id of this installation of the host.</summary>
        public string GetInstanceID()
        {
            return "PassHost";
        }

        public string GetEditionString(EditionStringTypes type)
        {
            return typeof(CPAIApplicationTools).Assembly.GetName().Version.ToString();
        }

        private readonly List<CPAIGlossary> _glossaries = new List<CPAIGlossary>();

        /// <summary>Host side: the common glossaries of the host's settings.</summary>
        public List<CPAIGlossary> Glossaries
        {
            get { return _glossaries; }
        }

        /// <summary>The common glossary at index; null past the last.</summary>
        public CPAIGlossary GetGlossary(int index)
        {
            return index >= 0 && index < _glossaries.Count ? _glossaries[index] : null;
        }

        /// <summary>A string of a project the host holds a translation of; the result names the
        /// project and the string.</summary>
        public uint SendProjectTranslation(int cookie, int projectid, string tmid, string source, int match)
        {
            return Send(cookie, new TranslationResult { Source = source, Match = match, Origin = CPAITranslations.ProjectOrigin(projectid, tmid) });
        }

        public uint SendProjectConcordance(int cookie, int projectid, string tmid, string source, int from, int len, int match)
        {
            return Send(cookie, new TranslationResult { Kind = TranslationType.Concordance, Source = source, From = from, Length = len, Match = match, Origin = CPAITranslations.ProjectOrigin(projectid, tmid) });
        }

        public uint SendProjectTerminology(int cookie, int projectid, string tmid, string source, int from, int len, string definition)
        {
            return Send(cookie, new TranslationResult { Kind = TranslationType.Terminology, Source = source, From = from, Length = len, Info = definition, Origin = CPAITranslations.ProjectOrigin(projectid, tmid) });
        }

        /// <summary>Draws the flag of a language into a device context; the stand-in host has no
        /// flags and writes the language's code, with its name if withName. True for a language
        /// the host knows.</summary>
        public bool DrawLanguageFlag(IntPtr hdc, System.Drawing.Rectangle bounds, int langId, bool withName)
        {
            if (Array.IndexOf(HostLanguages, langId) < 0)
                return false;
            string text = GetLangCode(langId, LanguageCodeTypes.LCCT_RFC3066);
            if (withName)
                text += "  " + GetLangCode(langId, LanguageCodeTypes.EnglishName);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHdc(hdc))
                graphics.DrawString(text, System.Drawing.SystemFonts.DefaultFont, System.Drawing.Brushes.Black, bounds.X + 2, bounds.Y + 1);
            return true;
        }
    }
}
