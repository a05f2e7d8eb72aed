/*
 * Plain settable holder for one translation to store: source and target text, both language ids,
 * the user name and a list of custom name/value properties.
 */
using System.Collections.Generic;
using DrameLio.Contracts;

namespace DrameLio.Data
{
	public class TranslationStoreData : ITranslationStoreData
	{
        public string TargetString { get; set; }
        public string SourceString { get; set; }
        public int SourceLanguage { get; set; }
        public int TargetLanguage { get; set; }
        public string UserName { get; set; }
        public List<KeyValuePair<string, string>> CustomProperties { get; set; }

		public TranslationStoreData() { }
	}
}
