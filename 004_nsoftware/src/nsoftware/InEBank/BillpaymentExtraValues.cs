using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>
	/// License provider for Billpayment: at runtime it reuses a key saved in the license context,
	/// otherwise it asks LicenseHelper for one and saves it into the context.
	/// </summary>
	internal sealed class BillpaymentExtraValues : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions) {
			int status = 0;
			LicenseBlob license = null;

			if (null == context) { return null; }

			if (context.UsageMode == LicenseUsageMode.Runtime) {
				String rtkey = null;
				try {
					rtkey = context.GetSavedLicenseKey(type, null);
				} catch (System.Security.SecurityException) {
				}
				if (rtkey != null) {
					license = new LicenseBlob(System.Text.Encoding.Default.GetBytes(rtkey + "\0"));
					Billpayment p = (Billpayment)instance;
					p.RuntimeLicense = rtkey;
				}
				if (license != null) {
					return license;
				}
			}

			String req = null;
			try {
				req = LicenseHelper.GetRuntimeKey(21, type, ref status);
			} catch (Exception) {
			}
			if (req != null) {
				context.SetSavedLicenseKey(type, req);
			}
			return new LicenseBlob(null);
		}
	}

	/// <summary>
	/// Displays the About dialog for Billpayment's About property.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AboutBillpaymentTypeEditor : TypeEditorBase {
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			return ShowAboutBox(21, context, provider, value);
		}
	}
}
