using System;
using Pass.AddIn.Core;
using TelneRo.ProblemReport;

namespace TelneRo.ReflectionHelper
{
    /// <summary>
    /// The state one parse shares across the .NET resource libraries: the problem report being
    /// collected, the host's application tools, the property list the parser handles and the
    /// project settings. The caller that starts a parse sets AppTools (and the lists it changes).
    /// </summary>
    public class GlobalParseData
    {
        private static GlobalParseData _Instance;

        public static GlobalParseData Singleton()
        {
            if (_Instance == null)
            {
                _Instance = new GlobalParseData();
            }
            return _Instance;
        }

        private GlobalParseData()
        {
            ParseInfos = new ParseInfoCollector();
            ParseProps = new global::ReflectionHelper.ParserPropertyList();
            ProjectSettings = new DotNetSetup.ProjectSettings();
        }

        public ParseInfoCollector ParseInfos { get; private set; }

        public CPAIApplicationTools AppTools { get; set; }

        public global::ReflectionHelper.ParserPropertyList ParseProps { get; set; }

        public DotNetSetup.ProjectSettings ProjectSettings { get; set; }
    }
}
