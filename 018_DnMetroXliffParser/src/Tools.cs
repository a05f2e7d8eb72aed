/*
 * Logs a warning through the host tools, which Initialize must have stored first.
 */
using Pass.AddIn.Core;

namespace DnMetroXliffParser
{
    internal static class Tools
    {
        public static void WriteWarningLog(string warningMessage)
        {
            AddInComponent.AppTools.WriteLog(warningMessage, ATLogType.Warning);
        }
    }
}
