// Stands in for the Janus WinForms suite (Janus.Windows.GridEX.EditControls): the edit boxes and
// the multi-column combo, built on TextBox, MaskedTextBox, NumericUpDown and a GridEX drop-down.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    static class Align
    {
        public static HorizontalAlignment Of(TextAlignment a)
        {
            return a == TextAlignment.Center ? HorizontalAlignment.Center : a == TextAlignment.Near ? HorizontalAlignment.Left : HorizontalAlignment.Right;
        }
    }

    public class EditBox : TextBox, ISupportInitialize
    {
        TextAlignment textAlignment;
        public new BorderStyle BorderStyle { get; set; }
        public TextAlignment TextAlignment { get => textAlignment; set { textAlignment = value; TextAlign = Align.Of(value); } }
        public Font ButtonFont { get; set; }
        public Color DisabledBackColor { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MaskedEditBox : MaskedTextBox
    {
        public new BorderStyle BorderStyle { get; set; }
        /// <summary>The mask without "!", a directive of the mask (fill from the right), not a character of the text.</summary>
        public new string Mask { get => base.Mask; set => base.Mask = value?.Replace("!", ""); }
        public bool Numeric { get; set; }
    }

    public class IntegerUpDown : NumericUpDown
    {
        public new int Value { get => (int)base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
    }

    /// <summary>A box for a number: Value is the number typed, of the type that ValueType names,
    /// shown with FormatString (or FormatMask) when the box is left.</summary>
    public class NumericEditBox : TextBox, ISupportInitialize
    {
        object value = 0d;
        NumericEditValueType valueType;
        TextAlignment textAlignment = TextAlignment.Far;
        bool showing;

        public NumericEditBox() { TextAlign = HorizontalAlignment.Right; ShowValue(); }

        public event EventHandler ValueChanged;

        public NumericEditValueType ValueType { get => valueType; set { valueType = value; this.value = Convert(this.value); ShowValue(); } }
        public NumericEditFormatMask FormatMask { get; set; }
        public string FormatString { get; set; }
        public int DecimalDigits { get; set; } = -1;
        public NumericEditMode EditMode { get; set; }
        public new BorderStyle BorderStyle { get; set; }
        public TextAlignment TextAlignment { get => textAlignment; set { textAlignment = value; TextAlign = Align.Of(value); } }
        public Font ButtonFont { get; set; }
        public Color DisabledForeColor { get; set; }
        public TextBox TextBox => this;

        public object Value
        {
            get => value;
            set
            {
                var v = Convert(value);
                bool changed = !Equals(v, this.value);
                this.value = v;
                ShowValue();
                if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        Type Type
        {
            get
            {
                switch (valueType)
                {
                    case NumericEditValueType.Decimal: return typeof(decimal);
                    case NumericEditValueType.Int16: return typeof(short);
                    case NumericEditValueType.Int32: case NumericEditValueType.Integer: return typeof(int);
                    case NumericEditValueType.UInt16: return typeof(ushort);
                    default: return typeof(double);
                }
            }
        }

        /// <summary>The value as the ValueType; null, DBNull and empty text are zero.</summary>
        object Convert(object v)
        {
            if (v == null || v is DBNull || (v is string s && s.Trim().Length == 0)) v = 0;
            if (v is string text) v = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
            return System.Convert.ChangeType(v, Type, CultureInfo.CurrentCulture);
        }

        string Format()
        {
            string format = !string.IsNullOrEmpty(FormatString) ? FormatString
                : FormatMask == NumericEditFormatMask.Currency || FormatMask == NumericEditFormatMask.CurrencySpin ? "C"
                : FormatMask == NumericEditFormatMask.Percent ? "P"
                : FormatMask == NumericEditFormatMask.Integer ? "N0"
                : DecimalDigits >= 0 ? "N" + DecimalDigits : null;
            return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
        }

        void ShowValue() { showing = true; Text = Format(); showing = false; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing) return;
            object v;
            try { v = Convert(Text); }
            catch (FormatException) { return; }
            catch (OverflowException) { return; }
            if (Equals(v, value)) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e) { ShowValue(); base.OnLeave(e); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ComboControlStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>The grid of a MultiColumnCombo's list, with its own columns and members.</summary>
    public class MultiColumnComboDropDown : GridEX
    {
        public GridEXColumnCollection Columns => RootTable.Columns;
        public GridEXSortKeyCollection SortKeys => RootTable.SortKeys;
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    /// <summary>A text box whose button drops down a grid of rows; choosing a row makes Value that
    /// row's ValueMember and the text its DisplayMember.</summary>
    public class MultiColumnCombo : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
        readonly Button button = new Button { Text = "▾", Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.Flat };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        object value;
        int selectedIndex = -1;
        bool settingText;
        ComboStyle comboStyle;

        public MultiColumnCombo()
        {
            DropDownList.Size = new Size(250, 160);
            dropDown.Items.Add(new ToolStripControlHost(DropDownList) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = DropDownList.Size });
            DropDownList.Click += (s, e) => { SelectedIndex = DropDownList.Row; dropDown.Close(); };
            DropDownList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { SelectedIndex = DropDownList.Row; dropDown.Close(); } };
            button.Click += (s, e) => DroppedDown = !DroppedDown;
            DropDownList.RowsReloaded += FindValue;
            box.TextChanged += OnBoxTextChanged;
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && e.Alt) DroppedDown = true; OnKeyDown(e); };
            box.LostFocus += (s, e) => OnLostFocus(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(box);
            Controls.Add(button);
            Size = new Size(120, 20);
            BackColor = SystemColors.Window;
        }

        public event EventHandler ValueChanged;

        public MultiColumnComboDropDown DropDownList { get; } = new MultiColumnComboDropDown();
        public GridEXLayout DesignTimeLayout { get => DropDownList.DesignTimeLayout; set => DropDownList.DesignTimeLayout = value; }
        public object DataSource { get => DropDownList.DataSource; set => DropDownList.DataSource = value; }
        public string DataMember { get => DropDownList.DataMember; set => DropDownList.DataMember = value; }
        public string DisplayMember { get => DropDownList.DisplayMember; set => DropDownList.DisplayMember = value; }
        public string ValueMember { get => DropDownList.ValueMember; set => DropDownList.ValueMember = value; }
        public ComboStyle ComboStyle { get => comboStyle; set { comboStyle = value; box.ReadOnly = value == ComboStyle.DropDownList; } }
        public bool SelectInDataSource { get; set; }
        public bool ReadOnly { get => box.ReadOnly && !button.Enabled; set { box.ReadOnly = value || comboStyle == ComboStyle.DropDownList; button.Enabled = !value; } }
        public int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        public TextAlignment TextAlignment { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public ComboControlStyle ControlStyle { get; } = new ComboControlStyle();
        public TextBox TextBox => box;

        public override string Text { get => box.Text; set => box.Text = value; }

        public bool DroppedDown
        {
            get => dropDown.Visible;
            set
            {
                if (!value) { dropDown.Close(); return; }
                if (!IsHandleCreated || !Visible) return;
                dropDown.Items[0].Size = DropDownList.Size = new Size(Math.Max(Width, 250), 160);
                if (selectedIndex >= 0) DropDownList.Row = selectedIndex;
                dropDown.Show(this, new Point(0, Height));
                DropDownList.Focus();
            }
        }

        object RowValue(int i, string member)
        {
            if (string.IsNullOrEmpty(member) || i < 0 || i >= DropDownList.RowCount) return null;
            return DropDownList.GetRow(i).Cells[member].Value;
        }

        /// <summary>The row chosen in the list; choosing one sets Value and the text from it.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= DropDownList.RowCount) return;
                SetValue(value < 0 ? null : RowValue(value, ValueMember ?? DisplayMember), value < 0 ? "" : System.Convert.ToString(RowValue(value, DisplayMember ?? ValueMember)), value);
            }
        }

        /// <summary>The row chosen: its DataRowView when bound, else its GridEXRow.</summary>
        public object SelectedItem
        {
            get
            {
                if (selectedIndex < 0) return null;
                var r = DropDownList.GetRow(selectedIndex);
                return (object)r.Data.View ?? r;
            }
            set { if (value == null) SelectedIndex = -1; }
        }

        /// <summary>The ValueMember of the chosen row; set, it chooses the row holding it.</summary>
        public object Value
        {
            get => value;
            set
            {
                int found = IndexOf(value);
                if (found >= 0) SelectedIndex = found;
                else SetValue(value is DBNull ? null : value, comboStyle == ComboStyle.DropDown ? System.Convert.ToString(value) : "", -1);
            }
        }

        /// <summary>Finds the chosen value again when the list's rows change.</summary>
        void FindValue()
        {
            selectedIndex = IndexOf(value);
            DropDownList.Row = selectedIndex;
            if (selectedIndex < 0) return;
            settingText = true;
            box.Text = System.Convert.ToString(RowValue(selectedIndex, DisplayMember ?? ValueMember));
            settingText = false;
        }

        int IndexOf(object v)
        {
            if (v == null || v is DBNull) return -1;
            for (int i = 0; i < DropDownList.RowCount; i++)
            {
                var rv = RowValue(i, ValueMember ?? DisplayMember);
                if (Equals(rv, v) || System.Convert.ToString(rv) == System.Convert.ToString(v)) return i;
            }
            return -1;
        }

        /// <summary>Chooses the row (and the list's current row, whose handlers see the new value already).</summary>
        void SetValue(object v, string text, int index)
        {
            bool changed = !Equals(v, value);
            value = v;
            selectedIndex = index;
            DropDownList.Row = index;
            settingText = true;
            box.Text = text;
            settingText = false;
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Typed text chooses the row whose DisplayMember it is.</summary>
        void OnBoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (settingText) return;
            for (int i = 0; i < DropDownList.RowCount; i++)
                if (string.Equals(System.Convert.ToString(RowValue(i, DisplayMember ?? ValueMember)), box.Text, StringComparison.CurrentCultureIgnoreCase))
                {
                    bool changed = !Equals(value, RowValue(i, ValueMember ?? DisplayMember));
                    value = RowValue(i, ValueMember ?? DisplayMember);
                    selectedIndex = i;
                    DropDownList.Row = i;
                    if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
                    return;
                }
            bool cleared = value != null;
            value = null;
            selectedIndex = -1;
            DropDownList.Row = -1;
            if (cleared) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        /// <summary>Empties the choice and the text.</summary>
        public void Clear() { SetValue(null, "", -1); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
