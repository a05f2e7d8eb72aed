/*
 * Channel back to the host: log messages by type, and deliver translations and concordances tagged
 * with the cookie of the request they answer; concordances also carry from and len values.
 */
using System;
using System.Collections.Generic;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ITranslationsCallback
    {
        void WriteLog(String message, PEMsgLogType type);

        void SendTranslation(int cookie, String trnstr, String srcstr, int match,
            String origin, Dictionary<string, string> sentFieldsValues);
        void SendConcordance(int cookie, String srcstr, int from, int len, String trnstr,
            int match, String origin, Dictionary<string, string> sentFieldsValues);
    }
}
