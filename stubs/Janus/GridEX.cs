// Stands in for the Janus WinForms suite (Janus.Windows.GridEX.GridEX): a grid built on a
// DataGridView in virtual mode. Bound through DataSource and DataMember it shows the rows of that
// table's view; unbound it holds the rows that AddItem gives it. Its columns come from
// RetrieveStructure, Columns.Add or the layout, else from the bound table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEX : UserControl, ISupportInitialize
    {
        readonly DataGridView dgv = new DataGridView();
        readonly DataGridView totals = new DataGridView();
        readonly List<RowData> rows = new List<RowData>();
        /// <summary>The new-record row, where a user types a record in: above the records (position
        /// -1, not counted among the rows) unless NewRowPosition puts it under them.</summary>
        RowData newRow = new RowData();
        bool newRowShown, newRowTop = true;
        readonly Dictionary<DataRow, RowData> byDataRow = new Dictionary<DataRow, RowData>();
        object dataSource;
        string dataMember;
        DataView view;
        int row = -1;
        bool structureDirty, syncPending, syncing;
        GridEXLayout designTimeLayout;
        /// <summary>The tick box that a column with ShowRowSelector shows before it: the row's check.</summary>
        readonly GridEXColumn rowSelector = new GridEXColumn(null, "") { ActAsSelector = true };

        public GridEX()
        {
            RootTable = new GridEXTable(this);
            Layouts = new GridEXLayoutCollection { Grid = this };
            dgv.Dock = DockStyle.Fill;
            dgv.VirtualMode = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.BackgroundColor = SystemColors.Window;
            // Its own binding context: Mono makes the form's when a list cell first asks for it, and
            // the grid that it reaches then rebinds and ends the edit being begun.
            dgv.BindingContext = new BindingContext();
            dgv.CellValueNeeded += (s, e) => e.Value = DisplayValue(e.RowIndex, e.ColumnIndex);
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellBeginEdit += OnCellBeginEdit;
            dgv.CellFormatting += OnCellFormatting;
            dgv.RowPrePaint += (s, e) => { if (e.RowIndex - Top >= 0 && e.RowIndex - Top < rows.Count) FormattingRow?.Invoke(this, new RowLoadEventArgs(MakeRow(e.RowIndex - Top))); };
            dgv.CurrentCellChanged += OnDgvCurrentCellChanged;
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.ColumnHeaderMouseClick += OnColumnHeaderClick;
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.Click += (s, e) => OnClick(e);
            dgv.DoubleClick += (s, e) => OnDoubleClick(e);
            dgv.KeyDown += (s, e) =>
            {
                // A user deletes the current record with Delete where the grid allows it.
                if (e.KeyCode == Keys.Delete && AllowDelete == InheritableBoolean.True && !dgv.IsCurrentCellInEditMode && row >= 0 && row < rows.Count)
                {
                    DeleteRow(rows[row]);
                    e.Handled = true;
                }
                OnKeyDown(e);
            };
            dgv.GotFocus += (s, e) => OnGotFocus(e);
            dgv.EditingControlShowing += OnEditingControlShowing;
            dgv.ColumnWidthChanged += (s, e) => { if (e.Column.Index < totals.ColumnCount) totals.Columns[e.Column.Index].Width = e.Column.Width; };
            dgv.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll && totals.ColumnCount > 0) totals.HorizontalScrollingOffset = e.NewValue; };
            totals.Dock = DockStyle.Bottom;
            totals.Visible = false;
            totals.ReadOnly = true;
            totals.Enabled = false;
            totals.AllowUserToAddRows = false;
            totals.RowHeadersVisible = false;
            totals.ColumnHeadersVisible = false;
            totals.ScrollBars = System.Windows.Forms.ScrollBars.None;
            totals.BackgroundColor = SystemColors.Control;
            Controls.Add(dgv);
            Controls.Add(totals);
        }

        #region Settings kept for the layout

        public View View { get; set; }
        public int CardWidth { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public bool ColumnAutoResize { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public bool AlternatingColors { get; set; }
        public BoundMode BoundMode { get; set; }
        public InheritableBoolean ColumnHeaders { get; set; }
        public InheritableBoolean ColumnSetHeaders { get; set; }
        public InheritableBoolean RowHeaders { get; set; }
        public InheritableBoolean AllowDelete { get; set; }
        /// <summary>True shows a row under the records that sums the columns that total (GetTotalRow).</summary>
        public InheritableBoolean TotalRow { get => totalRow; set { totalRow = value; StructureChanged(); } }
        InheritableBoolean totalRow;
        public TotalRowPosition TotalRowPosition { get; set; }
        public TabKeyBehavior TabKeyBehavior { get; set; }
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public NewRowEnterKeyBehavior NewRowEnterKeyBehavior { get; set; }
        /// <summary>Set, the grid shows the new-record row under its records.</summary>
        public NewRowPosition NewRowPosition { get => newRowTop ? NewRowPosition.TopRow : NewRowPosition.BottomRow; set { newRowTop = value == NewRowPosition.TopRow; ShowNewRow(); } }

        /// <summary>The new-record row shown, as NewRowPosition or the layout's AllowAddNew asks.</summary>
        internal void ShowNewRow() { newRowShown = true; RowsChanged(); }
        public bool AutomaticSort { get; set; } = true;
        public bool AllowColumnDrag { get; set; }
        public ScrollBars? ScrollBars { get; set; }
        public new BorderStyle BorderStyle { get; set; }
        public GridLines GridLines { get; set; }
        public HideSelection HideSelection { get; set; }
        public SelectionMode SelectionMode { get; set; }
        public bool RecordNavigator { get; set; }
        /// <summary>Set, it opens the list of the current cell when its column has one.</summary>
        public bool CurrentCellDroppedDown
        {
            get => dgv.EditingControl is ComboBox open && open.DroppedDown;
            set
            {
                if (!value || dgv.CurrentCell == null || !(dgv.CurrentCell is DataGridViewComboBoxCell)) return;
                dgv.BeginEdit(true);
                if (dgv.EditingControl is ComboBox list) list.DroppedDown = true;
            }
        }
        public int FrozenColumns { get; set; }
        public Color BlendColor { get; set; }
        public bool CardBorders { get; set; }
        public bool CardHeaders { get; set; }
        public int CardSpacing { get; set; }
        public int TableSpacing { get; set; }
        public GridEXFormatStyle RowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle AlternatingRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle SelectedFormatStyle { get; } = new GridEXFormatStyle { BackColor = SystemColors.Highlight, ForeColor = SystemColors.HighlightText };
        public GridEXFormatStyle SelectedInactiveFormatStyle { get; } = new GridEXFormatStyle { BackColor = SystemColors.InactiveCaption, ForeColor = SystemColors.InactiveCaptionText };
        public GridEXLayoutCollection Layouts { get; }

        /// <summary>The layout the designer saved: kept, and its columns read when the grid has none.</summary>
        public GridEXLayout DesignTimeLayout
        {
            get => designTimeLayout;
            set { designTimeLayout = value; if (value != null && RootTable.Columns.Count == 0) value.ApplyTo(RootTable); }
        }

        public void ResetComponentSettings() { }
        public void BeginInit() { }
        public void EndInit() { }

        #endregion

        #region Structure and data

        GridEXTable rootTable;

        /// <summary>The table of columns and sort keys; a new one replaces the structure.</summary>
        public GridEXTable RootTable
        {
            get => rootTable;
            set { rootTable = value; value.Grid = this; foreach (var r in rows) r.Values.Clear(); StructureChanged(); }
        }

        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Bind(); } }

        /// <summary>The view that DataSource and DataMember name, as WinForms binding resolves them.</summary>
        DataView ResolveView()
        {
            switch (dataSource)
            {
                case DataView dv: return dv;
                case DataTable t: return t.DefaultView;
                case DataViewManager m:
                    var mt = string.IsNullOrEmpty(dataMember) ? null : m.DataSet.Tables[dataMember];
                    return mt == null ? null : m.CreateDataView(mt);
                case DataSet ds:
                    var dt = string.IsNullOrEmpty(dataMember) ? null : ds.Tables[dataMember];
                    return dt?.DefaultView;
            }
            return null;
        }

        void Bind()
        {
            if (view != null) view.ListChanged -= OnListChanged;
            view = ResolveView();
            if (view != null) view.ListChanged += OnListChanged;
            byDataRow.Clear();
            rows.Clear();
            LoadRows();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { InvalidateRows(); RefreshTotals(); }
            else LoadRows();
        }

        /// <summary>Reads the rows again from the bound view (keeping each row's check and unbound
        /// values), then sorts them by the sort keys.</summary>
        void LoadRows()
        {
            if (view != null)
            {
                var fresh = new Dictionary<DataRow, RowData>();
                rows.Clear();
                foreach (DataRowView drv in view)
                {
                    if (!byDataRow.TryGetValue(drv.Row, out var rd)) rd = new RowData();
                    rd.View = drv;
                    fresh[drv.Row] = rd;
                    rows.Add(rd);
                }
                byDataRow.Clear();
                foreach (var kv in fresh) byDataRow.Add(kv.Key, kv.Value);
            }
            SortRows();
            if (row >= rows.Count || (row < 0 && rows.Count > 0)) SetRow(rows.Count > 0 ? 0 : -1);
            RowsChanged();
        }

        internal void Resort()
        {
            if (view != null) LoadRows();
            else { SortRows(); RowsChanged(); }
        }

        void SortRows()
        {
            var keys = RootTable.SortKeys.ToList();
            if (keys.Count == 0) return;
            var sorted = rows.Select((r, i) => (r, i)).ToList();
            sorted.Sort((a, b) =>
            {
                foreach (var k in keys)
                {
                    object x = ReadValue(a.r, k), y = ReadValue(b.r, k);
                    int c = k.SortComparer != null ? k.SortComparer.Compare(x, y) : CompareValues(x, y);
                    if (c != 0) return k.Descending ? -c : c;
                }
                return a.i.CompareTo(b.i);
            });
            rows.Clear();
            rows.AddRange(sorted.Select(p => p.r));
        }

        static int CompareValues(object x, object y)
        {
            bool nx = x == null || x is DBNull, ny = y == null || y is DBNull;
            if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Makes a column for each column of the bound table.</summary>
        public void RetrieveStructure()
        {
            RootTable.Columns.Clear();
            if (view == null) return;
            foreach (DataColumn dc in view.Table.Columns)
            {
                var c = RootTable.Columns.Add(dc.ColumnName, dc.DataType == typeof(bool) ? ColumnType.CheckBox : ColumnType.Text);
                c.DataTypeCode = Type.GetTypeCode(dc.DataType);
            }
        }

        public void ClearStructure()
        {
            RootTable.SortKeys.Clear();
            RootTable.Columns.Clear();
            if (view == null) ClearItems();
        }

        /// <summary>Adds an unbound row: the values go to the columns in the order they were added,
        /// past the column that holds the row's check.</summary>
        public void AddItem(params object[] values)
        {
            var rd = new RowData();
            var valueColumns = RootTable.Columns.Where(c => !c.ActAsSelector).ToList();
            for (int i = 0; i < values.Length && i < valueColumns.Count; i++) rd.Values[valueColumns[i]] = values[i];
            rows.Add(rd);
            if (row < 0) SetRow(0);
            RowsChanged();
        }

        public void ClearItems()
        {
            rows.RemoveAll(r => r.View == null);
            SetRow(rows.Count > 0 ? 0 : -1);
            RowsChanged();
        }

        internal void DeleteRow(RowData rd)
        {
            if (rd.View != null) { rd.View.Row.Delete(); return; }
            rows.Remove(rd);
            if (row >= rows.Count) SetRow(rows.Count - 1);
            RowsChanged();
        }

        internal GridEXColumn ColumnFor(string key)
        {
            var c = RootTable.Columns[key];
            if (c != null) return c;
            if (view != null && view.Table.Columns.Contains(key)) return new GridEXColumn(RootTable, key);
            throw new ArgumentException("No column with the key " + key, nameof(key));
        }

        bool IsBound(GridEXColumn c, RowData rd)
        {
            return rd.View != null && c.BoundMode == ColumnBoundMode.Bound && rd.View.Row.Table.Columns.Contains(c.DataMember);
        }

        internal object ReadValue(RowData rd, GridEXColumn c)
        {
            if (c.ActAsSelector) return rd.Checked;
            if (IsBound(c, rd)) return rd.View.Row.RowState == DataRowState.Deleted ? null : rd.View.Row[c.DataMember];
            return rd.Values.TryGetValue(c, out var v) ? v : c.DefaultValue;
        }

        static object ToColumnType(DataColumn dc, object value)
        {
            return value == null || value is DBNull || (value is string s && s.Length == 0 && dc.DataType != typeof(string))
                ? DBNull.Value : dc.DataType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, dc.DataType);
        }

        /// <summary>The record at a position: the new-record row before the first or past the last one.</summary>
        RowData At(int position) { return position >= 0 && position < rows.Count ? rows[position] : newRow; }

        /// <summary>The rows the user sees: the records and, when shown, the new-record row.</summary>
        int ShownRows => rows.Count + (newRowShown ? 1 : 0);

        /// <summary>The view's rows above the records: the new-record row on top.</summary>
        int Top => newRowShown && newRowTop ? 1 : 0;

        /// <summary>What a user typed into the new-record row becomes a record of the grid.</summary>
        void AddNewRecord()
        {
            RowData typed = newRow;
            newRow = new RowData();
            // on top, the record goes under the others and is the current row; the new row is empty again
            if (view == null) { rows.Add(typed); RowsChanged(); if (Top == 1) row = rows.Count - 1; return; }
            DataRow dr = view.Table.NewRow();
            foreach (var kv in typed.Values.ToList())
                if (kv.Key.BoundMode == ColumnBoundMode.Bound && dr.Table.Columns.Contains(kv.Key.DataMember))
                {
                    dr[kv.Key.DataMember] = ToColumnType(dr.Table.Columns[kv.Key.DataMember], kv.Value);
                    typed.Values.Remove(kv.Key);
                }
            byDataRow[dr] = typed;
            dr.Table.Rows.Add(dr);
            if (Top == 1) row = rows.IndexOf(typed);
        }

        internal void WriteValue(RowData rd, GridEXColumn c, object value)
        {
            if (c.ActAsSelector) rd.Checked = value is bool b && b;
            else if (IsBound(c, rd))
            {
                var dc = rd.View.Row.Table.Columns[c.DataMember];
                rd.View.Row[dc] = ToColumnType(dc, value);
            }
            else rd.Values[c] = value;
            InvalidateRows();
            RefreshTotals();
        }

        #endregion

        #region Rows

        /// <summary>The rows: the records and, when shown under them, the new-record row.</summary>
        public int RowCount => rows.Count + (newRowShown && !newRowTop ? 1 : 0);

        /// <summary>The position of the current row, -1 when there is none (or the new-record row on top).</summary>
        public int Row { get => row; set { if (value >= -1 && value < RowCount) SetRow(value); } }

        public int Col
        {
            get => dgv.CurrentCell?.ColumnIndex ?? -1;
            set { if (row + Top >= 0 && value >= 0 && value < dgv.ColumnCount && dgv.RowCount > row + Top) dgv.CurrentCell = dgv[value, row + Top]; }
        }

        public GridEXColumn CurrentColumn => dgv.CurrentCell == null ? null : dgv.Columns[dgv.CurrentCell.ColumnIndex].Tag as GridEXColumn;
        public GridEXRow CurrentRow => row >= 0 ? MakeRow(row) : null;

        public event EventHandler SelectionChanged;
        public event EventHandler CurrentCellChanged;

        void SetRow(int value)
        {
            if (value == row) return;
            row = value;
            int shown = row + Top;
            if (!syncing && shown >= 0 && shown < dgv.RowCount && dgv.ColumnCount > 0)
            {
                syncing = true;
                try { dgv.CurrentCell = dgv[dgv.CurrentCell?.ColumnIndex ?? FirstVisibleColumn(), shown]; }
                catch (InvalidOperationException) { }
                // Mono's view, scrolling to a row while it shows no whole row, reads the row before
                // its first; the cell is current by then, and its row is selected here
                catch (ArgumentOutOfRangeException) { dgv.ClearSelection(); dgv.Rows[shown].Selected = true; }
                finally { syncing = false; }
            }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in dgv.Columns) if (c.Visible) return c.Index;
            return 0;
        }

        void OnDgvCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || dgv.CurrentCell == null) return;
            syncing = true;
            try { SetRow(dgv.CurrentCell.RowIndex - Top); }
            finally { syncing = false; }
            CurrentCellChanged?.Invoke(this, EventArgs.Empty);
        }

        GridEXRow MakeRow(int position) { return new GridEXRow(this, At(position), position); }

        public object GetValue(string key) { return row + Top < 0 ? null : ReadValue(At(row), ColumnFor(key)); }
        public object GetValue(GridEXColumn column) { return row + Top < 0 ? null : ReadValue(At(row), column); }
        public void SetValue(string key, object value) { if (row + Top >= 0) WriteValue(At(row), ColumnFor(key), value); }
        public void SetValue(GridEXColumn column, object value) { if (row + Top >= 0) WriteValue(At(row), column, value); }

        public GridEXRow GetRow() { return CurrentRow; }
        public GridEXRow GetRow(int position) { return MakeRow(position); }
        public GridEXRow[] GetRows() { return Enumerable.Range(0, rows.Count).Select(MakeRow).ToArray(); }
        public GridEXRow[] GetCheckedRows() { return Enumerable.Range(0, rows.Count).Where(i => rows[i].Checked).Select(MakeRow).ToArray(); }

        public void CheckAllRecords() { foreach (var r in rows) r.Checked = true; InvalidateRows(); }
        public void UnCheckAllRecords() { foreach (var r in rows) r.Checked = false; InvalidateRows(); }

        public void MoveFirst() { Row = rows.Count > 0 ? 0 : -1; }
        public void MoveLast() { Row = rows.Count - 1; }

        /// <summary>Moves to the next row, from startRow in the given direction (1 or -1), whose value
        /// in the column meets the condition; false when none does.</summary>
        public bool Find(GridEXColumn column, ConditionOperator condition, object value, int startRow, int direction)
        {
            int step = direction < 0 ? -1 : 1;
            for (int i = startRow < 0 ? (step > 0 ? 0 : rows.Count - 1) : startRow; i >= 0 && i < rows.Count; i += step)
            {
                string cell = Convert.ToString(ReadValue(rows[i], column)), wanted = Convert.ToString(value);
                bool hit = condition == ConditionOperator.Contains
                    ? cell.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0
                    : Equals(ReadValue(rows[i], column), value) || string.Equals(cell, wanted, StringComparison.CurrentCultureIgnoreCase);
                if (hit) { Row = i; return true; }
            }
            return false;
        }

        /// <summary>A row whose cells hold the sums of the columns that total by Sum.</summary>
        public GridEXRow GetTotalRow()
        {
            var rd = new RowData();
            foreach (var c in RootTable.Columns)
            {
                if (c.AggregateFunction == null) continue;
                decimal sum = 0; object first = null;
                foreach (var r in rows)
                {
                    var v = ReadValue(r, c);
                    if (v == null || v is DBNull) continue;
                    first = first ?? v;
                    sum += Convert.ToDecimal(v);
                }
                rd.Values[c] = first == null ? (object)sum : Convert.ChangeType(sum, first.GetType());
            }
            return new GridEXRow(this, rd, -1);
        }

        /// <summary>Commits the cell being edited.</summary>
        public void UpdateData() { dgv.EndEdit(); }

        #endregion

        #region Events of the user's actions

        public event RowLoadEventHandler FormattingRow;
        public event ColumnActionEventHandler CellValueChanged;
        public event ColumnActionEventHandler CellUpdated;
        public event ColumnActionEventHandler CellEdited;
        public event ColumnActionEventHandler ColumnHeaderClick;
        public event EditingCellEventHandler EditingCell;
        public event RowCheckStateChangeEventHandler RowCheckStateChanged;

        GridEXColumn ColumnAt(int index) { return index >= 0 && index < dgv.ColumnCount ? dgv.Columns[index].Tag as GridEXColumn : null; }

        object DisplayValue(int r, int c)
        {
            var col = ColumnAt(c);
            if (col == null || r >= ShownRows) return null;
            var v = ReadValue(At(r - Top), col);
            if (dgv.Columns[c] is DataGridViewCheckBoxColumn)
                return col.ActAsSelector ? v : Equals(v, col.CheckBoxTrueValue) || (v is bool b && b);
            return col.Format(v);
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || col.ActAsSelector) return;
            // The edited cell's own list: under Mono a row's cells don't see the column's, and a change to
            // the column's resyncs the open editor, which fails when that holds no item.
            if (dgv[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell list) FillList(list.Items, col);
            var a = new EditingCellEventArgs(ReadValue(At(e.RowIndex - Top), col));
            EditingCell?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex >= ShownRows) return;
            // the row a user types into is the current row, also the new-record row of a grid emptied under its cell
            SetRow(e.RowIndex - Top);
            var rd = At(e.RowIndex - Top);
            if (col.ActAsSelector)
            {
                if (rd == newRow) return;
                rd.Checked = e.Value is bool b && b;
                RowCheckStateChanged?.Invoke(this, new RowCheckStateChangeEventArgs(MakeRow(e.RowIndex)));
                return;
            }
            object value = e.Value;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) value = value is bool on && on ? col.CheckBoxTrueValue : col.CheckBoxFalseValue;
            else if (col.HasValueList)
            {
                // The item whose text (or value) was typed or picked, in any case; other text is not taken.
                string text = Convert.ToString(e.Value);
                var item = col.ValueList.FirstOrDefault(i => string.Equals(i.Value, text, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(Convert.ToString(i.Key), text, StringComparison.CurrentCultureIgnoreCase));
                if (item.Value == null && text.Length > 0) return;
                value = item.Value == null ? null : item.Key;
            }
            else if (value is string typed && !IsBound(col, rd)) value = Typed(typed, ReadValue(rd, col), col.DataTypeCode);
            try { WriteValue(rd, col, value); }
            catch (FormatException) { return; }
            catch (InvalidCastException) { return; }
            if (rd == newRow) AddNewRecord();
            var a = new ColumnActionEventArgs(col);
            CellValueChanged?.Invoke(this, a);
            CellUpdated?.Invoke(this, a);
            CellEdited?.Invoke(this, a);
        }

        /// <summary>Text typed into an unbound cell, as the type of the value it replaces or of the column.</summary>
        static object Typed(string text, object old, TypeCode code)
        {
            Type type = old != null && !(old is DBNull) && !(old is string) ? old.GetType()
                : code != TypeCode.Empty && code != TypeCode.Object && code != TypeCode.String && code != TypeCode.DBNull ? Type.GetType("System." + code) : null;
            if (type == null) return text;
            if (text.Length == 0) return null;
            return Convert.ChangeType(text, type);
        }

        /// <summary>A list column offers the texts of its value list, and an empty choice.</summary>
        static void FillList(DataGridViewComboBoxCell.ObjectCollection items, GridEXColumn col)
        {
            items.Clear();
            items.Add("");
            foreach (var i in col.ValueList) if (!items.Contains(i.Value)) items.Add(i.Value);
        }

        /// <summary>A formatted cell is edited as its plain value, so what is typed converts back.</summary>
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var cell = dgv.CurrentCell;
            var col = cell == null ? null : ColumnAt(cell.ColumnIndex);
            if (e.Control is TextBox box && col != null && !string.IsNullOrEmpty(col.FormatString) && !col.HasValueList)
            {
                var v = ReadValue(At(cell.RowIndex - Top), col);
                box.Text = v == null || v is DBNull ? "" : Convert.ToString(v);
            }
        }

        /// <summary>The total row shows GetTotalRow's sums under the columns that total.</summary>
        void RefreshTotals()
        {
            if (!totals.Visible || totals.ColumnCount == 0) return;
            var total = GetTotalRow();
            var cells = new object[totals.ColumnCount];
            for (int i = 0; i < totals.ColumnCount; i++)
            {
                var col = ColumnAt(i);
                if (col?.AggregateFunction == null) continue;
                var v = total.Cells[col].Value;
                string format = !string.IsNullOrEmpty(col.TotalFormatString) ? col.TotalFormatString : col.FormatString;
                cells[i] = !string.IsNullOrEmpty(format) && v is IFormattable f ? f.ToString(format, null) : Convert.ToString(v);
            }
            totals.Rows.Clear();
            totals.Rows.Add(cells);
        }

        void OnColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null) return;
            if (col.ActAsSelector && col.UseHeaderSelector)
            {
                bool all = rows.Any(r => !r.Checked);
                foreach (var r in rows) r.Checked = all;
                InvalidateRows();
            }
            ColumnHeaderClick?.Invoke(this, new ColumnActionEventArgs(col));
            if (AutomaticSort && col.AllowSort && !col.ActAsSelector)
            {
                bool desc = RootTable.SortKeys.Count == 1 && RootTable.SortKeys[0] == col && !col.Descending;
                RootTable.SortKeys.Clear();
                if (desc) RootTable.SortKeys.Add(col.Key, SortOrder.Descending); else RootTable.SortKeys.Add(col.Key);
            }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (!RowFormatStyle.BackColor.IsEmpty) e.CellStyle.BackColor = RowFormatStyle.BackColor;
            if (AlternatingColors && e.RowIndex % 2 == 1 && !AlternatingRowFormatStyle.BackColor.IsEmpty) e.CellStyle.BackColor = AlternatingRowFormatStyle.BackColor;
            if (col != null && !col.CellStyle.BackColor.IsEmpty) e.CellStyle.BackColor = col.CellStyle.BackColor;
            var sel = ContainsFocus ? SelectedFormatStyle : SelectedInactiveFormatStyle;
            if (!sel.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = sel.ForeColor;
        }

        #endregion

        #region Showing

        /// <summary>Widens each visible column to its caption and longest text.</summary>
        public void AutoSizeColumns() { foreach (var c in RootTable.Columns) if (c.Visible) c.AutoSize(); }

        internal void StructureChanged() { structureDirty = true; ScheduleSync(); }

        /// <summary>Raised when the rows have been read again, added or removed.</summary>
        internal event Action RowsReloaded;

        internal void RowsChanged()
        {
            RowsReloaded?.Invoke();
            if (structureDirty || syncing) { ScheduleSync(); return; }
            int n = dgv.ColumnCount == 0 ? 0 : ShownRows;
            if (dgv.RowCount != n) { syncing = true; try { dgv.RowCount = n; } finally { syncing = false; } }
            InvalidateRows();
            RefreshTotals();
        }

        internal void InvalidateRows() { dgv.Invalidate(); }

        void ScheduleSync()
        {
            if (syncPending || !IsHandleCreated || IsDisposed) return;
            syncPending = true;
            BeginInvoke((Action)SyncNow);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            structureDirty = true;
            ScheduleSync();
        }

        /// <summary>Rebuilds the view's columns from RootTable (from the bound table when it has
        /// none), in their positions, then its row count.</summary>
        void SyncNow()
        {
            syncPending = false;
            if (IsDisposed) return;
            if (RootTable.Columns.Count == 0 && view != null) RetrieveStructure();
            structureDirty = false;
            syncing = true;
            try
            {
                dgv.RowCount = 0;
                dgv.Columns.Clear();
                foreach (var c in RootTable.Columns.Order)
                {
                    if (!c.Visible) continue;
                    if (c.ShowRowSelector) dgv.Columns.Add(new DataGridViewCheckBoxColumn { Tag = rowSelector, HeaderText = "", Width = 24, SortMode = DataGridViewColumnSortMode.Programmatic });
                    DataGridViewColumn dc = c.IsCheckBox || c.ActAsSelector ? new DataGridViewCheckBoxColumn()
                        : c.HasValueList ? new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    if (dc is DataGridViewComboBoxColumn list) FillList(list.Items, c);
                    dc.HeaderText = c.Caption;
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !c.Selectable || c.EditType == EditType.NoEdit;
                    if (c.Width > 0) dc.Width = c.Width;
                    dgv.Columns.Add(dc);
                }
                dgv.ColumnHeadersVisible = ColumnHeaders != InheritableBoolean.False && RootTable.ColumnHeaders != InheritableBoolean.False;
                dgv.AutoSizeColumnsMode = ColumnAutoResize ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                dgv.RowCount = dgv.ColumnCount == 0 ? 0 : ShownRows;
                if (row + Top >= 0 && row + Top < dgv.RowCount) dgv.CurrentCell = dgv[FirstVisibleColumn(), row + Top];
                totals.Visible = TotalRow == InheritableBoolean.True && dgv.ColumnCount > 0;
                totals.Columns.Clear();
                if (totals.Visible)
                {
                    foreach (DataGridViewColumn shown in dgv.Columns)
                        totals.Columns.Add(new DataGridViewTextBoxColumn { Width = shown.Width, DefaultCellStyle = { Font = new Font(Font, FontStyle.Bold) } });
                    totals.Height = dgv.RowTemplate.Height + 4;
                }
            }
            finally { syncing = false; }
            RefreshTotals();
        }

        #endregion
    }
}
