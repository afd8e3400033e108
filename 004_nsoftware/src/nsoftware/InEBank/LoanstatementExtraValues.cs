/*
 * License provider that LicenseManager consults for the Loanstatement component. At run time it
 * reads the key saved in the context; if one exists, it returns a license built from that key and
 * copies the key into the instance's RuntimeLicense. If no key is found, or at design time, it
 * asks LicenseHelper for a runtime key, saves it into the context and returns an empty license.
 */
using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
        internal sealed class LoanstatementExtraValues : LicenseProvider {
        public override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions) {
            int status = 0;
    LicenseBlob license = null;

            // A null context yields no license at all, unlike every other path, which returns a
            // LicenseBlob.
            if (null == context) { return null; }

      if (context.UsageMode == LicenseUsageMode.Runtime) {
    String rtkey = null;
                try {
                    rtkey = context.GetSavedLicenseKey(type, null);
                } catch (System.Security.SecurityException) {
                }

                if (rtkey != null) {
                    license = new LicenseBlob(System.Text.Encoding.Default.GetBytes(rtkey + "\0"));
                    // The cast assumes the instance being licensed is a Loanstatement.
                    Loanstatement p = (Loanstatement)instance;
                    p.RuntimeLicense = rtkey;
                }

        if (license != null) {
                    return license;
                }
      }

      if (license == null) {
                String req = null;
                try {
                    req = LicenseHelper.GetRuntimeKey(14, type, ref status);
                } catch (Exception) {
                }

                if (req != null) {
                    context.SetSavedLicenseKey(type, req);
                }
            }

      return new LicenseBlob(null);
    }
  }
}
