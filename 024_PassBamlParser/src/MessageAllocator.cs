/*
 * Keeps one shared list of build and preview messages through a static instance. Every SetMessage
 * overload ends in the first one, which stores the text and, when GlobalParseData holds
 * application tools, writes it to their log with a matching severity.
 */
using System;
using System.Collections.Generic;
using Pass.AddIn.Core;
using TelneRo.ReflectionHelper;

namespace Pass.BamlParser
{
    /// <summary>
    /// Collects the messages of building and previewing a tree, and passes each to the host's log
    /// when the application tools are known.
    /// </summary>
    public class MessageAllocator
    {
        private static readonly MessageAllocator _instance = new MessageAllocator();
        /// <summary>
        /// Messages hands out this list itself, so callers see and can change the stored messages.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public static MessageAllocator Instance
        {
            get { return _instance; }
        }

        public List<string> Messages
        {
            get { return _messages; }
        }

        public void SetMessage(string message, MessageType type)
        {
            _messages.Add(message);
            // The message is stored even when no tools are set; only the log write is skipped.
            CPAIApplicationTools tools = GlobalParseData.Singleton().AppTools;
            if (tools != null)
            {
                // Error maps to Error, Warning to Warning, and every other value to Information.
                tools.WriteLog(message, type == MessageType.Error ? ATLogType.Error : type == MessageType.Warning ? ATLogType.Warning : ATLogType.Information);
            }
        }

        public void SetMessage(string message, Exception ex)
        {
            // E.g. "Load failed" with an exception whose message is "Not found" logs "Load failed:
            // Not found" as an Error.
            SetMessage(message + ": " + ex.Message, MessageType.Error);
        }

        public void SetMessage(Exception ex)
        {
            SetMessage(ex.Message, MessageType.Error);
        }
    }
}
