/*
 * Collects text messages in order; outside code can read InfoMsgList but cannot replace it, while
 * AddMessage is internal.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

namespace Pass.BamlParser
{
    public class GenerateResultInfo
    {
        public List<string> InfoMsgList { get; private set; }

        public GenerateResultInfo()
        {
            InfoMsgList = new List<string>();
        }

        internal void AddMessage(string message)
        {
            InfoMsgList.Add(message);
        }
    }
}
