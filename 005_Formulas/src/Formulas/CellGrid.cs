/*
 * Keeps a sparse two-level store of cell values for one worksheet: rows holds one ObjectList per
 * row, or null for a row never written, and each row list holds values by column. SetValue and
 * FillRange create row lists on demand and widen the used bounds minRow through maxColumn. The
 * insert and delete methods shift both the stored cells and those bounds, and GetRangeText formats
 * the bounds. A separate cursor walks the non-empty cells: call a ResetIteration overload, then
 * call NextValue repeatedly until it returns false.
 */
namespace Formulas {
	/// <summary>
	/// Sparse local grid of cell values for one worksheet.
	/// </summary>
	internal sealed class CellGrid {
		/// <summary>
		/// Setup the maximum worksheet
		/// Size - limited to 2 to power 20 (1048576), 
		/// or 1,048,576 Rows x 2 to power 14 (16384),
		/// or 16,384 Columns.
		/// </summary>
		private int maxRows = 1048576;
		private int maxColumns = 16384;

		private ObjectList rows = null;

		/// <summary>
		/// Iteration cursor; after a hit NextValue leaves currentColumn one past the cell it
		/// returned.
		/// </summary>
		private int currentRow = 0;
		private int currentColumn = 0;

		/// <summary>
		/// Inclusive iteration bounds; until a ResetIteration overload runs they are all 0, so
		/// NextValue can only reach cell (0,0).
		/// </summary>
		private int firstRow = 0;
		private int firstColumn = 0;

		private int lastRow = 0;
		private int lastColumn = 0;
		
		/// <summary>
		/// Used bounds start inverted (int.MaxValue against -1) so the first write sets both ends;
		/// maxRow or maxColumn below zero means nothing was written.
		/// </summary>
		private int minRow = 2147483647;
		private int minColumn = 2147483647;

		private int maxRow = -1;
		private int maxColumn = -1;

		public CellGrid() {
			rows = new ObjectList();
		}

		public int GetMaxRows() {
			return maxRows;
		}

		public int GetMaxColumns() {
			return maxColumns;
		}

		public object GetValue(int row, int column) {
			ObjectList cells = GetRow(row);
			return (cells == null) ? null : GetCell(cells, column);
		}

		/// <summary>
		/// True only when no row list exists; a row whose cells were all set to null still counts
		/// as not empty.
		/// </summary>
		public bool IsRowEmpty(int row) {
			ObjectList cells = GetRow(row);
			return (cells == null) ? true : false;
		}

		/// <summary>
		/// Shrinking deletes stored rows from count onward, e.g. 100 down to 60 calls
		/// DeleteRows(60, 40); growing only raises the limit.
		/// </summary>
		public void SetMaxRows(int count) {
			if (count < GetMaxRows()) {
				DeleteRows(count, GetMaxRows() - count);
			}
			maxRows = count;
		}

		public void SetMaxColumns(int count) {
			if (count < GetMaxColumns()) {
				DeleteColumns(count, GetMaxColumns() - count);
			}
			maxColumns = count;
		}

		/// <summary>
		/// A stored null is skipped by NextValue, yet writing it still widens the used bounds.
		/// </summary>
		public void SetValue(int row, int column, object value) {
			CellFormatter.EnsureColumnWidth(rows, row);
			ObjectList cells = GetRow(row);
			if (cells == null) {
				cells = new ObjectList();
				rows.s(cells, row);
			}
			CellFormatter.EnsureColumnWidth(cells, column);

			cells.s(value, column);
			if (row > maxRow) maxRow = row;
			if (row < minRow) minRow = row;
			if (column > maxColumn) maxColumn = column;
			if (column < minColumn) minColumn = column;
		}

		public void FillRange(int row, int column, int rowCount, int columnCount, object value) {
			CellFormatter.EnsureColumnWidth(rows, row + rowCount);
			for (int r = 0; r < rowCount; r++) {
				ObjectList cells = GetRow(row + r);
				if (cells == null) {
					cells = new ObjectList();
					rows.s(cells, row + r);
				}
				CellFormatter.EnsureColumnWidth(cells, column + columnCount);
				for (int c = 0; c < columnCount; c++) {
					cells.s(value, column + c);
				}
			}
			// The bounds take the last touched cell: filling 3 rows from row 4 makes maxRow at
			// least 6.
			if (row + rowCount - 1 > maxRow) maxRow = row + rowCount - 1;
			if (row < minRow) minRow = row;
			if (column + columnCount - 1 > maxColumn) maxColumn = column + columnCount - 1;
			if (column < minColumn) minColumn = column;
		}

		public void InsertColumns(int column, int count) {
			for (int r = 0; r < rows.f(); r++) {
				ObjectList cells = GetRow(r);
				if (cells != null) {
					if (column < cells.f()) {
						for (int i = 0; i < count; i++) {
							cells.D(null, column);
						}
						if (cells.f() > maxColumns) cells.D(maxColumns);
					}
				}
			}
			// Only cells at or right of column move, so minColumn shifts only when the insert is
			// at or before it; with nothing written maxColumn is -1 and, for any non-negative
			// column, the bounds stay.
			if (column <= maxColumn) {
				if (column <= minColumn) {
					minColumn += count;
				}
				maxColumn += count;
			}
		}

		public void InsertRows(int row, int count) {
			if (row < rows.f()) {
				for (int i = 0; i < count; i++) {
					rows.D(null, row);
				}
				if (rows.f() > maxRows) rows.D(maxRows);
			}
			// Example: with used rows 5..9, inserting 2 at row 3 gives 7..11, while inserting 2 at
			// row 7 gives 5..11.
			if (row <= maxRow) {
				if (row <= minRow) {
					minRow += count;
				}
				maxRow += count;
			}
		}

		public void DeleteColumns(int column, int count) {
			for (int r = 0; r < rows.f(); r++) {
				ObjectList cells = GetRow(r);
				if (cells != null) {
					if (column < cells.f()) {
						for (int i = 0; i < count; i++) {
							if (column < cells.f()) cells.K(column); else break;
						}
					}
				}
			}
			if (column <= maxColumn) {
				if (column <= minColumn) {
					minColumn -= count;
					if (minColumn < column) minColumn = column;
				}
				maxColumn -= count;
				if (maxColumn < column) maxColumn = column;
			}
		}

		public void DeleteRows(int row, int count) {
			if (row < rows.f()) {
				for (int i = 0; i < count; i++) {
					if (row < rows.f()) rows.K(row); else break;
				}
			}
			// Bounds are clamped to row: with used rows 5..9, deleting 3 at row 2 gives 2..6, and
			// deleting 3 at row 6 gives 5..6.
			if (row < maxRow) {
				if (row <= minRow) {
					minRow -= count;
					if (minRow < row) minRow = row;
				}
				maxRow -= count;
				if (maxRow < row) maxRow = row;
			}
		}

		/// <summary>
		/// Restarts the iteration over the whole grid.
		/// </summary>
		public void ResetIteration() {
			firstRow = 0;
			firstColumn = 0;
			lastRow = GetMaxRows() - 1;
			lastColumn = GetMaxColumns() - 1;

			currentRow = firstRow;
			currentColumn = firstColumn;
		}

		/// <summary>
		/// Restarts the iteration over the given range.
		/// </summary>
		public void ResetIteration(CellRange range) {
			firstRow = range.startRow;
			firstColumn = range.startColumn;
			lastRow = range.endRow;
			lastColumn = range.endColumn;

			currentRow = firstRow;
			currentColumn = firstColumn;
		}

		/// <summary>
		/// Returns the next non-empty cell of the iteration.
		/// </summary>
		public bool NextValue(int[] rowOut, int[] columnOut, object[] valueOut) {
			object value = null;

			// Stops at the end of the stored rows or after lastRow, whichever comes first.
			while ((currentRow < rows.f()) && (currentRow <= lastRow)) {
				ObjectList cells = GetRow(currentRow);
				
				// empty row
				if (cells == null) {
					currentRow++;
					currentColumn = firstColumn;
				}
				else {
					// skip empty cells
					while ((currentColumn < cells.f()) && (currentColumn <= lastColumn)) {
						object cell = cells.N(currentColumn);
						if (cell == null) {
							currentColumn++;
						}
						else {
							value = cell;
							break;
						}
					}

					// no value left in this row
					if (value == null) {
						currentRow++;
						currentColumn = firstColumn;
					}
					else {
						// found with value, break here
						break;
					}
				}
			}

			// Example: with values only at (0,2) and (3,0), the first call returns row 0 column 2
			// and moves the cursor to column 3; the next call finds nothing more in row 0, passes
			// rows 1 and 2, and returns row 3 column 0.
			if (value != null) {
				// assign
				valueOut[0] = value;

				rowOut[0] = currentRow;
				columnOut[0] = currentColumn;

				// prepare to iterate next column
				currentColumn++;
			}
			
			return (value != null);
		}
			
		/// <summary>
		/// Returns the range of used cells.
		/// </summary>
		public string GetRangeText() {
			// Returns "A1" when nothing has been written.
			if ((maxRow < 0) || (maxColumn < 0)) {
				return "A1";
			}
			return CellFormatter.FormatCellRange(minRow, minColumn, maxRow, maxColumn);
		}
		
		/// <summary>
		/// Null for any row not yet stored, which the callers treat as empty.
		/// </summary>
		private ObjectList GetRow(int row) {
			if (row < rows.f()) return (ObjectList)rows.N(row);
			return null;
		}

		private object GetCell(ObjectList cells, int column) {
			if (column < cells.f()) return cells.N(column);
			return null;
		}
	}
}
