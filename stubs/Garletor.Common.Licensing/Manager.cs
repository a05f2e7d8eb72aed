// Stand-in for the licensing provider API (Garletor.Common.Licensing.Manager): asks the configured
// providers for the product license. Their license servers are not here and always refuse: no
// license, no feature, no edition, no trial; nothing (key, setting, date, environment) changes it.
// The licensing dialog is a plain text stand-in: it writes its status page to the console.
using System;
using System.Collections.Generic;
using Garletor.Common.Licensing.Provider.Core;
using Garletor.Common.Licensing.Provider.Core.UI;

namespace Garletor.Common.Licensing.Manager
{
    /// <summary>The providers of a product, in the order they are asked.</summary>
    public interface IApplicationLicensingProviderConfiguration
    {
        ILicensingProviderConfiguration[] Configurations { get; }
        string LicensingRegistryPath { get; }
    }

    public class ApplicationLicenseManager
    {
        private readonly IApplicationLicensingProviderConfiguration _configuration;

        public ApplicationLicenseManager(IApplicationLicensingProviderConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>The first license a provider grants, else the default provider's refusal.</summary>
        public IProductLicense GetCurrentProductLicense()
        {
            IProductLicense result = null;
            foreach (ILicensingProviderConfiguration provider in _configuration.Configurations)
            {
                IProductLicense license = RequestLicense(provider);
                if (license.Status == LicenseStatus.Licensed)
                    return license;
                if (result == null || provider.IsDefault)
                    result = license;
            }
            return result ?? new RefusedLicense("no licensing provider is configured");
        }

        /// <summary>Asks the provider's license server, which refuses.</summary>
        private static IProductLicense RequestLicense(ILicensingProviderConfiguration provider)
        {
            return new RefusedLicense(provider.Name + ": the license server refused the request");
        }

        /// <summary>Shows the status page; no license can be added, so nothing changes (false).</summary>
        public bool ShowLicensingDialog(LicensingFormConfiguration formConfiguration, IList<CustomStatusPage> customPages)
        {
            IProductLicense license = GetCurrentProductLicense();
            Console.WriteLine(formConfiguration.StatusPageTitle);
            Console.WriteLine(formConfiguration.StatusPageSubtitle);
            if (formConfiguration.LicenseInfoProvider != null)
                Console.WriteLine(formConfiguration.LicenseInfoProvider(license));
            return false;
        }

        private sealed class RefusedLicense : IProductLicense
        {
            private readonly string _reason;

            public RefusedLicense(string reason)
            {
                _reason = reason;
            }

            public LicenseStatus Status { get { return LicenseStatus.NotLicensed; } }
            public LicenseMode Mode { get { return LicenseMode.None; } }
            public LicenseModeDetails ModeDetail { get { return new LicenseModeDetails("Not licensed: " + _reason + "."); } }
            public DateTime? ExpirationDate { get { return null; } }
            public bool IsLocal { get { return false; } }
            public int LicenseType { get { return 0; } }

            public bool HasFeature(string featureId)
            {
                return false;
            }

            public void CheckOut()
            {
                throw new InvalidOperationException(ModeDetail.GetStatus());
            }

            public void CheckIn()
            {
                throw new InvalidOperationException("No license is checked out.");
            }
        }
    }
}
