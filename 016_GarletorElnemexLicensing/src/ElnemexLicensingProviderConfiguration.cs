/*
 * Builds the provider configuration that ElnemexLicense.CreateAppLicenseManager hands to
 * ApplicationLicenseManager, holding one Nalpeiron configuration followed by one SafeNet RMS
 * configuration. The constructor stores the registry path first, and each factory method then
 * reads it while filling in its provider's settings. Each provider gets two maps: one from
 * LicenseFeature values to that provider's own module ids or feature names, and one from license
 * type bit values to edition modules. Nalpeiron identifies modules by integer and SafeNet RMS by
 * string, so the two sets of maps are parallel but separate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garletor.Common.Licensing.Manager;
using Garletor.Common.Licensing.Provider.Core;
using Garletor.Common.Licensing.Provider.Nalpeiron;
using Garletor.Common.Licensing.Provider.SafeNetRMS;

namespace Garletor.Elnemex.Licensing
{
    /// <summary>
    /// Built at most once per process, because ElnemexLicense creates its manager through a Lazy;
    /// values passed to SetAppLicenseManager after that first use never reach this object.
    /// </summary>
    internal sealed class ElnemexLicensingProviderConfiguration : IApplicationLicensingProviderConfiguration
    {
        // Full path: \ProgramData\GARLETOR\Elnemex 2015\License
        const string ElnemexLicenseProgramDataFilePath = @"GARLETOR\Elnemex 2015\License"; // version dependent

        public ILicensingProviderConfiguration[] Configurations { get; private set; }

        public string LicensingRegistryPath { get; private set; }

        public ElnemexLicensingProviderConfiguration(LicenseInfo localLicenseInfo, LicenseInfo networkLicenseInfo, string licenseRegistryPath)
        {
            // Must be assigned before either factory runs: both create methods read
            // LicensingRegistryPath, so moving this line down would hand them null.
            LicensingRegistryPath = licenseRegistryPath;

            var providerConfigurations = new List<ILicensingProviderConfiguration>();

            var nalpeironConfiguration = CreateNalpeironProviderConfiguration(localLicenseInfo, networkLicenseInfo);

            // we add the Nalpiron (legacy) provider first since it's the highest entitlzed one (we defined Nlap having more modules)
            // So in case a Nalp license is valid, that is used for host.
            providerConfigurations.Add(nalpeironConfiguration);
            providerConfigurations.Add(CreateSafeNetRMSProviderConfiguration());

            // The array keeps the list order, so index 0 is Nalpeiron and index 1 is SafeNet RMS.
            Configurations = providerConfigurations.ToArray();
        }

        private string GetLicenseFilePath()
        {
            // CommonApplicationData is resolved per machine; because the constant is a relative
            // path, Path.Combine appends it, whereas a rooted constant would replace the base
            // folder entirely.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ElnemexLicenseProgramDataFilePath);
        }

        private ILicensingProviderConfiguration CreateNalpeironProviderConfiguration(LicenseInfo localLicenseInfo, LicenseInfo networkLicenseInfo)
        {
            var config = new NalpeironProviderConfiguration(LicensingRegistryPath);

            // Only the Nalpeiron configuration is marked as default; the SafeNet RMS one sets
            // false.
            config.IsDefault = true;
            config.Name = "Elnemex Nalpeiron Licensing Configuration";
            config.LicensingRegistryPath = LicensingRegistryPath;
            config.NodeLockedLicenseInfo = localLicenseInfo;
            config.NetworkLicenseInfo = networkLicenseInfo;

            config.FeaturesToModuleMap = CreateStudioToNalpeironFeatureMap();
            config.LicenseTypeMapper = CreateNalpeironLicenseTypeMapper();

            // Range(1, 30) yields the ids 1 through 30, which covers every NalpeironLicenseModules
            // constant: editions 1 to 8, features 20 to 26 and AllowElnemex2015 at 30.
            config.NativeModuleIds = Enumerable.Range(1, 30).ToList();

            return config;
        }

        private static ILicenseTypeMapper CreateNalpeironLicenseTypeMapper()
        {
            // Keys are license type bit values that match LicenseEdition, for example 4 is Team5
            // and 32 is Collaboration; LicenseHelper.IsLicenseVersion casts LicenseType to
            // LicenseEdition and tests it bitwise against these same values. Essential (0x40) and
            // TranslatorCounted (0x80) have no entry here or in the SafeNet mapper.
            var licenseTypeToFeatureMap = new LicenseTypeToFeatureMap<int>();

            licenseTypeToFeatureMap.Add(32, NalpeironLicenseModules.EditionCollaboration);
            licenseTypeToFeatureMap.Add(2, NalpeironLicenseModules.EditionProfessional);
            licenseTypeToFeatureMap.Add(8, NalpeironLicenseModules.EditionTeam10);
            licenseTypeToFeatureMap.Add(4, NalpeironLicenseModules.EditionTeam5);
            licenseTypeToFeatureMap.Add(16, NalpeironLicenseModules.EditionTeamUnlimited);
            licenseTypeToFeatureMap.Add(1, NalpeironLicenseModules.EditionUniversity);

            return LicenseTypeMapper.SingleFeatureLicenseTypeMapper(licenseTypeToFeatureMap);
        }

        private static ProductToLicenseProviderFeatureMap<int> CreateStudioToNalpeironFeatureMap()
        {
            // Each entry keys a ProductFeature by the LicenseFeature integer and name and points
            // it at a Nalpeiron module, for example FeatureDelphi (9) to module 20.
            // LicenseHelper.IsModuleActive asks HasFeature with that integer as a string, such as
            // "9".
            var map = new ProductToLicenseProviderFeatureMap<int>();

            map.Add(new ProductFeature((int)LicenseFeature.FeatureDatabase, LicenseFeature.FeatureDatabase.ToString()),  NalpeironLicenseModules.FeatureDatabase);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureDelphi,   LicenseFeature.FeatureDelphi.ToString()),    NalpeironLicenseModules.FeatureDelphi);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureDotNet,   LicenseFeature.FeatureDotNet.ToString()),    NalpeironLicenseModules.FeatureDotNet);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureJava,     LicenseFeature.FeatureJava.ToString()),      NalpeironLicenseModules.FeatureJava);
            map.Add(new ProductFeature((int)LicenseFeature.Feature8,LicenseFeature.Feature8.ToString()), NalpeironLicenseModules.Feature8);
            map.Add(new ProductFeature((int)LicenseFeature.AllowElnemex2015, LicenseFeature.AllowElnemex2015.ToString()), NalpeironLicenseModules.AllowElnemex2015);

            return map;
        }

        private ILicensingProviderConfiguration CreateSafeNetRMSProviderConfiguration()
        {
            var config = new SafeNetRMSProviderConfiguration(LicensingRegistryPath);

            config.IsDefault = false;
            config.Name = "Elnemex SafeNet RMS configuration";
            config.LicenseFilePath = GetLicenseFilePath();
            config.ActivationServerUri = GetActivationServerUri();

            config.ProductFeatureMapper = CreateStudioToSafeNetRMSFeatureMap();
            config.LicenseTypeMapper = CreateSafeNetRMSLicenseTypeMapper();

            return config;
        }

        private static System.Uri GetActivationServerUri()
        {
            return new System.Uri("https://activation.example/ems/");
        }

        private static ProductToLicenseProviderFeatureMap<string> CreateStudioToSafeNetRMSFeatureMap()
        {
            // Uses the same product keys as the Nalpeiron map but with SafeNet RMS feature names;
            // Feature8 has no entry here, unlike the Nalpeiron map.
            var map = new ProductToLicenseProviderFeatureMap<string>();

            map.Add(new ProductFeature((int)LicenseFeature.FeatureDatabase, LicenseFeature.FeatureDatabase.ToString()),                SafeNetRMSFeatures.AllowDatabase);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureDelphi,   LicenseFeature.FeatureDelphi.ToString()),                  SafeNetRMSFeatures.AllowDelphi);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureDotNet,   LicenseFeature.FeatureDotNet.ToString()),                  SafeNetRMSFeatures.AllowDotNet);
            map.Add(new ProductFeature((int)LicenseFeature.FeatureJava,     LicenseFeature.FeatureJava.ToString()),                    SafeNetRMSFeatures.AllowJava);
            map.Add(new ProductFeature((int)LicenseFeature.AllowElnemex2015, LicenseFeature.AllowElnemex2015.ToString()),   SafeNetRMSFeatures.AllowElnemex2015);

            return map;
        }

        private static ILicenseTypeMapper CreateSafeNetRMSLicenseTypeMapper()
        {
            // Uses the same bit keys as the Nalpeiron mapper, so LicenseType carries one meaning
            // whichever provider supplied the license.
            var licenseTypeToFeatureMap = new LicenseTypeToFeatureMap<string>();

            licenseTypeToFeatureMap.Add(32, SafeNetRMSFeatures.CollaborationEdition);
            licenseTypeToFeatureMap.Add(2, SafeNetRMSFeatures.ProfessionalEdition);
            licenseTypeToFeatureMap.Add(8, SafeNetRMSFeatures.Team10Edition);
            licenseTypeToFeatureMap.Add(4, SafeNetRMSFeatures.Team5Edition);
            licenseTypeToFeatureMap.Add(16, SafeNetRMSFeatures.TeamUnlimitedEdition);
            licenseTypeToFeatureMap.Add(1, SafeNetRMSFeatures.UniversityEdition);

            return LicenseTypeMapper.SingleFeatureLicenseTypeMapper(licenseTypeToFeatureMap);
        }
    }
}
