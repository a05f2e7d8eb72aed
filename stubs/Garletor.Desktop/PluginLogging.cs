// Stand-in for the other desktop host's integration API: the logging a plug-in gets from the host
// (a factory of named logs). The host side writes each entry as one line to a text writer.
using System;
using System.IO;

namespace Garletor.Desktop.IntegrationApi.Interfaces
{
    public interface IPluginLoggerFactory
    {
        IPluginLog GetLogger(string name);
    }

    public interface IPluginLog
    {
        void Debug(object message);
        void DebugFormat(string format, params object[] args);
        void Info(object message);
        void InfoFormat(string format, params object[] args);
        void WarnFormat(string format, params object[] args);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
        void Warn(object message);
    }
}

namespace Garletor.Desktop.IntegrationApi
{
    using Garletor.Desktop.IntegrationApi.Interfaces;

    /// <summary>Host side: the host's logger factory; entries go to the writer as "LEVEL name: text".</summary>
    public class TextPluginLoggerFactory : IPluginLoggerFactory
    {
        private readonly TextWriter _writer;

        public TextPluginLoggerFactory(TextWriter writer)
        {
            _writer = writer;
        }

        public IPluginLog GetLogger(string name)
        {
            return new TextPluginLog(_writer, name);
        }

        private class TextPluginLog : IPluginLog
        {
            private readonly TextWriter _writer;
            private readonly string _name;

            public TextPluginLog(TextWriter writer, string name)
            {
                _writer = writer;
                _name = name;
            }

            private void Write(string level, object message, Exception exception = null)
            {
                lock (_writer)
                {
                    _writer.WriteLine(level + " " + _name + ": " + message + (exception == null ? "" : " (" + exception.Message + ")"));
                }
            }

            public void Debug(object message) { Write("DEBUG", message); }
            public void DebugFormat(string format, params object[] args) { Write("DEBUG", string.Format(format, args)); }
            public void Info(object message) { Write("INFO", message); }
            public void InfoFormat(string format, params object[] args) { Write("INFO", string.Format(format, args)); }
            public void WarnFormat(string format, params object[] args) { Write("WARN", string.Format(format, args)); }
            public void Error(object message, Exception exception) { Write("ERROR", message, exception); }
            public void ErrorFormat(string format, params object[] args) { Write("ERROR", string.Format(format, args)); }
            public void Warn(object message) { Write("WARN", message); }
        }
    }
}
