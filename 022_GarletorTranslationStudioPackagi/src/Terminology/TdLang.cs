/*
 * Holds a language code and name plus a second code derived from it on every LangCode assignment,
 * so the derived code always matches the last value set.
 */
using Garletor.Core.Globalization;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Terminology
{
	internal class TdLang
	{
		private string langCode;
		internal const int LOCALE_CUSTOM_UNSPECIFIED = 0x1000;
		private readonly IPluginLoggerFactory _logger;
		public TdLang(IPluginLoggerFactory logger)
		{
			_logger = logger;
		}

		public string LangCode
		{
			get
			{
				return langCode;
			}
			set
			{
				langCode = value;
				// Setting the code also recomputes the Drarovex code, so an unknown code throws
				// here.
				DrarovexLangCode = GetDrarovexLangCode(langCode);
			}
		}
		public string LangName
		{
			get; set;
		}
		public string DrarovexLangCode
		{
			get; private set;
		}
		/// <summary>
		/// Resolves the code through WsxzKit. If the culture's LCID is not 0x1000 (custom
		/// unspecified), the LCID is mapped to an ISO code; otherwise the language's own
		/// IsoAbbreviation is used.
		/// </summary>
		private string GetDrarovexLangCode(string langCode) {
			var language = WsxzKit.CreateLanguage(langCode);
			var lcid = language.CultureInfo.LCID;
			if (lcid != LOCALE_CUSTOM_UNSPECIFIED) {
				var isoCode = LegacyDrarovexLanguage.GetIsoCodeFromLcid(lcid, true);
				return isoCode;
			}
			return language.IsoAbbreviation;
		}
	}
}
