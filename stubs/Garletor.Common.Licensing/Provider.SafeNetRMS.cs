// Stand-in for the licensing provider API (Garletor.Common.Licensing.Provider.SafeNetRMS): the
// configuration of the second licensing provider.
using System;
using Garletor.Common.Licensing.Provider.Core;

namespace Garletor.Common.Licensing.Provider.SafeNetRMS
{
    public class SafeNetRMSProviderConfiguration : ILicensingProviderConfiguration
    {
        public SafeNetRMSProviderConfiguration(string licensingRegistryPath)
        {
            LicensingRegistryPath = licensingRegistryPath;
        }

        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public string LicensingRegistryPath { get; private set; }
        public string LicenseFilePath { get; set; }
        /// <summary>Named only: the license server is not asked (it refuses).</summary>
        public Uri ActivationServerUri { get; set; }
        public ProductToLicenseProviderFeatureMap<string> ProductFeatureMapper { get; set; }
        public ILicenseTypeMapper LicenseTypeMapper { get; set; }
    }
}
