/*
 * Callbacks that carry results back to the host; each Send method takes the request cookie. The
 * Project variants add a project id and tmid and drop the origin string, the concordance and
 * terminology variants add a from/len span, and only SendProjectTranslation returns a value.
 */
using System;
using Pass.AddIn.Core;

namespace VelnoBex.Interfaces
{
	public interface ITranslationsCallback
	{
		void WriteLog(String message, ATLogType type);
		void SendTranslation(int cookie, String trnstr, String srcstr, int match, String origin);
		uint SendProjectTranslation(int cookie, int projectid, String tmid, String source, int match);
		void SendConcordance(int cookie, String srcstr, int from, int len, String trnstr, int match, String origin);
		void SendProjectConcordance(int cookie, int projectid, String tmid, String source, int from, int len, int match);
		void SendTerminology(int cookie, int from, int len, String source, String trans, String origin);
		void SendProjectTerminology(int cookie, int projectid, String tmid, String source, int from, int len, String definition);
	}
}
