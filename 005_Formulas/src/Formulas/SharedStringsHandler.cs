/*
 * Holds a workbook's shared string table in both directions. AddString hands out indexes for
 * writing, reusing the existing index for repeated text, and ToXml emits the stored strings as an
 * sst element. When parsing, the handler collects t text inside each si element, leaves out t
 * inside rPh runs, and stores the joined text when si ends.
 */
using System;

namespace Formulas {
	/// <summary>
	/// Reads and writes the shared string table of a workbook.
	/// </summary>
	internal sealed class SharedStringsHandler : SaxHandlerBase {
		private LookupTable<string, int> indexes;
		private ObjectList strings = null;
		private int referenceCount = 0;
		private string currentText = "";
		private int phonetic = 0;

		public SharedStringsHandler() {
			strings = new ObjectList();
			indexes = new LookupTable<string, int>();
		}

		public string GetString(int index) {
			return (string)strings.N(index);
		}

		/// <summary>
		/// Returns the index of the string, adding it when it is new.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public int AddString(string text) {
			// referenceCount counts every call, repeats included: adding "a", "b", "a" returns 0,
			// 1, 0 and leaves it at 3 with two strings stored.
			referenceCount++;
			if (indexes.ContainsKey(text)) return indexes.Get(text);
			int index = strings.f();
			indexes.Set(text, index);
			strings.Add(text);
			return index;
		}

		/// <summary>
		/// Adds a string read from the table.
		/// </summary>
		/// <param name="text"></param>
		public void AddParsedString(string text) {
			// The text is unescaped before it is stored, with no duplicate check and no change to
			// referenceCount.
			string value = CellFormatter.UnescapeXml(text);
			int index = strings.f();
			strings.Add(value);
			indexes.Set(value, index);
		}

		public string ToXml() {
			TextBuilder builder = new TextBuilder();
			builder.i("<sst xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"");
			builder.i(CellFormatter.FormatTemplateOne(" uniqueCount=\"{0}\">", (object)strings.f()));
			
			for (int i = 0; i < strings.f(); i++) {
				builder.i("<si><t>");
				builder.i(CellFormatter.EscapeXml((string)strings.N(i)));
				builder.i("</t></si>");
			}
			builder.i("");
			return builder.X();
		}

		public void Clear() {
			strings.Clear();
			indexes.Clear();
			referenceCount = 0;
			currentText = "";
		}

		protected internal override void OnElementStart(string uri, string name, string qualifiedName, bool empty) {
			if (name.Equals("rPh")) phonetic = 1;
		}

		protected internal override void OnElementEnd(string uri, string name, string qualifiedName, bool empty) {
			if (name.Equals("si")) {
				AddParsedString(currentText);
				currentText = "";
			}
			else if (name.Equals("rPh")) phonetic = 0;
			else if (name.Equals("t") && (phonetic != 1)) {
				// Several t elements of one si, as in rich text runs, are appended into one
				// string.
				currentText += CurrentText();
			}
		}
	}
}
