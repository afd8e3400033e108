/*
 * A property-grid editor opens an about display, and a license provider issues licenses for Oauth
 * instances. At runtime, a key saved in the license context becomes an EmbeddedLicense and is also
 * copied into the instance's RuntimeLicense. In every other case a key is derived, stored back
 * into the context when one is produced, and an EmbeddedLicense built from null is returned.
 */
namespace nsoftware.InSpreadsheet {
    using System;
    using Formulas;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    [ComVisible(false)]
    public class AboutOauthTypeEditor : UITypeEditorBase {
        /// <summary>
        /// The code 75 is passed straight to ShowAbout, and the license lookup below uses the same
        /// code, so the two must stay equal.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            return ShowAbout(75, context, provider, value);
        }
    }

    internal sealed class OauthExtraValues : LicenseProvider {
        public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, object instance, System.Boolean allowExceptions) {
            int temp = 0;
            Formulas.EmbeddedLicense license = null;
            string str = null;
            Oauth lr = null;
            // A null context returns no license at all, unlike the fallback at the end, which
            // always returns an object.
            if (null == context) {
                return null;
            }
            if (context.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
                str = null;
                try {
                  // A SecurityException is swallowed, so missing permission behaves like having no
                  // saved key and falls through to derivation.
                  str = context.GetSavedLicenseKey(type, null);
                }
                catch (System.Security.SecurityException) {
                }
                if (null != str) {
                    // The key gets a trailing "\0" before it is encoded with the system default
                    // code page, so the byte array ends in a zero byte.
                    license = new Formulas.EmbeddedLicense(System.Text.Encoding.Default.GetBytes(str + "\0"));
                    // The instance must be an Oauth for this cast to succeed.
                    lr = (Oauth)instance;
                    lr.RuntimeLicense = str;
                }
                if (license != null)
                    return license;
            }
            // This is reached in design mode, or at runtime when no key was saved.
            if (license == null) {
                str = null;
                try {
                    // Any exception here leaves str null, so nothing is written to the context.
                    str = Formulas.LicenseKeyStore.DeriveRuntimeKey(75, type, ref temp);
                }
                catch (System.Exception) {
                }
                if (null != str) {
                    // Saving the derived key lets a later runtime call find it through
                    // GetSavedLicenseKey.
                    context.SetSavedLicenseKey(type, str);
                }
            }
            return new Formulas.EmbeddedLicense(null);
        }
    }
}
