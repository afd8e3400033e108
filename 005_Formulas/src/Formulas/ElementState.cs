namespace Formulas {
	/// <summary>
	/// Collected text and named items of one element.
	/// </summary>
	internal sealed class ElementState {
		private string name = "";
		private LookupTable<string, rO> items = new LookupTable<string, rO>();
		private TextBuilder content = new TextBuilder();
		private string prefix = "";
		private string suffix = "";
		private bool marked = false;
		
		public ElementState(string name) {
			this.name = name;
		}
		
		public bool IsMarked() {
			return marked;
		}
		
		public void SetMarked(bool value) {
			marked = value;
		}
		
		/// <summary>
		/// Add items to internal collection
		/// </summary>
		/// <param name="list"></param>
		public void AddItems(ObjectList list) {
			for (int i = 0; i < list.f(); i++) {
				rO item = (rO)list.N(i);
				items.Set(item.j(), item);
			}
		}
		
		public void Append(string text) {
			content.i(text);
		}

		public void SetPrefix(string text) {
			prefix = text;
		}

		public void SetSuffix(string text) {
			suffix = text;
		}
		
		public string GetContent() {
			return content.X();
		}

		public string GetText() {
			return prefix + GetContent() + suffix;
		}

		/// <summary>
		/// Item to item text by alias
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public string GetItemText(string key) {
			if (items.ContainsKey(key)) {
				rO item = items.Get(key);
				return item.a();
			}
			return "";
		}
	}
}
