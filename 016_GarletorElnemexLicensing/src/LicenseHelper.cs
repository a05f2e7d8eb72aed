using System;
using Garletor.Common.Licensing.Provider.Core;

namespace Garletor.Elnemex.Licensing
{
    /// <summary>
    /// Helpers that answer licensing questions about any product license, so callers can test a
    /// license other than the current one.
    /// </summary>
    public static class LicenseHelper
    {
        public static bool IsLicensed(IProductLicense license)
        {
            if (license == null)
                throw new ArgumentNullException("license");

            return license.Status == LicenseStatus.Licensed;
        }

        public static bool IsModuleActive(IProductLicense license, LicenseFeature feature)
        {
            if (license == null)
                throw new ArgumentNullException("license");

            // We always want to disable something when we say it's hidden
            if (feature == 0)
                return false;

            // Check status to make sure it's valid
            if (license.Status != LicenseStatus.Licensed)
                return false;

            // The feature is passed to the license as its decimal number, so FeatureDatabase (12)
            // is asked for as "12"; the provider maps it to its own identifier.
            return license.HasFeature(((int)feature).ToString());
        }

        public static bool IsLicenseVersion(IProductLicense license, LicenseEdition version)
        {
            if (license == null)
                throw new ArgumentNullException("license");

            // invalid
            if (version == 0)
                return false;

            if (license.Status != LicenseStatus.Licensed)
            {
                return false;
            }

            try
            {
                var studioLicense = (LicenseEdition)license.LicenseType;
                // Editions are bit flags, so a check can name several editions at once: asking for
                // Team5 | Team10 (0x0C) is true for a Team10 license (0x08).
                return (studioLicense & version) != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A trial license counts as allowing Elnemex 2015 even without the AllowElnemex2015
        /// feature.
        /// </summary>
        public static bool SupportElnemex2015(IProductLicense license)
        {
            return license != null &&
                license.Status == LicenseStatus.Licensed &&
                (IsTrial(license) ||
                IsModuleActive(license, LicenseFeature.AllowElnemex2015));
        }

        /// <summary>
        /// Not to be confused wiht Licensing.Status != LicenseStatus.Licensed
        /// Here NOT LICENSED means Status is NOT EQUAL TO LICENSED.
        /// </summary>
        public static bool IsNotLicensed(IProductLicense license)
        {
            // Unlike the other helpers, a null license is not checked here and the status read
            // will throw.
            return !(license.Status == LicenseStatus.Licensed);
        }

        public static int GetLicenseVersion(IProductLicense license)
        {
            return license.LicenseType;
        }

        public static bool IsTrial(IProductLicense license)
        {
            // A trial only counts while its status is still Licensed, so an expired trial returns
            // false.
            return (license.Status == LicenseStatus.Licensed &&
                    license.Mode == LicenseMode.Trial);
        }

    }
}
