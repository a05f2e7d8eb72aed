/*
 * Exposes a numeric-code entry point over a shared license service. PLDInitialize sets the
 * initialized flag, the UI culture and an assembly resolve handler; until that flag is nonzero,
 * PLDMain returns 0. PLDMain then dispatches codes 10 to 17 to connect, disconnect, edition,
 * feature, dialog, expiration and module queries, with 15 doing nothing. The queries read
 * PslLicenseService.ConnectedLicense and return 0 when no license is connected. Helpers map
 * edition numbers to names, module numbers to provider feature ids, and a raw connect-data block
 * to a LicenseInfo.
 */
using System;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Garletor.Common.Licensing.Provider.Nalpeiron;
using pelbevan_pslicense;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    internal static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern int wcsncpy_s(char* p0, uint p1, char* p2, uint p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HWND__* HtmlHelpW(HWND__* p0, char* p1, uint p2, uint p3);

    /// <summary>
    /// Only the calling thread's UI culture changes. An lcid that CultureInfo rejects throws, the
    /// exception is swallowed, and the previous culture stays in place.
    /// </summary>
    internal static void SetGUILanguage(int lcid)
    {
        try
        {
            CultureInfo culture = new CultureInfo(lcid);
            CultureInfo previousCulture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Always returns 1. Setting the flag first is what lets later PLDMain calls get past their
    /// initialization check.
    /// </summary>
    internal static int PLDInitialize(int lang)
    {
        _gnInitialized = 1;
        SetGUILanguage(lang);
        InstallResolveEventHandler();
        return 1;
    }

    /// <summary>
    /// Editions are numbered from 1, so the switch works on licenseEdition - 1. For example, 4
    /// gives "Team 5 Edition" and 64 gives "Elnemex Essential". Values with no name, and values
    /// outside 1..64, give an empty string.
    /// </summary>
    internal static string ElnemexEditionName(int licenseEdition)
    {
        switch (licenseEdition - 1)
        {
            case 0:
                return "University Edition";
            case 1:
                return "Professional Edition";
            case 2:
            case 4:
            case 5:
            case 6:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 27:
            case 28:
            case 29:
            case 30:
            case 32:
            case 33:
            case 34:
            case 35:
            case 36:
            case 37:
            case 38:
            case 39:
            case 40:
            case 41:
            case 42:
            case 43:
            case 44:
            case 45:
            case 46:
            case 47:
            case 48:
            case 49:
            case 50:
            case 51:
            case 52:
            case 53:
            case 54:
            case 55:
            case 56:
            case 57:
            case 58:
            case 59:
            case 60:
            case 61:
            case 62:
                return "";
            case 3:
                return "Team 5 Edition";
            case 7:
                return "Team 10 Edition";
            case 15:
                return "Team Edition";
            case 31:
                return "Collaboration Edition";
            case 63:
                return "Elnemex Essential";
        }
        return "";
    }

    /// <summary>
    /// Shifts the module number down by 20. Modules 20 to 24 map to features 9 to 13 and module 30
    /// maps to 14. Every other module, including 25 to 29, gives 0. For example, module 22 gives 22
    /// - 20 = 2, which is feature 11.
    /// </summary>
    internal static int ElnemexModuleToLicenseProviderFeature(int module)
    {
        switch (module - 20)
        {
            case 0:
                return 9;
            case 1:
                return 10;
            case 2:
                return 11;
            case 3:
                return 12;
            case 4:
                return 13;
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
                return 0;
            case 10:
                return 14;
        }
        return 0;
    }

    /// <summary>
    /// Returns the connected license and clears the shared reference, so later queries see no
    /// license. The result is 0 whether or not anything was connected.
    /// </summary>
    internal static int PslLicenseDisconnect()
    {
        if (PslLicenseService.ConnectedLicense != null)
        {
            {
                PslLicenseService.ConnectedLicense.ReturnLicense();
                PslLicenseService.ConnectedLicense = null;
            }
        }
        return 0;
    }

    /// <summary>
    /// Uses the connected license if there is one. Otherwise it starts a license from pData and
    /// pDataNet just for the dialog. Returns 0 only when nothing is connected and pData is null;
    /// any exception is swallowed and the result is still 1.
    /// </summary>
    internal static int PslLicenseShowDialog(PSLLICENSE_CONNECT_DATA* pData, PSLLICENSE_CONNECT_DATA* pDataNet)
    {
        PslLicenseService license = null;
        bool startedHere;
        try
        {
            startedHere = false;
            license = PslLicenseService.ConnectedLicense;
            if (license == null)
            {
                if (pData != null)
                {
                    license = new PslLicenseService();
                    license.Start(pData, pDataNet);
                    startedHere = true;
                }
                if (license == null)
                {
                    return 0;
                }
            }
            license.ShowLicenseDialog();
            // Only a license started in this call is returned after the dialog; an already
            // connected license stays in use.
            if (startedHere)
            {
                license.ReturnLicense();
            }
        }
        catch (System.Exception)
        {
        }
        return 1;
    }

    /// <summary>
    /// test is a 1-based index turned into a single bit: 1 gives 1, 2 gives 2, 3 gives 4, and so on
    /// up to 7, which gives 64; anything else gives 0. These are the numbers ElnemexEditionName
    /// names. For example, test 4 checks edition 8 ("Team 10 Edition") and returns 4 if the license
    /// holds it, otherwise 0.
    /// </summary>
    internal static int PslLicenseGetEdition(int test)
    {
        int edition;
        int result;
        PslLicenseService license = PslLicenseService.ConnectedLicense;
        if (license == null)
        {
            return 0;
        }
        switch (test - 1)
        {
            case 0:
                edition = 1;
                break;
            case 1:
                edition = 2;
                break;
            case 2:
                edition = 4;
                break;
            case 3:
                edition = 8;
                break;
            case 4:
                edition = 16;
                break;
            case 5:
                edition = 32;
                break;
            case 6:
                edition = 64;
                break;
            default:
                edition = 0;
                break;
        }
        if (!license.IsEdition(edition))
        {
            result = 0;
        }
        else
        {
            result = test;
        }
        return result;
    }

    /// <summary>
    /// Features 102 to 105 map to modules 20 to 23. Any other feature returns 0 without querying
    /// the license. Unlike PslLicenseGetEdition, the result is 1 or 0 rather than an echo of the
    /// input. For example, feature 104 gives module 22.
    /// </summary>
    internal static int PslLicenseHasFeature(int feature, int test)
    {
        int module;
        int result;
        PslLicenseService license = PslLicenseService.ConnectedLicense;
        if (license == null)
        {
            return 0;
        }
        switch (feature - 102)
        {
            case 0:
                module = 20;
                break;
            case 1:
                module = 21;
                break;
            case 2:
                module = 22;
                break;
            case 3:
                module = 23;
                break;
            default:
                return 0;
        }
        if (!license.IsModuleActive(module))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// The module number goes straight to IsModuleActive with no mapping.
    /// </summary>
    internal static int PslLicenseCheckModule(int module, int test)
    {
        int result;
        PslLicenseService license = PslLicenseService.ConnectedLicense;
        if (license == null)
        {
            return 0;
        }
        if (!license.IsModuleActive(module))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// For codes 13 and 17, the pointer value in pData is itself the feature or module number, cast
    /// to int. Code 15 and unknown codes fall through to 0.
    /// </summary>
    internal static int PLDMain(int code, int test, void* pData, void* pData2, char* error, int nerror)
    {
        if (_gnInitialized == 0)
        {
            return 0;
        }
        switch (code - 10)
        {
            case 0:
                return PslLicenseConnect(test, (PSLLICENSE_CONNECT_DATA*)pData, (PSLLICENSE_CONNECT_DATA*)pData2, error, nerror);
            case 1:
                return PslLicenseDisconnect();
            case 2:
                return PslLicenseGetEdition(test);
            case 3:
                return PslLicenseHasFeature((int)pData, test);
            case 4:
                return PslLicenseShowDialog((PSLLICENSE_CONNECT_DATA*)pData, (PSLLICENSE_CONNECT_DATA*)pData2);
            case 5:
                break;
            case 6:
                return PslLicenseGetExpirationDate((_FILETIME*)pData);
            case 7:
                return PslLicenseCheckModule((int)pData, test);
        }
        return 0;
    }

    /// <summary>
    /// Reads a raw block at fixed byte offsets: ints at 0, 4, 8 and 12, and a path at 216. Returns
    /// null when pData is null or the path names no existing file.
    /// </summary>
    internal static LicenseInfo ConnectDataToLicenseInfo(PSLLICENSE_CONNECT_DATA* pData)
    {
        if (pData == null)
        {
            return null;
        }
        // The path is read as UTF-16 characters from offset 216 up to the first null character.
        string fileCheckDllPath = new string((char*)((byte*)pData + 216));
        if (!File.Exists(fileCheckDllPath))
        {
            return null;
        }
        var productInfo = new ProductInfo();
        // Every LicenseInfo built here carries the same CustomerNumber; only the product fields
        // depend on pData.
        productInfo.CustomerNumber = 1510;
        // Each int is widened to long; the int at offset 12 becomes ProductId, and offsets 0, 4
        // and 8 fill X, Y and Z.
        productInfo.ProductId = (long)*(int*)((byte*)pData + 12);
        productInfo.X = (long)*(int*)pData;
        productInfo.Y = (long)*(int*)((byte*)pData + 4);
        productInfo.Z = (long)*(int*)((byte*)pData + 8);
        var licenseInfo = new LicenseInfo();
        licenseInfo.FileCheckDllPath = fileCheckDllPath;
        licenseInfo.ProductInfo = productInfo;
        return licenseInfo;
    }
}
