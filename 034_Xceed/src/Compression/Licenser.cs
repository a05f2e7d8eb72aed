/*
 * Keeps a process-wide list of licenses built from keys and decides whether a compression feature
 * may be used. Setting LicenseKey builds a license through CreateLicense, which drops any entry
 * with the same product and version before appending the new one. VerifyLicense with no argument
 * adds a license made from an empty key the first time it runs with an empty list outside design
 * mode. The feature overload then asks the matching Allow property. Each Allow property scans
 * every license and grants the feature if any one of them meets that product's minimum version; on
 * refusal the newest license shows an upgrade notice and a license exception is thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Xceed.Utils.Licensing;
using Xceed.Utils.Exceptions;
using Xceed.Utils;


namespace Xceed.Compression
{
  public static class Licenser
  {


    #region LicenseKey Property
    public static string LicenseKey
    {
      get
      {
        return _licenseKey;
      }


      // The key is stored only after CreateLicense returns, so if building the license throws, the
      // previous key and list stay as they were.
      set
      {
        if( value == null )
          throw new ArgumentNullException( "LicenseKey" );

        CreateLicense( value );
        _licenseKey = value;
      }
    }

    #endregion



    #region Restricted Features
    internal static void VerifyLicense()
    {
      // The empty-key license is made only while no license exists yet and the code is not running
      // in design mode; afterwards, or in design mode, this call does nothing.
      if( LicenseList.Count == 0 && LicenseManager.UsageMode != LicenseUsageMode.Designtime )
        CreateLicense( String.Empty );
    }

    internal static void VerifyLicense( FeatureID featureId )
    {
      VerifyLicense();

      // After the call above, the list can be empty only in design mode, and then every feature is
      // allowed without a check.
      if( LicenseList.Count == 0 )
        return;

      string featureDescription = null;

      // A FeatureID with no case here leaves featureDescription null and is allowed.
      switch( featureId )
      {
        case FeatureID.BZip2_BWT:
        {
          if( !AllowBZip2_BWT )
            featureDescription = "BZip2 and BWT feature available in Xceed Zip for .NET v3.4 or higher";
          break;
        }

        case FeatureID.Deflate64:
        {
          if( !AllowDeflate64 )
            featureDescription = "Deflate64 feature available in Xceed Zip for .NET v2.0 or higher";
          break;
        }

        case FeatureID.PPMd:
        {
          if( !AllowPPMd )
            featureDescription = "PPMd feature available in Xceed Zip for .NET v3.5 or higher";
          break;
        }

        case FeatureID.LZMA:
        {
          if( !AllowLZMA )
            featureDescription = "LZMA compression is available in Xceed Zip for .NET v4.1 or higher";
          break;
        }
      }

      if( featureDescription != null )
      {
        // The last entry is the most recently added license, because CreateLicense always appends;
        // its version is the one named in the notice and the exception message.
        XceedLicense license = LicenseList[ LicenseList.Count - 1 ];

        license.DisplayFeatureRequireUpgrade( license.VersionMajor, license.VersionMinor, license.Product, featureDescription );
        ThrowException.ThrowLicenseException( null, null, "You are using a v" + license.VersionMajor + "." + license.VersionMinor + " registered license key but are accessing the " + featureDescription + "." );
      }
    }


    static internal bool AllowDeflate64
    {
      get
      {
        // Order does not matter: the first qualifying license of any product returns true, and
        // false comes only after every license fails.
        foreach( XceedLicense license in LicenseList )
        {
          switch( license.Product )
          {
              // starting with v2.0, legal for all Xceed Zip namespaces on all platforms
            case LicenseProduct.XceedZipNET:
            case LicenseProduct.XceedZipNETCF:
            case LicenseProduct.XceedZipNETSfx:
              if( license.VersionMajor >= 2 )
                return true;
              break;

              // starting with v1.0, legal for RealtimeZip 
            case LicenseProduct.XceedRealTimeZipNET:
            case LicenseProduct.XceedRealTimeZipNETCF:
            case LicenseProduct.XceedRealTimeZipSilverlight:
              if( license.VersionMajor >= 1 )
                return true;
              break;

              // starting with v1.0, legal for WorkflowActivities 
            case LicenseProduct.XceedWorkflowActivitiesNET:
              if( license.VersionMajor >= 1 )
                return true;
              break;

              // starting with v3.0, legal for FTP           
            case LicenseProduct.XceedFtpNET:
              if( license.VersionMajor >= 3 )
                return true;
              break;

              // starting with v3.5, legal for FTP on the Compact Framework
            case LicenseProduct.XceedFtpNETCF:
              // Major and minor are compared together, so 3.5 and 4.0 pass while 3.4 fails.
              if( license.VersionMajor > 3 || ( license.VersionMajor == 3 && license.VersionMinor >= 5 ) )
                return true;
              break;

              // always legal for Compress            
            case LicenseProduct.XceedCompressNET:
              // This product passes at any version, with no version test.
              return true;
          }
        }

        return false;
      }
    }

    static internal bool AllowBZip2_BWT
    {
      get
      {
        // Unlike AllowDeflate64, this list has no case for the compression-only product, so such a
        // license alone does not allow this feature.
        foreach( XceedLicense license in LicenseList )
        {
          switch( license.Product )
          {
              // starting with v3.4, legal for all Xceed Zip namespaces on all platforms
            case LicenseProduct.XceedZipNET:
            case LicenseProduct.XceedZipNETCF:
            case LicenseProduct.XceedZipNETSfx:
            case LicenseProduct.XceedFtpNET:
              // Same version rule as above with a 3.4 floor: 3.4 and 4.0 pass, 3.3 fails.
              if( license.VersionMajor > 3 || ( license.VersionMajor == 3 && license.VersionMinor >= 4 ) )
                return true;
              break;

              // starting with v1.0, legal for RealtimeZip 
            case LicenseProduct.XceedRealTimeZipNET:
            case LicenseProduct.XceedRealTimeZipNETCF:
            case LicenseProduct.XceedRealTimeZipSilverlight:
              if( license.VersionMajor >= 1 )
                return true;
              break;

              // starting with v1.0, legal for WorkflowActivities 
            case LicenseProduct.XceedWorkflowActivitiesNET:
              if( license.VersionMajor >= 1 )
                return true;
              break;
          }
        }

        return false;
      }
    }

    static internal bool AllowPPMd
    {
      get
      {
        foreach( XceedLicense license in LicenseList )
        {
          // Compact-framework products have no case here, so their licenses never grant this
          // feature.
          switch( license.Product )
          {
              // starting with v3.5, legal for Xceed Zip, Sfx and FTP on the desktop
            case LicenseProduct.XceedZipNET:
            case LicenseProduct.XceedZipNETSfx:
            case LicenseProduct.XceedFtpNET:
              if( license.VersionMajor > 3 || ( license.VersionMajor == 3 && license.VersionMinor >= 5 ) )
                return true;
              break;

              // starting with v1.0, legal for RealtimeZip 
            case LicenseProduct.XceedRealTimeZipNET:
              if( license.VersionMajor >= 1 )
                return true;
              break;

              // starting with v1.1, legal for WorkflowActivities 
            case LicenseProduct.XceedWorkflowActivitiesNET:
              if( license.VersionMajor > 1 || ( license.VersionMajor == 1 && license.VersionMinor >= 1 ) )
                return true;
              break;
          }
        }

        return false;
      }
    }

    static internal bool AllowLZMA
    {
      get
      {
        foreach( XceedLicense license in LicenseList )
        {
          switch( license.Product )
          {
              // starting with v4.1, legal for all Xceed Zip namespaces on all platforms
            case LicenseProduct.XceedZipNET:
            case LicenseProduct.XceedZipNETCF:
            case LicenseProduct.XceedZipNETSfx:
            case LicenseProduct.XceedFtpNET:
              // The floor is 4.1: 4.1 and 5.0 pass, 4.0 fails.
              if( license.VersionMajor > 4 || ( license.VersionMajor == 4 && license.VersionMinor >= 1 ) )
                return true;
              break;

              // starting with v1.0, legal for RealtimeZip 
            case LicenseProduct.XceedRealTimeZipNET:
            case LicenseProduct.XceedRealTimeZipNETCF:
            case LicenseProduct.XceedRealTimeZipSilverlight:
              if( license.VersionMajor > 1 || ( license.VersionMajor == 1 && license.VersionMinor >= 0 ) )
                return true;
              break;

              // starting with v1.0, legal for WorkflowActivities 
            case LicenseProduct.XceedWorkflowActivitiesNET:
              if( license.VersionMajor >= 1 )
                return true;
              break;
          }
        }

        return false;
      }
    }

    #endregion

    private static void CreateLicense( string licenseKey )
    {
      XceedLicense newLicense = CompressionLicense.CreateLicense( licenseKey, typeof( Licenser ) );

      // The lock keeps two concurrent key assignments from interleaving their remove-and-add steps
      // on the shared list.
      lock( ( (ICollection) LicenseList ).SyncRoot )
      {
        foreach( CompressionLicense l in LicenseList )
        {
          // A license matching on product, major and minor version is treated as a duplicate.
          // Setting the same key twice leaves one entry, now at the end of the list.
          if( l.Product == newLicense.Product &&
              l.VersionMajor == newLicense.VersionMajor &&
              l.VersionMinor == newLicense.VersionMinor )
          {
            LicenseList.Remove( l );
            // Leaving the loop right after Remove is required; continuing to enumerate a List<T>
            // after changing it throws InvalidOperationException.
            break;
          }
        }

        LicenseList.Add( newLicense );
      }
    }

    /// <summary>
    /// Shared by every caller in the process and ordered from oldest to newest; VerifyLicense reads
    /// its last entry as the current license.
    /// </summary>
    private static List<XceedLicense> LicenseList = new List<XceedLicense>();
    private static string _licenseKey = string.Empty;
  }
}
