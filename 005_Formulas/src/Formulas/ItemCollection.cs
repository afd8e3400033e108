/*
 * Keeps an ordered list of Worksheet items together with an active position and four text values.
 * AddItem builds each Worksheet from a title and row and column counts and appends it. GetItem and
 * GetActiveItem read items back by position. Reset empties the list and texts and sets the active
 * position to -1, while the constructor starts it at 0.
 */
namespace Formulas {
    internal sealed class ItemCollection {
        /// <summary>
        /// Starts at 0. Reset sets it to -1, and SetActiveIndex stores any value without a range
        /// check.
        /// </summary>
        private int activeIndex;
        private ObjectList items = new ObjectList();
        private string title = "";
        private string name = "";
        private string label = "";
        private string caption = "";

        public ItemCollection() {
            activeIndex = 0;
        }

        public int GetActiveIndex() {
            return activeIndex;
        }

        public void SetActiveIndex(int index) {
            activeIndex = index;
        }

        public string GetTitle() {
            return title;
        }

        public void SetTitle(string value) {
            title = value;
        }

        public void SetName(string value) {
            name = value;
        }

        public string GetName() {
            return name;
        }

        public void SetCaption(string value) {
            caption = value;
        }

        public string GetCaption() {
            return caption;
        }

        public void SetLabel(string value) {
            label = value;
        }

        public string GetLabel() {
            return label;
        }

        public int GetCount() {
            return items.f();
        }

        public Worksheet GetActiveItem() {
            return GetItem(activeIndex);
        }

        /// <summary>
        /// An index at or past GetCount() gives null without reaching items.N. Any smaller index,
        /// negative ones included, is passed on to items.N.
        /// </summary>
        public Worksheet GetItem(int index) {
            if (index >= GetCount()) {
                return null;
            }

            return (Worksheet) items.N(index);
        }

        public void RemoveItem(int index) {
            items.K(index);
        }

        /// <summary>
        /// The new Worksheet is configured before it is added, so callers never see it half set up.
        /// </summary>
        public void AddItem(string itemTitle, int rowCount, int columnCount) {
            Worksheet item = new Worksheet();
            item.SetTitle(itemTitle);
            item.SetRowCount(rowCount);
            item.SetColumnCount(columnCount);
            items.Add(item);
        }

        public ObjectList GetItems() {
            return items;
        }

        /// <summary>
        /// GetActiveItem after Reset asks for position -1.
        /// </summary>
        public void Reset() {
            activeIndex = -1;
            items.Clear();
            title = "";
            name = "";
            label = "";
            caption = "";
        }
    }
}
