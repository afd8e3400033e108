/*
 * Models a colon range between two ends in the formula tree. Each end is a cell reference, either
 * directly or through a name whose target is one. ComputeRegion turns the ends into an ordered
 * rectangle on one sheet, and evaluation and dependency registration in Prepare both use that
 * rectangle. Bind rebuilds the ends in lower/upper order, binds them against the context's pending
 * structural change, and moves an end that became #REF! to the edge of the changed band. The
 * original operand objects are reused, so axis offsets changed during Bind persist in the range it
 * returns.
 */
using System;

namespace Formulas
{
	/// <summary>
	/// The range class represents a range operation (colon) expression in a formula.
	/// </summary>
	sealed class RangeReference : BinaryOperation
	{
		/// <summary>
		/// Creates new Range.
		/// </summary>
		public RangeReference(ExpressionNode first, ExpressionNode last, Sheet context) : base(BinaryOperator.Range, first, last, context)
		{
		}

		/// <summary>
		/// Gets object of range for given row/column.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			CellRange2 kRange;
			kRange = this.ComputeRegion(r, c, row);
			// ComputeRegion returns Empty for unsupported operand kinds, mismatched sheets, a
			// missing sheet or out-of-bounds corners, and every one of these becomes an invalid
			// value error here.
			if (kRange == CellRange2.Empty)
			{
				return ExcelError.InvalidValue;
			}
			// The range contains the cell being evaluated.
			if (kRange.Contains(row, r, c) && !state.IsInArrayContext())
			{
				// A range that covers the cell being evaluated is circular only outside array
				// context; the enclosing operation or call sets that flag from its IsPrefix before
				// it evaluates its operands.
				return ExcelError.CircularRef;
			}

			return new RangeValues(kRange, Context);
		}

		/// <summary>
		/// Computes the cell range covered by the two ends of this range.
		/// </summary>
		public CellRange2 ComputeRegion(int r, int c, int row)
		{
			CellReference ref1 = null;
			CellReference ref2 = null;
			// Each end may be a direct CellReference or a NameReference whose target is one; any
			// other combination leaves ref1 or ref2 null, and the region is Empty.
			if (LeftOperand() is CellReference && RightOperand() is CellReference)
			{
				ref1 = (CellReference)LeftOperand();
				ref2 = (CellReference)RightOperand();
			}
			else if (LeftOperand() is CellReference && RightOperand() is NameReference)
			{
				if (((NameReference)RightOperand()).GetTarget() is CellReference)
				{
					ref1 = (CellReference)LeftOperand();
					ref2 = (CellReference)((NameReference)RightOperand()).GetTarget();
				}
			}
			else if (LeftOperand() is NameReference && RightOperand() is CellReference)
			{
				if (((NameReference)LeftOperand()).GetTarget() is CellReference)
				{
					ref1 = (CellReference)((NameReference)LeftOperand()).GetTarget();
					ref2 = (CellReference)RightOperand();
				}
			}
			else if (LeftOperand() is NameReference && RightOperand() is NameReference)
			{
				if (((NameReference)LeftOperand()).GetTarget() is CellReference && ((NameReference)RightOperand()).GetTarget() is CellReference)
				{
					ref1 = (CellReference)((NameReference)LeftOperand()).GetTarget();
					ref2 = (CellReference)((NameReference)RightOperand()).GetTarget();
				}
			}
			if (ref1 == null || ref2 == null)
				return CellRange2.Empty;

			int nLeft1;
			int nTop1;
			int nRight2;
			int nBottom2;
			int sheetIndex1;
			nLeft1 = -1;
			nTop1 = -1;
			nRight2 = -1;
			nBottom2 = -1;
			sheetIndex1 = ref1.GetSheetIndex();
			// An end with no sheet of its own (-1) takes the sheet passed in as row; only ref1
			// gets this default, so a second end without a sheet is accepted with any sheet of the
			// first.
			if (sheetIndex1 == -1)
			{
				sheetIndex1 = row;
			}
			int sheetIndex2;
			sheetIndex2 = ref2.GetSheetIndex();
			if ((sheetIndex1 != -1 && sheetIndex2 != -1) && sheetIndex1 != sheetIndex2)
				return CellRange2.Empty;

			Worksheet2 sheet;
			sheet = Context.Values.FindSheet(sheetIndex1);
			if (sheet == null)
				return CellRange2.Empty;

			// Row-axis ends are resolved against r, and column-axis ends against c.
			nLeft1 = ref1.GetRowAxis().Resolve(r);
			nTop1 = ref1.GetColumnAxis().Resolve(c);
			nRight2 = ref2.GetRowAxis().Resolve(r);
			nBottom2 = ref2.GetColumnAxis().Resolve(c);
			// When both ends of an axis resolve to -1, that axis spans from 0 to the sheet's count
			// for that axis.
			if ((nLeft1 == -1 && nRight2 == -1))
			{
				nLeft1 = 0;
				nRight2 = sheet.GetRowCount();
			}
			if ((nTop1 == -1 && nBottom2 == -1))
			{
				nTop1 = 0;
				nBottom2 = sheet.GetColumnCount();
			}
			// The ends are ordered so the first corner is the smaller; for example, ends (5,2) and
			// (1,4) give left 1, right 5, top 2 and bottom 4.
			if (nLeft1 > nRight2)
			{
				int nDummy;
				nDummy = nLeft1;
				nLeft1 = nRight2;
				nRight2 = nDummy;
			}
			if (nTop1 > nBottom2)
			{
				int nDummy;
				nDummy = nTop1;
				nTop1 = nBottom2;
				nBottom2 = nDummy;
			}
			// Only the two corners are checked against the sheet bounds.
			if (CellFormatter.IsWithinBounds(sheet, nLeft1, nTop1) && CellFormatter.IsWithinBounds(sheet, nRight2, nBottom2))
			{
				return new CellRange2(sheetIndex1, nLeft1, nTop1, nRight2, nBottom2);
			}
			return CellRange2.Empty;
		}



		/// <summary>
		/// Returns string for range.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			if (this.LeftOperand() is CellReference && this.RightOperand() is CellReference)
			{
				CellReference op1 = (CellReference)this.LeftOperand();
				CellReference op2 = (CellReference)this.RightOperand();
			    ValueCandidate columnRef, columnRow, columnCol;
			    // PickLower chooses which row axis is written first, using r and the current
			    // notation; the other axis becomes the far end, and the column axes are split the
			    // same way using c.
			    columnCol = ValueCandidate.PickLower(op1.GetRowAxis(), op2.GetRowAxis(), r, Context.formatAsText);
				columnRef = columnCol == op1.GetRowAxis() ? op2.GetRowAxis() : op1.GetRowAxis();
				columnRow = ValueCandidate.PickLower(op1.GetColumnAxis(), op2.GetColumnAxis(), c, Context.formatAsText);
				ValueCandidate rowRef;
				rowRef = columnRow == op1.GetColumnAxis() ? op2.GetColumnAxis() : op1.GetColumnAxis();

				TextBuilder sb;
				sb = new TextBuilder();
				sb.i(CellReference.FormatReference(columnCol, columnRow, r, c, op1.GetSheetIndex(), row, Context));

				// Add a colon between both ends
				sb.i(":");
				// The far end is formatted with sheet -1, so only the first end carries the sheet
				// prefix.
				sb.i(CellReference.FormatReference(columnRef, rowRef, r, c, -1, row, Context));
				return sb.X();
		    }
			else
				return base.ToText(r, c, row);
		}

		/// <summary>
		/// Returns sheet index where range is defined.
		/// </summary>
		public int ResolveSheetIndex(int nSheet)
		{
			// Looks for a sheet index on the left end only, following a name to its cell target or
			// to the left end of a target range; a result of -1 at every step falls back to
			// nSheet.
			int res;
			res = -1;
			// Checks if first element is reference to sheet.
			if (LeftOperand() is CellReference)
			{
				CellReference kref;
				kref = (CellReference)LeftOperand();
				res = kref.GetSheetIndex();
			}
			else if (LeftOperand() is NameReference)
			{
				ExpressionNode op;
				op = ((NameReference)LeftOperand()).GetTarget();
				// Checks if 1st member of range has sheet set. 
				if (op is CellReference)
				{
					CellReference kref;
					kref = (CellReference)op;
					res = kref.GetSheetIndex();
				}
				else if (op is RangeReference)
				{ // Checks if 1st member of range is range of references ( 1st member of range has sheet set).
					ExpressionNode o;
					o = ((RangeReference)op).LeftOperand();
					if (o is CellReference)
					{
						res = ((CellReference)o).GetSheetIndex();
					}
				}
			}
			if (res == -1)
				res = nSheet;

			return res;
		}

		/// <summary>
		/// Resolves all references in the formula to which this range belongs.
		/// </summary>
		public override ExpressionNode Bind(int r, int c, int row)
		{
			ChangeRecord change;
			change = Context.GetPendingChange();
			CellReference op1;
			op1 = null;
			CellReference op2;
			op2 = null;
			Boolean asText;
			asText = Context.formatAsText;
			// Ends are taken as in ComputeRegion, but a name whose target is not a cell reference
			// leaves that end null, and the range is then rebuilt from its unchanged operands.
			if (LeftOperand() is CellReference)
			{
				op1 = (CellReference)LeftOperand();
			}
			else if (LeftOperand() is NameReference)
			{
				ExpressionNode op;
				op = ((NameReference)LeftOperand()).GetTarget();
				if (op is CellReference)
				{
					op1 = (CellReference)op;
				}
			}
			if (RightOperand() is CellReference)
			{
				op2 = (CellReference)RightOperand();
			}
			else if (RightOperand() is NameReference)
			{
				ExpressionNode op;
				op = ((NameReference)RightOperand()).GetTarget();
				if (op is CellReference)
				{
					op2 = (CellReference)op;
				}
			}
			// Checks if there are 2 cells to resolve
			if (op1 != null && op2 != null)
			{
				ValueCandidate col1;
				col1 = op1.GetRowAxis();
				ValueCandidate row1;
				row1 = op1.GetColumnAxis();
				ValueCandidate col2;
				col2 = op2.GetRowAxis();
				ValueCandidate row2;
				row2 = op2.GetColumnAxis();
				ValueCandidate offset;
				offset = ValueCandidate.PickLower(col1, col2, r, asText);
				int sheetIndex;
				sheetIndex = ResolveSheetIndex(row);
				// After the swaps, col1 and row1 hold the lower axes and col2 and row2 the upper
				// ones.
				if ((object)col1 != offset)
				{
					ValueCandidate dummyCol;
					dummyCol = col1;
					col1 = col2;
					col2 = dummyCol;
				}
				offset = ValueCandidate.PickLower(row1, row2, c, asText);
				if ((object)row1 != offset)
				{
					ValueCandidate dummyRow;
					dummyRow = row1;
					row1 = row2;
					row2 = dummyRow;
				}
				// The new references share the ValueCandidate objects of the original operands, so
				// offsets that CellReference.Bind changes on them persist in the operands returned
				// at the end; t1 and t2 are used only to check for #REF!.
				op1 = new CellReference(col1, row1, sheetIndex, Context);
				op2 = new CellReference(col2, row2, sheetIndex, Context);
				ExpressionNode t1;
				t1 = op1.Bind(r, c, row);
				ExpressionNode t2;
				t2 = op2.Bind(r, c, row);
				Boolean bRef1;
				bRef1 = this.IsInvalidReference(t1);
				Boolean bRef2;
				bRef2 = this.IsInvalidReference(t2);
				// Returns the error if both references are invalid
				if (bRef1 && bRef2)
				{
					return t1;
				}
				// If only one end fell inside [X, X+E) of a kind 1 or kind 4 change, that end is
				// moved to the band's edge instead of invalidating the whole range; other change
				// kinds leave it as bound.
				if (bRef1)
				{
					if (change.P() == 1)
					{
						if (row1.IsRelative())
						{
							// The lower end moves to index X: a relative axis stores X minus the
							// current position, and an absolute axis stores X itself; for example,
							// X = 3 and c = 10 stores -7.
							row1.SetOffset(change.X() - c);
						}
						else
						{
							row1.SetOffset(change.X());
						}
					}
					else if (change.P() == 4)
					{
						if (col1.IsRelative())
						{
							col1.SetOffset(change.X() - r);
						}
						else
						{
							col1.SetOffset(change.X());
						}
					}
				}
				else if (bRef2)
				{
					if (change.P() == 1)
					{
						if (row2.IsRelative())
						{
							// The upper end moves to X - 1, the last index before the band; with X
							// = 3 and c = 10, a relative axis stores -8.
							row2.SetOffset(change.X() - 1 - c);
						}
						else
						{
							row2.SetOffset(change.X() - 1);
						}
					}
					else if (change.P() == 4)
					{
						if (col2.IsRelative())
						{
							col2.SetOffset(change.X() - 1 - r);
						}
						else
						{
							col2.SetOffset(change.X() - 1);
						}
					}
				}
			}
			return new RangeReference(LeftOperand(), RightOperand(), Context);
		}

		/// <summary>
		/// Checks if given expression is reference to InvalidRef.
		/// </summary>
		private Boolean IsInvalidReference(ExpressionNode op)
		{
			return op is ErrorLiteral && ((ErrorLiteral)op).GetError() == ExcelError.InvalidReference;
		}

		/// <summary>
		/// Registers the range with the dependencies of the sheet.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			int sheetIndex;
			sheetIndex = ResolveSheetIndex(cell.ColumnIndex);
			CellRange2 kRange;
			kRange = ComputeRegion(cell.Row, cell.Col, cell.ColumnIndex);
			if (kRange == CellRange2.Empty)
			{ // Exit if the range is InvalidRef
				return;
			}
			// Single references add the cell to the target's SpillCells, but a range registers one
			// listener for its whole rectangle; an invalid range registers nothing.
			Context.Dependencies.AddListener(cell, kRange);
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			// Each end is copied through its own Clone; a NameReference end returns itself, so the
			// copy still shares it.
			return new RangeReference((ExpressionNode)this.LeftOperand().Clone(), (ExpressionNode)this.RightOperand().Clone(), Context);
		}
		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			// Release is passed to both ends; for cell references this clears the relative flag on
			// each axis.
			if (LeftOperand() != null)
				LeftOperand().Release();
			if (RightOperand() != null)
				RightOperand().Release();
		}

	}
}
