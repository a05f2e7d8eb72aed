using System;
using System.Threading;
using Garletor.Common.Licensing.Manager;
using Garletor.Common.Licensing.Provider.Core;
using Garletor.Common.Licensing.Provider.Core.UI;
using Garletor.Common.Licensing.Provider.Nalpeiron;

namespace Garletor.Elnemex.Licensing
{
      /// <summary>
      /// Static class that can be used to determine if the Elnemex has the requested licensing.
      /// </summary>
        public static class ElnemexLicense
        {
            /// <summary>
            /// The three fields below are only read when the manager is first created, so they must
            /// be set through SetAppLicenseManager before any license property is used.
            /// </summary>
            private static LicenseInfo _localLicenseInfo;

            private static LicenseInfo _networkLicenseInfo;

            private static string _licenseRegistryPath;

            /// <summary>
            /// The manager is built once on first use, thread-safely; later calls to
            /// SetAppLicenseManager do not affect it.
            /// </summary>
            private static readonly Lazy<ApplicationLicenseManager> _appLicenseManager = new Lazy<ApplicationLicenseManager>(CreateAppLicenseManager, LazyThreadSafetyMode.ExecutionAndPublication);
            
            /// <summary>
            /// Returns the product license, valid, expired...
            /// </summary>
            public static IProductLicense CurrentProductLicense
            {
                get
                {
                    // Every property below asks the manager again, so separate reads may see
                    // different licenses if it changes between them.
                    return _appLicenseManager.Value.GetCurrentProductLicense();
                }
            }

            public static LicenseStatus Status
            {
                get { return CurrentProductLicense.Status; }
            }

            public static LicenseMode Mode
            {
                get { return CurrentProductLicense.Mode; }
            }

            public static LicenseModeDetails ModeDetail
            {
                get { return CurrentProductLicense.ModeDetail; }
            }

            /// <summary>
            /// Returns the license expiration date.
            /// </summary>
            public static DateTime ExpirationDate
            {
                get
                {
                    DateTime? expirationDate = CurrentProductLicense.ExpirationDate;
                    // A license without an expiration date is reported as never expiring, as
                    // DateTime.MaxValue.
                    return (expirationDate == null ? DateTime.MaxValue : CurrentProductLicense.ExpirationDate.Value);
                }
            }

            /// <summary>
            /// Returns whether the license is generally valid.
            /// </summary>
            public static bool IsLicensed
            {
                get { return LicenseHelper.IsLicensed(CurrentProductLicense); }
            }

            /// <summary>
            /// Returns if the license is valid locally meaning on local PC and not from activation server.
            /// </summary>
            public static bool IsLocal
            {
                get { return CurrentProductLicense.IsLocal; }
            }

            /// <summary>
            /// Returns wether the license allows the Elnemex 2015 release.
            /// </summary>
            public static bool SupportElnemex2015
            {
                get { return LicenseHelper.SupportElnemex2015(CurrentProductLicense); }
            }

            /// <summary>
            /// Return an instance of the licensing manager for Elnemex 
            /// </summary>
            private static ApplicationLicenseManager CreateAppLicenseManager()
            {
                // Configure Nalpeiron to use our information
                return new ApplicationLicenseManager(new ElnemexLicensingProviderConfiguration(_localLicenseInfo, _networkLicenseInfo, _licenseRegistryPath));
            }

            /// <summary>
            /// Sets the license information used when creating the licensing manager.
            /// Supposed to be used by individual Elnemex releases.
            /// </summary>
            public static void SetAppLicenseManager(LicenseInfo localLicenseInfo, LicenseInfo networkLicenseInfo, string licenseRegistryPath)
            {
                // Has an effect only when called before the first access to the manager, that is
                // before any license property or the licensing dialog is used.
                _localLicenseInfo = localLicenseInfo;
                _networkLicenseInfo = networkLicenseInfo;
                _licenseRegistryPath = licenseRegistryPath;
            }

            /// <summary>
            /// Show licensing dialog.
            /// </summary>
            public static bool ShowLicensingDialog(LicensingFormConfiguration formConfiguration, System.Collections.Generic.IList<CustomStatusPage> customPages = null)
            {
                return _appLicenseManager.Value.ShowLicensingDialog(formConfiguration, customPages);
            }

            public static bool IsModuleActive(int feature)
            {
                // The integer is cast without validation; 0 always returns false, and values with
                // no mapped feature depend on the provider's answer.
                return LicenseHelper.IsModuleActive(CurrentProductLicense, (LicenseFeature)feature);
            }

            public static bool IsModuleActive(IProductLicense productLicense, LicenseFeature feature)
            {
                return LicenseHelper.IsModuleActive(productLicense, feature);
            }

            public static LicenseEdition GetLicenseVersion()
            {
                // The license type is cast straight to the edition flags, so it relies on
                // providers reporting types as those bit values.
                return (LicenseEdition)LicenseHelper.GetLicenseVersion(CurrentProductLicense);
            }

            public static bool IsLicenseVersion(LicenseEdition version)
            {
                return LicenseHelper.IsLicenseVersion(CurrentProductLicense, version);
            }
        }
}
