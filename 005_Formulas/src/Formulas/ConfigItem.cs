namespace Formulas {
	using System;
	using System.Globalization;

	/// <summary>
	/// One configuration request: "Name" reads a setting, "Name=value" sets it, and "Name[i]"
	/// addresses item i of an indexed setting. Names match without regard to case.
	/// </summary>
	internal sealed class ConfigItem {
		private string name;
		private string value;
		private int index = -1;
		private bool read;

		public ConfigItem(string setting) {
			if (setting == null) setting = "";
			int equals = setting.IndexOf('=');
			read = equals < 0;
			name = (read ? setting : setting.Substring(0, equals)).Trim();
			value = read ? "" : setting.Substring(equals + 1);
			int open = name.IndexOf('[');
			if (open >= 0 && name.EndsWith("]")) {
				int.TryParse(name.Substring(open + 1, name.Length - open - 2), NumberStyles.Integer, CultureInfo.InvariantCulture, out index);
				name = name.Substring(0, open);
			}
		}

		public string GetName() {
			return name;
		}

		// The name

		public bool W(string other) {
			return string.Equals(name, other, StringComparison.OrdinalIgnoreCase);
		}

		public bool Is(string other) {
			return W(other);
		}

		public bool Matches(string other) {
			return W(other);
		}

		// Read or set

		public bool d() {
			return read;
		}

		public bool IsGet() {
			return read;
		}

		public bool IsQuery() {
			return read;
		}

		/// <summary>The index in brackets, or -1.</summary>
		public int U() {
			return index;
		}

		public int GetIndex() {
			return index;
		}

		// The value

		public string h() {
			return value;
		}

		public string Y() {
			return value;
		}

		public string GetValue() {
			return value;
		}

		public string GetText() {
			return value;
		}

		public int a() {
			int number;
			return int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
		}

		public int GetInt() {
			return a();
		}

		public int GetIntValue() {
			return a();
		}

		public long V() {
			long number;
			return long.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
		}

		/// <summary>"true", "yes" and any number but 0 are true.</summary>
		public bool k() {
			string text = value.Trim();
			int number;
			if (int.TryParse(text, out number)) return number != 0;
			return text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("yes", StringComparison.OrdinalIgnoreCase);
		}

		public bool GetBool() {
			return k();
		}

		public bool GetBoolValue() {
			return k();
		}
	}

	/// <summary>
	/// A name/value item that copies itself.
	/// </summary>
	internal abstract class ConfigItemBase : ICloneable {
		public object Clone() {
			return MemberwiseClone();
		}
	}
}
