// Stand-in for the licensing provider API (Garletor.Common.Licensing.Provider.Nalpeiron): the
// configuration of the first licensing provider and the product data a license is asked for.
using System.Collections.Generic;
using Garletor.Common.Licensing.Provider.Core;

namespace Garletor.Common.Licensing.Provider.Nalpeiron
{
    /// <summary>The product a license is asked for.</summary>
    public class ProductInfo
    {
        public long CustomerNumber { get; set; }
        public long ProductId { get; set; }
        public long X { get; set; }
        public long Y { get; set; }
        public long Z { get; set; }
    }

    /// <summary>A license source: the product and the provider's file-check library.</summary>
    public class LicenseInfo
    {
        public string FileCheckDllPath { get; set; }
        public ProductInfo ProductInfo { get; set; }
    }

    public class NalpeironProviderConfiguration : ILicensingProviderConfiguration
    {
        public NalpeironProviderConfiguration(string licensingRegistryPath)
        {
            LicensingRegistryPath = licensingRegistryPath;
        }

        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public string LicensingRegistryPath { get; set; }
        public LicenseInfo NodeLockedLicenseInfo { get; set; }
        public LicenseInfo NetworkLicenseInfo { get; set; }
        public ProductToLicenseProviderFeatureMap<int> FeaturesToModuleMap { get; set; }
        public ILicenseTypeMapper LicenseTypeMapper { get; set; }
        public List<int> NativeModuleIds { get; set; }
    }
}
