/*
 * Registers a command-line processor that takes an openWSPackage argument and opens the named
 * package through the interactive wizard. The constructor declares that argument as taking exactly
 * one value. ProcessCommandLine looks up the argument and, when it is present, passes its single
 * value to a new UIPackageOpener built with the injected logger factory. When the argument is
 * absent, nothing happens.
 */
using System.Collections.Generic;
using Garletor.Desktop.IntegrationApi.Extensions.CommandLine;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.TranslationStudio.Packaging.WorldServer.Helpers;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    /// <summary>
    /// Command line processor for opening package with UI
    /// </summary>
    [ExternalCommandLineProcessor(Id = ProcessorId, Name = ProcessorName, Description = ProcessorDescription)]
    public class OpenWSPackageCommandLineProcessor : IExternalWindowAwareCommandLineProcessor
    {
        /// <summary>
        /// These are constants because the attribute on the class needs compile-time values.
        /// </summary>
        public const string ProcessorId = "OpenWSPackageCommandLineProcessor_Id";
        public const string ProcessorName = "OpenWSPackageCommandLineProcessor_Name";
        public const string ProcessorDescription = "OpenWSPackageCommandLineProcessor_Description";

        private const string OpenPackageArgument = "openWSPackage";

        private readonly IList<ExternalCommandLineArgumentDefinition> _supportedArguments;
        private readonly IPluginLoggerFactory _loggerFactory;

        public OpenWSPackageCommandLineProcessor(IPluginLoggerFactory loggerFactory)
        {
            // This is the only supported argument, and SupportedArguments exposes this list.
            _supportedArguments = new List<ExternalCommandLineArgumentDefinition>
            {
                new ExternalCommandLineArgumentDefinition(OpenPackageArgument,
                    StringResources.OpenWSPackageCommandLineTask_Files)
                {
                    // Declares exactly one value; ProcessCommandLine reads Values[0] without
                    // checking the count.
                    MinValues = 1,
                    MaxValues = 1,
                    SampleValues = new[] {"package"}
                }
            };
            _loggerFactory = loggerFactory;
        }

        public string TaskName => StringResources.OpenWSPackageCommandLineTask_Name;

        public string TaskDescription => StringResources.OpenWSPackageCommandLineTask_Description;

        public IEnumerable<ExternalCommandLineArgumentDefinition> SupportedArguments => _supportedArguments;

        public void ProcessCommandLine(ExternalCommandLineArguments args)
        {
            var openPackageArgument = args[OpenPackageArgument];
            // Returning here lets the processor run harmlessly on command lines that do not
            // request a package.
            if (openPackageArgument == null)
                return;

            // A new opener is created for each call and shares only the logger factory.
            var packageOpener = new UIPackageOpener(_loggerFactory);
            packageOpener.OpenPackage(openPackageArgument.Values[0]);
        }
    }
}
