/*
 * Creates plugin loggers. For each call it asks the wrapped ILoggerFactory for a logger with the
 * given category name and wraps it in a new PluginLog.
 */
using Microsoft.Extensions.Logging;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    internal class PluginLoggerFactory : IPluginLoggerFactory
    {
        private readonly ILoggerFactory _internalLogingFactory;

        public PluginLoggerFactory(ILoggerFactory loggingFactory)
        {
            _internalLogingFactory = loggingFactory;
        }

        public IPluginLog GetLogger(string name)
        {
            // Each call creates a new wrapper; name is the category under which the log lines
            // appear.
            var logger = _internalLogingFactory.CreateLogger(name);
            return new PluginLog(logger);
        }
    }
}
