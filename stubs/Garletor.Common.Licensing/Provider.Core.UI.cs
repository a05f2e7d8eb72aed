// Stand-in for the licensing provider API (Garletor.Common.Licensing.Provider.Core.UI): what the
// licensing dialog shows.
using System;
using System.Drawing;
using Garletor.Common.Licensing.Provider.Core;

namespace Garletor.Common.Licensing.Provider.Core.UI
{
    public class LicensingFormConfiguration
    {
        /// <summary>The text the status page shows for a license.</summary>
        public Func<IProductLicense, string> LicenseInfoProvider { get; set; }
        public string StatusPageTitle { get; set; }
        public string StatusPageSubtitle { get; set; }
        public Icon Icon { get; set; }
        public Image TitleBarImage { get; set; }
        public string PurchaseLinkUrl { get; set; }
        public string MyAccountLinkUrl { get; set; }
        public ILicensingHelpProvider LicensingHelpProvider { get; set; }
    }

    /// <summary>A page a product adds to the licensing dialog.</summary>
    public class CustomStatusPage
    {
    }
}
