namespace Formulas
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;

	/// <summary>
	/// The keys of the components. A runtime key is made from the development licence installed
	/// on the machine, and a key is valid only when it matches that. This build carries no
	/// embedded licence and no development licence is installed, so no key is made and every
	/// key is refused.
	/// </summary>
	internal sealed class LicenseKeyStore
	{
		public static bool HasEmbeddedLicense()
		{
			return false;
		}

		/// <summary>The runtime key of the installed development licence, or null.</summary>
		public static string DeriveRuntimeKey(int product, Type type, ref int isTrial)
		{
			return InstalledLicenseKey(product);
		}

		/// <summary>Accepts the runtime key of the product, or throws.</summary>
		public static void RegisterRuntimeKey(int product, Type type, string key)
		{
			string valid = InstalledLicenseKey(product);
			if (key == null || key.Length == 0 || valid == null || !valid.Equals(key))
				throw new LicenseException(type, null, "No valid runtime license key was found for " + type.Name + ".");
		}

		private static string InstalledLicenseKey(int product)
		{
			return null;
		}
	}

	/// <summary>
	/// The licence a provider hands to the LicenseManager: the key it was given, if any.
	/// </summary>
	internal sealed class EmbeddedLicense : License
	{
		private string key;

		public EmbeddedLicense(byte[] key)
		{
			this.key = key == null ? null : System.Text.Encoding.Default.GetString(key).TrimEnd('\0');
		}

		public override string LicenseKey
		{
			get { return key; }
		}

		public override void Dispose()
		{
			key = null;
		}
	}

	/// <summary>
	/// A licence context at run time, used for one validation. It holds no saved keys.
	/// </summary>
	internal sealed class RuntimeLicenseContext : LicenseContext
	{
		public override LicenseUsageMode UsageMode
		{
			get { return LicenseUsageMode.Runtime; }
		}

		public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
		{
			return null;
		}
	}

	/// <summary>
	/// Facts about this machine that the components report.
	/// </summary>
	internal sealed class ConfigurationHelper
	{
		/// <summary>An identifier of this machine.</summary>
		public static string GetNodeId()
		{
			byte[] hash;
			using (System.Security.Cryptography.SHA1 sha = System.Security.Cryptography.SHA1.Create())
				hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
			return BitConverter.ToString(hash, 0, 8).Replace("-", "");
		}
	}

	/// <summary>
	/// The designer's editor of the About property: it shows the component's About text.
	/// </summary>
	public class UITypeEditorBase : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		protected object ShowAbout(int product, ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			MessageBox.Show(value == null ? "" : value.ToString(), "About");
			return value;
		}
	}

	/// <summary>
	/// The properties that the designer writes for a value object.
	/// </summary>
	internal interface IDescriptiveProvider
	{
		string[] GetDescriptiveProps();
		bool GetShouldSerialize();
	}
}
