/*
 * Supplies licenses for Account: in a runtime context, a saved key, if one exists, becomes the
 * returned blob and is copied to the instance's RuntimeLicense; otherwise a key from LicenseHelper
 * is saved into the context and a blob with no data is returned.
 */
namespace nsoftware.InEBank {
	using System;
	using App.Records;
	internal sealed class AccountExtraValues : System.ComponentModel.LicenseProvider {
		public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, Object instance, Boolean allowExceptions) {
			int len = 0;
			LicenseBlob lic = null;
			
			// A null context yields no license.
			if(null == context)
				return null;
				
			if(context.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
				String s = null;
				try {
					s = context.GetSavedLicenseKey(type, null);
				}catch(System.Security.SecurityException) {
				}
				if(s != null) {
					// The key gets a trailing NUL before being encoded with the default code page,
					// and the instance must be an Account or the cast below throws.
					lic = new LicenseBlob(System.Text.Encoding.Default.GetBytes(s + '\0'));
					Account c = (Account) (instance);
					c.RuntimeLicense = s;
				}
				
				if(lic != null)
					return lic;
			}
			
			if(lic == null) {
				String s = null;
				try {
					s = LicenseHelper.GetRuntimeKey(25, type, ref len);
				}catch(Exception) {
				}
				if(s != null) {
					context.SetSavedLicenseKey(type, s);
				}
			}
				
			lic = new LicenseBlob(null);		
			return lic;
		}
	}
}
