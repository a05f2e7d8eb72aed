/*
 * Adapts the plugin logging interface onto a Microsoft.Extensions.Logging ILogger. Debug, Error,
 * Info and Warn map to the matching levels, and Fatal maps to Critical. Object messages are turned
 * into text with ToString, so a null message throws. The Format variants build the final string
 * with string.Format before the level check, so formatting runs even when that level is disabled.
 */
using Microsoft.Extensions.Logging;
using Garletor.Desktop.IntegrationApi.Interfaces;
using System;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    internal class PluginLog : IPluginLog
    {
        private readonly ILogger _internalLogger;

        public PluginLog(ILogger log)
        {
            _internalLogger = log;
        }

        public void Debug(object message)
        {
            // A null message throws NullReferenceException here rather than being logged.
            _internalLogger.LogDebug(message.ToString());
        }

        public void DebugFormat(string format, params object[] args)
        {
            // string.Format throws FormatException if the placeholders do not match args, for
            // example "{1}" with only one argument.
            _internalLogger.LogDebug(string.Format(format, args));
        }

        public void Error(object message)
        {
            _internalLogger.LogError(message.ToString());
        }

        public void Error(object message, Exception exception)
        {
            // The exception goes in the logger's dedicated slot, so sinks can record its stack
            // trace apart from the message.
            _internalLogger.LogError(exception, message.ToString());
        }

        public void ErrorFormat(string format, params object[] args)
        {
            _internalLogger.LogError(string.Format(format, args));
        }

        public void Fatal(object message)
        {
            // ILogger has no Fatal level; Critical is the highest one it offers.
            _internalLogger.LogCritical(message.ToString());
        }

        public void Fatal(object message, Exception exception)
        {
            _internalLogger.LogCritical(exception, message.ToString());
        }

        public void FatalFormat(string format, params object[] args)
        {
            _internalLogger.LogCritical(string.Format(format, args));
        }

        public void Info(object message)
        {
            _internalLogger.LogInformation(message.ToString());
        }

        public void Info(object message, Exception exception)
        {
            _internalLogger.LogInformation(exception, message.ToString());
        }

        public void InfoFormat(string format, params object[] args)
        {
            _internalLogger.LogInformation(string.Format(format, args));
        }

        public void Warn(object message)
        {
            _internalLogger.LogWarning(message.ToString());
        }

        public void Warn(object message, Exception exception)
        {
            _internalLogger.LogWarning(exception, message.ToString());
        }

        public void WarnFormat(string format, params object[] args)
        {
            _internalLogger.LogWarning(string.Format(format, args));
        }
    }
}
