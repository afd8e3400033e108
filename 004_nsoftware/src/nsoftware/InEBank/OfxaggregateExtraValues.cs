/*
 * License provider that LicenseManager uses for Ofxaggregate. At run time a key saved in the
 * context produces a license built from that key, and the key is copied into the instance's
 * RuntimeLicense. Otherwise, or at design time, LicenseHelper supplies a runtime key, which is
 * saved into the context, and an empty license is returned.
 */
using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
        internal sealed class OfxaggregateExtraValues : LicenseProvider {
        public override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions) {
            int status = 0;
    LicenseBlob license = null;

            // A null context returns null; every other path returns a LicenseBlob.
            if (null == context) { return null; }

      if (context.UsageMode == LicenseUsageMode.Runtime) {
    String rtkey = null;
                try {
                    rtkey = context.GetSavedLicenseKey(type, null);
                } catch (System.Security.SecurityException) {
                }

                if (rtkey != null) {
                    license = new LicenseBlob(System.Text.Encoding.Default.GetBytes(rtkey + "\0"));
                    // The cast assumes the instance is an Ofxaggregate; a saved key of "-" would
                    // clear the instance's key instead of setting it.
                    Ofxaggregate p = (Ofxaggregate)instance;
                    p.RuntimeLicense = rtkey;
                }

        if (license != null) {
                    return license;
                }
      }

      if (license == null) {
                String req = null;
                try {
                    req = LicenseHelper.GetRuntimeKey(30, type, ref status);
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
