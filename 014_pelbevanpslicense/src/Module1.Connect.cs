using System;
using System.IO;
using pelbevan_pslicense;

/// <summary>
/// The native entry's members that Module1.cs calls: the initialized flag, the resolve handler,
/// connecting the license service and its expiration date. Written in managed code, so the
/// entry runs where kernel32 and msvcrt are not.
/// </summary>
internal unsafe partial class Module1
{
    internal static int _gnInitialized;

    private static AssemblyResolver _resolver;

    /// <summary>
    /// Lets the assemblies beside this one load when the host program's folder is elsewhere. The
    /// handler is installed once.
    /// </summary>
    internal static void InstallResolveEventHandler()
    {
        if (_resolver != null)
            return;
        _resolver = new AssemblyResolver(Path.GetDirectoryName(typeof(Module1).Assembly.Location));
        AppDomain.CurrentDomain.AssemblyResolve += _resolver.ResolveHandler;
    }

    /// <summary>
    /// Replaces any connected license by a new service started from pData and pDataNet, and
    /// acquires the license. The service stays connected either way, so the host can still ask for
    /// editions and modules and show the dialog. Returns 1 when the license was acquired, else 0;
    /// when starting throws, the service is not connected and the message goes to error (at most
    /// nerror characters with the terminating null).
    /// </summary>
    internal static int PslLicenseConnect(int test, PSLLICENSE_CONNECT_DATA* pData, PSLLICENSE_CONNECT_DATA* pDataNet, char* error, int nerror)
    {
        PslLicenseDisconnect();
        try
        {
            PslLicenseService license = new PslLicenseService();
            license.Start(pData, pDataNet);
            PslLicenseService.ConnectedLicense = license;
            return license.AcquireLicense() ? 1 : 0;
        }
        catch (System.Exception ex)
        {
            if (error != null && nerror > 0)
            {
                int length = Math.Min(ex.Message.Length, nerror - 1);
                for (int i = 0; i < length; i++)
                    error[i] = ex.Message[i];
                error[length] = '\0';
            }
            return 0;
        }
    }

    /// <summary>
    /// Writes the connected license's expiration date (UTC) to pTime; a license that never expires
    /// gives the date of DateTime.MaxValue. Returns 0 without a connected license.
    /// </summary>
    internal static int PslLicenseGetExpirationDate(_FILETIME* pTime)
    {
        PslLicenseService license = PslLicenseService.ConnectedLicense;
        if (license == null || pTime == null)
        {
            return 0;
        }
        long time = ((DateTime)license.GetExpirationDate()).ToFileTimeUtc();
        pTime->dwLowDateTime = (uint)time;
        pTime->dwHighDateTime = (uint)(time >> 32);
        return 1;
    }
}

/// <summary>The Module1 helpers as the license service calls them.</summary>
internal static unsafe class Module1Extensions
{
    internal static Garletor.Common.Licensing.Provider.Nalpeiron.LicenseInfo ConnectDataToLicenseInfo(this ref PSLLICENSE_CONNECT_DATA data)
    {
        fixed (PSLLICENSE_CONNECT_DATA* pData = &data)
        {
            return Module1.ConnectDataToLicenseInfo(pData);
        }
    }

    internal static string ElnemexEditionName(this int licenseEdition)
    {
        return Module1.ElnemexEditionName(licenseEdition);
    }

    internal static int ElnemexModuleToLicenseProviderFeature(this int module)
    {
        return Module1.ElnemexModuleToLicenseProviderFeature(module);
    }
}
