namespace App.Records
{
	/// <summary>
	/// The engine's OFX document: it parses a message, OFX 1.x SGML (whose leaf elements have no
	/// end tag) or OFX 2.x XML, into a tree of XmlNode and moves a cursor through it by paths:
	/// "/" is the top element, "/OFX/SIGNONMSGSRSV1" an absolute path, "STATUS/CODE",
	/// "../DTASOF", "STMTTRN[2]" or "[3]" (the third child) are relative to the cursor, and ""
	/// is the cursor itself. While it parses, every character read goes through WriteChar into
	/// the output text, with StartElement and EndElement at each element's start and end (an
	/// SGML leaf ends where the next tag begins), so that a subclass can rewrite the message as
	/// it passes.
	/// </summary>
	internal class OfxReader : IConfigurable
	{
		private TextBuffer source = new TextBuffer();

		private TextBuffer output = new TextBuffer();

		private XmlNode document = new XmlNode();

		private XmlNode current;

		private object owner;

		private bool buildTree = true;

		private bool trimText = true;

		private bool closeLeaves = true;

		private string fileEncoding = OfxConstants.no;

		public OfxReader(object owner, object context) : base(context)
		{
			this.owner = owner;
			current = document;
		}

		/// <summary>Whether parsing builds the element tree.</summary>
		public void wQ(bool value)
		{
			buildTree = value;
		}

		/// <summary>Whether element texts are read with their surrounding white space trimmed.</summary>
		public void wS(bool value)
		{
			trimText = value;
		}

		/// <summary>Whether an element with text and no end tag (an SGML leaf) ends at the next tag.</summary>
		public void wj(bool value)
		{
			closeLeaves = value;
		}

		/// <summary>The encoding that wL reads files in.</summary>
		public void Y(string encoding)
		{
			fileEncoding = encoding;
		}

		/// <summary>Forgets the document, its output text and the cursor.</summary>
		public virtual void Reset()
		{
			source.f();
			output.f();
			document = new XmlNode();
			current = document;
		}

		/// <summary>Parses a message; the cursor goes to its top element.</summary>
		public void wx(string text)
		{
			source.H(text ?? "");
			output.f();
			document = new XmlNode();
			current = document;
			Parse(source.S());
			current = TopElement() ?? document;
		}

		/// <summary>
		/// Reads an OFX file through the writer: the output text, as WriteChar leaves it, is the
		/// document afterwards.
		/// </summary>
		public void wL(string fileName)
		{
			string text;
			try
			{
				text = System.IO.File.ReadAllText(fileName, System.Text.Encoding.GetEncoding(fileEncoding));
			}
			catch (System.Exception error)
			{
				throw new OfxException(error, 303, "Cannot open file \"" + fileName + "\".");
			}
			wx(text);
			string written = output.S();
			wx(written);
		}

		/// <summary>The text of the element at the cursor, tags included.</summary>
		public string wo()
		{
			if (current == document) return source.S();
			int start = current.Tag;
			int end = current.Extent;
			if (start < 0 || end > source.r() || end < start) return "";
			return source.S().Substring(start, end - start);
		}

		/// <summary>The name of the element at the cursor.</summary>
		public string wL()
		{
			return current.GetName();
		}

		/// <summary>The text of the element at the cursor.</summary>
		public string wf()
		{
			string text = current.TextBuilder.S();
			return trimText ? text.Trim() : text;
		}

		/// <summary>Whether path names an element.</summary>
		public bool wf(string path)
		{
			return Resolve(path) != null;
		}

		/// <summary>Moves the cursor along path; an element that is not there is an error.</summary>
		public void we(string path)
		{
			XmlNode node = Resolve(path);
			if (node == null) throw new OfxException(204, "Element not found: \"" + path + "\".");
			current = node;
		}

		/// <summary>The number of elements under the cursor.</summary>
		public int wS()
		{
			return current.GetChildCount();
		}

		/// <summary>The absolute path of the cursor, which we() takes back.</summary>
		public string wr()
		{
			if (current == document) return "/";
			string path = "";
			for (XmlNode node = current; node != null && node.GetParent() != null; node = node.GetParent())
			{
				XmlNode parent = node.GetParent();
				if (parent == document)
				{
					path = "/" + node.GetName() + path;
					break;
				}
				int position = 0;
				for (int index = 0; index < parent.GetChildCount(); index++)
				{
					XmlNode sibling = parent.ChildAt(index);
					if (sibling.MatchesName(node.GetName())) position++;
					if (sibling == node) break;
				}
				path = "/" + node.GetName() + "[" + position + "]" + path;
			}
			return path;
		}

		public string GetXPath()
		{
			return wr();
		}

		public void SetXPath(string path)
		{
			we(path);
		}

		public string GetElementName()
		{
			return wL();
		}

		public string GetText()
		{
			return wf();
		}

		public string GetPrefix()
		{
			return current.GetPrefix();
		}

		public string GetNamespace()
		{
			return current.GetNamespace();
		}

		/// <summary>The name of the element above the cursor ("" at the top).</summary>
		public string GetParent()
		{
			XmlNode parent = current.GetParent();
			return parent == null ? "" : parent.GetName();
		}

		/// <summary>The elements under the cursor.</summary>
		public ObjectList GetChildren()
		{
			return current.GetChildren();
		}

		/// <summary>The namespace declarations in scope at the cursor.</summary>
		public ObjectList GetNamespaces()
		{
			ObjectList declarations = new ObjectList();
			for (XmlNode node = current; node != null; node = node.GetParent())
			{
				if (node.Attributes != null) declarations.AddRange(node.Attributes);
			}
			return declarations;
		}

		private XmlNode TopElement()
		{
			return document.ChildAt(0);
		}

		private XmlNode Resolve(string path)
		{
			path = path ?? "";
			bool absolute = path.StartsWith("/");
			PathTokenizer steps = new PathTokenizer(path, "/");
			if (absolute)
			{
				XmlNode top = TopElement();
				if (top == null) return null;
				if (!steps.HasMoreTokens()) return top;
				return top.Navigate(steps, true);
			}
			if (!steps.HasMoreTokens()) return current;
			return current.Navigate(steps, false);
		}

		protected internal virtual void WriteChar(char ch)
		{
			output.V(ch);
		}

		public virtual void StartElement(string name, string path, string tag, bool suppressed)
		{
		}

		public virtual void EndElement(string name, string path, string tag, bool suppressed)
		{
		}

		private void Write(string text, int start, int end)
		{
			for (int index = start; index < end; index++) WriteChar(text[index]);
		}

		private void Parse(string text)
		{
			XmlNode open = document;
			int depth = 0;
			int position = 0;
			while (position < text.Length)
			{
				int lt = text.IndexOf('<', position);
				if (lt < 0) lt = text.Length;
				if (lt > position)
				{
					if (open != document) AppendText(open, text.Substring(position, lt - position));
					Write(text, position, lt);
					position = lt;
					continue;
				}
				if (string.CompareOrdinal(text, position, "<!--", 0, 4) == 0)
				{
					int close = text.IndexOf("-->", position + 4);
					int end = close < 0 ? text.Length : close + 3;
					Write(text, position, end);
					position = end;
					continue;
				}
				if (string.CompareOrdinal(text, position, "<![CDATA[", 0, 9) == 0)
				{
					int close = text.IndexOf("]]>", position + 9);
					int end = close < 0 ? text.Length : close + 3;
					if (open != document) open.TextBuilder.U(text.Substring(position + 9, (close < 0 ? text.Length : close) - position - 9));
					Write(text, position, end);
					position = end;
					continue;
				}
				int gt = text.IndexOf('>', position);
				if (gt < 0) throw new OfxException(207, "Unterminated tag in OFX message.");
				string body = text.Substring(position + 1, gt - position - 1);
				Write(text, position, gt + 1);
				int tagStart = position;
				position = gt + 1;
				if (body.StartsWith("?") || body.StartsWith("!")) continue;
				if (body.StartsWith("/"))
				{
					string name = body.Substring(1).Trim();
					XmlNode match = open;
					while (match != document && match.GetName() != LocalName(name)) match = match.GetParent();
					if (match == document) continue;
					while (open != match)
					{
						Close(open, tagStart, true);
						open = open.GetParent();
						depth--;
					}
					Close(open, position, false);
					open = open.GetParent();
					depth--;
					continue;
				}
				if (closeLeaves && open != document && IsLeaf(open))
				{
					Close(open, tagStart, true);
					open = open.GetParent();
					depth--;
				}
				bool empty = body.EndsWith("/");
				if (empty) body = body.Substring(0, body.Length - 1);
				XmlNode node = Open(open, body, tagStart, ++depth);
				if (empty)
				{
					Close(node, position, false);
					depth--;
				}
				else
				{
					open = node;
				}
			}
			while (open != document)
			{
				Close(open, text.Length, true);
				open = open.GetParent();
			}
		}

		private static bool IsLeaf(XmlNode node)
		{
			return node.GetChildCount() == 0 && node.TextBuilder.S().Trim().Length > 0;
		}

		private static string LocalName(string tag)
		{
			int colon = tag.IndexOf(':');
			return colon < 0 ? tag : tag.Substring(colon + 1);
		}

		private XmlNode Open(XmlNode parent, string body, int start, int depth)
		{
			int space = 0;
			while (space < body.Length && !char.IsWhiteSpace(body[space])) space++;
			string tag = body.Substring(0, space);
			ObjectList declarations = new ObjectList();
			ObjectList attributes = new ObjectList();
			string rest = body.Substring(space);
			System.Text.RegularExpressions.MatchCollection pairs = System.Text.RegularExpressions.Regex.Matches(rest, "([^\\s=]+)\\s*=\\s*(\"[^\"]*\"|'[^']*')");
			foreach (System.Text.RegularExpressions.Match pair in pairs)
			{
				string name = pair.Groups[1].Value;
				string value = Decode(pair.Groups[2].Value.Substring(1, pair.Groups[2].Value.Length - 2));
				if (name == "xmlns") declarations.Add(new XmlNamespaceDecl(value, "xmlns"));
				else if (name.StartsWith("xmlns:")) declarations.Add(new XmlNamespaceDecl(value, name.Substring(6)));
				else
				{
					int colon = name.IndexOf(':');
					attributes.Add(new XmlAttribute(colon < 0 ? name : name.Substring(colon + 1), "", colon < 0 ? "" : name.Substring(0, colon), value));
				}
			}
			int tagColon = tag.IndexOf(':');
			string prefix = tagColon < 0 ? "" : tag.Substring(0, tagColon);
			// Namespace declarations are kept in Attributes and attributes in Namespaces, the
			// lists that XmlNode looks them up in.
			QualifiedName qualifiedName = new QualifiedName(prefix, LocalName(tag), "");
			XmlNode node = new XmlNode(parent, qualifiedName, attributes, declarations, parent.GetChildCount() + 1, depth);
			node.Tag = start;
			if (buildTree) parent.AppendChild(node);
			qualifiedName.Namespace = node.FindAttributeName(prefix.Length > 0 ? prefix : "xmlns");
			StartElement(node.GetName(), node.GetPath(), tag, false);
			return node;
		}

		private void Close(XmlNode node, int end, bool implicitly)
		{
			node.Extent = end;
			node.TextBuilder.H(Decode(node.TextBuilder.S()));
			string tag = node.GetPrefix().Length > 0 ? node.GetPrefix() + ":" + node.GetName() : node.GetName();
			EndElement(node.GetName(), node.GetPath(), tag, false);
		}

		private static void AppendText(XmlNode node, string text)
		{
			if (node.GetChildCount() == 0) node.TextBuilder.U(text);
		}

		private static string Decode(string text)
		{
			if (text.IndexOf('&') < 0) return text;
			return System.Net.WebUtility.HtmlDecode(text);
		}
	}
}
