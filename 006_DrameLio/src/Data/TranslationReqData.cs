/*
 * Plain settable holder for a lookup request: source text, source and target language as integer
 * ids, minimum match rate, result limit and a cookie.
 */
using DrameLio.Contracts;

namespace DrameLio.Data
{
	public class TranslationReqData : ITranslationReqData
	{
		public int MinimumMatch { get; set; }
		public int MaximumCount { get; set; }
		public int Cookie { get; set; }
		public string SourceString { get; set; }
        public int SourceLanguage { get; set; }
        public int TargetLanguage { get; set; }

		public TranslationReqData() { }
	}
}
