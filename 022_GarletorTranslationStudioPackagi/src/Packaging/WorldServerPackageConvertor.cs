/*
 * Converts a .wsxz package from FromPackagePath to ToPackagePath with Ws2RivelinConverter, and
 * converts a return package back with Rivelin2WsConverter. ConvertPackage reads run-analysis and
 * TM import options from the conversion info's CustomData and passes them to the forward
 * converter. It also relays that converter's progress and messages as this class's
 * PackageConverted and PackageMessage events. Both directions call CleanUp in a finally block, so
 * it runs on success and on failure, and any failure is logged and rethrown to the caller.
 */
using System ;
using System.Collections.Generic ;
using Garletor.Desktop.IntegrationApi.Interfaces ;
using Garletor.LanguagePlatform.TranslationMemory ;
using Garletor.TranslationStudio.Api.Packaging.Convertors ;
using Garletor.TranslationStudioAutomation.IntegrationApi.Extensions ;
using Garletor.TranslationStudioAutomation.IntegrationApi.Packaging ;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Packaging
{
	/// <summary>
	/// Built from CustomData by GetPackageConversionSettings; TmImportSettings ends up null when
	/// the supplied value is not an ImportSettings.
	/// </summary>
	class PackageConversionSettings
	{
		public ImportSettings TmImportSettings { get ; set ; }
		
		public bool RunAnalysis { get ; set ; }
	}

	/// <summary>
	/// Registers the convertor under ExtensionId, and uses the .wsxz extension for both incoming
	/// and return packages.
	/// </summary>
	[ExternalPackageConvertorExtension (	Id                     = ExtensionId,
											Name                   = "WsPackageConvertor_Name",
											Description            = "WsPackageConvertor_Description",
											PackageFileFilter      = "WsPackageConvertor_PackageFileFilter",
											PackageFileExtension   = ".wsxz",
											ReturnPackageFileExtension  = ".wsxz"
	)]
	public class WorldServerPackageConvertor : IExternalPackageConverter
	{
		public const string ExtensionId = "Garletor.TranslationStudio.Packaging.Convertors.WorldServer.WsPackageConvertor";
		private readonly IPluginLoggerFactory _loggerFactory ;
		private readonly IPluginLog _logger ;
		public WorldServerPackageConvertor (IPluginLoggerFactory loggerFactory)
		{
			// The factory is kept so that each converter created per call can get loggers from it.
			_loggerFactory = loggerFactory ;
			_logger = loggerFactory.GetLogger(nameof(WorldServerPackageConvertor)) ;
		}

		public event EventHandler<PackageConverterMessageEventArgs> PackageMessage ;
		public event EventHandler<ConvertExternalPackageEventArgs> PackageConverted ;

		/// <summary>
		/// Set only after ConvertPackage completes; ConvertReturnPackage never assigns it, and a
		/// failed conversion leaves any earlier value in place.
		/// </summary>
		public PackageConversionResult ConversionResult { get ; private set ; }
		
		public void ConvertPackage (IConversionContext context, ExternalPackageConversionInfo externalPackageConversionInfo)
		{
			var converter = new Ws2RivelinConverter (externalPackageConversionInfo.FromPackagePath, externalPackageConversionInfo.ToPackagePath, _loggerFactory) ;
			var packageConversionSettings = GetPackageConversionSettings (externalPackageConversionInfo.CustomData) ;
			converter.TmImportSettings = packageConversionSettings.TmImportSettings ;
			// Handlers are attached before Convert so that progress and messages raised during the
			// run reach this class's subscribers.
			converter.Progress += (e, args) => { OnPackageConverted (args.Progress, args.StatusMessage) ; } ;
			converter.PackageMessage += (e, args) => { OnPackageMessage (args.Message, args.Level, args.Source, args.Exception) ; } ;
			try
			{
				converter.Convert (packageConversionSettings.RunAnalysis) ;
				// Reached only if Convert returns, so a thrown conversion records no result.
				ConversionResult = new PackageConversionResult () { RunAnalysis = packageConversionSettings.RunAnalysis } ;
			}
			catch (Exception exception)
			{
				_logger.ErrorFormat ("Error on ConvertPackage. Error {0}", exception) ;
				// A bare throw rethrows the original exception with its stack trace intact after
				// logging.
				throw ;
			}
			finally
			{
				converter.CleanUp () ;
			}
		}

		public void ConvertReturnPackage (IConversionContext context, ExternalPackageConversionInfo externalPackageConversionInfo)
		{
			var converter = new Rivelin2WsConverter (externalPackageConversionInfo.FromPackagePath, externalPackageConversionInfo.ToPackagePath, _loggerFactory) ;
			// No PackageMessage handler is attached in this direction, so only progress reaches
			// subscribers.
			converter.Progress += (e, args) => { OnPackageConverted (args.Progress, args.StatusMessage) ; } ;

			try
			{
				converter.Convert () ;
			}
			catch (Exception exception)
			{
				_logger.ErrorFormat ("Error on ConvertPackage. Error: {0}", exception) ;
				throw ;
			}
			finally
			{
				converter.CleanUp () ;
			}
		}

		private PackageConversionSettings GetPackageConversionSettings (IDictionary<string, object> customData)
		{
			object runAnalysisValue ;
			object importSettingsValue ;
			// The value is cast only when the key exists, so a missing "RunAnalysis" gives false;
			// for example {"RunAnalysis": true} gives RunAnalysis true plus a default
			// ImportSettings, because "TmImportSettings" is absent.
			bool runAnalysis = customData.TryGetValue ("RunAnalysis", out runAnalysisValue) ;
			PackageConversionSettings result = new PackageConversionSettings () {
				RunAnalysis = runAnalysis && (bool) runAnalysisValue,
				TmImportSettings = !customData.TryGetValue ("TmImportSettings", out importSettingsValue) ? new ImportSettings () : (importSettingsValue as ImportSettings)
			} ;
			return result ;
		}

		/// <summary>
		/// The null-conditional Invoke makes raising the event a no-op when nobody has subscribed.
		/// </summary>
		private void OnPackageConverted (int progress, string statusMessage) { PackageConverted?.Invoke (this, new ConvertExternalPackageEventArgs (progress, statusMessage));  }

		private void OnPackageMessage (string message, MessageLevel level, string source, Exception ex) { PackageMessage?.Invoke (this, new PackageConverterMessageEventArgs (message, level, source, ex)); }
	}
}
