namespace nsoftware.InSpreadsheet {
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Supplies the licences for the Googlesheet component, in the same way as the providers of
	/// the other components: a key saved into the host assembly at run time, else a derived key
	/// saved into the context.
	/// </summary>
	internal sealed class GooglesheetExtraValues : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			int isTrial = 0;
			Formulas.EmbeddedLicense lic = null;
			if (null == context) return null;
			if (context.UsageMode == LicenseUsageMode.Runtime) {
				string rt = null;
				try {
					rt = context.GetSavedLicenseKey(type, null);
				} catch (SecurityException) { }
				if (rt != null) {
					lic = new Formulas.EmbeddedLicense(System.Text.Encoding.Default.GetBytes(rt + "\0"));
					Googlesheet comp = (Googlesheet) instance;
					comp.RuntimeLicense = rt;
				}
				if (lic != null) {
					return lic;
				}
			}
			string k = null;
			try {
				k = Formulas.LicenseKeyStore.DeriveRuntimeKey(2, type, ref isTrial);
			} catch (Exception) { }
			if (k != null) {
				context.SetSavedLicenseKey(type, k);
			}
			return new Formulas.EmbeddedLicense(null);
		}
	}

	/// <summary>An About type editor.</summary>
	[ComVisible(false)]
	public class AboutGooglesheetTypeEditor : Formulas.UITypeEditorBase {
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			return ShowAbout(2, context, provider, value);
		}
	}

	/// <summary>The designer's editor of Certificate properties.</summary>
	[ComVisible(false)]
	public class CertificateUITypeEditor : UITypeEditor {
	}
}
