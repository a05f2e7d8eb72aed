/*
 * Checks that every licence path reports "not licensed". The "license" host command is refused at
 * each step, the Elnemex licence class grants no feature, edition or trial, the PLDMain entry
 * fails without connecting, and module numbers map to provider features by a fixed table. The
 * extern alias reaches Module1 and the connect-data struct in the assembly referenced under
 * "pslicense", apart from the global namespace.
 */
extern alias pslicense;
using System;
using System.Linq;
using Garletor.Common.Licensing.Provider.Core;
using Garletor.Elnemex.Licensing;
using Xunit;

namespace Backend.Tests
{
    /// <summary>014 / 016: the licence check on the provider stand-in, which always refuses.</summary>
    public class LicenseTests
    {
        [Fact]
        public void LicenseCommandIsRefusedAtEveryAsk()
        {
            // The two arguments come back in the output as "module 22" and "edition 3", and both
            // are refused.
            HostRun run = HostRun.Run("license", "22", "3");

            Assert.Equal(1, run.ExitCode);
            // Splitting on both '\n' and '\r' and dropping empty parts makes the comparison
            // independent of the line-end style.
            Assert.Equal(new[]
            {
                "connect: refused",
                "edition 3: refused",
                "module 22: refused",
                "expires: 9999-12-31",
                "PassHost Product Activation",
                "Manage the license of PassHost",
                "Not licensed: Elnemex Nalpeiron Licensing Configuration: the license server refused the request.",
            }, run.Output.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ElnemexLicenseGrantsNoFeatureEditionOrTrial()
        {
            Assert.Equal(LicenseStatus.NotLicensed, ElnemexLicense.Status);
            Assert.False(ElnemexLicense.IsLicensed);
            Assert.False(ElnemexLicense.IsLocal);
            Assert.False(ElnemexLicense.SupportElnemex2015);
            Assert.False(LicenseHelper.IsTrial(ElnemexLicense.CurrentProductLicense));
            Assert.Equal((LicenseEdition)0, ElnemexLicense.GetLicenseVersion());
            Assert.False(ElnemexLicense.IsLicenseVersion((LicenseEdition)0xFF));
            // Checks each value of the LicenseFeature enum, so a feature added to the enum is
            // covered automatically.
            Assert.All(Enum.GetValues(typeof(LicenseFeature)).Cast<int>(), feature => Assert.False(ElnemexLicense.IsModuleActive(feature)));
            Assert.Equal(DateTime.MaxValue, ElnemexLicense.ExpirationDate);
        }

        [Fact]
        public unsafe void ConnectWithoutFileCheckLibraryFailsWithMessageAndConnectsNothing()
        {
            pslicense::Module1.PLDInitialize(System.Globalization.CultureInfo.CurrentUICulture.LCID);
            pslicense::PSLLICENSE_CONNECT_DATA data = new pslicense::PSLLICENSE_CONNECT_DATA();
            data.lProduct = 1;
            // A 64-char error buffer whose length is passed as the last argument; new
            // string(error) reads up to the first null char.
            char* error = stackalloc char[64];

            Assert.Equal(0, pslicense::Module1.PLDMain(10, 0, &data, null, error, 64));
            Assert.Equal("Invalid license data.", new string(error));
            Assert.Equal(0, pslicense::Module1.PLDMain(12, 1, null, null, null, 0));
            long time = 0;
            Assert.Equal(0, pslicense::Module1.PLDMain(16, 0, &time, null, null, 0));
        }

        [Fact]
        public void ModuleNumbersMapToProviderFeatures()
        {
            int[] modules = { 19, 20, 21, 22, 23, 24, 25, 29, 30, 31 };
            // The mapping is positional: 20–24 give 9–13 in order, 30 gives 14, and 19, 25, 29 and
            // 31 give 0.
            Assert.Equal(new[] { 0, 9, 10, 11, 12, 13, 0, 0, 14, 0 }, modules.Select(pslicense::Module1.ElnemexModuleToLicenseProviderFeature));
        }
    }
}
