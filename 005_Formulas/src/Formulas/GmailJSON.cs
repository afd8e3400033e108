/*
 * Models a JSON tree for an outgoing request. JsonElement nodes are loaded recursively from a
 * ResponseTreeParser by path, can also be built by hand through AddStringChild and AddBoolChild,
 * and are turned back into text by WriteJson. A node's kind records a scalar (0), an array of
 * unnamed children (1) or an object of named children (2), and WriteJson consults it only to print
 * empty values. Three small cloneable holders keep name/value or flag/text pairs, and
 * EncodingHelper gathers static character and encoding helpers.
 */
namespace Formulas {
	using System;

	internal sealed class JsonElement : System.ICloneable {
		private int kind; // Used to indicate if the item has nested elements.
	    private int quoteMode; // Used to indicate wether to include quotes in OutputValue.
	    private TextBuilder nameText = new TextBuilder(); // OutputName
	    private TextBuilder valueText = new TextBuilder(); // OutputValue
	    private ObjectList children = new ObjectList();  // Used to store nested items.
		private TextBuilder itemPath = new TextBuilder(); // Used to store the path to the nested item.

		public JsonElement() {
			Reset();
		}

		/// <summary>
		/// Called only from the constructor; it sets kind and quoteMode back to 0, so a new node
		/// starts as a scalar with no children.
		/// </summary>
		private void Reset() {
			nameText.G();
			valueText.G();
			itemPath.G();
			children.Clear();
			kind = 0;
			quoteMode = 0;
		}

		public string GetName() {
			return nameText.C();
		}

		public int SetName(string name) {
			return nameText.b(name);
		}

		public string GetValue() {
			return valueText.C();
		}

		/// <summary>
		/// Returns true only when the value check against "true" passes; any other value yields
		/// false.
		/// </summary>
		public bool IsTrue() {
			valueText.n();
			if (valueText.P("true")) return true;
			return false;
		}

		/// <summary>
		/// Booleans are stored as the text true or false, and because quoteMode stays 0, WriteJson
		/// later emits them inside quotes.
		/// </summary>
		public void SetBool(bool value) {
			if (value) {
				SetValue("true");
			} else {
				SetValue("false");
			}
		}

		/// <summary>
		/// A non-empty value forces the node back to kind 0, while a null or empty value keeps the
		/// current kind, so an emptied container still prints as [] or {}.
		/// </summary>
		public void SetValue(string value) {
			valueText.b(value);
			if (GetStringLength(value) > 0) {
				SetKind(0);
			}
		}

		public int GetKind() {
			return kind;
		}

		public int SetKind(int value) {
			kind = value;
			return 0;
		}

		/// <summary>
		/// A position whose count is zero or less becomes a scalar with its text unquoted;
		/// otherwise every child is loaded recursively. ClearChildren runs first, so reloading the
		/// same node does not duplicate children.
		/// </summary>
		public void LoadFromDocument(ResponseTreeParser document, string path) {
			int count;
			TextBuilder text;
			JsonElement child;

			this.ClearChildren();
			document.l(path);
			itemPath.b(path);
			// Get values from JSON.
			if (document.V() <= 0) {
				// Get text and content.
				text = new TextBuilder();
				SetName(document.W());
				text.b(document.j());
				UnquoteText(text);
				SetValue(text.C());
				SetKind(0);
			} else {
				// Get iterator count.
				count = document.V();
				text = new TextBuilder();
				SetName(document.W());
				// Each child path is path followed by "/[", i + 1 and "]", so children are
				// addressed 1-based; the first child of /json is /json/[1].
				for (int i = 0; i < count; i++) {
					child = new JsonElement();
					text.b(path);
					text.f("/[");
					text.K(i + 1);
					text.f("]");
					child.LoadFromDocument(document, text.C());
					AddChild(child);
					// Kind is reassessed for every child, so the last child's name decides between
					// object (2) and array (1).
					if (GetStringLength(child.GetName()) > 0) {
						SetKind(2); // yes; store values.
					} else {
						SetKind(1); // no; only store items.
					}
				}
			}
		}

		public void WriteJson(TextBuilder output) {
			int count;
			bool isObject;
			JsonElement child;

			if (nameText.E() > 0) {
				output.f("\"");
				output.f(EscapeJsonText(GetName()));
				output.f("\":");
			}
			// With no children, an empty value is printed by kind: 0 gives "", 1 gives [] and 2
			// gives {}.
			if (GetChildCount() <= 0) {
				if (GetStringLength(GetValue()) > 0) {
					if (quoteMode == 0) {  
						output.f("\"");
						output.f(EscapeJsonText(GetValue()));
						output.f("\"");
					} else {
						output.f(GetValue());
					}
				} else {
					if (GetKind() == 0) {
						output.f("\"\"");
					} else if (GetKind() == 1) {
						output.f("[]");
					} else {
						output.f("{}");
					}
				}
			} else {
				count = GetChildCount();
				isObject = false;
				child = GetChild(0);
				// Unlike LoadFromDocument, which lets the last child decide, the choice of braces
				// rests on the first child's name alone.
				if (GetStringLength(child.GetName()) > 0) {
					isObject = true;
				}
				if (isObject) {
					output.f("{\r\n");
				} else {
					output.f("[\r\n");
				}
				for (int i = 0; i < count; i++) {
					child = GetChild(i);
					child.WriteJson(output);
					// Every child except the last is followed by a comma and line break, and
					// nested containers end with their own line break, so the output is spread
					// over lines.
					if (i != count - 1) {
						output.f(",\r\n");
					} else {
						output.f("\r\n");
					}
				}
				if (isObject) {
					output.f("}\r\n");
				} else {
					output.f("]\r\n");
				}
			}
		}

		public void AddStringChild(string name, string value) {
			JsonElement child = new JsonElement();
			child.SetName(name);
			child.SetValue(value);
			AddChild(child);
		}

		public void AddBoolChild(string name, bool value) {
			JsonElement child = new JsonElement();
			child.SetName(name);
			child.SetBool(value);
			AddChild(child);
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the copy shares its TextBuilders and child list with the
		/// original, and changing either one shows in both.
		/// </summary>
		public object Clone() {
			return MemberwiseClone();
		}

		public void AddChild(JsonElement child) {
			children.Add(child);
		}

		public int GetChildCount() {
			return children.f();
		}

		public void ClearChildren() {
			children.Clear();
		}

		/// <summary>
		/// An out-of-range index returns null rather than throwing.
		/// </summary>
		public JsonElement GetChild(int index) {
			if (index < 0 || index >= children.f()) return null;
			return (JsonElement)children.N(index);
		}

		public static int GetStringLength(string text) {
			if (text == null) return 0;
			return text.Length;
		}

		private static string EscapeJsonText(string text) {
			if (text == null) return "";
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char ch in text) {
				switch (ch) {
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					default:
						if (ch < ' ') {
							sb.Append("\\u").Append(((int)ch).ToString("x4"));
						} else {
							sb.Append(ch);
						}
						break;
				}
			}
			return sb.ToString();
		}

		public static void UnquoteText(TextBuilder text) {
			bool quoted = false;
			if (text.Z("\"")) {
				text.o(1);
				quoted = true;
			}
			// The closing step runs only when the first check on a quote succeeded, so text that
			// carries only a trailing quote is left as it is.
			if (quoted && text.l("\"")) {
				if (text.E() == 1) {
					text.G();
				} else {
					text.W(0,text.E()-1);
				}
			}
		}
	}

	/// <summary>
	/// Holder for a key, a value and a flag; Reset sets the flag to false, and Clone shares both
	/// TextBuilders with the copy.
	/// </summary>
	internal sealed class JsonPropertyState : System.ICloneable {
		private bool flagged;
	    private TextBuilder key = new TextBuilder(); // Provide short name.
	    private TextBuilder value = new TextBuilder(); // Provide long name/URL;

		public JsonPropertyState() {
			Reset();
		}

		public void Reset() {
			flagged = false;
			key.G();
			value.G();
		}

		// Methods used to set/clear the object.
		public string GetKey() {
			return key.C();
		}

		public void SetKey(string text) {
			key.b(text);
		}

		public string GetValue() {
			return value.C();
		}

		public void SetValue(string text) {
			value.b(text);
		}

		public bool IsFlagged() {
			return flagged;
		}

		public void SetFlagged(bool state) {
			flagged = state;
		}

		public object Clone() {
			return MemberwiseClone();
		}
	}

	/// <summary>
	/// Holder for an enabled flag and one text; Clone shares the TextBuilder with the copy.
	/// </summary>
	internal sealed class JsonFlagBuffer : System.ICloneable {
	    private bool enabled;
	    private TextBuilder text = new TextBuilder(); // Provide short name.

		public JsonFlagBuffer() {
			this.Reset();
		}

		public void Reset() {
			enabled = false;
			text.G();
		}

		public string GetText() {
			return text.C();
		}

		public void SetText(string value) {
			text.b(value);
		}

		public bool IsEnabled() {
			return enabled;
		}

		public void SetEnabled(bool state) {
			enabled = state;
		}

		public object Clone() {
			return MemberwiseClone();
		}
	}

	/// <summary>
	/// Holder for a name/value pair; Clone shares both TextBuilders with the copy.
	/// </summary>
	internal sealed class JsonPairBuffer : System.ICloneable {
	    private TextBuilder name = new TextBuilder(); // Provide short name.
	    private TextBuilder value = new TextBuilder(); // Provide long name/URL.

		public JsonPairBuffer() {
			this.Reset();
		}

		public void Reset() {
			name.G();
			value.G();
		}

		public string GetName() {
			return name.C();
		}

		public void SetName(string text) {
			name.b(text);
		}

		public string GetValue() {
			return value.C();
		}

		public void SetValue(string text) {
			value.b(text);
		}

		public object Clone() {
			return MemberwiseClone();
		}
	}

	internal sealed class EncodingHelper {
		public static void AppendNumber(TextBuilder output, int number) {
			output.J(ByteConverter.V(number));
		}

		public static bool IsValidUrl(string url) {
			return new LocalFile(url).b();
		}

		public static void AppendEncoded(byte[] data, int length, TextBuilder output) {
			output.f(ByteBuffers.fD(ByteBuffers.h(8, data, true)));
		}

		/// <summary>
		/// Only ASCII letters and digits pass; accented letters, underscores and all other
		/// characters return false.
		/// </summary>
		public static bool IsAlphanumeric(char ch) {
			if (ch >= 'a' && ch <= 'z') return true;
			if (ch >= 'A' && ch <= 'Z') return true;
			if (ch >= '0' && ch <= '9') return true;
			return false;
		}

		public static void AppendEncodedString(string text, TextBuilder output) {
			output.J(ByteBuffers.D(8, ByteBuffers.fe(text)));
		}

		/// <summary>
		/// An empty string returns true, and null throws NullReferenceException because Length is
		/// read unchecked; "1aF" passes, while "1g" fails at g.
		/// </summary>
		public static bool IsHexString(string text) {
			for (int i = 0; i < text.Length; i++) {
				char ch = text[i];
				bool isHex = ch >= 'a' && ch <= 'f' || ch >= 'A' && ch <= 'F' || ch >= '0' && ch <= '9';
				if (!isHex) {
					return false;
				}
			}
			return true;
		}

		public static void AppendBytes(byte[] data, int offset, int length, TextBuilder output) {
			output.J(ByteBuffers.a(8, data, offset, length));
		}
	}
}
