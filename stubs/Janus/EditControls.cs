// Stands in for the Janus WinForms suite (Janus.Windows.EditControls): buttons, group boxes,
// check boxes, radio buttons, combo boxes and progress bars, built on the standard WinForms ones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;

namespace Janus.Windows.EditControls
{
    public enum ButtonStyle { Default, Borderless, Button, Command, DropDown, Ellipsis, PushButton, TextButton, ToggleButton }
    public enum ComboStyle { DropDownList }
    public enum FrameStyle { Group, Bottom, Equal, Flat, NoBorders, NoEdge, None }
    public enum ImageHorizontalAlignment { Right }
    public enum TextAlignment { Center, Far }

    public class UIFormatStyle
    {
        public Color BackColor { get; set; }
        public int Alpha { get; set; }
    }

    public class UIStateStyles
    {
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
    }

    public class UIButton : Button
    {
        public VisualStyle VisualStyle { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public bool ShowFocusRectangle { get; set; } = true;
        public Janus.Windows.UI.Appearance Appearance { get; set; }
        public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
        public Color FlatBorderColor { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public UIStateStyles StateStyles { get; } = new UIStateStyles();
        public UIFormatStyle ActiveFormatStyle { get; } = new UIFormatStyle();
        /// <summary>The menu that the button drops down when clicked.</summary>
        public UIContextMenu DropDownContextMenu { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownContextMenu?.Show(this, new Point(0, Height));
        }
    }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        public FrameStyle FrameStyle { get; set; }
        public int TextOffset { get; set; }
        public Color BorderColor { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UICheckBox : CheckBox
    {
        public object CheckedValue { get; set; } = true;
        public object UncheckedValue { get; set; } = false;
        public bool ShowFocusRectangle { get; set; } = true;
    }

    public class UIRadioButton : RadioButton
    {
        public bool ShowFocusRectangle { get; set; } = true;
    }

    public class UIProgressBar : ProgressBar
    {
        public bool ShowPercentage { get; set; }
        public event EventHandler ValueChanged;
        /// <summary>The bar's value, kept within 0 and Maximum.</summary>
        public new int Value
        {
            get => base.Value;
            set
            {
                int v = Math.Max(Minimum, Math.Min(Maximum, value));
                if (v == base.Value) return;
                base.Value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class UIComboBoxItem
    {
        public UIComboBoxItem() { }
        internal UIComboBoxItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public bool IsSeparator { get; set; }
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public override string ToString() { return Text; }
    }

    /// <summary>The items of a UIComboBox, mirrored into the list of the ComboBox beneath.</summary>
    public class UIComboBoxItemCollection : CollectionBase
    {
        readonly ComboBox.ObjectCollection items;
        internal UIComboBoxItemCollection(ComboBox.ObjectCollection items) { this.items = items; }
        public UIComboBoxItem this[int index] => (UIComboBoxItem)List[index];
        public UIComboBoxItem Add(string text, object value) { var i = new UIComboBoxItem(text, value); List.Add(i); return i; }
        /// <summary>Adds an item whose text is the value's.</summary>
        public UIComboBoxItem Add(object value) { return Add(Convert.ToString(value), value); }
        public void AddRange(UIComboBoxItem[] range) { foreach (var i in range) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { items.Insert(index, value); }
        protected override void OnRemoveComplete(int index, object value) { items.RemoveAt(index); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { items[index] = newValue; }
        protected override void OnClearComplete() { items.Clear(); }
    }

    /// <summary>A combo box of text and value items; bound, it makes an item of each row of the
    /// DataMember table from its DisplayMember and ValueMember.</summary>
    public class UIComboBox : ComboBox, ISupportInitialize
    {
        object dataSource;
        string dataMember, displayMember, valueMember;
        ComboStyle? comboStyle;

        public UIComboBox() { Items = new UIComboBoxItemCollection(base.Items); }

        public new UIComboBoxItemCollection Items { get; }
        public ComboStyle? ComboStyle { get => comboStyle; set { comboStyle = value; DropDownStyle = ComboBoxStyle.DropDownList; } }
        public bool SelectInDataSource { get; set; }
        public new UIComboBoxItem SelectedItem { get => base.SelectedItem as UIComboBoxItem; set => base.SelectedItem = value; }

        /// <summary>The value of the chosen item; set, it chooses the item holding the value.</summary>
        public new object SelectedValue
        {
            get => SelectedItem?.Value;
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(Items[i].Value, value) || Convert.ToString(Items[i].Value) == Convert.ToString(value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        public new object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Fill(); } }
        public new string DisplayMember { get => displayMember; set { displayMember = value; Fill(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value; Fill(); } }

        void Fill()
        {
            DataTable table = dataSource as DataTable;
            if (dataSource is DataViewManager m && !string.IsNullOrEmpty(dataMember)) table = m.DataSet.Tables[dataMember];
            if (dataSource is DataSet ds && !string.IsNullOrEmpty(dataMember)) table = ds.Tables[dataMember];
            if (table == null) return;
            Items.Clear();
            foreach (DataRow r in table.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string display = DisplayMember ?? ValueMember, valueMember = ValueMember ?? DisplayMember;
                Items.Add(display == null ? "" : Convert.ToString(r[display]), valueMember == null ? null : r[valueMember]);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Fill(); }
    }
}
