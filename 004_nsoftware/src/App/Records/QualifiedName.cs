namespace App.Records
{
	/// <summary>
	/// The name of an element: its prefix, local name and namespace URI. A name to match is a
	/// local name, or a namespace URI and a local name joined by "/", as XmlNode.Navigate builds
	/// it from "prefix:name".
	/// </summary>
	internal sealed class QualifiedName
	{
		public string Prefix;

		public string LocalName;

		public string Namespace;

		public QualifiedName() : this("", "", "")
		{
		}

		public QualifiedName(string prefix, string localName, string ns)
		{
			Prefix = prefix;
			LocalName = localName;
			Namespace = ns;
		}

		public bool Matches(string name)
		{
			int slash = name.LastIndexOf('/');
			if (slash < 0) return name == LocalName;
			string uri = name.Substring(0, slash + 1);
			string ns = Namespace.EndsWith("/") ? Namespace : Namespace + "/";
			return name.Substring(slash + 1) == LocalName && uri == ns;
		}
	}

	/// <summary>
	/// Splits a path into its steps at the delimiters; empty steps (from "//" or a leading or
	/// trailing "/") are skipped.
	/// </summary>
	internal sealed class PathTokenizer
	{
		private string[] tokens;

		private int position;

		public PathTokenizer(string text, string delimiters)
		{
			tokens = (text ?? "").Split(delimiters.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
		}

		public bool HasMoreTokens()
		{
			return position < tokens.Length;
		}

		public string NextToken()
		{
			return tokens[position++];
		}
	}
}
