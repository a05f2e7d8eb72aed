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

        public CPAIApplicationTools()
        {
            AttachToHost();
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

        /// <summary>Host side: the version the host reports (ATProperties.Version).</summary>
        public int Version { get; set; } = 1;

        /// <summary>What the host tells about itself; null for what this host doesn't know.</summary>
        public object GetProperty(ATProperties property)
        {
            switch (property)
            {
                case ATProperties.Version:
                    return Version;
            }
            return null;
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
                case LanguageCodeTypes.LanguageName:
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
    }
}
