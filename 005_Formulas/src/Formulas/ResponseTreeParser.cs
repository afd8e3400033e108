namespace Formulas
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// One value of a JSON document: an object, an array, a string, a number, true, false or null,
	/// under its member name.
	/// </summary>
	internal sealed class JsonNode
	{
		internal string Name = "";
		internal string Kind = "null";
		internal string Text = "";
		internal List<JsonNode> Children = new List<JsonNode>();
		internal JsonNode Parent = null;

		public string GetName()
		{
			return Name;
		}

		/// <summary>The value as text: a string without its quotes, other values as written.</summary>
		public string GetValue()
		{
			return Text;
		}

		public JsonNode FirstChild()
		{
			return Children.Count > 0 ? Children[0] : null;
		}

		public JsonNode NextSibling()
		{
			if (Parent == null)
				return null;
			int index = Parent.Children.IndexOf(this);
			return index + 1 < Parent.Children.Count ? Parent.Children[index + 1] : null;
		}
	}

	/// <summary>
	/// Reads a JSON document into a tree of JsonNode and walks it with paths: "/" or "/json" is
	/// the root, a name steps to a member, "[n]" to the n-th child, counting from 1.
	/// </summary>
	internal sealed class ResponseTreeParser : IEngineCore
	{
		private JsonNode root = null;
		private JsonNode current = null;
		private string text;
		private int position;

		public ResponseTreeParser(object owner, object syncRoot) : base(syncRoot)
		{
		}

		public JsonNode CurrentElement
		{
			get { return current; }
		}

		// Settings

		public void SetValidate(bool value)
		{
		}

		public void SetBuildDom(bool value)
		{
		}

		public void S(bool buildDom)
		{
		}

		public void F(bool unquote)
		{
		}

		// Reading

		public void Reset()
		{
			o();
		}

		public void o()
		{
			root = null;
			current = null;
		}

		public void Input(string json)
		{
			o(json);
		}

		/// <summary>Reads the document; its root becomes current.</summary>
		public void o(string json)
		{
			text = json ?? "";
			position = 0;
			root = ReadValue("json", null);
			Skip();
			if (position < text.Length)
				Fail("text after the end of the document");
			current = root;
		}

		// Paths

		public void SetXPath(string path)
		{
			l(path);
		}

		/// <summary>Makes the value at the path current.</summary>
		public void l(string path)
		{
			JsonNode node = Find(path);
			if (node == null)
				throw new SpreadsheetException(509, "No value at the path " + path + ".");
			current = node;
		}

		/// <summary>Whether the path leads to a value.</summary>
		public bool j(string path)
		{
			return Find(path) != null;
		}

		private JsonNode Find(string path)
		{
			if (root == null)
				return null;
			JsonNode node = current;
			string[] steps = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			int first = 0;
			if (path.StartsWith("/"))
			{
				node = root;
				if (steps.Length > 0 && steps[0].Equals("json"))
					first = 1;
			}
			for (int i = first; i < steps.Length && node != null; i++)
			{
				string step = steps[i];
				if (step.Equals(".."))
				{
					node = node.Parent;
				}
				else if (step.StartsWith("[") && step.EndsWith("]"))
				{
					int index;
					if (!int.TryParse(step.Substring(1, step.Length - 2), out index) || index < 1 || index > node.Children.Count)
						return null;
					node = node.Children[index - 1];
				}
				else
				{
					JsonNode found = null;
					foreach (JsonNode child in node.Children)
					{
						if (child.Name.Equals(step))
						{
							found = child;
							break;
						}
					}
					node = found;
				}
			}
			return node;
		}

		// The current value

		/// <summary>The number of members or items.</summary>
		public int V()
		{
			return current == null ? 0 : current.Children.Count;
		}

		/// <summary>The member name; items of an array have none.</summary>
		public string W()
		{
			return current == null ? "" : current.Name;
		}

		/// <summary>The value as JSON writes it: a string in quotes, unescaped.</summary>
		public string j()
		{
			if (current == null)
				return "";
			if (current.Kind.Equals("string"))
				return "\"" + current.Text + "\"";
			if (current.Kind.Equals("object") || current.Kind.Equals("array"))
				return C();
			return current.Text;
		}

		/// <summary>The value as text, without quotes.</summary>
		public string R()
		{
			return current == null ? "" : current.Text;
		}

		/// <summary>The kind of the value: object, array, string, number, boolean or null.</summary>
		public string t()
		{
			return current == null ? "" : current.Kind;
		}

		/// <summary>The children of the value, JsonNode items.</summary>
		public ObjectList Y()
		{
			ObjectList list = new ObjectList();
			if (current != null)
			{
				foreach (JsonNode child in current.Children)
					list.Add(child);
			}
			return list;
		}

		/// <summary>The value written as JSON.</summary>
		public string C()
		{
			StringBuilder output = new StringBuilder();
			Write(current, output);
			return output.ToString();
		}

		private static void Write(JsonNode node, StringBuilder output)
		{
			if (node == null)
				return;
			if (node.Kind.Equals("object") || node.Kind.Equals("array"))
			{
				bool isObject = node.Kind.Equals("object");
				output.Append(isObject ? '{' : '[');
				for (int i = 0; i < node.Children.Count; i++)
				{
					if (i > 0)
						output.Append(',');
					if (isObject)
						output.Append(Quote(node.Children[i].Name)).Append(':');
					Write(node.Children[i], output);
				}
				output.Append(isObject ? '}' : ']');
			}
			else if (node.Kind.Equals("string"))
			{
				output.Append(Quote(node.Text));
			}
			else
			{
				output.Append(node.Text);
			}
		}

		private static string Quote(string value)
		{
			StringBuilder output = new StringBuilder("\"");
			foreach (char ch in value)
			{
				switch (ch)
				{
					case '"': output.Append("\\\""); break;
					case '\\': output.Append("\\\\"); break;
					case '\n': output.Append("\\n"); break;
					case '\r': output.Append("\\r"); break;
					case '\t': output.Append("\\t"); break;
					default:
						if (ch < ' ')
							output.Append("\\u").Append(((int) ch).ToString("x4"));
						else
							output.Append(ch);
						break;
				}
			}
			return output.Append('"').ToString();
		}

		// The parse

		private void Skip()
		{
			while (position < text.Length && char.IsWhiteSpace(text[position]))
				position++;
		}

		private void Fail(string what)
		{
			throw new SpreadsheetException(514, "JSON error at offset " + position + ": " + what + ".");
		}

		private JsonNode ReadValue(string name, JsonNode parent)
		{
			Skip();
			if (position >= text.Length)
				Fail("a value is missing");
			JsonNode node = new JsonNode();
			node.Name = name;
			node.Parent = parent;
			char ch = text[position];
			if (ch == '{')
			{
				node.Kind = "object";
				position++;
				Skip();
				if (position < text.Length && text[position] == '}')
				{
					position++;
					return node;
				}
				while (true)
				{
					Skip();
					if (position >= text.Length || text[position] != '"')
						Fail("a member name is missing");
					string member = ReadString();
					Skip();
					if (position >= text.Length || text[position] != ':')
						Fail("':' is missing");
					position++;
					node.Children.Add(ReadValue(member, node));
					Skip();
					if (position < text.Length && text[position] == ',')
					{
						position++;
						continue;
					}
					if (position < text.Length && text[position] == '}')
					{
						position++;
						break;
					}
					Fail("',' or '}' is missing");
				}
			}
			else if (ch == '[')
			{
				node.Kind = "array";
				position++;
				Skip();
				if (position < text.Length && text[position] == ']')
				{
					position++;
					return node;
				}
				while (true)
				{
					node.Children.Add(ReadValue("", node));
					Skip();
					if (position < text.Length && text[position] == ',')
					{
						position++;
						continue;
					}
					if (position < text.Length && text[position] == ']')
					{
						position++;
						break;
					}
					Fail("',' or ']' is missing");
				}
			}
			else if (ch == '"')
			{
				node.Kind = "string";
				node.Text = ReadString();
			}
			else
			{
				int start = position;
				while (position < text.Length && ",}] \t\r\n".IndexOf(text[position]) < 0)
					position++;
				node.Text = text.Substring(start, position - start);
				double number;
				if (node.Text.Equals("true") || node.Text.Equals("false"))
					node.Kind = "boolean";
				else if (node.Text.Equals("null"))
					node.Kind = "null";
				else if (double.TryParse(node.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					node.Kind = "number";
				else
					Fail("an unknown value");
			}
			return node;
		}

		private string ReadString()
		{
			position++;
			StringBuilder value = new StringBuilder();
			while (position < text.Length && text[position] != '"')
			{
				char ch = text[position++];
				if (ch != '\\')
				{
					value.Append(ch);
					continue;
				}
				if (position >= text.Length)
					break;
				char escape = text[position++];
				switch (escape)
				{
					case 'n': value.Append('\n'); break;
					case 'r': value.Append('\r'); break;
					case 't': value.Append('\t'); break;
					case 'b': value.Append('\b'); break;
					case 'f': value.Append('\f'); break;
					case 'u':
						value.Append((char) Convert.ToInt32(text.Substring(position, 4), 16));
						position += 4;
						break;
					default: value.Append(escape); break;
				}
			}
			if (position >= text.Length)
				Fail("a string is not closed");
			position++;
			return value.ToString();
		}
	}
}
