// Stands in for the Janus WinForms suite (Janus.Windows.GridEX): the grid's table, columns, rows,
// cells, layouts, format styles, value lists and event args. The rows live in GridEX; these
// classes read and write them through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    /// <summary>Colours and font of a part of the grid (rows, selection, headers, cells).</summary>
    public class GridEXFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColorGradient { get; set; }
        public TriState? FontBold { get; set; }
        public float FontSize { get; set; }
        public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
        public ImageVerticalAlignment ImageVerticalAlignment { get; set; }
    }

    /// <summary>A saved layout: the grid keeps its string and reads the columns it names.</summary>
    public class GridEXLayout
    {
        public string Key { get; set; }
        public string LayoutString { get; set; }

        /// <summary>The columns of the root table, read from
        /// &lt;GridEXLayoutData&gt;&lt;RootTable&gt;&lt;Columns&gt;&lt;ColumnN&gt;; an element counts when it
        /// has a Key (or DataMember), with Caption, Width, Visible, ActAsSelector and DataTypeCode as
        /// optional children; the table's AllowAddNew shows the new-record row. The unbound grids take
        /// their columns from it.</summary>
        internal void ApplyTo(GridEXTable table)
        {
            if (string.IsNullOrEmpty(LayoutString)) return;
            var doc = new XmlDocument();
            doc.LoadXml(LayoutString);
            if (doc.SelectSingleNode("/GridEXLayoutData/RootTable/AllowAddNew")?.InnerText == "True") table.Grid?.ShowNewRow();
            var cols = doc.SelectSingleNode("/GridEXLayoutData/RootTable/Columns");
            if (cols == null) return;
            foreach (XmlNode n in cols.ChildNodes)
            {
                string key = n["Key"]?.InnerText ?? n["DataMember"]?.InnerText;
                if (string.IsNullOrEmpty(key)) continue;
                var c = table.Columns.Add(key);
                if (n["Caption"] != null) c.Caption = n["Caption"].InnerText;
                if (n["Width"] != null) c.Width = int.Parse(n["Width"].InnerText);
                if (n["Visible"] != null) c.Visible = bool.Parse(n["Visible"].InnerText);
                if (n["ActAsSelector"] != null) c.ActAsSelector = bool.Parse(n["ActAsSelector"].InnerText);
                if (n["DataTypeCode"] != null) c.DataTypeCode = (TypeCode)Enum.Parse(typeof(TypeCode), n["DataTypeCode"].InnerText);
            }
        }
    }

    public class GridEXLayoutCollection : List<GridEXLayout>
    {
        internal GridEX Grid;
        public new void AddRange(IEnumerable<GridEXLayout> layouts)
        {
            base.AddRange(layouts);
            if (Grid.RootTable.Columns.Count == 0 && Count > 0) this[0].ApplyTo(Grid.RootTable);
        }
    }

    /// <summary>The value list of a column: values shown by their text.</summary>
    public class GridEXValueListItemCollection : List<KeyValuePair<object, string>>
    {
        public void Add(object value, string text) { Add(new KeyValuePair<object, string>(value, text)); }

        internal string TextOf(object value)
        {
            foreach (var i in this) if (Equals(i.Key, value) || Convert.ToString(i.Key) == Convert.ToString(value)) return i.Value;
            return null;
        }
    }

    public class GridEXColumn
    {
        internal GridEXTable Table;
        internal bool Descending;
        string caption;
        bool visible = true;
        int width;

        internal GridEXColumn(GridEXTable table, string key) { Table = table; Key = key; }

        public string Key { get; }
        /// <summary>The field of the bound table that the column shows: its key.</summary>
        internal string DataMember => Key;
        public string Caption { get => caption ?? Key; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int Position
        {
            get => Table.Columns.Order.IndexOf(this);
            set { Table.Columns.Order.Remove(this); Table.Columns.Order.Insert(Math.Max(0, Math.Min(value, Table.Columns.Order.Count)), this); Changed(); }
        }
        public bool Selectable { get; set; } = true;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public string FormatString { get; set; }
        public FormatMode FormatMode { get; set; }
        public bool UseHeaderSelector { get; set; }
        public bool ActAsSelector { get; set; }
        /// <summary>Set, the column shows the row's tick box before it, as ActAsSelector's column does.</summary>
        public bool ShowRowSelector { get => showRowSelector; set { showRowSelector = value; Changed(); } }
        bool showRowSelector;
        public EditType EditType { get; set; }
        /// <summary>A column with a value list shows its items' texts and drops them down to choose from.</summary>
        public bool HasValueList { get => hasValueList; set { hasValueList = value; Changed(); } }
        bool hasValueList;
        public GridEXValueListItemCollection ValueList { get; } = new GridEXValueListItemCollection();
        public ColumnBoundMode BoundMode { get; set; }
        public bool AllowSort { get; set; } = true;
        public ColumnType ColumnType { get; set; }
        public string InputMask { get; set; }
        public TypeCode DataTypeCode { get; set; }
        public object DefaultValue { get; set; }
        public ColumnPrintMode? PrintMode { get; set; }
        public string HeaderToolTip { get; set; }
        public TextAlignment HeaderAlignment { get; set; }
        public Image HeaderImage { get; set; }
        public bool CheckBoxTriState { get; set; }
        public object CheckBoxTrueValue { get; set; } = true;
        public object CheckBoxFalseValue { get; set; } = false;
        public object CheckBoxNullValue { get; set; }
        public AggregateFunction? AggregateFunction { get; set; }
        public FormatMode TotalFormatMode { get; set; }
        public string TotalFormatString { get; set; }
        public bool WordWrap { get; set; }
        public bool CardViewCaptionVisible { get; set; } = true;
        /// <summary>Compares two cell values when the grid sorts on this column.</summary>
        public IComparer SortComparer { get; set; }
        public GridEXFormatStyle HeaderStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle CellStyle { get; } = new GridEXFormatStyle();

        internal bool IsCheckBox => ColumnType == ColumnType.CheckBox || EditType == EditType.CheckBox || DataTypeCode == TypeCode.Boolean;

        /// <summary>Widens the column to its caption and its longest text.</summary>
        public void AutoSize()
        {
            var grid = Table.Grid;
            int w = TextRenderer.MeasureText(Caption ?? "", grid.Font).Width;
            for (int i = 0; i < grid.RowCount; i++)
                w = Math.Max(w, TextRenderer.MeasureText(grid.GetRow(i).Cells[this].Text, grid.Font).Width);
            Width = w + 12;
        }

        void Changed() { Table?.Grid?.StructureChanged(); }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (HasValueList && ValueList.Count > 0) return ValueList.TextOf(value) ?? "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f) return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        readonly GridEXTable table;
        readonly List<GridEXColumn> list = new List<GridEXColumn>();
        /// <summary>The columns in their display positions.</summary>
        internal readonly List<GridEXColumn> Order = new List<GridEXColumn>();

        internal GridEXColumnCollection(GridEXTable table) { this.table = table; }

        public int Count => list.Count;
        public GridEXColumn this[int index] => list[index];
        public GridEXColumn this[string key] => list.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public GridEXColumn Add(string key) { return Add(key, ColumnType.Text); }

        public GridEXColumn Add(string key, ColumnType type)
        {
            var c = new GridEXColumn(table, key) { ColumnType = type };
            list.Add(c);
            Order.Add(c);
            table.Grid?.StructureChanged();
            return c;
        }

        public void Clear() { list.Clear(); Order.Clear(); table.Grid?.StructureChanged(); }

        public GridEXColumn GetColumnInPosition(int position) { return Order[position]; }

        public IEnumerator<GridEXColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridEXSortKeyCollection : List<GridEXColumn>
    {
        readonly GridEXTable table;
        internal GridEXSortKeyCollection(GridEXTable table) { this.table = table; }

        public void Add(string key) { Add(key, false); }
        public void Add(string key, SortOrder order) { Add(key, order == SortOrder.Descending); }

        void Add(string key, bool descending)
        {
            var c = table.Columns[key] ?? table.Columns.Add(key);
            c.Descending = descending;
            Add(c);
            table.Grid?.Resort();
        }

        public new void Clear() { base.Clear(); table.Grid?.Resort(); }
    }

    public class GridEXTable
    {
        internal GridEX Grid;
        public GridEXTable() : this(null) { }
        internal GridEXTable(GridEX grid)
        {
            Grid = grid;
            Columns = new GridEXColumnCollection(this);
            SortKeys = new GridEXSortKeyCollection(this);
        }
        public GridEXColumnCollection Columns { get; }
        public GridEXSortKeyCollection SortKeys { get; }
        public InheritableBoolean ColumnHeaders { get; set; }
        public int HeaderLines { get; set; } = 1;
    }

    /// <summary>One record of the grid: a row of the bound view, or the values of an unbound row.</summary>
    internal class RowData
    {
        public System.Data.DataRowView View;
        public readonly Dictionary<GridEXColumn, object> Values = new Dictionary<GridEXColumn, object>();
        public bool Checked;
    }

    public class GridEXRow
    {
        internal readonly RowData Data;
        internal GridEXRow(GridEX grid, RowData data, int position)
        {
            GridEX = grid; Data = data; Position = position;
            Cells = new GridEXCellCollection(this);
        }

        public GridEX GridEX { get; }
        public int Position { get; }
        public int RowIndex => Position;
        public GridEXCellCollection Cells { get; }

        public bool IsChecked
        {
            get => Data.Checked;
            set { Data.Checked = value; GridEX.InvalidateRows(); }
        }

        public RowCheckState CheckState
        {
            get => Data.Checked ? RowCheckState.Checked : RowCheckState.Unchecked;
            set => IsChecked = value == RowCheckState.Checked;
        }

        public void BeginEdit() { Data.View?.Row.BeginEdit(); }
        public void EndEdit() { Data.View?.Row.EndEdit(); GridEX.InvalidateRows(); }
        public void Delete() { GridEX.DeleteRow(Data); }
    }

    public class GridEXCell
    {
        readonly GridEXRow row;
        internal GridEXCell(GridEXRow row, GridEXColumn column) { this.row = row; Column = column; }
        internal GridEXColumn Column { get; }
        public object Value
        {
            get => row.GridEX.ReadValue(row.Data, Column);
            set => row.GridEX.WriteValue(row.Data, Column, value);
        }
        public string Text => Column.Format(Value);
    }

    public class GridEXCellCollection
    {
        readonly GridEXRow row;
        internal GridEXCellCollection(GridEXRow row) { this.row = row; }
        GridEXColumnCollection Columns => row.GridEX.RootTable.Columns;
        public int Count => Columns.Count;
        public GridEXCell this[int index] => new GridEXCell(row, Columns[index]);
        public GridEXCell this[string key] => new GridEXCell(row, row.GridEX.ColumnFor(key));
        public GridEXCell this[GridEXColumn column] => new GridEXCell(row, column);
    }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);

    public class EditingCellEventArgs : System.ComponentModel.CancelEventArgs
    {
        public EditingCellEventArgs(object value) { Value = value; }
        public object Value { get; }
    }
    public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
        public RowCheckState CheckState => Row.CheckState;
    }
    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);
}
