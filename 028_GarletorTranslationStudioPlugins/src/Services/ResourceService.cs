/*
 * Exposes the UI culture by reading and writing the static UserInterfaceOptions.UILanguage. Every
 * ResourceService instance therefore shares one value, and a set is seen everywhere at once.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using System.Globalization;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public class ResourceService : IResourceService
    {
        #region Public Properties

        public CultureInfo UILanguage
        {
            get { return UserInterfaceOptions.UILanguage; }
            set { UserInterfaceOptions.UILanguage = value; }
        }

        #endregion
    }
}
