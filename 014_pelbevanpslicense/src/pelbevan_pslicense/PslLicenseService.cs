/*
 * Bridges a native caller to the managed licensing layer. Start reads two native connect-data
 * blocks, hands the converted licenses to ElnemexLicense and builds the form configuration that
 * ShowLicenseDialog later uses. The query, acquire and return methods forward to ElnemexLicense
 * and marshal their bool results as one byte for the native side. The form configuration points
 * back to this instance both for the license summary text (GetLicenseInfo) and for help
 * (ShowHelp), which opens topics from the help file path taken in Start. So Start must run before
 * the dialog or help is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garletor.Common.Licensing.Manager;
using Garletor.Common.Licensing.Provider.Core;
using Garletor.Common.Licensing.Provider.Core.UI;
using Garletor.Common.Licensing.Provider.Nalpeiron;
using Garletor.Elnemex.Licensing;

namespace pelbevan_pslicense {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
	unsafe class PslLicenseService : Garletor.Common.Licensing.Provider.Core.ILicensingHelpProvider, IDisposable {
		/// <summary>
		/// Shared static slot for an instance; nothing in this class assigns it.
		/// </summary>
		public static PslLicenseService ConnectedLicense = null;

		/// <summary>
		/// Built by Start; it stays null if Start returned early or threw, and ShowLicenseDialog
		/// passes it on as it is.
		/// </summary>
		protected LicensingFormConfiguration _formConfiguration;
		public string HelpFilePath;

		/// <summary>
		/// HtmlHelp command values: 0 opens the file's default topic, and 15 opens the topic mapped
		/// to a numeric context id.
		/// </summary>
		private const uint HH_DISPLAY_TOPIC = 0;
		private const uint HH_HELP_CONTEXT = 15;

		private void ReleaseResources() {
		}

		/// <summary>
		/// A product id of 0 returns before SetAppLicenseManager is called, so neither the form
		/// configuration nor the help path is set. Only the primary block's conversion is checked
		/// for null; the net block's result is passed along even if it is null.
		/// </summary>
		public void Start(PSLLICENSE_CONNECT_DATA* pData, PSLLICENSE_CONNECT_DATA* pDataNet) {
			if (pData->lProduct == 0) {
				return;
			}

			LicenseInfo license = pData->ConnectDataToLicenseInfo();
			LicenseInfo netLicense = pDataNet->ConnectDataToLicenseInfo();
			if (license == null) {
				throw new Exception("Invalid license data.");
			}

			// new string(char*) reads from the first char up to a terminating zero, so these
			// fields are inline null-terminated UTF-16 buffers.
			string custom = new string(&pData->szMessage2);
			string appName = new string(&pData->szMessage1);
			ElnemexLicense.SetAppLicenseManager(license, netLicense, custom);

			// create own form configuration here, that uses the custom license info provider
			var lic = new LicensingFormConfiguration();
			// The dialog calls back into GetLicenseInfo to render the summary text for a license.
			lic.LicenseInfoProvider = this.GetLicenseInfo;
			// These resource strings are format patterns whose {0} is filled with the application
			// name read above.
			lic.StatusPageTitle = string.Format((string)Tools.ResourceManager.GetObject("IDS_PRODUCT_ACTIVATION"), appName);
			lic.StatusPageSubtitle = string.Format((string)Tools.ResourceManager.GetObject("IDS_MANAGE_LICENSE"), appName);
			lic.Icon = (System.Drawing.Icon)(Tools.ResourceManager.GetObject("icnElnemex"));
			lic.TitleBarImage = (System.Drawing.Image)(Tools.ResourceManager.GetObject("imgElnemex64"));
			lic.PurchaseLinkUrl = "http://www.vendor.example/en/language-technology/shop/desktop-products/default.asp";
			lic.MyAccountLinkUrl = "https://oos.vendor.example/asp/products/ssl/account/mylicenses/mylicenses.aspx";
			// ShowHelp reads this path, and it is set only when Start gets this far.
			HelpFilePath = new string(&pData->szHelpFile);
			lic.LicensingHelpProvider = this;
			_formConfiguration = lic;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool ShowLicenseDialog() {
			return ElnemexLicense.ShowLicensingDialog(_formConfiguration);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AcquireLicense() {
			// Any exception from CheckOut is caught and reported as false, so the native caller
			// sees only success or failure.
			try {
				ElnemexLicense.CurrentProductLicense.CheckOut();
			} catch (Exception) {
				return false;
			}
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool ReturnLicense() {
			// Checks in only a license that exists and has OK status; in every case the method
			// reports true.
			if (ElnemexLicense.CurrentProductLicense != null && ElnemexLicense.CurrentProductLicense.Status.Equals(LicenseStatus.OK)) {
				ElnemexLicense.CurrentProductLicense.CheckIn();
			}
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsEssential() {
			return false;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsLicensed() {
			return ElnemexLicense.IsLicensed;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsLocal() {
			return ElnemexLicense.IsLocal;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
		public Enum GetStatus() {
			return ElnemexLicense.Status;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
		public Enum GetMode() {
			return ElnemexLicense.Mode;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
		public ValueType GetExpirationDate() {
			return ElnemexLicense.ExpirationDate;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsModuleActive(int module) {
			// The int module id is translated through the extension method before the lookup,
			// while IsEdition casts its int straight to LicenseEdition.
			return ElnemexLicense.IsModuleActive(module.ElnemexModuleToLicenseProviderFeature());
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsEdition(int edition) {
			return ElnemexLicense.IsLicenseVersion((LicenseEdition)edition);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
		protected string GetLicenseInfo(IProductLicense license) {
			if (license == null) {
				return "";
			}

			// Retrieve the license's status and convert it to a human readable string
			if (!license.Status.Equals(LicenseStatus.OK)) {
				return license.ModeDetail.GetStatus();
			}

			// OK   : retrieve the license type and prepare to retrieve the license features
			string ret = license.LicenseType.ElnemexEditionName();
			List<string> features = new List<string>();

			// Add the features to the list
			if (license.HasFeature(9.ToString()))
				features.Add("Delphi");
			if (license.HasFeature(10.ToString()))
				features.Add(".Net");
			if (license.HasFeature(11.ToString()))
				features.Add("Java");
			if (license.HasFeature(12.ToString()))
				features.Add("Database");

			// Write the enabled features to the string
			for (int i = 0; i < features.Count; ++i) {
				if (i == 0) // Open the bracket, or add separator (comma) if needed.
					ret += " (";
				else
					ret += ", ";

				ret += features[i]; // Add feature
				if (i == features.Count - 1) // Close the bracket
					ret += ")";
			}

			return ret;
		}

		public virtual void ShowHelp(LicensingHelpIDs LicensingHelpID) {
			// Help opens only when a path was set and the file exists; otherwise the request does
			// nothing.
			if (HelpFilePath != "" && File.Exists(HelpFilePath)) {
				uint helpContextId;
				switch (LicensingHelpID) {
					case LicensingHelpIDs.LHID_STATUS_PAGE:
						helpContextId = 1; //// Help information for the license status screen
						break;
					case LicensingHelpIDs.LHID_ADD_LICENSE_PAGE:
						helpContextId = 7; //// Add license screen
						break;
					case LicensingHelpIDs.LHID_ADD_LICENSE_FROM_FILE_PAGE:
						helpContextId = 6; //// Add license from file screen
						break;
					case LicensingHelpIDs.LHID_CHECK_OUT_PAGE:
						helpContextId = 3;
						break;
					case LicensingHelpIDs.LHID_SHOW_LICENSE_INFO_PAGE:
						helpContextId = 4;
						break;
					case LicensingHelpIDs.LHID_ADD_LICENSE_WARNING_PAGE:
						helpContextId = 3;
						break;
					case LicensingHelpIDs.LHID_ACQUIRE_LICENSE_PAGE:
						helpContextId = 5;
						break;
					case LicensingHelpIDs.LHID_RETURN_LICENSE_PAGE:
						helpContextId = 8;
						break;
					default:
						// Any page id not listed opens the help file's default topic and skips the
						// context call below.
						Win32Api.HtmlHelpW(0, HelpFilePath, HH_DISPLAY_TOPIC, 0); //// Display topic
						return;
				}
				Win32Api.HtmlHelpW(0, HelpFilePath, HH_HELP_CONTEXT, helpContextId);
			}
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool disposing) {
			// Standard dispose pattern: only the disposing path calls ReleaseResources.
			if (disposing) {
				ReleaseResources();
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
