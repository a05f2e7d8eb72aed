/*
 * Opens online help in the system browser. The base URL is built once at construction from the UI
 * language name; each topic is appended to it and the result is launched with Process.Start. Any
 * launch failure is swallowed, so help requests never throw to the caller.
 */
using System;
using System.Diagnostics;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public class HelpService : IHelpService
    {
        #region Internal Fields

        internal readonly string _onlineUrl;

        #endregion

        #region Private Fields

        private readonly IResourceService _resourceService;

        #endregion

        #region Constructors

        public HelpService(IResourceService resourceService)
        {
            _resourceService = resourceService;
            // Read only once, so a later change to the UI language does not change the help URL of
            // this instance.
            var lang = _resourceService.UILanguage.Name;

            // For example, a UI culture named "en-US" gives a base ending in "/en-US/", and topic
            // "x" is then appended after that slash.
            _onlineUrl = "https://docs.example/Translation_Studio_2021/" + lang + "/";
        }

        #endregion

        #region Public Methods

        public void ShowContextHelp(string topic)
        {
            ShowInternetBrowser(_onlineUrl + topic);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Both handlers are empty, so a missing browser or a bad URL ends silently with nothing
        /// shown.
        /// </summary>
        internal static void ShowInternetBrowser(string targetUrl)
        {
            try
            {
                Process.Start(targetUrl);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                //nothing to do, there is no system browser to launch
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
