namespace App.Records
{
	/// <summary>
	/// Base of the engine's small value records (cookies, XML nodes, attributes, namespace
	/// declarations): each one copies itself.
	/// </summary>
	internal abstract class RecordBase : System.ICloneable
	{
		public abstract object Clone();
	}

	/// <summary>
	/// One "name=value" field of an HTTP header such as Set-Cookie; a field without "=" is a flag
	/// (for example "secure").
	/// </summary>
	internal sealed class HeaderField
	{
		private string name;

		private string value;

		public HeaderField(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public string GetName()
		{
			return name;
		}

		public string GetValue()
		{
			return value;
		}

		/// <summary>The fields of a header, split at ';'.</summary>
		public static ObjectList Parse(string header)
		{
			ObjectList fields = new ObjectList();
			foreach (string part in (header ?? "").Split(';'))
			{
				string text = part.Trim();
				if (text.Length == 0) continue;
				int equals = text.IndexOf('=');
				if (equals < 0) fields.Add(new HeaderField(text, ""));
				else fields.Add(new HeaderField(text.Substring(0, equals).Trim(), text.Substring(equals + 1).Trim().Trim('"')));
			}
			return fields;
		}

		/// <summary>The value of the field called name ("" when there is none); the first field, the cookie itself, is skipped.</summary>
		public static string FindValue(ObjectList fields, string name)
		{
			for (int index = 1; index < fields.r(); index++)
			{
				HeaderField field = (HeaderField)fields.Z(index);
				if (string.Equals(field.name, name, System.StringComparison.OrdinalIgnoreCase)) return field.value;
			}
			return "";
		}

		public static bool HasFlag(ObjectList fields, string name)
		{
			for (int index = 1; index < fields.r(); index++)
			{
				if (string.Equals(((HeaderField)fields.Z(index)).name, name, System.StringComparison.OrdinalIgnoreCase)) return true;
			}
			return false;
		}
	}
}
