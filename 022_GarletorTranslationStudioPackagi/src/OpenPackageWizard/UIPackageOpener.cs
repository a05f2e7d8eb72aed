/*
 * Starts opening a package through the application's open-package flow, with a custom settings
 * page added. OpenPackage creates a settings provider and a logger, wraps a single
 * WsSettingsWizardPage in a page list, and publishes an OpenProjectPackageEvent carrying the
 * package path and that list. From there the work belongs to whatever subscribes to the event.
 */
using System;
using System.Collections.Generic;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.TranslationStudio.Packaging.WorldServer.Helpers;
using Garletor.TranslationStudio.Packaging.WorldServer.CustomWizardPages;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Events;
using Garletor.TranslationStudioAutomation.IntegrationApi.Internal;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    /// <summary>
    /// Class for opening package with UI
    /// </summary>
    public class UIPackageOpener
    {
        private readonly IPluginLoggerFactory _loggerFactory;

        public UIPackageOpener(IPluginLoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
        }

        public void OpenPackage(string packageFilePath)
        {
            var settingsProvider = new WsPackageConvertingSettingsProvider();
            // The logger is named after the page it is handed to, not after this class.
            IPluginLog log = _loggerFactory.GetLogger("WsSettingsWizardPage");
                var wizardPages = new List<StudioWizardPage>
                    {
                        new WsSettingsWizardPage(settingsProvider, log)
                    };

                var openWsPackageEvent = new OpenProjectPackageEvent(
                    packageFilePath,
                    null,
                    String.Empty,
                    String.Empty,
                    wizardPages,
                    null);

            // The event aggregator is resolved from the application host at call time instead of
            // being stored.
            ApplicationHost<ObraTraStudioApplication>.Application.GetService<IStudioEventAggregator>().Publish(openWsPackageEvent);
        }
    }
}
