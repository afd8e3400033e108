/*
 * Collects the Id, Type and Target values of each Relationship element into three parallel lists
 * and answers lookups on them. OnElementStart appends one value to each list per element, so index
 * i in every list belongs to the same relationship. GetTarget searches by Id and throws when
 * nothing matches. GetTargetByType maps each stored Type URI to a small code and returns the first
 * matching Target.
 */
using System;

namespace Formulas {
	/// <summary>
	/// Reads the relationships of a package part.
	/// </summary>
	internal sealed class RelationshipsHandler : SaxHandlerBase {
		private ObjectList ids = null;
		private ObjectList types = null;
		private ObjectList targets = null;
		
		public RelationshipsHandler() {
			ids = new ObjectList();
			types = new ObjectList();
			targets = new ObjectList();
		}

		public string GetTarget(string id) {
			// Throws 501 when ByteBuffers.fC accepts the id, and also when no stored Id matches
			// it.
			if (ByteBuffers.fC(id)) throw new SpreadsheetException(501, "The sheet relationship Id is null or empty.");
			for (int i = 0; i < ids.f(); i++) {
				if (ByteBuffers.W(id, (string)ids.N(i))) {
					return (string)targets.N(i);
				}
			}
			throw new SpreadsheetException(501, "Target of relationship can not be found: " + id + ".");
		}

		/// <summary>
		/// Returns the first match in element order, or an empty string; asking for 8 returns the
		/// first Type not among the seven known URIs.
		/// </summary>
		public string GetTargetByType(int type) {
			for (int i = 0; i < types.f(); i++) {
				int found = GetRelationshipType((string)types.N(i));
				if (type == found) return (string)targets.N(i);
			}
			return "";
		}

		private int GetRelationshipType(string type) {
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/comments")) return 4;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/table")) return 5;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings")) return 3;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles")) return 1;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme")) return 2;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/vmlDrawing")) return 6;
			if (type.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/printerSettings")) return 7;
			return 8;
		}

		protected internal override void OnElementStart(string uri, string name, string qualifiedName, bool empty) {
			if (name.Equals("Relationship")) {
				ids.Add(ConvertText("Id"));
				types.Add(ConvertText("Type"));
				targets.Add(ConvertText("Target"));
			}
		}

		protected internal override void OnElementEnd(string uri, string name, string qualifiedName, bool empty) {
			return;
		}
	}
}
