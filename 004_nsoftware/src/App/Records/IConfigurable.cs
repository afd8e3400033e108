namespace App.Records
{
	/// <summary>
	/// Common base of the engine's objects (sessions and readers): the Config("Name=Value")
	/// entry point, the object the components lock on, the error an event handler reported, and
	/// the licence state. ApplyOption answers a setting (returning its value for "Name") and
	/// returns mu once a value is set; subclasses handle their own settings and hand on the rest.
	/// </summary>
	internal class IConfigurable
	{
		/// <summary>The answer of Config when a value is set.</summary>
		public static string mu = "";

		private object syncRoot;

		private string charset = "";

		private bool guiAvailable = true;

		/// <summary>The error an event handler raised, reported through P.</summary>
		internal OfxException ng;

		public IConfigurable() : this(null)
		{
		}

		public IConfigurable(object context)
		{
			syncRoot = context ?? new object();
		}

		/// <summary>
		/// Whether a licence was installed with the library. None is: the components check
		/// their runtime key instead.
		/// </summary>
		public static bool IsLicensed()
		{
			return false;
		}

		/// <summary>Applies "Name=Value", or answers the value of "Name".</summary>
		public string Config(string configurationString)
		{
			return ApplyOption(new FieldCursor(configurationString));
		}

		protected internal virtual string ApplyOption(FieldCursor option)
		{
			if (option.b("GuiAvailable"))
			{
				if (option.f()) return guiAvailable ? "True" : "False";
				guiAvailable = option.d();
				return mu;
			}
			if (option.b("Charset") || option.b("CodePage"))
			{
				if (option.f()) return charset;
				charset = option.e();
				return mu;
			}
			throw new OfxException(203, "Unknown configuration setting: \"" + option.GetName() + "\".");
		}

		/// <summary>The length of a value (0 for null).</summary>
		public int wi(string value)
		{
			return value == null ? 0 : value.Length;
		}

		/// <summary>Compares two values, ignoring case: 0 when they are equal.</summary>
		public int e(string first, string second)
		{
			return string.Compare(first ?? "", second ?? "", System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>A value read as a whole number (0 when it is none).</summary>
		public int wY(string value)
		{
			int number;
			return int.TryParse((value ?? "").Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number) ? number : 0;
		}

		/// <summary>The charset of the texts that the events carry ("" for the default).</summary>
		public string GetCharset()
		{
			return charset;
		}

		public object GetSyncRoot()
		{
			return syncRoot;
		}

		public void SetSyncRoot(object value)
		{
			syncRoot = value;
		}

		/// <summary>
		/// Records an error that an event handler raised; the running operation raises it when
		/// it returns.
		/// </summary>
		public void P(OfxException error)
		{
			if (ng == null) ng = error;
		}

		/// <summary>Raises the error an event handler reported, once.</summary>
		protected void RaisePendingError()
		{
			OfxException error = ng;
			ng = null;
			if (error != null) throw new OfxException(error);
		}

		public virtual void Dispose()
		{
		}
	}

	/// <summary>
	/// Base of the sessions that talk to a server: the timeout, in seconds, of a request. The
	/// static fields are the connection states (t idle, G connecting, N connected) that
	/// NativeDefaults sets.
	/// </summary>
	internal class TimeoutSettingsBase : IConfigurable
	{
		protected static int t;

		protected static int G;

		protected static int N;

		private int timeout = 60;

		public TimeoutSettingsBase() : base()
		{
		}

		public TimeoutSettingsBase(object context) : base(context)
		{
		}

		public int GetTimeout()
		{
			return timeout;
		}

		public void SetTimeout(int value)
		{
			if (value < 0) throw new OfxException(202, "Timeout is invalid.");
			timeout = value;
		}
	}

	/// <summary>
	/// One configuration string, "Name=Value" or "Name", with an optional index: "Name[2]=Value".
	/// </summary>
	internal sealed class FieldCursor
	{
		private string name;

		private string value;

		private int index;

		public FieldCursor(string configurationString)
		{
			string text = configurationString ?? "";
			int equals = text.IndexOf('=');
			name = (equals < 0 ? text : text.Substring(0, equals)).Trim();
			value = equals < 0 ? null : text.Substring(equals + 1);
			int open = name.IndexOf('[');
			if (open >= 0 && name.EndsWith("]"))
			{
				int.TryParse(name.Substring(open + 1, name.Length - open - 2), out index);
				name = name.Substring(0, open).Trim();
			}
		}

		public string GetName()
		{
			return name;
		}

		/// <summary>Whether this is the setting called name.</summary>
		public bool b(string settingName)
		{
			return string.Equals(name, settingName, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Whether the value is asked for ("Name"), rather than set ("Name=Value").</summary>
		public bool f()
		{
			return value == null;
		}

		/// <summary>The value.</summary>
		public string e()
		{
			return value ?? "";
		}

		/// <summary>The value as a flag: True, Yes, Y, On or a number other than 0.</summary>
		public bool d()
		{
			string text = e().Trim();
			int number;
			if (int.TryParse(text, out number)) return number != 0;
			return text.Equals("True", System.StringComparison.OrdinalIgnoreCase) || text.Equals("Yes", System.StringComparison.OrdinalIgnoreCase) || text.Equals("Y", System.StringComparison.OrdinalIgnoreCase) || text.Equals("On", System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The value as a whole number.</summary>
		public int A()
		{
			int number;
			if (!int.TryParse(e().Trim(), out number)) throw new OfxException(202, "Invalid value for \"" + name + "\": " + e());
			return number;
		}

		/// <summary>The index given in brackets after the name (0 when there is none).</summary>
		public int x()
		{
			return index;
		}
	}
}
