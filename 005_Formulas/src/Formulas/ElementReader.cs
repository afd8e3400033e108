namespace Formulas
{
	using System;
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// Receives the elements that an ElementReader reads, and feeds it its input.
	/// </summary>
	internal interface IXmlHandler
	{
		void pk(string chunk);
		void PushElement(string uri, string name, string qualifiedName, bool isEmpty);
		void PopElement(string uri, string name, string qualifiedName, bool isEmpty);
		void OnWhitespace(string text);
		void OnSkipped(string text);
	}

	/// <summary>
	/// The base of the XML handlers: the chunks of an archive entry are passed on to the reader
	/// that the handler was given.
	/// </summary>
	internal class XmlHandlerBase
	{
		internal ElementReader reader;

		public void pk(string chunk)
		{
			if (reader != null)
				reader.Input(chunk);
		}
	}

	/// <summary>
	/// One attribute: its name and its value as written.
	/// </summary>
	internal sealed class rO
	{
		private string name;
		private string value;

		public rO(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public string j()
		{
			return name;
		}

		public string a()
		{
			return value;
		}
	}

	/// <summary>
	/// A namespace prefix and the URI it stands for.
	/// </summary>
	internal sealed class NameValuePair
	{
		private string name = "";
		private string value = "";

		public NameValuePair()
		{
		}

		public NameValuePair(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public string X()
		{
			return name;
		}

		public string t()
		{
			return value;
		}

		/// <summary>Sets the value, which t() returns.</summary>
		public void W(string text)
		{
			value = text;
		}

		/// <summary>Sets the name, which X() returns.</summary>
		public void j(string text)
		{
			name = text;
		}
	}

	/// <summary>
	/// An XML reader in two ways. Fed chunk by chunk it reports each element to its handler as it
	/// goes, with the text between tags kept as written; the handler takes that text when it
	/// needs it. Given a whole document it also keeps the element tree, which is then walked with
	/// paths such as "/feed/[2]" (the second child element of feed), ".." or a child's name.
	/// </summary>
	internal class ElementReader : IEngineCore
	{
		private sealed class Node
		{
			public string Name;
			public List<rO> Attributes = new List<rO>();
			public List<Node> Children = new List<Node>();
			public Node Parent;
			public StringBuilder Text = new StringBuilder();
			public bool Capturing;
			public int InnerStart;
			public int InnerEnd;
		}

		private IXmlHandler handler;
		private StringBuilder input = new StringBuilder();
		private StringBuilder pending = new StringBuilder();
		private List<Node> open = new List<Node>();
		private int captureDepth = -1;
		private bool buildDom = false;
		private bool checkPending = true;
		private Node root = null;
		private Node current = null;
		private string document = null;
		private List<NameValuePair> namespaces = new List<NameValuePair>();

		public ElementReader(object handler, object syncRoot) : base(syncRoot)
		{
			if (handler is IXmlHandler)
				this.handler = (IXmlHandler) handler;
			if (handler is XmlHandlerBase)
				((XmlHandlerBase) handler).reader = this;
		}

		// Settings

		public void SetConfig(string setting)
		{
			ConfigItem item = new ConfigItem(setting);
			if (item.W("CheckPendingException"))
				checkPending = item.k();
		}

		public void SetValidate(bool value)
		{
		}

		public void SetKeepText(bool value)
		{
		}

		public void SetBuildDom(bool value)
		{
			buildDom = value;
		}

		public void MX(bool value)
		{
			buildDom = value;
		}

		public void MM(bool value)
		{
		}

		/// <summary>The namespace of unprefixed names; paths use the names as written.</summary>
		public void N(string uri)
		{
		}

		public void aa()
		{
			b();
		}

		/// <summary>Forgets the input and the tree.</summary>
		public void b()
		{
			input.Length = 0;
			pending.Length = 0;
			open.Clear();
			captureDepth = -1;
			root = null;
			current = null;
			document = null;
			namespaces.Clear();
		}

		// Events, for readers that handle them themselves

		public virtual void OnStartElement(string uri, string localName, string qualifiedName, bool isEmpty)
		{
			if (handler != null)
				handler.PushElement(uri, localName, qualifiedName, isEmpty);
		}

		public virtual void OnEndElement(string uri, string localName, string qualifiedName, bool isEmpty)
		{
			if (handler != null)
				handler.PopElement(uri, localName, qualifiedName, isEmpty);
		}

		public virtual void OnText(string text)
		{
		}

		/// <summary>A namespace declaration: its prefix and URI.</summary>
		public virtual void OnAttributeWritten(string prefix, string uri)
		{
		}

		public virtual void OnSerializeContent(string name, TextBuilder content)
		{
		}

		// Reading

		/// <summary>Reads the chunk and reports what is complete in it.</summary>
		public void Input(string chunk)
		{
			input.Append(chunk);
			Process(false);
		}

		/// <summary>Reads a whole document and keeps its tree; the root is then current.</summary>
		public void Mp(string xml)
		{
			bool dom = buildDom;
			b();
			buildDom = true;
			document = xml;
			input.Append(xml);
			Process(true);
			buildDom = dom;
			current = root;
		}

		public void C(string xml)
		{
			Mp(xml);
		}

		/// <summary>The text read since the last call, as written.</summary>
		public string TakePending()
		{
			string text = pending.ToString();
			pending.Length = 0;
			return text;
		}

		/// <summary>Adds text, as it is, to the pending text.</summary>
		public void WriteRaw(string text)
		{
			pending.Append(text);
		}

		/// <summary>
		/// Marks the element just opened as captured: its markup, and that of everything inside
		/// it, becomes the content the handler collects.
		/// </summary>
		public void CaptureCurrent()
		{
			if (open.Count > 0)
			{
				open[open.Count - 1].Capturing = true;
				if (captureDepth < 0)
					captureDepth = open.Count - 1;
			}
		}

		/// <summary>The attributes of the current element, as rO items with values as written.</summary>
		public ObjectList GetAttributes()
		{
			ObjectList list = new ObjectList();
			Node node = Current();
			if (node != null)
			{
				foreach (rO item in node.Attributes)
					list.Add(item);
			}
			return list;
		}

		/// <summary>The value of the named attribute of the current element.</summary>
		public string Decode(string name)
		{
			return l(name);
		}

		// The current element

		private Node Current()
		{
			if (open.Count > 0)
				return open[open.Count - 1];
			return current;
		}

		public string an()
		{
			Node node = Current();
			return node == null ? "" : node.Name;
		}

		/// <summary>The number of child elements.</summary>
		public int @as()
		{
			Node node = Current();
			return node == null ? 0 : node.Children.Count;
		}

		/// <summary>The text of the element.</summary>
		public string aG()
		{
			Node node = Current();
			return node == null ? "" : Unescape(node.Text.ToString());
		}

		/// <summary>What the element holds, as written.</summary>
		public string aV()
		{
			Node node = Current();
			if (node == null || document == null || node.InnerEnd < node.InnerStart)
				return "";
			return document.Substring(node.InnerStart, node.InnerEnd - node.InnerStart);
		}

		/// <summary>The value of the named attribute, or "".</summary>
		public string l(string name)
		{
			Node node = Current();
			if (node != null)
			{
				foreach (rO item in node.Attributes)
				{
					if (item.j().Equals(name))
						return Unescape(item.a());
				}
			}
			return "";
		}

		public int d()
		{
			Node node = Current();
			return node == null ? 0 : node.Attributes.Count;
		}

		public string I(int index)
		{
			return Current().Attributes[index].j();
		}

		public string t(int index)
		{
			return Unescape(Current().Attributes[index].a());
		}

		/// <summary>The number of namespace declarations read.</summary>
		public int ac()
		{
			return namespaces.Count;
		}

		public NameValuePair W(int index)
		{
			return namespaces[index];
		}

		/// <summary>Whether the path leads to an element.</summary>
		public bool MN(string path)
		{
			return Find(path) != null;
		}

		/// <summary>Makes the element at the path current.</summary>
		public void MH(string path)
		{
			Node node = Find(path);
			if (node == null)
				throw new SpreadsheetException(509, "No element at the path " + path + ".");
			current = node;
		}

		private Node Find(string path)
		{
			Node node = current;
			string rest = path;
			if (path.StartsWith("/"))
			{
				string[] top = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				if (root == null)
					return null;
				if (top.Length == 0)
					return root;
				if (!Matches(root, top[0], 1))
					return null;
				node = root;
				rest = path.Substring(path.IndexOf(top[0], StringComparison.Ordinal) + top[0].Length);
			}
			foreach (string step in rest.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (node == null)
					return null;
				if (step.Equals(".."))
				{
					node = node.Parent;
					continue;
				}
				if (step.Equals("."))
					continue;
				string name = step;
				int index = 1;
				int open = step.IndexOf('[');
				if (open >= 0 && step.EndsWith("]"))
				{
					name = step.Substring(0, open);
					if (!int.TryParse(step.Substring(open + 1, step.Length - open - 2), out index))
						return null;
				}
				Node found = null;
				int seen = 0;
				foreach (Node child in node.Children)
				{
					if (name.Length == 0 || child.Name.Equals(name))
					{
						seen++;
						if (seen == index)
						{
							found = child;
							break;
						}
					}
				}
				node = found;
			}
			return node;
		}

		private static bool Matches(Node node, string step, int index)
		{
			int open = step.IndexOf('[');
			string name = open >= 0 ? step.Substring(0, open) : step;
			return name.Length == 0 || node.Name.Equals(name);
		}

		// The parse

		private void Process(bool whole)
		{
			string text = input.ToString();
			int position = 0;
			try
			{
				while (position < text.Length)
				{
					int lt = text.IndexOf('<', position);
					if (lt < 0)
					{
						Characters(text.Substring(position));
						position = text.Length;
						break;
					}
					if (lt > position)
						Characters(text.Substring(position, lt - position));
					int end = MarkupEnd(text, lt);
					if (end < 0)
					{
						position = lt;
						break;
					}
					Markup(text.Substring(lt, end - lt), lt, end);
					position = end;
				}
			}
			catch (SpreadsheetException)
			{
				throw;
			}
			catch (Exception ex)
			{
				if (checkPending)
					throw new SpreadsheetException(ex, 512, "XML error: " + ex.Message);
			}
			input.Remove(0, Math.Min(position, input.Length));
		}

		/// <summary>The index after the markup that starts at lt, or -1 when it is not complete.</summary>
		private static int MarkupEnd(string text, int lt)
		{
			if (string.CompareOrdinal(text, lt, "<!--", 0, 4) == 0)
			{
				int close = text.IndexOf("-->", lt + 4, StringComparison.Ordinal);
				return close < 0 ? -1 : close + 3;
			}
			if (string.CompareOrdinal(text, lt, "<![CDATA[", 0, 9) == 0)
			{
				int close = text.IndexOf("]]>", lt + 9, StringComparison.Ordinal);
				return close < 0 ? -1 : close + 3;
			}
			if (string.CompareOrdinal(text, lt, "<?", 0, 2) == 0)
			{
				int close = text.IndexOf("?>", lt + 2, StringComparison.Ordinal);
				return close < 0 ? -1 : close + 2;
			}
			char quote = '\0';
			for (int i = lt + 1; i < text.Length; i++)
			{
				char ch = text[i];
				if (quote != '\0')
				{
					if (ch == quote)
						quote = '\0';
				}
				else if (ch == '"' || ch == '\'')
				{
					quote = ch;
				}
				else if (ch == '>')
				{
					return i + 1;
				}
			}
			return -1;
		}

		private void Characters(string text)
		{
			pending.Append(text);
			if (buildDom && open.Count > 0)
			{
				open[open.Count - 1].Text.Append(text);
				OnText(Unescape(text));
			}
		}

		private void Markup(string markup, int start, int end)
		{
			if (markup.StartsWith("<![CDATA["))
			{
				Characters(CellFormatter.EscapeXml(markup.Substring(9, markup.Length - 12)));
				return;
			}
			if (markup.StartsWith("<!") || markup.StartsWith("<?"))
			{
				if (captureDepth >= 0)
					pending.Append(markup);
				return;
			}
			if (markup.StartsWith("</"))
			{
				EndTag(markup, start);
				return;
			}
			bool empty = markup.EndsWith("/>");
			StartTag(markup, markup.Substring(1, markup.Length - (empty ? 3 : 2)), empty, end);
		}

		private void StartTag(string markup, string body, bool empty, int end)
		{
			Node node = new Node();
			int i = 0;
			while (i < body.Length && !char.IsWhiteSpace(body[i]))
				i++;
			node.Name = body.Substring(0, i);
			ReadAttributes(body.Substring(i), node);
			Node parent = open.Count > 0 ? open[open.Count - 1] : null;
			node.Parent = parent;
			node.InnerStart = end;
			node.InnerEnd = end;
			if (buildDom && parent != null)
				parent.Children.Add(node);
			if (root == null && parent == null)
				root = node;
			if (parent != null && parent.Capturing)
				node.Capturing = true;

			// Text ahead of the tag belongs to the parent: a captured parent takes it as written,
			// any other takes only white space.
			if (pending.Length > 0 && handler != null)
			{
				if (captureDepth >= 0)
					handler.OnSkipped(null);
				else if (pending.ToString().Trim().Length == 0)
					handler.OnWhitespace(null);
			}

			open.Add(node);
			foreach (rO item in node.Attributes)
			{
				if (item.j().Equals("xmlns") || item.j().StartsWith("xmlns:"))
				{
					string prefix = item.j().Length > 5 ? item.j().Substring(6) : "";
					namespaces.Add(new NameValuePair(prefix, Unescape(item.a())));
					OnAttributeWritten(prefix, Unescape(item.a()));
				}
			}
			OnStartElement("", node.Name, node.Name, empty);
			if (node.Capturing && handler != null)
			{
				pending.Append(markup);
				handler.OnSkipped(null);
			}
			if (empty)
				Close(node, true);
		}

		private void EndTag(string markup, int start)
		{
			if (open.Count == 0)
				return;
			Node node = open[open.Count - 1];
			node.InnerEnd = start;
			if (node.Capturing && handler != null)
			{
				pending.Append(markup);
				handler.OnSkipped(null);
			}
			Close(node, false);
		}

		private void Close(Node node, bool empty)
		{
			OnEndElement("", node.Name, node.Name, empty);
			if (captureDepth == open.Count - 1)
				captureDepth = -1;
			open.RemoveAt(open.Count - 1);
		}

		private static void ReadAttributes(string text, Node node)
		{
			int i = 0;
			while (i < text.Length)
			{
				while (i < text.Length && char.IsWhiteSpace(text[i]))
					i++;
				int start = i;
				while (i < text.Length && text[i] != '=' && !char.IsWhiteSpace(text[i]))
					i++;
				if (i <= start)
					break;
				string name = text.Substring(start, i - start);
				while (i < text.Length && (char.IsWhiteSpace(text[i]) || text[i] == '='))
					i++;
				if (i >= text.Length)
					break;
				char quote = text[i];
				int close = text.IndexOf(quote, i + 1);
				if (close < 0)
					close = text.Length;
				node.Attributes.Add(new rO(name, text.Substring(i + 1, close - i - 1)));
				i = close + 1;
			}
		}

		/// <summary>Replaces entity and character references with their characters.</summary>
		public static string Unescape(string text)
		{
			if (text == null || text.IndexOf('&') < 0)
				return text;
			StringBuilder result = new StringBuilder();
			int i = 0;
			while (i < text.Length)
			{
				int amp = text.IndexOf('&', i);
				int semi = amp < 0 ? -1 : text.IndexOf(';', amp);
				if (amp < 0 || semi < 0)
				{
					result.Append(text, i, text.Length - i);
					break;
				}
				result.Append(text, i, amp - i);
				string entity = text.Substring(amp + 1, semi - amp - 1);
				switch (entity)
				{
					case "lt": result.Append('<'); break;
					case "gt": result.Append('>'); break;
					case "amp": result.Append('&'); break;
					case "quot": result.Append('"'); break;
					case "apos": result.Append('\''); break;
					default:
						if (entity.StartsWith("#x"))
							result.Append(char.ConvertFromUtf32(Convert.ToInt32(entity.Substring(2), 16)));
						else if (entity.StartsWith("#"))
							result.Append(char.ConvertFromUtf32(int.Parse(entity.Substring(1))));
						else
							result.Append('&').Append(entity).Append(';');
						break;
				}
				i = semi + 1;
			}
			return result.ToString();
		}
	}
}
