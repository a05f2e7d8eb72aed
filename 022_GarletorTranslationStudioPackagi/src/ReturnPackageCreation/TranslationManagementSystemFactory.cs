using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api.WorldServerTranslationProvider;
using System;
using System.Configuration;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	/// <summary>
	/// Creates a <see cref="ITranslationManagementSystem"/> in the scheme "WorldServerTranslationProvider"
	/// </summary>
	public class TranslationManagementSystemFactory
	{
		private readonly IPluginLoggerFactory _logger;

		public TranslationManagementSystemFactory(IPluginLoggerFactory logger)
		{
			// With no logger supplied, one is resolved from the IoC kernel, which is initialised
			// first if needed.
			if (null == logger)
			{
				if (false == IocKernel.Instance.IsInitialized)
				{
					IocKernel.Instance.Initialize(new IocResolver(null));
				}

				_logger = IocKernel.Instance.Resolve<IPluginLoggerFactory>();
			}
			else
			{
				_logger = logger;
			}
		}

		/// <summary>
		/// Returns an instance of <see cref="ITranslationManagementSystem"/> based on scheme found in Uri.
		/// </summary>
		/// <param name="uri">The URI for which the <see cref="ITranslationManagementSystem"/> has to be created.</param>
		/// <param name="userName">Username to connect to the Uri.</param>
		/// <param name="userPassword">User password to connect to the Uri.</param>
		/// <returns>An instance of <see cref="ITranslationManagementSystem"/> based on scheme found in Uri. If no matching scheme is found null is returned.</returns>
		public ITranslationManagementSystem Create(Uri uri, string userName, string userPassword)
		{
			if (uri == null)
			{
				throw new ArgumentNullException("uri");
			}

			// and now create the correct TMS based on the scheme in the uri
			if (String.Equals(WorldServerTranslationProvider.WorldServerTranslationProviderUriScheme, uri.Scheme,
							  StringComparison.OrdinalIgnoreCase))
			{
				return GetWorldServerTranslationProvider(uri, userName, userPassword);
			}

			// Null for any other scheme, so callers must check the result.
			return null;
		}

		/// <summary>
		/// Gets a <see cref="ITranslationManagementSystem"/> respecting the setting
		/// in the app.config for import in background (WorldServer_ImportInBackground)
		/// </summary>
		/// <param name="uri">The URI for which the <see cref="ITranslationManagementSystem"/> has to be created.</param>
		/// <param name="userName">Username to connect to the Uri.</param>
		/// <param name="userPassword">User password to connect to the Uri.</param>
		/// <returns>An instance of <see cref="ITranslationManagementSystem"/></returns>
		public ITranslationManagementSystem GetWorldServerTranslationProvider(Uri uri, string userName, string userPassword)
		{
			if (ImportBackground)
			{
				return new WorldServerTranslationManagementSystemAsync(uri, userName, userPassword, _logger);
			}
			else
			{
				return new WorldServerTranslationManagementSystem(uri, userName, userPassword, _logger);
			}
		}

		/// <summary>
		/// Gets a value that indicates if the calling TMS should import a document 
		/// asynchronously. Use an OperationStatusObserver to update the UI.
		/// </summary>
		/// <returns>True if the import process should be done in the background.</returns>
		public bool ImportBackground
		{
			get
			{
				// A missing or empty setting means background import is on.
				bool defaultValue = true;
				bool backGroundSetting = defaultValue;
				try
				{
					//Try to find the setting, if not use default
					string setting = ConfigurationManager.AppSettings["WorldServer_ImportInBackground"];
					if (!string.IsNullOrEmpty(setting))
					{
						// Anything other than "true" or "false", in any case, makes
						// Convert.ToBoolean throw; the catch then logs and keeps the default of
						// true.
						backGroundSetting = Convert.ToBoolean(setting.ToLowerInvariant());
					}
				}
				catch (Exception ex)
				{
					// The logger may be null, so the warning is written only when one is
					// available.
					var logger = _logger.GetLogger("TranslationManagementSystemFactory");
					logger?.WarnFormat("Error on getting WorldServer_ImportInBackground setting from config file! Default value of 'true' will be used. Error details: {0}", ex);
					backGroundSetting = defaultValue;
				}
				return backGroundSetting;
			}
		}
	}
}
