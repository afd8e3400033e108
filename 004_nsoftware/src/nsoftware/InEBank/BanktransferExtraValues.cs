/*
 * Produces license objects for the Banktransfer control. At runtime a key saved in the license
 * context becomes the returned license and is copied onto the instance. Otherwise a runtime key
 * from LicenseHelper is saved into the context and an empty LicenseBlob is returned. A null
 * context yields null.
 */
namespace nsoftware.InEBank {
  using System;
  using System.ComponentModel;
  using System.Text;
  using App.Records;

  internal sealed class BanktransferExtraValues : LicenseProvider {
    public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions) {
      int hr = 0;
      System.ComponentModel.License license = null;
      string licenseKey;
      Banktransfer control;
      if (context != null) {
        if (context.UsageMode == LicenseUsageMode.Runtime) {
          licenseKey = null;
          try {
            licenseKey = (string)context.GetSavedLicenseKey(type, null);
          } catch (System.Security.SecurityException) {
          }
          if (licenseKey != null) {
            // The key gets a trailing NUL, then is encoded with the system default code page.
            license = new LicenseBlob(Encoding.Default.GetBytes(licenseKey + '\0'));
            control = (Banktransfer)instance;
            control.RuntimeLicense = licenseKey;
          }
          if (license != null) {
            return license;
          }
        }
        // Reached at design time, or at runtime when no saved key was found.
        if (license == null) {
          licenseKey = null;
          try {
            licenseKey = LicenseHelper.GetRuntimeKey(24, type, ref hr);
          } catch(Exception) {
          }
          if (licenseKey != null) {
            context.SetSavedLicenseKey(type, licenseKey);
          }
        }

        // Returned whether or not a key was obtained and saved.
        return new LicenseBlob((byte[])null);
      }

      return null;
    } // GetLicense
  } // BanktransferExtraValues
} // nsoftware.InEBank
