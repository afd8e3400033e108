using System;

namespace Formulas
{
	/// <summary>
	/// Represents a reference to a single cell in a formula.
	/// </summary>
	sealed class CellReference : ExpressionNode
	{
		/// <summary>
		/// Gets the row axis of the reference.
		/// </summary>
		private ValueCandidate rowAxis;

		/// <summary>
		/// Gets the column axis of the reference.
		/// </summary>
		private ValueCandidate columnAxis;

		/// <summary>
		/// Gets the sheet this reference is part of.
		/// </summary>
		private int sheet = -1;

		/// <summary>
		/// Constructor for Ref.
		/// </summary>
		public CellReference(ValueCandidate rowAxis, ValueCandidate columnAxis, int sheetIndex, Sheet context) : base(context)
		{
			this.rowAxis = rowAxis;
			this.columnAxis = columnAxis;
			sheet = sheetIndex;
			Context = context;
		}

		/// <summary>
		/// Evaluates the reference to the cell's value or to its range values.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			int sheetIndex;
			sheetIndex = this.sheet;
			// -1 means no explicit sheet, and the evaluating sheet is used instead.
			if (sheetIndex == -1)
			{
				sheetIndex = row;
			}
			CellRange2 kRef;
			kRef = this.ResolveRegion(r, c, sheetIndex);
			if (kRef == CellRange2.Empty)
			{
				return ExcelError.InvalidReference;
			}
			// When calculating, the reference yields the single cell's value, and otherwise a
			// range wrapper.
			if (state.IsCalculating())
			{
				Sheet.Cell kC;
				kC = this.Context.GetOrAddCell(sheetIndex, kRef.GetFirstRow(), kRef.GetFirstColumn(), false);
				// An absent cell is read from the value store and is not created.
				if (kC == null)
				{ // Empty cell
					return this.Context.Values.GetValue(sheetIndex, kRef.GetFirstRow(), kRef.GetFirstColumn());
				} // Non-empty cell
				else
					return kC.EvaluateValue();
			}
			else
				return new RangeValues(kRef, Context);
		}

		/// <summary>
		/// Gets the range of the referenced cell.
		/// </summary>
		public CellRange2 ResolveRegion(int r, int c, int sheetIndex)
		{
			int nColumn;
			int nRow;
			// The sheet must already be resolved; -1 gives Empty.
			if (sheetIndex == -1)
			{
				return CellRange2.Empty;
			}
			nColumn = rowAxis.Resolve(r);
			nRow = this.columnAxis.Resolve(c);
			// Checks if reference is valid (e.g. '$AA$12')
			if (!CellFormatter.IsWithinBounds(Context.Values.FindSheet(sheetIndex), nColumn, nRow))
			{
				return CellRange2.Empty;
			}
			return new CellRange2(sheetIndex, nColumn, nRow, nColumn, nRow);
		}

		/// <summary>
		/// Gets string representation of reference.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			return FormatReference(rowAxis, this.columnAxis, r, c, this.sheet, row, Context);
		}

		/// <summary>
		/// Gets the row axis of reference.
		/// </summary>
		public ValueCandidate GetRowAxis()
		{
			return rowAxis;
		}

		/// <summary>
		/// Gets the column axis of reference.
		/// </summary>
		public ValueCandidate GetColumnAxis()
		{
			return columnAxis;
		}

		/// <summary>
		/// Gets reference to sheet index.
		/// </summary>
		/// <returns></returns>
		public int GetSheetIndex()
		{
			return this.sheet;
		}

		/// <summary>
		/// Generates validated string of reference.
		/// </summary>
		public static string FormatReference(ValueCandidate sRelColumn, ValueCandidate sRelRow, int nCurCol, int nCurRow, int nCurSheet, int nRefCurRow, Sheet context)
		{
			TextBuilder sb;
			sb = new TextBuilder();
			int nColumn;
			nColumn = sRelColumn.Resolve(nCurCol);
			int nRow;
			nRow = sRelRow.Resolve(nCurRow);
			// A non-empty axis that resolves below 0 gives #REF! text.
			if (!(((object)sRelColumn == (object)ValueCandidate.Empty || nColumn >= 0) && ((object)sRelRow == (object)ValueCandidate.Empty || (!(nRow < 0)))))
			{
				return ExcelError.InvalidReference.GetText();
			}
			// An explicit sheet writes its name before "!", quoted when it is not a valid bare
			// name.
			if (nCurSheet != -1)
			{
				Worksheet2 kSheet;
				kSheet = context.Values.FindSheet(nCurSheet);
				if (kSheet == null)
				{
					return ExcelError.InvalidReference.GetText();
				}
				if (nColumn >= kSheet.GetRowCount() || nRow >= kSheet.GetColumnCount())
				{
					return ExcelError.InvalidReference.GetText();
				}
				String name;
				name = kSheet.GetName();
				Boolean bExcelName;
				bExcelName = true;
				// Validates if quotes are needed
				if (!ValueConversion.IsValidName(name))
				{
					bExcelName = false;
				}
				if (!bExcelName)
				{
					sb.i("'");
				}
				sb.i(name);
				if (!bExcelName)
				{
					sb.i("'");
				}
				sb.i("!");
			}
			else
			{ // Validates if cell reference is valid in the current sheet.
				Worksheet2 kSheet;
				kSheet = context.Values.FindSheet(nRefCurRow);
				if (kSheet != null)
				{
					if (nColumn >= kSheet.GetRowCount() || nRow >= kSheet.GetColumnCount())
					{
						return ExcelError.InvalidReference.GetText();
					}
				}
			}
			if (context.formatAsText)
			{ // R1C1 notation
				// R1C1 writes a relative axis as its offset in brackets, and omits the offset when
				// it is 0. An absolute axis is written as its 1-based index, so index 4 becomes
				// R5.
				if (nColumn >= 0)
				{
					sb.i("R");
					if (sRelColumn.IsRelative())
					{
						// Append offset if not 0
						if (sRelColumn.GetOffset() != 0)
						{
							sb.i("[");
							sb.i(sRelColumn.GetOffset());
							sb.i("]");
						}
					}
					else
					{
						sb.i(nColumn + 1); // 1-based index
					}
				}
				if (nRow >= 0)
				{
					sb.i("C");
					if (sRelRow.IsRelative())
					{
						// Append offset if not 0
						if (sRelRow.GetOffset() != 0)
						{
							sb.i("[");
							sb.i(sRelRow.GetOffset());
							sb.i("]");
						}
					}
					else
					{
						sb.i(nRow + 1); // 1-based index
					}
				}
			}
			else
			{ // A1 notation
				// Columns:
				if (nRow >= 0)
				{
					if (!sRelRow.IsRelative())
					{
						sb.i("$");
					}
					sb.i(ValueConversion.ColumnName(nRow));
				}
				// Rows:
				if (nColumn >= 0)
				{
					if (!sRelColumn.IsRelative())
					{
						sb.i("$");
					}
					sb.i(nColumn + 1);
				}
			}
			return sb.X();
		}

		/// <summary>
		/// Returns new expression by resolving the reference against the pending structural change.
		/// </summary>
		public override ExpressionNode Bind(int r, int c, int row)
		{
			ChangeRecord kResolve;
			kResolve = Context.GetPendingChange();
			int columnIndex, rowIndex, tempColumn, tempRow;
			// A row of -1 falls back to this reference's sheet.
			if (row == -1)
			{
				row = this.sheet;
			}
			int sheetIndex;
			sheetIndex = this.sheet;
			if (sheetIndex == -1)
			{ // Apply to open sheet if no sheet is defined!
				sheetIndex = row;
			}			
			columnIndex = rowAxis.Resolve(r);
			rowIndex = this.columnAxis.Resolve(c);
			if (!CellFormatter.IsWithinBounds(Context.Values.FindSheet(sheetIndex), columnIndex, rowIndex))
			{ // Invalid reference, returns InvalidRef (#REF!)
				return new ErrorLiteral(ExcelError.InvalidReference, Context);
			}
			// Change kinds 1 and 4 delete a span of count E starting at X. 2 and 3 insert, and 1
			// and 2 act on columnAxis while 3 and 4 act on rowAxis.
			if (kResolve.P() == 1)
			{
				tempColumn = kResolve.X();
				tempRow = kResolve.E();
				// A target inside the deleted span becomes #REF!.
				if (sheetIndex == kResolve.K() && rowIndex >= tempColumn && rowIndex < tempColumn + tempRow)
				{ // InvalidRef (#REF!) reference
					return new ErrorLiteral(ExcelError.InvalidReference, Context);
				}
				else if (sheetIndex != row)
				{
					if (row == kResolve.K())
					{
						if (this.columnAxis.IsRelative() && kResolve.X() < c)
						{
							this.columnAxis.SetOffset(this.columnAxis.GetOffset() + tempRow);
						}
					}
					else if (kResolve.X() < rowIndex)
					{
						this.columnAxis.SetOffset(this.columnAxis.GetOffset() - tempRow);
					}
				}
				else if (this.columnAxis.IsRelative())
				{
					int min_opt;
					min_opt = System.Math.Min(rowIndex, c);
					int max_opt;
					max_opt = System.Math.Max(rowIndex, c);
					if (!(min_opt >= tempColumn + tempRow || max_opt <= tempColumn))
					{
						int refRowOffset;
						refRowOffset = this.columnAxis.GetOffset();
						this.columnAxis.SetOffset(refRowOffset >= 0 ? refRowOffset - tempRow : refRowOffset + tempRow);
					}
				}
				else if (rowIndex > tempColumn)
				{
					this.columnAxis.SetOffset(rowIndex - tempRow);
				}
			}
			else if (kResolve.P() == 2)
			{
				int dummyRow;
				dummyRow = kResolve.X();
				int dummyColumn;
				dummyColumn = kResolve.E();
				if (sheetIndex != row)
				{
					if (row == kResolve.K())
					{
						if (this.columnAxis.IsRelative() && kResolve.X() <= c)
						{
							this.columnAxis.SetOffset(this.columnAxis.GetOffset() - dummyColumn);
						}
					}
					else if (kResolve.X() <= rowIndex)
					{
						this.columnAxis.SetOffset(this.columnAxis.GetOffset() + dummyColumn);
					}
				}
				else if (this.columnAxis.IsRelative())
				{
					int min_opt;
					min_opt = System.Math.Min(rowIndex, c);
					int max_opt;
					max_opt = System.Math.Max(rowIndex, c);
					// An insertion between the cell and its target widens the relative offset by
					// the count.
					if (!(dummyRow <= min_opt || dummyRow > max_opt))
					{
						int refRowOffset;
						refRowOffset = this.columnAxis.GetOffset();
						this.columnAxis.SetOffset(refRowOffset >= 0 ? refRowOffset + dummyColumn : refRowOffset - dummyColumn);
					}
				}
				else if (rowIndex >= dummyRow)
				{
					this.columnAxis.SetOffset(rowIndex + dummyColumn);
				}
			}
			else if (kResolve.P() == 4)
			{
				tempColumn = kResolve.X();
				tempRow = kResolve.E();
				if (sheetIndex == kResolve.K() && columnIndex >= tempColumn && columnIndex < tempColumn + tempRow)
				{
					return new ErrorLiteral(ExcelError.InvalidReference, Context);
				}
				else if (sheetIndex != row)
				{
					if (row == kResolve.K())
					{
						if (this.rowAxis.IsRelative() && kResolve.X() < r)
						{
							this.rowAxis.SetOffset(this.rowAxis.GetOffset() + tempRow);
						}
					}
					else if (kResolve.X() < columnIndex)
					{
						this.rowAxis.SetOffset(this.rowAxis.GetOffset() - tempRow);
					}
				}
				else if (this.rowAxis.IsRelative())
				{
					int min_opt;
					min_opt = System.Math.Min(columnIndex, r);
					int max_opt;
					max_opt = System.Math.Max(columnIndex, r);
					if (!(min_opt >= tempColumn + tempRow || max_opt <= tempColumn))
					{
						int refColumnOffset;
						refColumnOffset = rowAxis.GetOffset();
						rowAxis.SetOffset(refColumnOffset >= 0 ? refColumnOffset - tempRow : refColumnOffset + tempRow);
					}
				}
				else if (columnIndex > tempColumn)
				{
					rowAxis.SetOffset(columnIndex - tempRow);
				}
			}
			else if (kResolve.P() == 3)
			{
				int dummyColumn;
				dummyColumn = kResolve.X();
				int dummyRow;
				dummyRow = kResolve.E();
				if (sheetIndex != row)
				{
					if (row == kResolve.K())
					{
						if (this.rowAxis.IsRelative() && kResolve.X() <= r)
						{
							this.rowAxis.SetOffset(this.rowAxis.GetOffset() - dummyRow);
						}
					}
					else if (kResolve.X() <= columnIndex)
					{
						this.rowAxis.SetOffset(this.rowAxis.GetOffset() + dummyRow);
					}
				}
				else if (this.rowAxis.IsRelative())
				{
					int min_opt;
					min_opt = System.Math.Min(columnIndex, r);
					int max_opt;
					max_opt = System.Math.Max(columnIndex, r);
					if (!(dummyColumn <= min_opt || dummyColumn > max_opt))
					{
						int refColumnOffset;
						refColumnOffset = this.rowAxis.GetOffset();
						this.rowAxis.SetOffset(refColumnOffset >= 0 ? refColumnOffset + dummyRow : refColumnOffset - dummyRow);
					}
				}
				else if (columnIndex >= dummyColumn)
				{
					this.rowAxis.SetOffset(columnIndex + dummyRow);
				}
			}
			// The axes are mutated in place, so every node that shares them sees the shift.
			return new CellReference(this.rowAxis, this.columnAxis, this.sheet, Context);
		}

		/// <summary>
		/// Registers the given cell as a dependent of the referenced cell.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			int nColumn;
			nColumn = rowAxis.Resolve(cell.Row);
			int nRow;
			nRow = columnAxis.Resolve(cell.Col);
			int nSheet;
			nSheet = this.sheet;
			if (nSheet == -1)
			{
				nSheet = cell.ColumnIndex;
			}
			// The target cell is created and seeded from the value store when absent, so it can
			// hold its dependents.
			if (CellFormatter.IsWithinBounds(Context.Values.FindSheet(nSheet), nColumn, nRow))
			{ // Checks if range references are valid (e.g. "$AA$12").
				Sheet.Cell kC;
				kC = Context.GetOrAddCell(nSheet, nColumn, nRow, false);
				if (kC == null)
				{ // Checks if there is no Cell behind reference address.
					kC = Context.GetOrAddCell(nSheet, nColumn, nRow, true);
					object kObj;
					kObj = Context.Values.GetValue(nSheet, nColumn, nRow);
					kC.ResetWithValue(kObj);
				}
				if (kC.SpillCells == null)
				{ // Creates the dependents list if missing.
					kC.SpillCells = new ObjectList();
				}
				// Comparing only the references' addresses.
				if (!kC.SpillCells.Contains(cell))
					kC.SpillCells.C(cell);
			}
		}
		/// <summary>
		/// Removes the given cell from the dependents of the referenced cell.
		/// </summary>
		public override void Finish(Sheet.Cell cell)
		{
			int nColumn;
			nColumn = rowAxis.Resolve(cell.Row);
			int nRow;
			nRow = columnAxis.Resolve(cell.Col);
			int nSheet;
			nSheet = this.sheet;
			if (nSheet == -1)
			{
				nSheet = cell.ColumnIndex;
			}
			// Finish never creates cells; a missing target leaves nothing to remove.
			if (CellFormatter.IsWithinBounds(Context.Values.FindSheet(nSheet), nColumn, nRow))
			{ // Checks if range references are valid (e.g. "$AA$12").
				Sheet.Cell kC;
				kC = Context.GetOrAddCell(nSheet, nColumn, nRow, false);
				if (kC != null)
				{
					if (kC.SpillCells != null)
					{
						kC.SpillCells.Remove(cell);
					}
				}
			}
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			return new CellReference((ValueCandidate)this.rowAxis.Clone(), (ValueCandidate)this.columnAxis.Clone(), this.sheet, Context);
		}
		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			if (this.rowAxis != null)
				this.rowAxis.SetRelative(false);
			if (this.columnAxis != null)
				this.columnAxis.SetRelative(false);
		}

	}
}
