namespace App.Records
{
	/// <summary>
	/// The components' runtime-key checks. No key is valid: there is no key format to check
	/// against and none is issued, so every check refuses and no key is handed out.
	/// </summary>
	internal static class LicenseHelper
	{
		/// <summary>
		/// Checks the runtime key given for a component (product code and type); it throws a
		/// LicenseException, as no key is valid.
		/// </summary>
		public static void ValidateRuntimeKey(int productCode, System.Type type, string key)
		{
			throw new System.ComponentModel.LicenseException(type, null, "No valid runtime license for " + type.Name + " (product " + productCode + ").");
		}

		/// <summary>
		/// The runtime key for a component, derived from the installed licence. None is installed,
		/// so it returns null and sets status to -1.
		/// </summary>
		public static string GetRuntimeKey(int productCode, System.Type type, ref int status)
		{
			status = -1;
			return null;
		}
	}

	/// <summary>
	/// The License that the components' license providers return, holding the key bytes they were
	/// given (null when there is none).
	/// </summary>
	internal sealed class LicenseBlob : System.ComponentModel.License
	{
		private byte[] key;

		public LicenseBlob(byte[] key)
		{
			this.key = key;
		}

		public override string LicenseKey
		{
			get { return key == null ? "" : System.Text.Encoding.Default.GetString(key).TrimEnd('\0'); }
		}

		public override void Dispose()
		{
			key = null;
		}
	}

	/// <summary>
	/// The run-time license context that a component validates under when it is hosted.
	/// </summary>
	internal sealed class RuntimeLicenseContext : System.ComponentModel.LicenseContext
	{
	}

	/// <summary>
	/// Answers Config("NodeID"): an id of this machine, from its name.
	/// </summary>
	internal static class NodeIdProvider
	{
		public static string GetNodeId()
		{
			uint hash = 2166136261;
			foreach (char ch in System.Environment.MachineName.ToUpperInvariant())
			{
				hash = (hash ^ ch) * 16777619;
			}
			return hash.ToString("X8");
		}
	}
}
