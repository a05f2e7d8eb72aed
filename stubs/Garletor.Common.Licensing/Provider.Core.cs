// Stand-in for the licensing provider API (Garletor.Common.Licensing.Provider.Core): the product
// license and the provider configuration its callers read. The license servers here always refuse.
using System;

namespace Garletor.Common.Licensing.Provider.Core
{
    public enum LicenseStatus
    {
        NotLicensed,
        Licensed,
        OK = Licensed,
    }

    public enum LicenseMode
    {
        None,
        Trial,
    }

    /// <summary>The status text of a license.</summary>
    public class LicenseModeDetails
    {
        private readonly string _status;

        public LicenseModeDetails(string status)
        {
            _status = status;
        }

        public string GetStatus()
        {
            return _status;
        }
    }

    public interface IProductLicense
    {
        LicenseStatus Status { get; }
        LicenseMode Mode { get; }
        LicenseModeDetails ModeDetail { get; }
        DateTime? ExpirationDate { get; }
        bool IsLocal { get; }
        /// <summary>The edition bits the license grants.</summary>
        int LicenseType { get; }
        /// <summary>Whether the license grants the product feature with this decimal number.</summary>
        bool HasFeature(string featureId);
        /// <summary>Takes a seat of the license for this program; throws when refused.</summary>
        void CheckOut();
        void CheckIn();
    }

    /// <summary>One licensing provider of a product.</summary>
    public interface ILicensingProviderConfiguration
    {
        string Name { get; }
        /// <summary>The provider whose answer counts when none grants a license.</summary>
        bool IsDefault { get; }
    }

    /// <summary>Maps the product's edition bits to the provider's features.</summary>
    public interface ILicenseTypeMapper
    {
    }

    public static class LicenseTypeMapper
    {
        /// <summary>A mapper that grants one edition for each provider feature.</summary>
        public static ILicenseTypeMapper SingleFeatureLicenseTypeMapper<T>(LicenseTypeToFeatureMap<T> map)
        {
            return new SingleFeatureMapper<T>(map);
        }

        private sealed class SingleFeatureMapper<T> : ILicenseTypeMapper
        {
            public readonly LicenseTypeToFeatureMap<T> Map;

            public SingleFeatureMapper(LicenseTypeToFeatureMap<T> map)
            {
                Map = map;
            }
        }
    }

    /// <summary>License type (edition bits) to the provider's feature.</summary>
    public class LicenseTypeToFeatureMap<T> : System.Collections.Generic.Dictionary<int, T>
    {
    }

    /// <summary>A feature of the product: its number and name.</summary>
    public class ProductFeature
    {
        public ProductFeature(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
    }

    /// <summary>Product feature to the provider's feature.</summary>
    public class ProductToLicenseProviderFeatureMap<T> : System.Collections.Generic.Dictionary<ProductFeature, T>
    {
    }

    public enum LicensingHelpIDs
    {
        LHID_STATUS_PAGE,
        LHID_ADD_LICENSE_PAGE,
        LHID_ADD_LICENSE_FROM_FILE_PAGE,
        LHID_CHECK_OUT_PAGE,
        LHID_SHOW_LICENSE_INFO_PAGE,
        LHID_ADD_LICENSE_WARNING_PAGE,
        LHID_ACQUIRE_LICENSE_PAGE,
        LHID_RETURN_LICENSE_PAGE,
    }

    /// <summary>Opens the product's help for a page of the licensing dialog.</summary>
    public interface ILicensingHelpProvider
    {
        void ShowHelp(LicensingHelpIDs LicensingHelpID);
    }
}
