/*
 * Keeps a spreadsheet's formula cells, grouped into Column objects by index, and recalculates
 * them. Edits store formula text as pending text on a Cell; PrepareCalculation or GetExpression
 * parses it, and SetExpression then queues the cell in dirtyCells with State 1. Calculate walks
 * dirtyCells and calls EvaluateValue, whose SetValue marks spill cells and DependencyMap
 * dependents dirty in turn. Row and column inserts and deletes gather the affected cells, record
 * pendingChange and rebind formulas and named ranges with the cells still at their old positions,
 * and only then move the cells. The formatAsText flag is shared state that is set and restored
 * around text conversion and parsing.
 */
namespace Formulas {
    using System;
    using System.Collections.Generic;

    internal sealed class Sheet {
        public bool isInitialized = false;
        /// <summary>
        /// Mode flag read during ToText and parsing. Code that needs one form saves it, sets it and
        /// puts it back, and Cell.GetText picks formatted or raw text by it.
        /// </summary>
        public bool formatAsText = false;
        /// <summary>
        /// When true, errors go to the workbook's FireError or are returned as text, and processing
        /// goes on. When false, they are thrown as SpreadsheetException 508.
        /// </summary>
        public bool ThrowOnError = false;
        /// <summary>
        /// Set once PrepareCalculation has parsed every cell without a cancel. Text edits clear it,
        /// so the next Calculate, CopyColumn or structural edit parses again.
        /// </summary>
        public bool RecalcNeeded = false;
        /// <summary>
        /// Set when a Calculate run finishes without a cancel. A full Calculate and every text edit
        /// clear it, and PrepareCalculation uses it to decide whether queued cells are kept.
        /// </summary>
        public bool Calculated = false;
        public bool RecalcOnChange = false;
        public bool CalcAfterEdit = false;
        public bool cancelRequested = false;
        /// <summary>
        /// 3 while Calculate runs and 0 otherwise; RequestCancel only takes effect at 3.
        /// </summary>
        public int calcStage = 0;
        public string listSeparator = ",";

        private FormulaParser parser;
        private FormulaException lastError;
        /// <summary>
        /// Describes the last structural edit. Kind 1 deletes columns, 2 inserts columns, 3 inserts
        /// rows and 4 deletes rows, each with a start and a count.
        /// </summary>
        private ChangeRecord pendingChange;
        private FunctionRegistry functions;
        public DependencyMap Dependencies;
        public ValueWriter Values;
        /// <summary>
        /// Cells waiting for EvaluateValue, each also given State 1. Contains checks before every
        /// add keep duplicates out.
        /// </summary>
        private ObjectList dirtyCells;
        /// <summary>
        /// Cells whose root formula is a volatile FunctionCall; a partial Calculate queues these
        /// again.
        /// </summary>
        private ObjectList volatileCells;
        /// <summary>
        /// Scratch list that holds cells whose formulas must be rebound during a structural edit;
        /// RebindAffectedCells empties it.
        /// </summary>
        private ObjectList affectedCells;
        private ObjectList columns;
        /// <summary>
        /// Keys are upper-cased names, so lookups ignore case. Each value is a NameReference that
        /// keeps the name as written.
        /// </summary>
        private LookupTable<String, ExpressionNode> namedRanges;

        public Sheet(HostContext context) {
            Values = new ValueWriter(context);
            functions = new FunctionRegistry();
            Dependencies = new DependencyMap();
            parser = new FormulaParser(this);
            dirtyCells = new ObjectList();
            volatileCells = new ObjectList();
            affectedCells = new ObjectList();
            columns = new ObjectList();
            namedRanges = new LookupTable<String, ExpressionNode>();
        }

        /// <summary>
        /// Runs one recalculation. A full run queues every formula cell; a partial run adds only
        /// the volatile cells to what edits already queued. Cells are evaluated in queue order, and
        /// a cell already evaluated as another's precedent has State 0 and is skipped.
        /// </summary>
        public void Calculate(bool full) {
            calcStage = 3;
            try {
                if (full) {
                    Calculated = false;
                }

                // Pending formula text must be parsed before evaluation. RecalcNeeded stays true
                // until an edit clears it, so this parse happens once per batch of edits.
                if (!RecalcNeeded) {
                    PrepareCalculation(RecalcOnChange);
                }

                if (full) {
                    for (int i = 0; i < columns.f(); i++) {
                        Column column = (Column) columns.N(i);

                        if (column != null) {
                            foreach (Cell cell in column.Cells.GetValues()) {
                                // Here the cancel only ends the current column's loop; each later
                                // column then breaks at its first cell.
                                if (cancelRequested) {
                                    break;
                                }

                                if (cell.HasFormula()) {
                                    if (!dirtyCells.Contains(cell)) {
                                        cell.State = 1;
                                        dirtyCells.Add(cell);
                                    }
                                }
                            }
                        }
                    }
                } else {
                    for (int i = 0; i < volatileCells.f(); i++) {
                        if (cancelRequested) {
                            break;
                        }

                        Cell cell = (Cell) volatileCells.N(i);
                        if (!dirtyCells.Contains(cell)) {
                            cell.State = 1;
                            dirtyCells.C(cell);
                        }
                    }
                }

                // The condition re-reads dirtyCells.f() on every pass, and EvaluateValue can put
                // more cells into dirtyCells through SetValue while this loop runs.
                for (int i = 0; i < dirtyCells.f(); i++) {
                    if (cancelRequested) {
                        break;
                    }

                    Cell cell = (Cell) dirtyCells.N(i);

                    if (cell.State == 0) {
                        continue;
                    }

                    Object result = cell.EvaluateValue();

                    // An Empty result with a recorded lastError counts as a failure. With
                    // ThrowOnError false it ends the run with SpreadsheetException 508, leaving
                    // dirtyCells uncleared and Calculated not set. With it true, the error goes to
                    // the workbook and the loop goes on.
                    if ((result == ExcelError.Empty) && (lastError != null) && !ThrowOnError) {
                        throw new SpreadsheetException(508, lastError.GetMessage());
                    }

                    if ((result == ExcelError.Empty) && (lastError != null) && ThrowOnError) {
                        functions.GetWorkbook().FireError(lastError.GetErrorCode(), lastError.GetMessage());
                    }
                }

                // A cancelled run keeps its queue, so the cells not yet evaluated are still there
                // for the next Calculate.
                if (!cancelRequested) {
                    dirtyCells.Clear();
                    Calculated = true;
                }
            } finally {
                // The finally block clears the cancel request even when an exception escapes, so a
                // stale request never stops the next run.
                cancelRequested = false;
                calcStage = 0;
            }
        }

        /// <summary>
        /// The error stays recorded until replaced; Calculate tests it after each Empty result.
        /// </summary>
        public void SetLastError(FormulaException error) {
            lastError = error;
        }

        /// <summary>
        /// Replaces the parser, dependency map, cell lists, columns and named ranges. Values, the
        /// function registry, the flags, lastError and pendingChange are left as they are.
        /// </summary>
        public void Reset() {
            Dependencies = new DependencyMap();
            parser = new FormulaParser(this);
            dirtyCells = new ObjectList();
            volatileCells = new ObjectList();
            affectedCells = new ObjectList();
            columns = new ObjectList();
            namedRanges = new LookupTable<String, ExpressionNode>();
        }

        /// <summary>
        /// A request is remembered only while Calculate is running; at other times the call has no
        /// effect.
        /// </summary>
        public void RequestCancel() {
            if (calcStage == 3) {
                cancelRequested = true;
            }
        }

        public void EvaluateRequest(FormulaRequest request) {
            parser.SetTraceWriter(request);
        }

        public FunctionRegistry GetNotifier() {
            return functions;
        }

        public ChangeRecord GetPendingChange() {
            return pendingChange;
        }

        /// <summary>
        /// Named range definitions are parsed as if written at row 0, column 0.
        /// </summary>
        private ExpressionNode ParseDefinition(String definition) {
            return parser.Parse(0, 0, definition);
        }

        /// <summary>
        /// A null, empty or unknown name gives null. The name is upper-cased to match the stored
        /// keys.
        /// </summary>
        public ExpressionNode GetNamedRange(String name) {
            if ((name == null) || name.Equals("")) {
                return null;
            }

            String key = name.ToUpper();

            if (namedRanges.ContainsKey(key)) {
                return namedRanges.Get(key);
            }

            return null;
        }

        /// <summary>
        /// Finds the first Column with this index by a linear scan and asks it for the cell. With
        /// create false, a missing column or cell gives null. With create true, a missing column is
        /// appended to columns first, and a missing cell is created in it.
        /// </summary>
        public Cell GetOrAddCell(int index, int row, int col, bool create) {
            Cell cell;

            for (int i = 0; i < columns.f(); i++) {
                Column column = (Column) columns.N(i);

                if (column.Index == index) {
                    cell = column.GetOrAddCell(row, col, create);
                    return cell;
                }
            }

            if (create) {
                Column column = new Column(index, this);
                columns.Add(column);

                cell = column.GetOrAddCell(row, col, create);
                return cell;
            }

            return null;
        }

        public String GetCellValueText(int index, int row, int col) {
            Cell cell = GetOrAddCell(index, row, col, false);

            if (cell != null) {
                return cell.GetText();
            }

            return null;
        }

        /// <summary>
        /// GetExpression parses any pending text first, so the text returned is rebuilt from the
        /// current formula. A cell without a formula gives null.
        /// </summary>
        public String GetCellFormulaText(int index, int row, int col) {
            Cell cell = GetOrAddCell(index, row, col, false);

            if ((cell != null) && (cell.GetExpression() != null)) {
                return cell.GetRawText();
            }

            return null;
        }

        public ExpressionNode GetCellExpression(int index, int row, int col) {
            Cell cell = GetOrAddCell(index, row, col, false);

            if (cell != null) {
                return cell.GetExpression();
            }

            return null;
        }

        /// <summary>
        /// For cells in the given row of this column, collects their expressions and their Col
        /// values as parallel entries. GetExpression parses pending text on the way.
        /// </summary>
        public void GetDependents(int index, int row, ObjectList expressions, ObjectList positions) {
            Column column = FindColumn(index);

            if (column != null) {
                column.CollectRowDependents(row, expressions, positions);
            }
        }

        /// <summary>
        /// Like GetDependents, but for cells whose Col equals col. It stores Row as the position
        /// and also skips ExpressionNode.Empty.
        /// </summary>
        public void GetDependentsInRow(int index, int col, ObjectList expressions, ObjectList positions) {
            Column column = FindColumn(index);

            if (column != null) {
                column.CollectColumnDependents(col, expressions, positions);
            }
        }

        /// <summary>
        /// Fills names and addresses as parallel lists, both in raw form because formatAsText is
        /// off during the loop. A pair is skipped when ByteBuffers.fC is true for either text or
        /// the address contains the invalid-reference error text.
        /// </summary>
        public void CollectNamedRangeAddresses(ObjectList names, ObjectList addresses) {
            bool previous = formatAsText;
            formatAsText = false;

            foreach (String key in namedRanges.GetKeys()) {
                NameReference reference = (NameReference) namedRanges.Get(key);

                if ((reference != ExpressionNode.Empty) && (reference.GetTarget() != ExpressionNode.Empty)) {
                    String name = reference.ToText(0, 0, 0);
                    String address = reference.GetTarget().ToText(0, 0, 0);

                    if (!ByteBuffers.fC(name) && !ByteBuffers.fC(address) && !address.Contains(ExcelError.InvalidReference.GetText())) {
                        names.C(name);
                        addresses.C(address);
                    }
                }
            }

            formatAsText = previous;
        }

        /// <summary>
        /// Gives the raw text of a named range's target. A null, empty or unknown name, or an Empty
        /// node, gives an empty string.
        /// </summary>
        public String GetNamedRangeValue(String name) {
            if ((name == null) || name.Equals("")) {
                return "";
            }

            name = name.ToUpper();
            bool previous = formatAsText;
            formatAsText = false;

            String result = "";

            if (namedRanges.ContainsKey(name)) {
                NameReference reference = (NameReference) namedRanges.Get(name);

                if ((reference != ExpressionNode.Empty) && (reference.GetTarget() != ExpressionNode.Empty)) {
                    result = reference.GetTarget().ToText(0, 0, 0);
                }
            }

            formatAsText = previous;
            return result;
        }

        /// <summary>
        /// SetFormulaText only stores the text. When the text changed, it also clears RecalcNeeded,
        /// so with CalcAfterEdit on, the partial Calculate that follows parses it through
        /// PrepareCalculation.
        /// </summary>
        public void SetCellFormula(int index, int row, int col, String formula) {
            Cell cell = GetOrAddCell(index, row, col, true);
            cell.SetFormulaText(formula);

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// The text becomes both raw and pending text, so the next PrepareCalculation or
        /// GetExpression parses it like a formula. Nothing is calculated here.
        /// </summary>
        public void SetCellValue(int index, int row, int col, String text) {
            Cell cell = GetOrAddCell(index, row, col, true);
            cell.SetText(text);
        }

        /// <summary>
        /// Installs an already built expression without parsing. SetExpression queues the cell, but
        /// no calculation is triggered.
        /// </summary>
        public void SetCellExpression(int index, int row, int col, ExpressionNode expression) {
            Cell cell = GetOrAddCell(index, row, col, true);
            cell.SetExpression(expression);
        }

        /// <summary>
        /// Parses the definition with formatAsText off, then stores a NameReference under the
        /// upper-cased name. An existing name is an error unless replace is true, and an Empty
        /// parse is error 508. These and parse errors are caught and passed to the workbook's
        /// FireError rather than thrown to the caller.
        /// </summary>
        public void DefineNamedRange(String name, String definition, bool replace) {
            bool previous = formatAsText;
            formatAsText = false;

            try {
                ExpressionNode expression = ParseDefinition(definition);
                formatAsText = previous;

                if (expression != ExpressionNode.Empty) {
                    expression.Release();
                    String key = name.ToUpper();

                    if (namedRanges.ContainsKey(key)) {
                        if (!replace) {
                            throw new FormulaException(FunctionIds.FunctionId118, "A named range with this name already exists.");
                        }

                        namedRanges.Remove(key);
                    }

                    namedRanges.Set(key, new NameReference(name, expression, this));
                } else {
                    throw new FormulaException(508, "Unable to parse the reference or formula defined by {" + name + "}.");
                }
            } catch (FormulaException error) {
                formatAsText = previous;
                functions.GetWorkbook().FireError(error.GetErrorCode(), error.GetMessage());
            }
        }

        /// <summary>
        /// Unknown names are ignored.
        /// </summary>
        public void RemoveNamedRange(String name) {
            String key = name.ToUpper();

            if (namedRanges.ContainsKey(key)) {
                namedRanges.Remove(key);
            }
        }

        /// <summary>
        /// Builds a new Column with the target index holding copies of the source's formula cells
        /// at the same row and col. Each copy is handed the same ExpressionNode instance, not a
        /// clone; SetExpression prepares it for the copy and queues it. Values and texts are not
        /// copied, and a missing source column does nothing.
        /// </summary>
        public void CopyColumn(int source, int target) {
            Column sourceColumn = FindColumn(source);

            if (sourceColumn == null) {
                return;
            }

            // Cells whose formula is still pending text get it parsed here, before HasFormula is
            // checked below.
            if (!RecalcNeeded) {
                PrepareCalculation(RecalcOnChange);
            }

            Column targetColumn = new Column(target, this);
            columns.C(targetColumn);

            foreach (Cell cell in sourceColumn.Cells.GetValues()) {
                if (cell.HasFormula() && !cell.Formula.Equals(ExpressionNode.Empty)) {
                    Cell copy = new Cell(target, cell.Row, cell.Col, this);
                    copy.SetExpression(cell.Formula);
                    long key = targetColumn.MakeKey(cell.Row, cell.Col);
                    targetColumn.Cells.Set(key, copy);
                }
            }
        }

        /// <summary>
        /// Forwards the change to the function registry's SetWorkbook.
        /// </summary>
        public void RaiseChange(StateChange change) {
            functions.SetWorkbook(change);
        }

        /// <summary>
        /// Parses and evaluates a formula once at the given position without storing it in any
        /// cell. Parse errors are returned as text when ThrowOnError is true and thrown as
        /// SpreadsheetException 508 otherwise.
        /// </summary>
        public String EvaluateFormula(int index, int row, int col, String formula) {
            ExpressionNode expression;

            try {
                expression = parser.Parse(row, col, formula);
            } catch (FormulaException error) {
                if (ThrowOnError) {
                    return error.GetMessage();
                }

                throw new SpreadsheetException(508, error.GetMessage());
            }

            if (expression.Equals(ExpressionNode.Empty)) {
                return "Formula is invalid";
            }

            Object result = expression.Evaluate(row, col, index);

            // Empty and CircularRef errors show as an empty string, other errors as their own
            // text.
            if (result is ExcelError) {
                if ((result == ExcelError.Empty) || (result == ExcelError.CircularRef)) {
                    return "";
                }

                return ((ExcelError) result).GetText();
            }else if (result is RangeValues) {
                RangeValues range = (RangeValues) result;

                // Only a single-column range gives a value, the first item from ToValues(false). A
                // 3-row, 1-column range gives that first item's text; a 1-row, 2-column range
                // gives the InvalidValue text.
                if (range.ColumnCount() > 1) {
                    return ExcelError.InvalidValue.GetText();
                }

                Object[] items = range.ToValues(false);

                if (items.Length <= 0) {
                    return "";
                }

                return items[0] == null ? "" : items[0].ToString();
            } else {
                return ValueConversion.ToText(result);
            }
        }

        /// <summary>
        /// Removes the cell at this position from its column. Its spill cells and every dependent
        /// that Dependencies finds are set to State 1 and queued. The cell itself goes through
        /// dirtyCells.a, leaves volatileCells and loses its listener. Dependents are queued even
        /// when no column or cell exists at the position.
        /// </summary>
        public void SetCellObjectValue(int index, int row, int col, Object value) {
            Column column = FindColumn(index);

            if (column != null) {
                Cell cell = column.GetOrAddCell(row, col, false);

                if ((cell != null) && (cell.SpillCells != null)) {
                    for (int i = 0; i < cell.SpillCells.Count; i++) {
                        Cell spill = (Cell) cell.SpillCells[i];
                        spill.State = 1;

                        if (!dirtyCells.Contains(spill)) {
                            dirtyCells.C(spill);
                        }
                    }
                }

                if (cell != null) {
                    column.RemoveCell(row, col);
                    dirtyCells.a(cell);
                    volatileCells.Remove(cell);
                    Dependencies.RemoveListener(cell);
                }
            }

            List<Cell> dependents = Dependencies.FindDependents(index, row, col);

            if (dependents != null) {
                for (int i = 0; i < dependents.Count; i++) {
                    Cell dependent = dependents[i];
                    dependent.State = 1;

                    if (!dirtyCells.Contains(dependent)) {
                        dirtyCells.C(dependent);
                    }
                }
            }

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// Deletes count positions from start, judged by each cell's Col; a zero or negative count
        /// does nothing. The order matters: formulas are parsed, affected cells collected and
        /// detached, pendingChange recorded and formulas rebound while the cells still sit at their
        /// old positions, and only then are cells removed and shifted.
        /// </summary>
        public void DeleteColumns(int index, int start, int count) {
            if (count <= 0) {
                return;
            }

            // Forcing the parse makes sure formulas held only as pending text are rebound too.
            if (!RecalcNeeded) {
                PrepareCalculation(true);
            }

            // Spill and dependent cells are gathered from start, and the formula cells that will
            // move from start + count. For start 2 and count 3, that is Col 5 onward, which later
            // becomes Col 2 onward.
            CollectDependents(index, -1, start);
            CollectFormulaCells(index, -1, start + count);
            // pendingChange is set before RebindAffectedCells, so it can be read through
            // GetPendingChange while formulas are rebound.
            pendingChange = new ChangeRecord(index, 1, start, count);
            DetachCells(index, -1, start);
            RebindAffectedCells();

            Column column = FindColumn(index);

            if (column != null) {
                column.RemoveRowRange(start, count);
            }

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// Follows the DeleteColumns sequence with change kind 2. Formula cells from start on are
        /// rebound, then every cell with Col at or past start moves right by count.
        /// </summary>
        public void InsertColumns(int index, int start, int count) {
            if (count <= 0) {
                return;
            }

            if (!RecalcNeeded) {
                PrepareCalculation(true);
            }

            CollectDependents(index, -1, start);
            CollectFormulaCells(index, -1, start);
            pendingChange = new ChangeRecord(index, 2, start, count);
            DetachCells(index, -1, start);
            RebindAffectedCells();

            Column column = FindColumn(index);

            if (column != null) {
                column.ShiftCells(start, count);
            }

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// Row counterpart of DeleteColumns, with change kind 4. Passing -1 for col makes the
        /// helpers accept every Col, so only Row filters.
        /// </summary>
        public void DeleteRows(int index, int start, int count) {
            if (count <= 0) {
                return;
            }

            if (!RecalcNeeded) {
                PrepareCalculation(true);
            }

            CollectDependents(index, start, -1);
            CollectFormulaCells(index, start + count, -1);
            pendingChange = new ChangeRecord(index, 4, start, count);
            DetachCells(index, start, -1);
            RebindAffectedCells();

            Column column = FindColumn(index);

            if (column != null) {
                column.CollapseRows(start, count);
            }

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// Row counterpart of InsertColumns, with change kind 3; cells with Row at or past start
        /// move down by count.
        /// </summary>
        public void InsertRows(int index, int start, int count) {
            if (count <= 0) {
                return;
            }

            if (!RecalcNeeded) {
                PrepareCalculation(true);
            }

            CollectDependents(index, start, -1);
            CollectFormulaCells(index, start, -1);
            pendingChange = new ChangeRecord(index, 3, start, count);
            DetachCells(index, start, -1);
            RebindAffectedCells();

            Column column = FindColumn(index);

            if (column != null) {
                column.ShiftRows(start, count);
            }

            if (CalcAfterEdit) {
                Calculate(false);
            }
        }

        /// <summary>
        /// A missing index does nothing.
        /// </summary>
        public void RemoveColumn(int index) {
            Column column = FindColumn(index);

            if (column != null) {
                columns.a(column);
            }
        }

        /// <summary>
        /// Parses the pending text of every cell in every column. When force is false and the sheet
        /// is already calculated, it only empties dirtyCells instead. RecalcNeeded is set only when
        /// parsing was not cancelled, so a cancelled preparation runs again on the next call.
        /// </summary>
        public void PrepareCalculation(bool force) {
            if (!force && Calculated) {
                dirtyCells.Clear();
            } else {
                for (int i = 0; i < columns.f(); i++) {
                    Column column = (Column) columns.N(i);

                    if (column != null) {
                        // Parsing runs over a separate list of the cells, so nothing parsing does
                        // to column.Cells disturbs the enumeration.
                        ObjectList cells = new ObjectList();

                        foreach (Cell cell in column.Cells.GetValues()) {
                            cells.Add(cell);
                        }

                        for (int j = 0; j < cells.f(); j++) {
                            if (cancelRequested) {
                                break;
                            }

                            Cell pending = (Cell) cells.N(j);
                            pending.ParseFormula();
                        }
                    }
                }

                // When the sheet counts as calculated, the cells SetExpression just queued are
                // dropped again.
                if (Calculated) {
                    dirtyCells.Clear();
                }

                if (!cancelRequested) {
                    RecalcNeeded = true;
                }
            }
        }

        /// <summary>
        /// Moves every queued cell into affectedCells, empties dirtyCells and rebinds each affected
        /// formula at the cell's present position through ShiftFormula. SetExpression queues each
        /// cell again with State 1, so the rebound formulas are evaluated by the next Calculate.
        /// </summary>
        private void RebindAffectedCells() {
            for (int i = 0; i < dirtyCells.f(); i++) {
                Cell cell = (Cell) dirtyCells.N(i);

                if (!affectedCells.Contains(cell)) {
                    affectedCells.C(cell);
                }
            }

            dirtyCells.Clear();

            for (int i = 0; i < affectedCells.f(); i++) {
                ((Cell) affectedCells.N(i)).ShiftFormula();
            }

            affectedCells.Clear();

            // Named range targets are cloned and bound at 0, 0, 0 too. A name whose rebinding
            // throws keeps its previous target.
            foreach (ExpressionNode node in namedRanges.GetValues()) {
                try {
                    ExpressionNode target = ((NameReference) node).GetTarget();
                    target = (ExpressionNode) target.Clone();
                    target = target.Bind(0, 0, 0);
                    ((NameReference) node).SetTarget(target);
                } catch (Exception) {
                }
            }

        }

        /// <summary>
        /// A negative row or col becomes 0, so -1 places no limit on that axis. Matching cells lose
        /// their listener and have Finish called on their formula but keep Formula, so ShiftFormula
        /// can still clone it.
        /// </summary>
        private void DetachCells(int index, int row, int col) {
            row = row < 0 ? 0 : row;
            col = col < 0 ? 0 : col;

            Column column = FindColumn(index);

            if (column != null) {
                foreach (Cell cell in column.Cells.GetValues()) {
                    if ((cell.Row >= row) && (cell.Col >= col)) {
                        Dependencies.RemoveListener(cell);
                        cell.Detach();
                    }
                }
            }
        }

        /// <summary>
        /// Adds to affectedCells the spill cells of cells at or past (row, col). It then adds every
        /// cell from Dependencies.GetDependencies(), whatever its position, and Contains keeps each
        /// cell in once.
        /// </summary>
        private void CollectDependents(int index, int row, int col) {
            row = row < 0 ? 0 : row;
            col = col < 0 ? 0 : col;

            Column column = FindColumn(index);

            if (column != null) {
                foreach (Cell cell in column.Cells.GetValues()) {
                    if ((cell.Row >= row) && (cell.Col >= col)) {
                        if (cell.SpillCells == null) {
                            continue;
                        }

                        for (int i = 0; i < cell.SpillCells.f(); i++) {
                            if (!affectedCells.Contains(cell.SpillCells.N(i))) {
                                affectedCells.C(cell.SpillCells.N(i));
                            }
                        }
                    }
                }
            }

            System.Collections.IEnumerator pending = SequenceHelper.P(Dependencies.GetDependencies());

            while (pending.MoveNext()) {
                Cell dependent = (Cell) pending.Current;

                if (!affectedCells.Contains(dependent)) {
                    affectedCells.Add(dependent);
                }
            }
        }

        /// <summary>
        /// Every matching cell loses its listener, but only those with a formula are queued for
        /// rebinding; value-only cells are moved later without any.
        /// </summary>
        private void CollectFormulaCells(int index, int row, int col) {
            row = row < 0 ? 0 : row;
            col = col < 0 ? 0 : col;

            Column column = FindColumn(index);

            if (column != null) {
                foreach (Cell cell in column.Cells.GetValues()) {
                    if ((cell.Row >= row) && (cell.Col >= col)) {
                        Dependencies.RemoveListener(cell);

                        if (cell.HasFormula()) {
                            if (!affectedCells.Contains(cell)) {
                                affectedCells.C(cell);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan. The first column with the index wins, and a missing one gives null.
        /// </summary>
        private Column FindColumn(int index) {
            for (int i = 0; i < columns.f(); i++) {
                Column column = (Column) columns.N(i);

                if (column.Index == index) {
                    return column;
                }
            }

            return null;
        }

        /// <summary>
        /// Holds the cells for one index in a table keyed by MakeKey(row, col). Operations that
        /// move cells build a new table because the key depends on position; re-keying in place
        /// could let a moved cell overwrite one not yet moved.
        /// </summary>
        public sealed class Column {
            public int Index = -1;
            public Sheet Owner;
            public LookupTable<long, Cell> Cells;

            public Column(int index, Sheet owner) {
                Index = index;
                Cells = new LookupTable<long, Cell>();
                Owner = owner;
            }

            /// <summary>
            /// Packs row into the high 32 bits and col into the low ones: row 2, col 5 gives 2 ×
            /// 2^32 + 5 = 8589934597. Keys are distinct for non-negative row and col.
            /// </summary>
            public long MakeKey(int row, int col) {
                return ((long) row << 32) | (long) col;
            }

            /// <summary>
            /// Returns false when no cell is stored at that position.
            /// </summary>
            public bool RemoveCell(int row, int col) {
                long key = MakeKey(row, col);

                if (Cells.ContainsKey(key)) {
                    Cells.Remove(key);

                    return true;
                }

                return false;
            }

            /// <summary>
            /// An existing cell is returned whatever create says. Otherwise a new cell is made and
            /// stored when create is true, and null is returned when it is false.
            /// </summary>
            public Cell GetOrAddCell(int row, int col, bool create) {
                Cell cell = null;
                long key = MakeKey(row, col);

                if (Cells.ContainsKey(key)) {
                    return Cells.Get(key);
                } else if (create) {
                    cell = new Cell(Index, row, col, Owner);
                    Cells.Set(key, cell);
                }

                return cell;
            }

            public void CollectRowDependents(int row, ObjectList expressions, ObjectList positions) {
                foreach (Cell cell in Cells.GetValues()) {
                    if (cell.Row == row) {
                        ExpressionNode expression = cell.GetExpression();

                        if (expression != null) {
                            expressions.C(expression);
                            positions.C(cell.Col);
                        }
                    }
                }
            }

            public void CollectColumnDependents(int col, ObjectList expressions, ObjectList positions) {
                foreach (Cell cell in Cells.GetValues()) {
                    if (cell.Col == col) {
                        ExpressionNode expression = cell.GetExpression();

                        if ((expression != null) && (expression != ExpressionNode.Empty)) {
                            expressions.C(expression);
                            positions.C(cell.Row);
                        }
                    }
                }
            }

            /// <summary>
            /// Drops cells whose Col lies in [start, start + count) and shifts the rest: start 2,
            /// count 3 removes Col 2 to 4 and turns Col 7 into Col 4. Dropped cells are passed to
            /// dirtyCells.a and volatileCells.a and lose their listener.
            /// </summary>
            public void RemoveRowRange(int start, int count) {
                LookupTable<long, Cell> remaining = new LookupTable<long, Cell>();

                foreach (Cell cell in Cells.GetValues()) {
                    if ((cell.Col >= start) && (cell.Col < (start + count))) {
                        Owner.dirtyCells.a(cell);
                        Owner.volatileCells.a(cell);
                        Owner.Dependencies.RemoveListener(cell);
                    } else {
                        cell.ShiftColumn(start, -count);
                        long key = MakeKey(cell.Row, cell.Col);
                        remaining.Set(key, cell);
                    }
                }

                Cells = remaining;
            }

            /// <summary>
            /// ShiftColumn moves only cells with Col at or past start by count, but every cell is
            /// re-keyed into the new table.
            /// </summary>
            public void ShiftCells(int start, int count) {
                LookupTable<long, Cell> shifted = new LookupTable<long, Cell>();

                foreach (Cell cell in Cells.GetValues()) {
                    cell.ShiftColumn(start, count);
                    long key = MakeKey(cell.Row, cell.Col);
                    shifted.Set(key, cell);
                }

                Cells = shifted;
            }

            /// <summary>
            /// Row version of RemoveRowRange: start 1, count 2 drops rows 1 and 2 and moves row 5
            /// to row 3.
            /// </summary>
            public void CollapseRows(int start, int count) {
                LookupTable<long, Cell> remaining = new LookupTable<long, Cell>();

                foreach (Cell cell in Cells.GetValues()) {
                    if ((cell.Row >= start) && (cell.Row < (start + count))) {
                        Owner.dirtyCells.a(cell);
                        Owner.volatileCells.a(cell);
                        Owner.Dependencies.RemoveListener(cell);
                    } else {
                        cell.ShiftRow(start, -count);
                        long key = MakeKey(cell.Row, cell.Col);
                        remaining.Set(key, cell);
                    }
                }

                Cells = remaining;
            }

            /// <summary>
            /// Only cells with Row at or past start move down by count, but all are re-keyed.
            /// </summary>
            public void ShiftRows(int start, int count) {
                LookupTable<long, Cell> shifted = new LookupTable<long, Cell>();

                foreach (Cell cell in Cells.GetValues()) {
                    cell.ShiftRow(start, count);
                    long key = MakeKey(cell.Row, cell.Col);
                    shifted.Set(key, cell);
                }

                Cells = shifted;
            }
        }

        /// <summary>
        /// A formula lives in three forms: pendingText not yet parsed, Formula once parsed, and
        /// rawText or formattedText rebuilt from Formula on demand. SetExpression clears the text
        /// forms so they are rebuilt.
        /// </summary>
        public sealed class Cell {
            public ExpressionNode Formula;
            /// <summary>
            /// 0 when evaluated, 1 when queued for evaluation, and 2 while its own evaluation is
            /// under way.
            /// </summary>
            public byte State;
            /// <summary>
            /// Cells set to State 1 and queued whenever this cell's value changes or it is removed.
            /// </summary>
            public ObjectList SpillCells;
            public int ColumnIndex = -1;
            public int Col = -1;
            public int Row = -1;
            private String rawText;
            private String formattedText;
            private String pendingText;
            private Object currentValue;
            private Sheet owner;

            public Cell(int index, int row, int col, Sheet sheet) {
                ColumnIndex = index;
                Row = row;
                Col = col;
                owner = sheet;
            }

            /// <summary>
            /// Only positions at or past start move: with start 3 and offset 2, Col 4 becomes 6 and
            /// Col 2 stays.
            /// </summary>
            public void ShiftColumn(int start, int offset) {
                if (Col >= start) {
                    Col += offset;
                }
            }

            public void ShiftRow(int start, int offset) {
                if (Row >= start) {
                    Row += offset;
                }
            }

            /// <summary>
            /// Drops the formula and cached texts, then stores the value, which marks dependents
            /// dirty if the value differs.
            /// </summary>
            public void ResetWithValue(Object newValue) {
                Formula = null;
                rawText = null;
                formattedText = null;
                SetValue(newValue);
            }

            /// <summary>
            /// Returns early when the new value equals the current one (both null, or Equals true),
            /// so an unchanged result does not re-queue spill cells and dependents. Otherwise each
            /// spill cell and each cell Dependencies lists for this position is set to State 1 and
            /// queued once.
            /// </summary>
            private void SetValue(Object newValue) {
                if ((newValue == null) && (newValue == currentValue) || (newValue != null) &&
                        newValue.Equals(currentValue)) {
                    return;
                }

                currentValue = newValue;

                if (SpillCells != null) {
                    for (int i = 0; i < SpillCells.Count; i++) {
                        Cell spill = (Cell) SpillCells[i];
                        spill.State = 1;

                        if (!owner.dirtyCells.Contains(spill)) {
                            owner.dirtyCells.C(spill);
                        }
                    }
                }

                List<Cell> dependents = owner.Dependencies.FindDependents(ColumnIndex, Row, Col);

                if (dependents != null) {
                    for (int i = 0; i < dependents.Count; i++) {
                        Cell dependent = dependents[i];
                        dependent.State = 1;

                        if (!owner.dirtyCells.Contains(dependent)) {
                            owner.dirtyCells.C(dependent);
                        }
                    }
                }
            }

            /// <summary>
            /// Uses the same conversion as EvaluateFormula, applied to the stored value.
            /// </summary>
            public String GetValueText() {
                if (currentValue is ExcelError) {
                    if ((currentValue == ExcelError.Empty) || (currentValue == ExcelError.CircularRef)) {
                        return "";
                    } else {
                        return ((ExcelError) currentValue).GetText();
                    }
                }
                if (currentValue is RangeValues) {
                    RangeValues range = (RangeValues) currentValue;

                    if (range.ColumnCount() > 1) {
                        return ExcelError.InvalidValue.GetText();
                    }

                    Object[] items = range.ToValues(false);

                    if (items.Length <= 0) {
                        return "";
                    }

                    return items[0] == null ? "" : items[0].ToString();
                } else {
                    return ValueConversion.ToText(currentValue);
                }
            }

            /// <summary>
            /// Evaluates only when the cell has a real formula and State is not 0; otherwise the
            /// stored value is returned.
            /// </summary>
            public Object EvaluateValue() {
                if ((Formula != null) && (State != 0) && (Formula != ExpressionNode.Empty)) {
                    switch (State) {
                    // State 2 means this cell's own evaluation is still on the stack, so a formula
                    // that reaches it again gets CircularRef instead of recursing without end.
                    case 2:
                      SetValue(ExcelError.CircularRef);
                        break;

                    case 1:
                      // Set before evaluating, so a reference back to this cell lands in case 2.
                      State = 2;

                        Object result = Formula.Evaluate(Row, Col, ColumnIndex);

                        // ValueLock puts the cell back to State 1 without storing anything and is
                        // returned in place of the stored value.
                        if (result != ExpressionNode.ValueLock) {
                      SetValue(result);

                            // The type code written with the value is 3 for an error, 2 for a
                            // bool, 4 for a string and 1 for anything else; the error test comes
                            // first.
                            if (result is ExcelError) {
                        owner.Values.SetType(ColumnIndex, Row, Col, 3);
                            } else if (result is bool) {
                        owner.Values.SetType(ColumnIndex, Row, Col, 2);
                            } else if (result is String) {
                        owner.Values.SetType(ColumnIndex, Row, Col, 4);
                            } else {
                        owner.Values.SetType(ColumnIndex, Row, Col, 1);
                            }

                      owner.Values.SetValue(ColumnIndex, Row, Col, GetValueText());

                      State = 0;
                        } else {
                      State = 1;

                            return result;
                        }

                        break;
                    }
                }

                return currentValue;
            }

            /// <summary>
            /// ExpressionNode.Empty counts as a formula too.
            /// </summary>
            public bool HasFormula() {
                return Formula != null;
            }

            /// <summary>
            /// Cached and built with formatAsText off. With a null or Empty Formula and no text set
            /// by SetText, null is returned.
            /// </summary>
            public String GetRawText() {
                if ((rawText == null) && (Formula != null) && (Formula != ExpressionNode.Empty)) {
                    bool previous = owner.formatAsText;
                    owner.formatAsText = false;

                    rawText = Formula.ToText(Row, Col, ColumnIndex);

                    owner.formatAsText = previous;
                }

                return rawText;
            }

            public String GetFormattedText() {
                if ((formattedText == null) && (Formula != null)) {
                    bool previous = owner.formatAsText;
                    owner.formatAsText = true;

                    formattedText = Formula.ToText(Row, Col, ColumnIndex);

                    owner.formatAsText = previous;
                }

                return formattedText;
            }

            /// <summary>
            /// Pending text is parsed first, so the result reflects the latest edit, in the form
            /// owner.formatAsText selects.
            /// </summary>
            public String GetText() {
                ParseFormula();

                if (owner.formatAsText) {
                    return GetFormattedText();
                } else {
                    return GetRawText();
                }
            }

            /// <summary>
            /// Clears any value first, which marks dependents dirty. Text matching any cached form,
            /// or null text with no formula, changes nothing. Otherwise the text waits as
            /// pendingText, null text removes the formula, and clearing RecalcNeeded and Calculated
            /// makes the next Calculate parse it.
            /// </summary>
            public void SetFormulaText(String text) {
                if (currentValue != null) {
                    SetValue((Object) null);
                }

                if ((text == null) && (Formula == null) || (text != null) &&
                        (text.Equals(rawText) || text.Equals(formattedText) || text.Equals(pendingText))) {
                    return;
                }

                pendingText = text;

                if (text == null) {
                    SetExpression(null);
                }

                owner.RecalcNeeded = false;
                owner.Calculated = false;
            }

            /// <summary>
            /// Unlike SetFormulaText, nothing is compared and no value is cleared; the text is kept
            /// as raw text and parsed later as formula text.
            /// </summary>
            public void SetText(String text) {
                rawText = pendingText = text;
                owner.RecalcNeeded = false;
                owner.Calculated = false;
            }

            /// <summary>
            /// Rebinds a clone of the formula at the cell's current position and installs it. A
            /// NotSupportedException from Clone or Bind leaves the formula unchanged.
            /// </summary>
            public void ShiftFormula() {
                if (Formula != null) {
                    try {
                        ExpressionNode shifted = (ExpressionNode) Formula.Clone();
                        shifted = shifted.Bind(Row, Col, ColumnIndex);
                        SetExpression(shifted);
                    } catch (System.NotSupportedException) {
                    }
                }
            }

            /// <summary>
            /// Turns pendingText into Formula. The parse mode follows whichever cached text exists:
            /// raw text turns formatAsText off, formatted text turns it on, and with neither the
            /// current mode stays.
            /// </summary>
            internal void ParseFormula() {
                if ((pendingText == null) || (pendingText.Length <= 0)) {
                    return;
                }

                bool previous = owner.formatAsText;

                if ((rawText != null) && (rawText.Length > 0)) {
                    owner.formatAsText = false;
                } else if ((formattedText != null) && (formattedText.Length > 0)) {
                    owner.formatAsText = true;
                }

                ExpressionNode expression = null;

                try {
                    expression = owner.parser.Parse(Row, Col, pendingText);

                    // An Empty parse is reported as error 508 but is still installed below.
                    if (expression == ExpressionNode.Empty)
                        owner.functions.GetWorkbook().FireError(508, "Invalid formula: " + pendingText);
                } catch (FormulaException error) {
                    // With ThrowOnError false, the exception leaves pendingText and Formula as
                    // they were. With it true, the error is reported and expression stays null, so
                    // SetExpression below removes the formula and the text is not kept.
                    if (!owner.ThrowOnError) {
                        owner.formatAsText = previous;
                        throw new SpreadsheetException(508, error.GetMessage());
                    }

                    owner.functions.GetWorkbook().FireError(error.GetErrorCode(), error.GetMessage());
                }

                owner.formatAsText = previous;
                String text = pendingText, raw = rawText;
                SetExpression(expression);

                if (expression != ExpressionNode.Empty) {
                    pendingText = null;
                    rawText = null;
                    formattedText = null;
                } else {
                    // SetExpression cleared the texts; the written text is put back, and the raw
                    // text too when it was the text written (SetText), not one left from before.
                    pendingText = text;
                    rawText = text.Equals(raw) ? raw : null;
                }
            }

            /// <summary>
            /// Any pending text is parsed before the formula is returned.
            /// </summary>
            public ExpressionNode GetExpression() {
                ParseFormula();
                return Formula;
            }

            /// <summary>
            /// Takes the cell out of volatileCells, drops its listener, finishes the old formula,
            /// prepares the new one and clears every text form. A real formula gets State 1 and is
            /// queued; only a root FunctionCall reporting IsVolatile adds the cell to
            /// volatileCells.
            /// </summary>
            public void SetExpression(ExpressionNode expression) {
                owner.volatileCells.a(this);
                owner.Dependencies.RemoveListener(this);

                if (Formula != null) {
                    Formula.Finish(this);
                }

                Formula = expression;

                if (Formula != null) {
                    Formula.Prepare(this);
                }

                rawText = null;
                formattedText = null;
                pendingText = null;

                if ((Formula != null) && (Formula != ExpressionNode.Empty)) {
                    State = 1;

                    if (!owner.dirtyCells.Contains(this)) {
                        owner.dirtyCells.C(this);
                    }

                    if ((Formula is FunctionCall) && ((FunctionCall) Formula).IsVolatile()) {
                        owner.volatileCells.Add(this);
                    }
                }
            }

            /// <summary>
            /// The formula is finished but kept, so ShiftFormula can still clone and rebind it.
            /// </summary>
            public void Detach() {
                if (Formula != null) {
                    Formula.Finish(this);
                }
            }
        }
    }
}
