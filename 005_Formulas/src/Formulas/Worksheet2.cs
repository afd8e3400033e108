/*
 * Holds one worksheet as separate sparse grids for cell values, cell types, fonts and borders,
 * plus a CellStore of per-row and per-column records, and keeps all of them in step when cells are
 * written, styled, merged, inserted, deleted or copied. Lookups resolve a cell's format, border
 * and type in the order cell, then row, then column, then a default, so writes to whole rows or
 * columns also rewrite the cells where a higher level would otherwise win. The nested
 * SheetXmlHandler fills the sheet from worksheet XML elements as they start and end, keeps the raw
 * text of elements it does not model, and writes the sheet back out. WriteRelationships assigns
 * the relationship ids that this output refers to, so it has to run before WriteWorksheetXml.
 * Border sides are numbered 0 top, 1 bottom, 2 left, 3 right, 4 inner horizontal and 5 inner
 * vertical, and a colour index of 100 marks a side whose cells disagree.
 */
namespace Formulas
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Most public methods touch several of the fields below together, so a change to one structure
	/// usually needs the matching change in the others or lookups start to disagree.
	/// </summary>
	internal sealed class Worksheet2
	{
		private string title = null;
		private string sheetName = "";
		/// <summary>
		/// Passed as the sheet argument to every calc call, so formulas and values set here land on
		/// this sheet in the shared calculation model.
		/// </summary>
		private int index = 0;
		private bool visible = true;
		private HostContext book = null;
		/// <summary>
		/// Cell text by row and column; every read casts to string, and cells of type 1 or 2 hold
		/// the normalised forms written by ApplyValueType and ApplyCellType.
		/// </summary>
		private CellGrid values = null;
		/// <summary>
		/// FontSettings stored on single cells; a null entry lets GetEffectiveFormat fall back to
		/// the row, then the column, then the book's last style, then FontSettings.Default.
		/// </summary>
		private CellGrid formats = null;
		/// <summary>
		/// ColorSpec stored on single cells, with the same row-then-column fallback in
		/// GetEffectiveBorder.
		/// </summary>
		private CellGrid borders = null;
		/// <summary>
		/// Integer cell type per cell; BuildSheetData walks this grid, so a cell is saved only if
		/// it has an entry here, which is why style and value writers call ResetCellType.
		/// </summary>
		private CellGrid types = null;
		/// <summary>
		/// Row and column records (size, custom and hidden flags, format, border) plus the preset
		/// types given to whole rows and columns.
		/// </summary>
		private CellStore sizes = null;
		private RangeCollection mergedRanges = null;
		private SheetXmlHandler xmlHandler = null;
		/// <summary>
		/// Top-left cell of the frozen pane, or CellRange.Empty when there is none; the Selection
		/// getters and setters read and write this same field.
		/// </summary>
		private CellRange freezePane = CellRange.Empty;
		/// <summary>
		/// Used wherever a column has no stored width, which CellStore reports as -1.
		/// </summary>
		private double defaultColWidth = CellFormatter.DefaultColumnWidth;
		/// <summary>
		/// Used wherever a row has no stored height, which CellStore reports as -1.
		/// </summary>
		private double defaultRowHeight = CellFormatter.DefaultRowHeight;
		private Sheet calc = null;
		/// <summary>
		/// Chooses whether GetRawString gives "" or null for a cell that has no value.
		/// </summary>
		private bool returnEmptyStrings = true;
		private bool hasDrawing = false;
		private RelationshipsHandler relationships = null;
		private CommentsPart comments = null;
		private ShapeEvents shapes = null;
		/// <summary>
		/// Relationship id of the VML drawing; WriteRelationships sets it and WriteXml reads it for
		/// the legacyDrawing element.
		/// </summary>
		private string comments_rId = null;
		/// <summary>
		/// Raw bytes of the printer settings part, loaded by LoadPackageParts and written back by
		/// WriteRelationships when not empty.
		/// </summary>
		private ByteBuffer printerSettings = null;
		public Worksheet2(HostContext b, string n, int i)
		{
			// The book is assigned first because the SheetXmlHandler constructor below reads the
			// shared strings and styles through GetBook.
			book = b;
			sheetName = n;
			index = i;

			values = new CellGrid();
			formats = new CellGrid();
			borders = new CellGrid();
			types = new CellGrid();
			sizes = new CellStore();
			// The handler keeps a reference back to this sheet and writes straight into its
			// private fields while reading.
			xmlHandler = new SheetXmlHandler(this);
			mergedRanges = new RangeCollection(this);
			// The calc object comes from the book, so all sheets of that book share one
			// calculation model, addressed by index.
			calc = b.nn();
			relationships = new RelationshipsHandler();
			comments = new CommentsPart(this);
			shapes = new ShapeEvents(this);
			printerSettings = new ByteBuffer();
		}
		public HostContext GetBook()
		{
			return book;
		}
		public int GetRowCount()
		{
			return values.GetMaxRows();
		}
		public int GetColumnCount()
		{
			return values.GetMaxColumns();
		}
		public string GetName()
		{
			return sheetName;
		}
		public string GetTitle()
		{
			return title;
		}
		public bool IsVisible()
		{
			return visible;
		}
		public bool GetReturnEmptyStrings()
		{
			return returnEmptyStrings;
		}
		public int GetIndex()
		{
			return index;
		}
		public int GetMergedRangeCount()
		{
			return mergedRanges.Count();
		}
		public CellRange GetMergedRange(int i)
		{
			if (i < 0 || i >= mergedRanges.Count()) throw new SpreadsheetException(516, "Invalid MergedRange index.");
			return mergedRanges.GetAt(i);
		}

		/// <summary>
		/// Resolves the type in the order cell, row preset, column preset; with no cell entry, a
		/// row preset of 2 wins over a column preset of 1, and 0 is returned when none is set.
		/// </summary>
		public int GetStyleIndex(int row, int col)
		{
			object type = types.GetValue(row, col);

			if (type == null)
				type = sizes.GetRowValue(row);

			if (type == null)
				type = sizes.GetColumnValue(col);

			return type == null ? 0 : (int)type;
		}

		/// <summary>
		/// Only the top-left cell of the range is consulted.
		/// </summary>
		public int GetStyleIndex(CellRange Range)
		{
			return GetStyleIndex(Range.startRow, Range.startColumn);
		}
		
		public bool GetHasDrawing()
		{
			return hasDrawing;
		}
		public string GetCommentsRelationId()
		{
			return comments_rId;
		}

		/// <summary>
		/// The rebuilt pageSetup element comes first, followed by the cached sheetPr text; each
		/// part is an empty string when it was never read.
		/// </summary>
		public string GetSheetPrXml()
		{
			return xmlHandler.BuildPageSetup() + xmlHandler.GetElementContent("sheetPr");
		}

		/// <summary>
		/// Looks only at the top-left cell's own format and border, not its value and not any row
		/// or column styling.
		/// </summary>
		public bool HasCellData(CellRange Range)
		{
			return formats.GetValue(Range.startRow, Range.startColumn) != null || borders.GetValue(Range.startRow, Range.startColumn) != null;
		}

		/// <summary>
		/// A height of -1 means unset, so this is true when the row has a stored height, a format
		/// or a border.
		/// </summary>
		public bool HasRowFormat(CellRange Range)
		{
			return !(sizes.GetRowHeight(Range.startRow) == -1d && sizes.GetRowFormat(Range.startRow) == null) ||
				sizes.GetRowBorder(Range.startRow) != null;
		}

		/// <summary>
		/// Same test as HasRowFormat, applied to the column record of the range's first column.
		/// </summary>
		public bool HasColumnFormat(CellRange Range)
		{
			return !(sizes.GetColumnWidth(Range.startColumn) == -1d && sizes.GetColumnFormat(Range.startColumn) == null) ||
				sizes.GetColumnBorder(Range.startColumn) != null;
		}

		/// <summary>
		/// The effective format is cloned so that edits through the returned TrackedStyle do not
		/// alter the stored FontSettings.
		/// </summary>
		public TrackedStyle GetCell(CellRange Range)
		{
			FontSettings frmt = GetEffectiveFormat(Range.startRow, Range.startColumn);
			ColorSpec bor = this.GetRangeBorder(Range);
			return new TrackedStyle(new CellStyle2(frmt.Clone(), bor), this, Range);
		}

		public string GetCellText(CellRange Range)
		{
			return this.GetFormattedText(Range.startRow, Range.startColumn);
		}

		/// <summary>
		/// Raw text is turned into display text by type: type 1 goes through the number format
		/// category, type 2 becomes TRUE or FALSE, any other type is returned unchanged.
		/// </summary>
		public string GetFormattedText(int row, int col)
		{
			int t = GetStyleIndex(row, col);
			string v = GetRawText(row, col);
			if (t == 1)
			{
				// Only the cell's own format is consulted here, not the row or column one; without
				// it the number format id stays "0".
				string numId = "0";
				FontSettings fmt = (FontSettings)formats.GetValue(row, col);
				if (fmt != null)
					numId = fmt.GetNumberFormat();
				string category = StyleSheetReader.GetFormatCategory(numId);
				// A category of "Unknown" leaves the raw text as it is.
				if (!category.Equals("Unknown"))
				{
					v = CellFormatter.FormatCellValue(category, numId, v, calc.isInitialized);
				}
			}

			// For type 2 only "0" reads as FALSE; any other text, including the "" of a missing
			// value, reads as TRUE.
			if (t == 2)
			{
				if (v.Equals("0"))
					return "FALSE";
				else
					return "TRUE";
			}

			return v;
		}

		/// <summary>
		/// Returns "General" when the top-left cell has no own format or its number format id is
		/// "0", otherwise the category name for the id.
		/// </summary>
		public string GetNumberFormat(CellRange Range)
		{
			string fmt = "General";
			FontSettings fmat = (FontSettings)formats.GetValue(Range.startRow, Range.startColumn);
			if (fmat != null)
			{
				string numId = fmat.GetNumberFormat();
				if (numId.Equals("0"))
					return fmt;

				fmt = StyleSheetReader.GetFormatCategory(numId);
			}
			return fmt;
		}
		/// <summary>
		/// A missing value reads as "".
		/// </summary>
		public string GetRawText(int row, int col)
		{
			object o = values.GetValue(row, col);
			return o == null ? "" : (string)o;
		}
		public object GetRawValue(int row, int col)
		{
			return values.GetValue(row, col);
		}
		/// <summary>
		/// With returnEmptyStrings false, a cell without a value gives null instead of "".
		/// </summary>
		public string GetRawString(CellRange cell)
		{
			string s = (string)values.GetValue(cell.startRow, cell.startColumn);
			if (returnEmptyStrings)
			{
				return s == null ? "" : s;
			}
			else
			{
				return s;
			}
		}

		/// <summary>
		/// Each row of the range is tested as a whole through IsRowEmpty, so the range's columns do
		/// not narrow the test.
		/// </summary>
		public bool IsRangeBlank(CellRange Range)
		{
			// lastRow is one past the final row; a range starting at row 4 with RowCount 3 checks
			// rows 4, 5 and 6.
			int lastRow = Range.RowCount() + Range.startRow;
			for (int i = Range.startRow; i < lastRow; i++)
			{
				if (!values.IsRowEmpty(i))
					return false;
			}

			return true;
		}
		/// <summary>
		/// Returns the pixel height shared by rows i to i+m-1, or -1 as soon as one of them rounds
		/// to a different pixel count; with m of 1 only row i is measured.
		/// </summary>
		public int GetUniformRowHeightPx(int i, int m)
		{
			int pixelsPerInch = book.a();
			// Points become pixels by multiplying with the book's a() factor and dividing by 72;
			// with pixelsPerInch at 96 a 15-point row gives (int)(15*96/72) = 20.
			int currentHeightInPixels = (int)(GetRowHeightPoints(i) * pixelsPerInch / 72d);
			for (int count = i + 1; count < i + m; count++)
			{
				int newHeightInPixels = (int)(GetRowHeightPoints(count) * pixelsPerInch / 72d);
				if (newHeightInPixels != currentHeightInPixels)
					return -1;
			}
			return currentHeightInPixels;
		}

		/// <summary>
		/// Returns the height of the row in points.
		/// </summary>
		/// <param name="i">The row</param>
		/// <returns>The height</returns>
		private double GetRowHeightPoints(int i)
		{
			// CellStore reports -1 for a row without a record; the test height + 1 == 0 catches
			// that and substitutes defaultRowHeight.
			double height = sizes.GetRowHeight(i);

			// if we don't have a height for the row then use the default sheet height.
			if (height + 1d == 0d)
				height = defaultRowHeight;
			return height;
		}

		/// <summary>
		/// Returns the number of pixels that the specified column takes. If not all of the 'count' columns take
		/// up the same number of pixels it returns -1. So callers should check for that possibility.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public int GetUniformColumnWidthPx(int column, int count)
		{
			// Width in characters is multiplied by the book's Y() factor and truncated to whole
			// pixels; AutoFitColumns divides by the same factor to go back.
			int pixelsInCharacter = book.Y();
			int currentWidthInPixels = (int)(GetColumnWidthChars(column) * pixelsInCharacter);
			// The loop compares columns column+1 to column+count-1 against the first and returns
			// -1 at the first mismatch.
			for (int count2 = column + 1; count2 < column + count; count2++)
			{
				int newWidthInPixels = (int)(GetColumnWidthChars(count2) * pixelsInCharacter);
				if (newWidthInPixels != currentWidthInPixels)
					return -1;
			}
			return currentWidthInPixels;
		}
		private double GetColumnWidthChars(int column)
		{
			// -1 from CellStore means no width is stored, and defaultColWidth is used instead.
			double width = sizes.GetColumnWidth(column);

			// if we don't have a width for the column then use the default sheet width.
			if (width + 1d == 0d)
				width = defaultColWidth;

			return width;
		}

		public String GetCellValueSignature()
		{
			return values.GetRangeText();
		}

		/// <summary>
		/// The row span comes only from the types grid, while the column span is also widened to
		/// cover every column that has a record in CellStore.
		/// </summary>
		public String GetUsedRange()
		{
			CellRange u = new CellRange(0, 0);
			CellRange.ParseInto(types.GetRangeText(), u);
			int[] column = new int[1];
			CellStore.ColumnRecord[] col = new CellStore.ColumnRecord[1];

			// MoveNext continues from the store's shared cursor, so it has to be reset before each
			// scan.
			sizes.SetCursor(0);
			while (sizes.MoveNext(column, (object[])col, 1))
			{
				if (column[0] < u.startColumn)
					u.startColumn = column[0];
				if (column[0] > u.endColumn)
					u.endColumn = column[0];
			}

			// With no typed cells and no column records this is the address of the initial
			// CellRange(0, 0).
			return u.ToAddress();
		}

		/// <summary>
		/// Scans only the given row across columns 0 to 16383 and keeps the largest column index
		/// that has a value.
		/// </summary>
		public int GetLastColumnInRow(int row)
		{
			int[] max, row2;
			max = new int[1];
			row2 = new int[1];

			object[] member = new object[1];
			int reqX = 0;
			values.ResetIteration(new CellRange(row, 0, row, 16383));
			while (values.NextValue(max, row2, member))
			{
				if (row2[0] > reqX)
				{
					reqX = row2[0];
				}
			}

			// An empty row also returns 0, the same as a row whose only value is in column 0.
			return reqX;
		}
		/// <summary>
		/// The same scan down one column over rows 0 to 1048575, keeping the largest row index.
		/// </summary>
		public int GetLastRowInColumn(int col)
		{
			int[] max, col2;
			max = new int[1];
			col2 = new int[1];

			object[] member = new object[1];
			int reqX = 0;
			values.ResetIteration(new CellRange(0, col, 1048575, col));
			while (values.NextValue(max, col2, member))
			{
				if (max[0] > reqX)
				{
					reqX = max[0];
				}
			}

			return reqX;
		}
		public void SetName(string n)
		{
			sheetName = n;
		}
		public void SetTitle(string n)
		{
			title = n;
		}
		public void SetVisible(bool v)
		{
			visible = v;
		}
		public void SetReturnEmptyStrings(bool v)
		{
			returnEmptyStrings = v;
		}
		/// <summary>
		/// The check accepts 0 to 1048575; the grids and the row records are all cut to the new
		/// limit together so that they keep the same bounds.
		/// </summary>
		public void SetRowCount(int v)
		{
			if (v < 0 || v > 1048575)
			{
				throw new SpreadsheetException(503, "Invalid row count. Valid values are 1-" + 1048575 + ".");
			}
			values.SetMaxRows(v);
			formats.SetMaxRows(v);
			sizes.ResizeRows(v);
			types.SetMaxRows(v);
			borders.SetMaxRows(v);
		}
		/// <summary>
		/// The check accepts 0 to 16383, and the column limit is applied to every grid and to the
		/// column records.
		/// </summary>
		public void SetColumnCount(int v)
		{
			if (v < 0 || v > 16383)
			{
				throw new SpreadsheetException(504, "Invalid column count. Valid values are 1-" + 16383 + ".");
			}
			values.SetMaxColumns(v);
			formats.SetMaxColumns(v);
			sizes.ResizeColumns(v);
			types.SetMaxColumns(v);
			borders.SetMaxColumns(v);
		}

		/// <summary>
		/// Writes the value to the grid through ApplyValueType and also sends it to calc, which
		/// receives the original text rather than the normalised grid value.
		/// </summary>
		public void SetCellValue(CellRange cell, string val)
		{
			ObjectList inRange;
			int i;
			CellRange r;
			ObjectList mergedList;
			CellRange merged;
			int j, k;
			ObjectList spans;
			int u;
			CellRange span;
			if (cell.IsSingleCell())
			{
				// ApplyValueType picks the cell type and may convert the text, for example a
				// parsed date stored as its number.
				this.ApplyValueType(cell.startRow, cell.startColumn, val);
				calc.SetCellObjectValue(index, cell.startRow, cell.startColumn, val);
			}
			else if (cell.spanKind == 0)
			{
				// Each range in the list ExceptContained returns gets the value only at its
				// top-left cell.
				inRange = mergedRanges.ExceptContained(cell);
				for (i = 0; i < inRange.f(); ++i)
				{
					r = (CellRange)inRange.N(i);
					this.ApplyValueType(r.startRow, r.startColumn, val);
					calc.SetCellObjectValue(index, r.startRow, r.startColumn, val);
				}

				// Each range in the list SubtractRange returns gets the value in every one of its
				// cells.
				mergedList = mergedRanges.SubtractRange(cell);
				for (i = 0; i < mergedList.f(); ++i)
				{
					merged = (CellRange)mergedList.N(i);
					for (j = merged.startRow; j <= merged.endRow; ++j)
					{
						for (k = merged.startColumn; k <= merged.endColumn; ++k)
						{
							this.ApplyValueType(j, k, val);
							calc.SetCellObjectValue(index, j, k, val);
						}
					}
				}
			}
			else
			{
				// spanKind 1 marks whole columns and 2 whole rows, as the mergeCell reader sets
				// them; any other kind leaves spans empty, so only the ranges from ExceptContained
				// get the value.
				spans = new ObjectList();
				if (cell.spanKind == 1)
					spans = mergedRanges.SubtractRows(cell);
				if (cell.spanKind == 2)
					spans = mergedRanges.SubtractColumns(cell);

				inRange = mergedRanges.ExceptContained(cell);
				for (i = 0; i < inRange.f(); ++i)
				{
					r = (CellRange)inRange.N(i);
					this.ApplyValueType(r.startRow, r.startColumn, val);
					calc.SetCellObjectValue(index, r.startRow, r.startColumn, val);
				}

				// Each row or column span is broken up again with SubtractRange, and every cell of
				// each resulting piece gets the value.
				for (u = 0; u < spans.f(); u++)
				{
					span = (CellRange)spans.N(u);
					mergedList = mergedRanges.SubtractRange(span);
					for (i = 0; i < mergedList.f(); i++)
					{
						merged = (CellRange)mergedList.N(i);
						for (j = merged.startRow; j <= merged.endRow; ++j)
						{
							for (k = merged.startColumn; k <= merged.endColumn; k++)
							{
								this.ApplyValueType(j, k, val);
								calc.SetCellObjectValue(index, j, k, val);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the cell's type, then stores val in the form that type needs.
		/// </summary>
		public void ApplyValueType(int row, int col, string val)
		{
			string fmt = GetEffectiveFormat(row, col).GetNumberFormat();
			// A non-empty number format other than "0" whose category is neither General nor Text
			// forces type 1, so a date-formatted cell parses its input as a date.
			if (fmt.Length > 0 && !fmt.Equals("0"))
			{
				string numFmt = StyleSheetReader.GetFormatCategory(fmt);
				if (!numFmt.Equals("General") && !numFmt.Equals("Text"))
				{
					types.SetValue(row, col, 1);
				}
			}

			// When the cell has no type of its own, the row or column preset, or 0, is copied onto
			// it so that BuildSheetData will save the cell.
			bool persistFormat = false;
			object presetVal = types.GetValue(row, col);
			if (presetVal == null)
			{
				persistFormat = true;
				presetVal = sizes.GetRowValue(row);
			}
			if (presetVal == null)
				presetVal = sizes.GetColumnValue(col);
			if (presetVal == null)
				presetVal = 0;

			if (persistFormat)
				types.SetValue(row, col, presetVal);

			int format = (int)presetVal;
			// Type 1 goes through StoreDateValue, which keeps numbers, turns parseable dates into
			// their number and falls back to text with type 0.
			if (format == 1) // dates, times and date/time
			{
				StoreDateValue(val, row, col);
			}
			else if (format == 2)
			{
				// Booleans are stored as "0" or "1": "0", or text that passes ByteBuffers.W
				// against "false", gives "0", and every other value gives "1".
				if (val.Equals("0") || ByteBuffers.W(val, "false"))
					values.SetValue(row, col, "0");
				else
					values.SetValue(row, col, "1");
			}
			else
			{
				values.SetValue(row, col, val);
			}
		}
		/// <summary>
		/// Sets a cell type on a range; for whole rows or columns the type is stored as a preset in
		/// CellStore and then copied onto the cells that already exist.
		/// </summary>
		public void SetCellType(CellRange Range, int format)
		{
			int i, c;
			ObjectList regions;
			int n;
			CellRange m;
			int[] ds;
			object[] b;

			// A plain range sets the type on every cell in the box, whether or not it holds
			// anything.
			if (Range.spanKind == 0)
			{
				for (i = Range.startRow; i <= Range.endRow; i++)
				{
					for (c = Range.startColumn; c <= Range.endColumn; c++)
					{
						this.ApplyCellType(i, c, format);
					}
				}
			}
			else if (Range.spanKind == 1)
			{
				// Whole columns: the column presets are filled, then the cells already present in
				// each piece of the columns get the type directly.
				regions = mergedRanges.SubtractRows(Range);
				sizes.FillColumnValues(Range.startColumn, Range.ColumnCount(), format);
				for (n = 0; n < regions.f(); ++n)
				{
					m = (CellRange)regions.N(n);
					FillGrid(m, types, format);
					ds = new int[1];
					b = new object[1];
					// A row preset beats a column preset in GetStyleIndex, so cells where a typed
					// row crosses these columns are set explicitly; the scan of row presets starts
					// at the piece's first row.
					sizes.SetCursor(m.startRow);
					while (sizes.MoveNext(ds, b, 2))
					{
						if (ds[0] <= m.endRow)
						{
							for (c = m.startColumn; c <= m.endColumn; c++)
							{
								types.SetValue(ds[0], c, format);
							}
						}
						// Row presets come in ascending order, so the scan stops at the first one
						// below the piece.
						if (ds[0] > m.endRow)
							break;
					}
				}
			}
			else if (Range.spanKind == 2)
			{
				// Whole rows: row presets already outrank column presets, so only the existing
				// cells need updating and no crossing pass is needed.
				regions = mergedRanges.SubtractColumns(Range);
				sizes.FillRowValues(Range.startRow, Range.RowCount(), format);
				for (n = 0; n < regions.f(); ++n)
				{
					m = (CellRange)regions.N(n);
					FillGrid(m, types, format);
				}
			}
		}
		/// <summary>
		/// Sets the type and converts any value already in the cell; types other than 1 and 2 leave
		/// the stored text untouched.
		/// </summary>
		public void ApplyCellType(int row, int col, int format)
		{
			types.SetValue(row, col, format);

			if (format != 1 && format != 2)
			{
				return;
			}
			// An empty cell only gets the type, and the conversion happens later when
			// ApplyValueType stores a value.
			string cellStr = (string)values.GetValue(row, col);
			if (cellStr == null)
				return;
			if (format == 1) // dates, times and date/time
			{
				StoreDateValue(cellStr, row, col);
			}
			if (format == 2)
			{
				if (cellStr.Equals("0") || ByteBuffers.W(cellStr, "false"))
					values.SetValue(row, col, "0");
				else
					values.SetValue(row, col, "1");
			}
		}
		/// <summary>
		/// Applies a style's font and border to a range. A font with DirtyFlags 0 or a border with
		/// reservedCount 0 counts as absent and is written as null, which clears the stored value.
		/// </summary>
		public void SetCellContent(CellRange Range, CellStyle2 sf)
		{
			FontSettings sft = sf.GetFont();
			ColorSpec brdr = sf.GetFormat();
			int i, m;
			ObjectList merged;
			int n;
			CellRange r;
			int[] row;
			CellStore.RowRecord[] thumb;
			ColorSpec rows;
			int[] row2;
			CellStore.ColumnRecord[] col;
			ColorSpec cols;
			if (sft.DirtyFlags == 0)
			{
				sft = null;
			}
			if (brdr.reservedCount == 0)
			{
				brdr = null;
			}
			// Plain ranges write to cells; whole columns (1) and whole rows (2) go to CellStore
			// records and then to the cells where another level would win.
			if (Range.spanKind == 0)
			{
				if (Range.IsSingleCell())
				{
					// A single cell takes the font and border objects themselves, without cloning.
					formats.SetValue(Range.startRow, Range.startColumn, sft);
					borders.SetValue(Range.startRow, Range.startColumn, brdr);
					this.ResetCellType(Range.startRow, Range.startColumn);
				}
				else
				{
					// A block of cells shares a single cloned font, and its border goes through
					// ApplyRangeBorder so that outer and inner lines are set side by side.
					formats.FillRange(Range.startRow, Range.startColumn, Range.RowCount(), Range.ColumnCount(), (sft == null) ? null : sft.Clone());
					this.ApplyRangeBorder(Range, brdr);
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						for (m = Range.startColumn; m <= Range.endColumn; m++)
						{
							ResetCellType(i, m);
						}
					}
				}
			}
			else if (Range.spanKind == 1)
			{
				// The column records take the format and a border split into outer and inner
				// lines; the loops below fix the cells where cell or row styling would outrank it.
				this.ApplyColumnStyles(Range, sft, brdr);
				merged = mergedRanges.SubtractRows(Range);
				for (n = 0; n < merged.f(); n += 1)
				{
					r = (CellRange)merged.N(n);
					// Cells that already hold their own format in these columns are given the new
					// one, because a cell format would otherwise hide the column format.
					this.ApplyFormatToExisting(r, sft);

					row = new int[1];
					thumb = new CellStore.RowRecord[1];
					// A row format outranks a column format, so each formatted row crossing the
					// piece gets the new format written into its cells and a type entry.
					sizes.SetCursor(r.startRow);
					while (sizes.MoveNext(row, (object[])thumb, 0))
					{
						if (thumb[0].Format != null)
						{
							if (row[0] <= r.endRow)
							{
								for (m = r.startColumn; m <= r.endColumn; m++)
								{
									formats.SetValue(row[0], m, (sft == null) ? null : sft.Clone());
									this.ResetCellType(row[0], m);
								}
							}
							// Rows come in ascending order; the scan stops once it passes the
							// piece's last row.
							if (row[0] > r.endRow)
								break;
						}
					}
					// Existing cell borders in the piece take on the sides from their column
					// border.
					this.MergeLineBorders(r, false);
					sizes.SetCursor(r.startRow);

					// Where a bordered row crosses these columns and the cell has no border, the
					// cell gets the row border with the non-zero sides of the column border laid
					// over it.
					while (sizes.MoveNext(row, (object[])thumb, 0))
					{
						if (thumb[0].Border != null)
						{
							if (row[0] <= r.endRow)
							{
								for (m = r.startColumn; m <= r.endColumn; m++)
								{
									if (borders.GetValue(row[0], m) == null)
									{
										rows = sizes.GetColumnBorder(m);
										borders.SetValue(row[0], m, this.MergeBorders(thumb[0].Border, rows));
									}
								}
							}
							if (row[0] > r.endRow)
								break;
						}
					}
				}
			}
			else if (Range.spanKind == 2)
			{
				// The whole-row case mirrors the column case: row records are set first, then
				// existing cells, formatted columns and bordered columns crossing the rows are
				// updated.
				this.ApplyRowStyles(Range, sft, brdr);
				merged = mergedRanges.SubtractColumns(Range);
				for (n = 0; n < merged.f(); n += 1)
				{
					r = (CellRange)merged.N(n);
					this.ApplyFormatToExisting(r, sft);

					row2 = new int[1];
					col = new CellStore.ColumnRecord[1];

					sizes.SetCursor(r.startColumn);
					while (sizes.MoveNext(row2, (object[])col, 1))
					{
						if (col[0].Format != null)
						{
							if (row2[0] <= r.endColumn)
							{
								for (i = r.startRow; i <= r.endRow; i++)
								{
									formats.SetValue(i, row2[0], (sft == null) ? null : sft.Clone());
									this.ResetCellType(i, row2[0]);
								}
							}
							if (row2[0] > r.endColumn)
							{
								break;
							}
						}
					}
					this.MergeLineBorders(r, true);
					sizes.SetCursor(r.startColumn);

					while (sizes.MoveNext(row2, (object[])col, 1))
					{
						if (col[0].Border != null)
						{
							if (row2[0] <= r.endColumn)
							{
								for (i = r.startRow; i <= r.endRow; i++)
								{
									if (borders.GetValue(i, row2[0]) == null)
									{
										cols = sizes.GetRowBorder(i);
										borders.SetValue(i, row2[0], this.MergeBorders(col[0].Border, cols));
									}
								}
							}
							if (row2[0] > r.endColumn)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Used by the XML reader; stores the style's font and border objects as given, with no
		/// DirtyFlags check, and makes sure the cell has a type so that it is saved.
		/// </summary>
		public void SetCellContentAt(int row, int col, CellStyle2 hb)
		{
			formats.SetValue(row, col, hb.GetFont());
			borders.SetValue(row, col, hb.GetFormat());
			this.ResetCellType(row, col);
		}

		/// <summary>
		/// After the heights are stored, only the cell in column 0 of each row gets a type entry,
		/// which is enough for BuildSheetData to reach the row.
		/// </summary>
		public void SetRowHeights(int row, int count, double height, bool isCustom, bool isHidden)
		{
			sizes.SetRowHeights(row, count, height, isCustom, isHidden);

			for (int i = 0; i < count; ++i)
				this.ResetCellType(row + i, 0);
		}

		/// <summary>
		/// The row's style is stored on its record, and column 0 gets a type entry so the row is
		/// written out.
		/// </summary>
		public void SetRowContent(int row, CellStyle2 cf)
		{
			sizes.SetRowContent(row, cf);
			this.ResetCellType(row, 0);
		}

		public void SetColumnWidths(int column, int count, double width, bool isCustom, bool isHidden)
		{
			sizes.SetColumnWidths(column, count, width, isCustom, isHidden);
		}

		public void SetColumnContent(int column, CellStyle2 cf)
		{
			sizes.SetColumnContent(column, cf);
		}

		/// <summary>
		/// Comments are keyed by a single value packed from the row and column.
		/// </summary>
		public void SetComment(int row, int col, ShapeEvents.ChangeArgs args)
		{
			comments.SetNotifier(CellFormatter.PackCellAddress(row, col), args);
		}

		/// <summary>
		/// Returns the formatting stored directly on the cell, or null if there is none.
		/// </summary>
		public CellStyle2 GetCellContent(int ic, int ir)
		{
			FontSettings frmt = (FontSettings)formats.GetValue(ic, ir);
			ColorSpec bor = (ColorSpec)borders.GetValue(ic, ir);
			if (frmt == null && bor == null)
				return null;
			else
				return new CellStyle2(frmt, bor);
		}
		/// <summary>
		/// Inserts the specified number of rows at the specified row, copying row formatting from the
		/// row before the insertion point.
		/// </summary>
		/// <param name="reqY">The row at which to insert</param>
		/// <param name="m">The number of rows to insert</param>
		public void InsertRows(int reqY, int m)
		{
			// Every grid is shifted through InsertColumns and the CellStore column lists through
			// InsertColumnSlots, so the copying below and the merged-range and pane updates below
			// all work on column indexes.
			this.values.InsertColumns(reqY, m);
			this.formats.InsertColumns(reqY, m);
			this.sizes.InsertColumnSlots(reqY, m);
			this.types.InsertColumns(reqY, m);
			this.borders.InsertColumns(reqY, m);
			comments.InsertRows(reqY, m);

			int[] rowStepper, colStepper;
			object[] member;
			FontSettings frmt;

			int i;
			ColorSpec bor, oldBor;
			ColorSpec brdr;

			ColorSpec posb, pose;
			FontSettings posf;
			CellStore.ColumnRecord col;
			CellRange thumb;
			// Formatting is copied from the column at reqY-1 only when reqY is above 0 and the
			// book's nl() check holds.
			if (reqY > 0 && book.nl())
			{
				rowStepper = new int[1];
				colStepper = new int[1];
				member = new object[1];
				// Each format in column reqY-1 is cloned into the m new columns of the same row,
				// and each of those cells gets a type entry.
				formats.ResetIteration(new CellRange(0, reqY - 1, 1048575, reqY - 1));
				while (formats.NextValue(rowStepper, colStepper, member))
				{
					frmt = (FontSettings)member[0];
					if (frmt != null)
					{
						for (i = 0; i < m; i++)
						{
							formats.SetValue(rowStepper[0], reqY + i, frmt.Clone());
							this.ResetCellType(rowStepper[0], reqY + i);
						}
					}
				}

				borders.ResetIteration(new CellRange(0, reqY - 1, 1048575, reqY - 1));
				while (borders.NextValue(rowStepper, colStepper, member))
				{
					bor = (ColorSpec)member[0];
					// The column at reqY+m is the one that sat at reqY before the shift; only
					// border sides the two neighbours share are carried into the new cells.
					oldBor = (ColorSpec)borders.GetValue(rowStepper[0], reqY + m);
					if (bor != null && oldBor != null)
					{
						brdr = this.IntersectBorders(oldBor, bor);
						for (i = 0; i < m; i++)
						{
							borders.SetValue(rowStepper[0], reqY + i, brdr.Clone());
							this.ResetCellType(rowStepper[0], reqY + i);
						}
					}
				}

				// The column border is copied only when both neighbouring columns have one, and
				// IntersectBorders keeps just their matching sides.
				posb = sizes.GetColumnBorder(reqY - 1);
				pose = sizes.GetColumnBorder(reqY + m);
				if (posb != null && pose != null)
				{
					brdr = this.IntersectBorders(posb, pose);
					for (i = 0; i < m; i++)
					{
						sizes.SetColumnBorder(reqY + i, brdr.Clone());
					}
				}

				// The new columns copy the left neighbour's format, width, custom flag and hidden
				// flag.
				posf = sizes.GetColumnFormat(reqY - 1);
				if (posf != null)
				{
					for (i = 0; i < m; i++)
					{
						sizes.SetColumnFormat(reqY + i, posf.Clone());
					}
				}

				col = sizes.GetColumnRecord(reqY - 1);
				if (col != null)
				{
					sizes.SetColumnWidths(reqY, m, col.Width, col.CustomWidth, col.Hidden);
				}
			}

			// Merged ranges that start at or after reqY move by m; a range that spans reqY grows.
			// With columns 2 to 4 merged and 2 columns inserted at 3, the end goes from 4 to 6.
			for (i = 0; i < mergedRanges.Count(); ++i)
			{
				thumb = mergedRanges.GetAt(i);
				if (reqY <= thumb.startColumn)
				{
					thumb.startColumn = thumb.startColumn + m;
					thumb.endColumn = thumb.endColumn + m;
				}
				else if (reqY > thumb.startColumn & reqY <= thumb.endColumn)
				{
					thumb.endColumn = thumb.endColumn + m;
				}
			}

			// A pane starting after reqY moves right by m but is capped at the last column; a pane
			// starting exactly at reqY stays where it is.
			if (!CellRange.Empty.Equals(freezePane) && freezePane.startColumn > reqY)
			{
				if (freezePane.startColumn + m >= GetColumnCount())
				{
					freezePane.endColumn = freezePane.startColumn = GetColumnCount() - 1;
				}
				else
				{
					freezePane.endColumn = freezePane.startColumn = freezePane.startColumn + m;
				}
			}
		}
		/// <summary>
		/// Inserts the specified number of columns at the specified column, copying column formatting from the
		/// column in front of the insertion point.
		/// </summary>
		/// <param name="reqX">The column at which to insert</param>
		/// <param name="n">The number of columns to insert</param>
		public void InsertColumns(int reqX, int n)
		{
			// The mirror of InsertRows on the other axis: grids shift through InsertRows and the
			// CellStore row lists through InsertRowSlots, and the steps below use row indexes.
			this.values.InsertRows(reqX, n);
			this.formats.InsertRows(reqX, n);
			this.sizes.InsertRowSlots(reqX, n);
			this.types.InsertRows(reqX, n);
			this.borders.InsertRows(reqX, n);
			comments.InsertColumns(reqX, n);
			int[] rowStepper, colStepper;
			object[] member;
			FontSettings frmt;

			int j;
			ColorSpec bor, oldBor;
			ColorSpec brdr;
			int i;

			ColorSpec posl, posr;
			FontSettings posft;
			CellStore.RowRecord row;
			CellRange thumb;
			// Formatting is copied from row reqX-1 under the same reqX > 0 and book nl() condition
			// as in InsertRows.
			if (reqX > 0 && book.nl())
			{
				rowStepper = new int[1];
				colStepper = new int[1];
				member = new object[1];
				formats.ResetIteration(new CellRange(reqX - 1, 0, reqX - 1, 16383));
				while (formats.NextValue(rowStepper, colStepper, member))
				{
					frmt = (FontSettings)member[0];
					if (frmt != null)
					{
						for (j = 0; j < n; j++)
						{
							formats.SetValue(reqX + j, colStepper[0], frmt.Clone());
							this.ResetCellType(reqX + j, colStepper[0]);
						}
					}
				}
				borders.ResetIteration(new CellRange(reqX - 1, 0, reqX - 1, 16383));
				while (borders.NextValue(rowStepper, colStepper, member))
				{
					bor = (ColorSpec)member[0];
					// The row at reqX+n is the one that sat at reqX before the shift; shared sides
					// of the two neighbouring borders go into the new rows.
					oldBor = (ColorSpec)borders.GetValue(reqX + n, colStepper[0]);
					if (bor != null && oldBor != null)
					{
						brdr = this.IntersectBorders(oldBor, bor);
						for (j = 0; j < n; j++)
						{
							borders.SetValue(reqX + j, colStepper[0], brdr);
							this.ResetCellType(reqX + j, colStepper[0]);
						}
					}
				}
				// Row borders, row formats and the height record of row reqX-1 are carried into
				// the new rows in the same way as for columns.
				posl = sizes.GetRowBorder(reqX - 1);
				posr = sizes.GetRowBorder(reqX + n);
				if (posl != null && posr != null)
				{
					brdr = this.IntersectBorders(posl, posr);
					for (j = 0; j < n; j++)
					{
						sizes.SetRowBorder(reqX + j, brdr.Clone());
					}
				}
				posft = sizes.GetRowFormat(reqX - 1);
				if (posft != null)
				{
					for (j = 0; j < n; j++)
					{
						sizes.SetRowFormat(reqX + j, posft.Clone());
					}
				}
				row = sizes.GetRowRecord(reqX - 1);
				if (row != null)
				{
					sizes.SetRowHeights(reqX, n, row.Height, row.CustomHeight, row.Hidden);
				}
			}

			// Merged ranges at or below reqX move down by n; one that spans reqX grows by n.
			for (i = 0; i < mergedRanges.Count(); i++)
			{
				thumb = mergedRanges.GetAt(i);
				if (reqX <= thumb.startRow)
				{
					thumb.startRow = thumb.startRow + n;
					thumb.endRow = thumb.endRow + n;
				}
				else if (reqX > thumb.startRow && reqX <= thumb.endRow)
				{
					thumb.endRow = thumb.endRow + n;
				}
			}

			// The pane moves down by n when it starts below reqX, capped at the last row.
			if (!CellRange.Empty.Equals(freezePane) && freezePane.startRow > reqX)
			{
				if (freezePane.startRow + n >= GetRowCount())
				{
					freezePane.endRow = freezePane.startRow = GetRowCount() - 1;
				}
				else
				{
					freezePane.endRow = freezePane.startRow = freezePane.startRow + n;
				}
			}
		}
		/// <summary>
		/// Deletes the specified number of columns starting at the indicated column.
		/// </summary>
		/// <param name="reqY">The column where the deletion should start</param>
		/// <param name="m">The number of columns to delete</param>
		public void RemoveColumns(int reqY, int m)
		{
			// Every grid and the CellStore column lists drop the deleted columns; the merged
			// ranges and pane are then corrected by column index.
			this.values.DeleteColumns(reqY, m);
			this.formats.DeleteColumns(reqY, m);
			this.sizes.RemoveColumnSlots(reqY, m);
			this.types.DeleteColumns(reqY, m);
			this.borders.DeleteColumns(reqY, m);
			comments.DeleteRows(reqY, m);

			// The deleted span as a whole-column range (spanKind 1), used to sort each merged
			// range into one of four cases.
			CellRange removed = new CellRange(0, reqY, GetRowCount(), reqY + m - 1, 1);
			for (int f = 0; f < mergedRanges.Count(); ++f)
			{
				CellRange intr = mergedRanges.GetAt(f);
				// A merged range inside the deleted span is removed; decrementing f makes the next
				// pass look at the same index again.
				if (RangeCollection.Contains(removed, intr))
				{
					mergedRanges.AddRange(intr);
					--f;
				}
				else if (removed.endColumn < intr.startColumn)
				{
					// A merged range wholly to the right of the deletion moves left by m.
					intr.startColumn = intr.startColumn - m;
					intr.endColumn = intr.endColumn - m;
				}
				else if (removed.endColumn >= intr.startColumn && removed.endColumn <= intr.endColumn)
				{
					// When the deletion ends inside the range, the end moves left by m and the
					// start is pulled to reqY if it was later. With columns 2 to 6 merged and
					// columns 4 and 5 removed, the range becomes 2 to 4.
					intr.endColumn = intr.endColumn - m;
					intr.startColumn = reqY < intr.startColumn ? reqY : intr.startColumn;
				}
				else if (removed.startColumn >= intr.startColumn && removed.startColumn <= intr.endColumn)
				{
					// The remaining case is a deletion that starts inside the range and does not
					// end inside it.
					intr.endColumn = removed.endColumn > intr.endColumn ? removed.startColumn : intr.endColumn - m;
				}
			}

			// Clear the old freeze panes setting if it has scrolled off the screen. Otherwise preserve it while
			// shifting it.
			if (!CellRange.Empty.Equals(freezePane) && freezePane.startColumn > reqY)
			{
				// When reqY is not negative, the start here is at least 1, so a pane that would
				// move to 0 or before is set to column 1; a pane at column 3 with 5 columns
				// removed at 1 ends at column 1.
				if (freezePane.startColumn - m <= 0)
					freezePane.startColumn = freezePane.endColumn = freezePane.startColumn == 0 ? 0 : 1;
				else
					freezePane.endColumn = freezePane.startColumn = freezePane.startColumn - m;
			}
		}

		/// <summary>
		/// Deletes the specified number of rows starting at the indicated row.
		/// </summary>
		/// <param name="reqX">The row where the deletion should start</param>
		/// <param name="m">The number of rows to delete</param>
		public void RemoveRows(int reqX, int m)
		{
			// The same as RemoveColumns on the other axis, using a whole-row range (spanKind 2) to
			// sort the merged ranges.
			this.values.DeleteRows(reqX, m);
			this.formats.DeleteRows(reqX, m);
			this.sizes.RemoveRowSlots(reqX, m);
			this.types.DeleteRows(reqX, m);
			this.borders.DeleteRows(reqX, m);
			comments.DeleteColumns(reqX, m);

			// The deleted rows as a whole-row range, spanning every column.
			CellRange removed = new CellRange(reqX, 0, reqX + m - 1, GetColumnCount(), 2);
			for (int f = 0; f < mergedRanges.Count(); ++f)
			{
				CellRange intr = mergedRanges.GetAt(f);
				// A merged range inside the deleted rows is removed and the same index is examined
				// again.
				if (RangeCollection.Contains(removed, intr))
				{
					mergedRanges.AddRange(intr);
					--f;
				}
				else if (removed.endRow < intr.startRow)
				{
					intr.startRow = intr.startRow - m;
					intr.endRow = intr.endRow - m;
				}
				else if (removed.endRow >= intr.startRow && removed.endRow <= intr.endRow)
				{
					// When the deletion ends inside the range, its end moves up by m and its start
					// is pulled up to reqX if that is earlier.
					intr.endRow = intr.endRow - m;
					intr.startRow = reqX < intr.startRow ? reqX : intr.startRow;
				}
				else if (removed.startRow >= intr.startRow && removed.startRow <= intr.endRow)
				{
					intr.endRow = removed.endRow > intr.endRow ? removed.startRow : intr.endRow - m;
				}
			}

			// Clear the old freeze panes setting if it has scrolled off the screen. Otherwise preserve it while
			// shifting it.
			if (!CellRange.Empty.Equals(freezePane) && freezePane.startRow > reqX)
			{
				// When reqX is not negative, a pane that would reach row 0 or above is set to row
				// 1; otherwise it moves up by m.
				if (freezePane.startRow - m <= 0)
					freezePane.startRow = freezePane.endRow = freezePane.startRow == 0 ? 0 : 1;
				else
					freezePane.endRow = freezePane.startRow = freezePane.startRow - m;
			}
		}

		/// <summary>
		/// Each column is widened to fit the widest formatted text in it, measured with that cell's
		/// font; the starting value is the column's current width, so a column never gets narrower.
		/// </summary>
		public void AutoFitColumns(CellRange Range)
		{
			int[] row = new int[1];
			int[] col = new int[1];
			object[] member = new object[1];
			int pixelsPerInch = book.a();
			for (int column = Range.startColumn; column <= Range.endColumn; column++)
			{
				// A count of 1 makes GetUniformColumnWidthPx return the pixel width of this single
				// column and never -1.
				int width = GetUniformColumnWidthPx(column, 1);
				values.ResetIteration(new CellRange(0, column, 1048575, column));
				while (values.NextValue(row, col, member))
				{
					// Text is measured as it would be displayed, so dates and booleans use their
					// formatted form.
					string text = this.GetFormattedText(row[0], col[0]);
					FontSettings frmt = GetEffectiveFormat(row[0], col[0]);
					if (text.Length > 0)
					{
						int needed = CellFormatter.MeasureTextWidth(frmt.GetFontName(), (int)frmt.GetFontSize(), pixelsPerInch, text);
						if (needed > width)
							width = needed;
					}
				}
				// The pixel width goes back to character units by dividing by the same Y() factor
				// that GetUniformColumnWidthPx multiplied by, and is stored as a custom, visible
				// width.
				SetColumnWidths(column, 1, (double)width / (double)book.Y(), true, false);
			}
		}

		/// <summary>
		/// Each row is made tall enough for the tallest formatted text in it, starting from its
		/// current height, so a row never shrinks.
		/// </summary>
		public void AutoFitRows(CellRange Range)
		{
			int[] row = new int[1];
			int[] col = new int[1];
			object[] member = new object[1];
			int pixelsPerInch = book.a();
			for (int r = Range.startRow; r <= Range.endRow; r++)
			{
				int height = GetUniformRowHeightPx(r, 1);
				values.ResetIteration(new CellRange(r, 0, r, 16383));
				while (values.NextValue(row, col, member))
				{
					string text = this.GetFormattedText(row[0], col[0]);
					FontSettings frmt = GetEffectiveFormat(row[0], col[0]);
					if (text.Length > 0)
					{
						int needed = CellFormatter.MeasureTextHeight(frmt.GetFontName(), (int)frmt.GetFontSize(), pixelsPerInch, text);
						if (needed > height)
							height = needed;
					}
				}
				// Pixels go back to points as height*72 divided by a(), the inverse of
				// GetUniformRowHeightPx, and the height is stored as custom and visible.
				SetRowHeights(r, 1, height * 72d / book.a(), true, false);
			}
		}

		/// <summary>
		/// A sheet with comments carries a drawing part, the VML of its notes.
		/// </summary>
		public void AddCommentMarker(int row, int col)
		{
			// The row and column are not used; any call marks the sheet as having a drawing.
			hasDrawing = true;
		}

		public void SetDrawing(WriterBase writer)
		{
			xmlHandler.Initialize(writer);
			hasDrawing = true;
		}

		public void WriteWorksheetXml(TextBuilder output, bool useCached)
		{
			xmlHandler.WriteXml(output, useCached);
		}

		public void LoadPackageParts(OpcPackage package, string path)
		{
			// Relationships are read only when the package has a part at path; otherwise the
			// lookups below run on the handler as constructed.
			if (package.R(path))
				relationships.Initialize(package.C(path));

			// Relationship type 4 leads to the comments part; its path is rebuilt from "xl" and
			// what ByteBuffers.L gives for the target and the position of its last slash.
			string commentsPath = relationships.GetTargetByType(4);
			if (!ByteBuffers.fC(commentsPath))
			{
				commentsPath = "xl" + ByteBuffers.L(commentsPath, commentsPath.LastIndexOf("/"));
				if (package.R(commentsPath))
				{
					comments.Initialize(package.C(commentsPath));
				}
			}

			// Type 6 leads to the drawing part, rebuilt under "xl/drawings" in the same way and
			// handed to shapes.
			string drawingPath = relationships.GetTargetByType(6);
			if (!ByteBuffers.fC(drawingPath))
			{
				drawingPath = "xl/drawings" + ByteBuffers.L(drawingPath, drawingPath.LastIndexOf("/"));
				if (package.R(drawingPath))
				{
					shapes.Initialize(package.C(drawingPath));
				}
			}

			// Type 7 leads to the printer settings, whose bytes are read through a MemoryWriter
			// and kept in printerSettings.
			string printerPath = relationships.GetTargetByType(7);
			if (!ByteBuffers.fC(printerPath))
			{
				printerPath = "xl/printerSettings" + ByteBuffers.L(printerPath, printerPath.LastIndexOf("/"));
				if (package.R(printerPath))
				{
					MemoryWriter writer = new MemoryWriter(package.C(printerPath).Context);
					writer.Attach(printerPath);
					writer.Commit();
					printerSettings.S(writer.GetBytes());
					writer.Detach();
				}
			}
		}

		/// <summary>
		/// Row 0 and column 0 together clear the frozen pane; any other pair sets it to that single
		/// cell.
		/// </summary>
		public void SetSelection(int row, int col)
		{
			if (row == 0 && col == 0)
				freezePane = CellRange.Empty;
			else
				freezePane = new CellRange(row, col, row, col);
		}

		public void ClearSelection()
		{
			freezePane = CellRange.Empty;
		}

		/// <summary>
		/// Returns 0 when no pane is set, so "no pane" and "pane at row 0" look alike.
		/// </summary>
		public int GetSelectionRow()
		{
			if (freezePane.Equals(CellRange.Empty))
				return 0;
			else
				return freezePane.startRow;
		}

		public int GetSelectionColumn()
		{
			if (freezePane.Equals(CellRange.Empty))
				return 0;
			else
				return freezePane.startColumn;
		}

		/// <summary>
		/// Merges the cells in the indicated range.
		/// </summary>
		public void ClearRange(CellRange Range)
		{
			// Merges the range: a single cell is left alone, merged ranges already inside the
			// range are removed, and the range is added as one merged block.
			if (Range.IsSingleCell())
				return;

			ObjectList merged = mergedRanges.ExceptContained(Range);
			for (int i = 0; i < merged.f(); i++)
			{
				mergedRanges.AddRange((CellRange)merged.V(i));
			}

			int row;
			int col = 0;
			bool found = false;
			// Finds the first cell holding a value, scanning row by row from the top-left.
			for (row = Range.startRow; row <= Range.endRow; row++)
			{
				for (col = Range.startColumn; col <= Range.endColumn; col++)
				{
					if (values.GetValue(row, col) != null)
					{
						found = true;
						break;
					}
				}
				if (found)
					break;
			}

			// If the scan finished without a hit, row ends one past endRow, which selects the
			// top-left cell as the source.
			if (row > Range.endRow || col > Range.endColumn)
			{
				row = Range.startRow;
				col = Range.startColumn;
			}

			// The value is spread before the format because SpreadValue clears all values in the
			// range first and writes the saved text back at the top-left.
			mergedRanges.Add(Range);
			this.SpreadValue(row, col, Range);
			this.SpreadFormat(row, col, Range);
			// Outer borders come last so that they are rebuilt from the range's cells after the
			// merge.
			this.ApplyOuterBorders(Range);
		}

		/// <summary>
		/// Unmerges cells within the range.
		/// </summary>
		public void RemoveMergedRanges(CellRange Range)
		{
			// Every merged range that ExceptContained returns for this range is passed to
			// AddRange, the same call RemoveColumns uses to drop a merged range.
			ObjectList merged = mergedRanges.ExceptContained(Range);
			for (int i = 0; i < merged.f(); i++)
			{
				CellRange m = (CellRange)merged.N(i);
				mergedRanges.AddRange(m);
			}
		}

		/// <summary>
		/// Copies the whole sheet state into target: grid entries with fonts and borders cloned,
		/// pane, merged ranges, defaults, cached XML, row and column records, and printer settings.
		/// </summary>
		public void CopyStateTo(Worksheet2 target)
		{
			// CopyGrid only writes the cells it finds in the source, so existing entries in target
			// that the source lacks stay.
			CopyGrid(borders, target.borders);
			CopyGrid(formats, target.formats);
			CopyGrid(types, target.types);
			CopyGrid(values, target.values);

			// A new CellRange is made for the pane, so later edits to one sheet's pane do not
			// change the other.
			if (!freezePane.Equals(CellRange.Empty))
				target.freezePane = new CellRange(freezePane.startRow, freezePane.startColumn, freezePane.endRow, freezePane.endColumn);

			if (mergedRanges.Count() != 0)
			{
				for (int i = 0; i < mergedRanges.Count(); i++)
				{
					target.mergedRanges.Add(mergedRanges.GetAt(i));
				}
			}

			target.defaultColWidth = defaultColWidth;
			target.defaultRowHeight = defaultRowHeight;
			xmlHandler.CopyTo(target.xmlHandler);
			sizes.CopyStoreTo(target.sizes);
			// The target's printer settings buffer is reset with t() and then given this sheet's
			// buffer through L.
			target.printerSettings.t();
			target.printerSettings.L(printerSettings);
		}

		/// <summary>
		/// Copies only printer settings and the handler's page setup fields and cached elements.
		/// </summary>
		public void CopyPageSetupTo(Worksheet2 target)
		{
			target.printerSettings.t();
			target.printerSettings.L(printerSettings);
			xmlHandler.CopyTo(target.xmlHandler);
		}

		public void MergeRange(CellRange first, CellRange second)
		{
			mergedRanges.NormalizeInto(first, second);
		}

		public void AddMergedRange(CellRange Range)
		{
			mergedRanges.Merge(Range);
		}

		public void ClearMergedRanges()
		{
			mergedRanges.Refresh();
		}

		/// <summary>
		/// Copies the cells of from in source onto the same-shaped block that starts at to,
		/// including merged ranges, formulas and, when copyValues is set, the values.
		/// </summary>
		public void CopyRange(Worksheet2 source, CellRange from, CellRange to, bool copyValues, bool skipCells)
		{
			// target is the area from covers once moved to start at to; whole-row or whole-column
			// ranges are first stretched to the full sheet width or height.
			CellRange target = TranslateRange(from, to, from);
			ObjectList inner, sourceMerged;
			int i;
			ColorSpec bor;
			FontSettings frmt;
			object value = null;
			object type;
			int r, c;
			ExpressionNode expr;
			int[] row, col;
			object[] member;
			int targetRow, targetCol;
			CellStore.RowRecord rowRecord;
			ObjectList expressions, positions;
			CellStore.ColumnRecord columnRecord;
			CellStore.RowRecord[] rowRecords;
			FontSettings columnFormat;
			ColorSpec columnBorder;

			// The moved area has to fit within this sheet's row and column limits.
			if (!(target.endColumn < GetColumnCount() && target.endRow < GetRowCount()))
				throw new SpreadsheetException(506, "Cannot import cells, the copy and the paste area are not the same size and shape.");
			// A plain block may not cut into any merged range of this sheet.
			if (target.spanKind == 0 && mergedRanges.IntersectsAny(target))
				throw new SpreadsheetException(506, "Cannot change part of merged cell.");

			// Merged ranges inside the target area are removed first, then the source's merged
			// ranges inside from are added, moved by the same offset.
			inner = mergedRanges.ExceptContained(target);
			for (i = 0; i < inner.f(); i++)
			{
				RemoveMergedRanges((CellRange)inner.N(i));
			}

			sourceMerged = source.mergedRanges.ExceptContained(from);
			for (i = 0; i < sourceMerged.f(); i++)
			{
				mergedRanges.Add(TranslateRange(from, to, (CellRange)sourceMerged.N(i)));
			}

			// A plain block copies cell by cell, folding row and column styling into cell-level
			// format and border so the copy looks the same without the source's records.
			if (target.spanKind == 0)
			{
				for (r = 0; r < from.RowCount(); r++)
				{
					for (c = 0; c < from.ColumnCount(); c++)
					{
						bor = source.GetEffectiveBorder(from.startRow + r, from.startColumn + c);
						frmt = source.GetEffectiveFormat(from.startRow + r, from.startColumn + c);
						if (copyValues)
							value = source.values.GetValue(from.startRow + r, from.startColumn + c);
						type = source.types.GetValue(from.startRow + r, from.startColumn + c);
						// A formula in the source cell is set on the matching target cell of this
						// sheet; a source cell without one leaves the target's formula alone.
						expr = source.calc.GetCellExpression(source.GetIndex(), from.startRow + r, from.startColumn + c);
						if (expr != null)
							calc.SetCellExpression(index, to.startRow + r, to.startColumn + c, expr);
						formats.SetValue(to.startRow + r, to.startColumn + c, frmt == null ? null : frmt.Clone());
						borders.SetValue(to.startRow + r, to.startColumn + c, bor == null ? null : bor.Clone());
						if (copyValues)
							values.SetValue(to.startRow + r, to.startColumn + c, value);
						// A source type is copied as is; without one, a copied format, value or
						// border still gives the target a type entry so that it gets saved.
						if (type != null)
							types.SetValue(to.startRow + r, to.startColumn + c, type);
						else if (frmt != null || value != null || bor != null)
							ResetCellType(to.startRow + r, to.startColumn + c);
					}
				}
			}
			else
			{
				row = new int[1];
				col = new int[1];
				// Unless skipCells is set, the target's existing cells are cleared first and then
				// only the source's typed cells are copied over.
				if (!skipCells)
				{
					FillGrid(target, types, null);
					if (copyValues)
						FillGrid(target, values, null);
					FillGrid(target, formats, null);
					FillGrid(target, borders, null);
					source.types.ResetIteration(from);
					member = new object[1];
					while (source.types.NextValue(row, col, member))
					{
						bor = source.GetEffectiveBorder(row[0], col[0]);
						frmt = source.GetEffectiveFormat(row[0], col[0]);
						if (copyValues)
							value = source.values.GetValue(row[0], col[0]);
						// Source positions move by the offset between the two ranges; with from at
						// row 2 and to at row 10, source row 5 lands on row 13.
						targetRow = to.startRow + row[0] - from.startRow;
						targetCol = to.startColumn + col[0] - from.startColumn;
						formats.SetValue(targetRow, targetCol, frmt == null ? null : frmt.Clone());
						borders.SetValue(targetRow, targetCol, bor == null ? null : bor.Clone());
						if (copyValues)
							values.SetValue(targetRow, targetCol, value);
						types.SetValue(targetRow, targetCol, member[0]);
					}
				}

				// Whole rows also copy their row records and the formulas calc reports for each
				// source row, placed at the same positions in the target rows.
				if (target.spanKind == 2)
				{
					for (r = 0; r < target.RowCount(); r++)
					{
						rowRecord = source.sizes.GetRowRecord(from.startRow + r);
						sizes.SetRowRecord(to.startRow + r, rowRecord == null ? null : rowRecord.Duplicate());
						expressions = new ObjectList();
						positions = new ObjectList();
						source.calc.GetDependents(source.index, from.startRow + r, expressions, positions);
						for (i = 0; i < expressions.f(); i++)
						{
							calc.SetCellExpression(index, to.startRow + r, (int)positions.N(i), (ExpressionNode)expressions.N(i));
						}
					}
				}
				else if (target.spanKind == 1)
				{
					// Whole columns also copy the column records and the formulas calc reports for
					// each source column.
					for (c = 0; c < target.ColumnCount(); c++)
					{
						columnRecord = source.sizes.GetColumnRecord(from.startColumn + c);
						sizes.SetColumnRecord(to.startColumn + c, columnRecord == null ? null : columnRecord.Duplicate());
						expressions = new ObjectList();
						positions = new ObjectList();
						source.calc.GetDependentsInRow(source.index, from.startColumn + c, expressions, positions);
						for (i = 0; i < expressions.f(); i++)
						{
							calc.SetCellExpression(index, (int)positions.N(i), to.startColumn + c, (ExpressionNode)expressions.N(i));
						}
					}

					// A row format outranks a column format, so cells where a formatted row
					// crosses the target columns and have no own format take the column format.
					rowRecords = new CellStore.RowRecord[1];
					sizes.SetCursor(0);
					while (sizes.MoveNext(row, (object[])rowRecords, 0))
					{
						if (rowRecords[0].Format != null)
						{
							for (c = 0; c < target.ColumnCount(); c++)
							{
								if (formats.GetValue(row[0], to.startColumn + c) == null)
								{
									columnFormat = sizes.GetColumnFormat(to.startColumn + c);
									if (columnFormat != null)
									{
										formats.SetValue(row[0], to.startColumn + c, columnFormat.Clone());
										ResetCellType(row[0], to.startColumn + c);
									}
								}
							}
						}
					}

					// Where a bordered row crosses the target columns and the cell has no border,
					// the row border is merged with the column border.
					sizes.SetCursor(0);
					while (sizes.MoveNext(row, (object[])rowRecords, 0))
					{
						if (rowRecords[0].Border != null)
						{
							for (c = 0; c < target.ColumnCount(); c++)
							{
								if (borders.GetValue(row[0], to.startColumn + c) == null)
								{
									columnBorder = sizes.GetColumnBorder(to.startColumn + c);
									if (columnBorder != null)
									{
										borders.SetValue(row[0], to.startColumn + c, MergeBorders(rowRecords[0].Border, columnBorder));
									}
								}
							}
						}
					}
				}

				// When calc's CalcAfterEdit is set, the book's Df is called with false after a row
				// or column copy.
				if (calc.CalcAfterEdit)
					book.Df(false);
			}
		}

		/// <summary>
		/// True when a comment is stored for the top-left cell of the range.
		/// </summary>
		public bool IsCommentVisible(CellRange Range)
		{
			return comments.ContainsKey(CellFormatter.PackCellAddress(Range.startRow, Range.startColumn));
		}

		public string GetCommentText(CellRange Range)
		{
			return comments.GetText(CellFormatter.PackCellAddress(Range.startRow, Range.startColumn));
		}

		public void RemoveComment(CellRange Range)
		{
			comments.Remove(CellFormatter.PackCellAddress(Range.startRow, Range.startColumn));
		}

		public int GetCommentCount()
		{
			return comments.CommentCount();
		}

		public string GetCommentsPath()
		{
			return comments.BuildVml();
		}

		/// <summary>
		/// Writes this sheet's relationships part and the parts it points to, numbering ids from
		/// rId1 in the order printer settings, then VML drawing, then comments.
		/// </summary>
		public void WriteRelationships(OpcPackage package, int sheetNumber)
		{
			TextBuilder rels = new TextBuilder();
			int id = 1;
			rels.i("<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");
			// Printer settings take the first id when the buffer's Y() value is above zero; the id
			// is also handed to the XML handler for the pageSetup r:id.
			if (printerSettings.Y() > 0)
			{
				xmlHandler.SetPrinterRelationId("rId" + id);
				package.F(CellFormatter.FormatTemplateOne("xl/printerSettings/printerSettings{0}.bin", sheetNumber), printerSettings.d());
				rels.i(CellFormatter.FormatTemplateTwo("<Relationship Id=\"rId{0}\" Target=\"../printerSettings/printerSettings{1}.bin\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/printerSettings\"/>", id, sheetNumber));
				id++;
			}
			// With printer settings and comments both present, they get rId1 for printer settings,
			// rId2 for the VML drawing and rId3 for comments.
			if (comments.CommentCount() > 0)
			{
				rels.i(CellFormatter.FormatTemplateTwo("<Relationship Id=\"rId{0}\" Target=\"../drawings/vmlDrawing{1}.vml\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/vmlDrawing\"/>", id, sheetNumber));
				// The VML id is kept so that WriteXml can write the legacyDrawing element later.
				comments_rId = "rId" + id;
				id++;
				rels.i(CellFormatter.FormatTemplateTwo("<Relationship Id=\"rId{0}\" Target=\"../comments{1}.xml\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/comments\"/>", id, sheetNumber));
				package.F(CellFormatter.FormatTemplateOne("xl/comments{0}.xml", sheetNumber), ByteBuffers.fK(comments.BuildCommentsXml()));
				package.F(CellFormatter.FormatTemplateOne("xl/drawings/vmlDrawing{0}.vml", sheetNumber), ByteBuffers.fK(shapes.ToXml()));
			}
			rels.i("</Relationships>");
			package.F(CellFormatter.FormatTemplateOne("xl/worksheets/_rels/sheet{0}.xml.rels", sheetNumber), ByteBuffers.fK(rels.X()));
		}

		/// <summary>
		/// Moves range by the offset from from to to; for whole rows the columns become 0 to the
		/// last column, and for whole columns the rows become 0 to the last row, before moving.
		/// </summary>
		private CellRange TranslateRange(CellRange from, CellRange to, CellRange range)
		{
			if (range.spanKind == 2)
			{
				range.startColumn = 0;
				range.endColumn = GetColumnCount() - 1;
			}
			if (range.spanKind == 1)
			{
				range.startRow = 0;
				range.endRow = GetRowCount() - 1;
			}
			// With from at (1,1), to at (4,3) and range (1,1)-(2,2), the result is (4,3)-(5,4),
			// keeping the row and column counts.
			int startRow = range.startRow + to.startRow - from.startRow;
			int startColumn = range.startColumn + to.startColumn - from.startColumn;
			int endRow = startRow + range.RowCount() - 1;
			int endColumn = startColumn + range.ColumnCount() - 1;
			return new CellRange(startRow, startColumn, endRow, endColumn, range.spanKind);
		}

		/// <summary>
		/// Keeps the source cell's text, clears every value in the range, then sets the top-left
		/// cell's type from the source and writes the text back there.
		/// </summary>
		private void SpreadValue(int sourceRow, int sourceCol, CellRange Range)
		{
			object value = values.GetValue(sourceRow, sourceCol);
			if (value == null)
				return;
			string text = (string)value;
			// FillGrid has to come after the text is read, since the source cell lies inside the
			// range and is cleared too.
			FillGrid(Range, values, null);
			ApplyCellType(Range.startRow, Range.startColumn, GetStyleIndex(sourceRow, sourceCol));
			ApplyValueType(Range.startRow, Range.startColumn, text);
		}

		/// <summary>
		/// Sets every cell the grid's iteration visits inside Range to value; passing null clears
		/// them.
		/// </summary>
		private void FillGrid(CellRange Range, CellGrid grid, object value)
		{
			int[] row = new int[1];
			int[] col = new int[1];
			object[] member = new object[1];
			grid.ResetIteration(Range);
			while (grid.NextValue(row, col, member))
			{
				grid.SetValue(row[0], col[0], value);
			}
		}

		/// <summary>
		/// Spreads the source cell's own format over the merged range, into the cells for a plain
		/// block and into the records for whole rows or columns.
		/// </summary>
		private void SpreadFormat(int sourceRow, int sourceCol, CellRange Range)
		{
			FontSettings format = (FontSettings)formats.GetValue(sourceRow, sourceCol);
			// Cells in the range that already have a format get the source format, or lose theirs
			// when the source has none.
			ApplyFormatToExisting(Range, format);
			int r, c;
			int[] row;
			CellStore.RowRecord[] record;
			if (Range.spanKind == 0)
			{
				if (format != null)
				{
					formats.FillRange(Range.startRow, Range.startColumn, Range.RowCount(), Range.ColumnCount(), format.Clone());
					for (r = Range.startRow; r <= Range.endRow; r++)
					{
						for (c = Range.startColumn; c <= Range.endColumn; c++)
						{
							ResetCellType(r, c);
						}
					}
				}
			}
			else if (Range.spanKind == 1)
			{
				// Whole columns: the column formats are set, and formatted rows crossing them get
				// the format in their cells, because a row format would otherwise win.
				for (c = Range.startColumn; c <= Range.endColumn; c++)
				{
					sizes.SetColumnFormat(c, format == null ? null : format.Clone());
				}
				row = new int[1];
				record = new CellStore.RowRecord[1];
				sizes.SetCursor(0);
				while (sizes.MoveNext(row, (object[])record, 0))
				{
					if (record[0].Format != null)
					{
						for (c = Range.startColumn; c <= Range.endColumn; c++)
						{
							formats.SetValue(row[0], c, format == null ? null : format.Clone());
							if (format != null)
								ResetCellType(row[0], c);
						}
					}
				}
			}
			else if (Range.spanKind == 2)
			{
				// Whole rows: row formats are set, and column 0 of each row gets a type entry when
				// a format is applied.
				for (r = Range.startRow; r <= Range.endRow; r++)
				{
					sizes.SetRowFormat(r, format == null ? null : format.Clone());
					if (format != null)
						ResetCellType(r, 0);
				}
			}
		}

		/// <summary>
		/// Only plain ranges are handled; every cell border in the range is dropped, and then each
		/// outer side whose cells all agreed is drawn again along the edge.
		/// </summary>
		private void ApplyOuterBorders(CellRange Range)
		{
			ColorSpec outer;
			int c, r;
			if (Range.spanKind == 0)
			{
				// The combined border must be read before the cell borders are cleared, since it
				// is computed from them.
				outer = this.GetRangeBorder(Range);
				borders.FillRange(Range.startRow, Range.startColumn, Range.RowCount(), Range.ColumnCount(), null);
				// A side whose index is 100 had mixed lines and is left blank.
				if (outer.quaternaryIndex != 100)
				{
					for (c = Range.startColumn; c <= Range.endColumn; c++)
					{
						SetCellSide(Range.endRow, c, 1, outer.quaternaryColor, outer.quaternaryIndex, false);
					}
				}
				if (outer.tertiaryIndex != 100)
				{
					for (c = Range.startColumn; c <= Range.endColumn; c++)
					{
						SetCellSide(Range.startRow, c, 0, outer.tertiaryColor, outer.tertiaryIndex, false);
					}
				}
				if (outer.primaryIndex != 100)
				{
					for (r = Range.startRow; r <= Range.endRow; r++)
					{
						SetCellSide(r, Range.startColumn, 2, outer.primaryColor, outer.primaryIndex, false);
					}
				}
				if (outer.secondaryIndex != 100)
				{
					for (r = Range.startRow; r <= Range.endRow; r++)
					{
						SetCellSide(r, Range.endColumn, 3, outer.secondaryColor, outer.secondaryIndex, false);
					}
				}
			}
		}

		/// <summary>
		/// Stores a value for a type 1 cell: numeric text as it is, parseable date text as its
		/// number, anything else as text with type 0.
		/// </summary>
		private void StoreDateValue(string val, int row, int col)
		{
			double[] result;
			FontSettings frmt;
			string numFmt;
			if (CellFormatter.IsNumeric(val))
			{
				values.SetValue(row, col, val);
			}
			else
			{
				result = new double[1];
				// The parse result comes back in result[0] and is stored as its string form.
				if (CellFormatter.TryParseDateValue(val, result, calc.isInitialized))
				{
					values.SetValue(row, col, result[0] + "");

					frmt = GetEffectiveFormat(row, col);
					numFmt = StyleSheetReader.GetFormatCategory(frmt.GetNumberFormat());
					// When the effective number format is not in the Date&Time category, the cell
					// gets a clone of it with an empty number format.
					if (!numFmt.Equals("Date&Time"))
					{
						frmt = frmt.Clone();
						frmt.SetNumberFormat("");
						formats.SetValue(row, col, frmt);
					}
				}
				else
				{
					// assume text so save as a string
					values.SetValue(row, col, val);
					// Unparseable text changes the cell to type 0 so that it is later saved as a
					// shared string.
					types.SetValue(row, col, 0);
				}
			}
		}

		/// <summary>
		/// Resolves the border in the order cell, row, column; null means none of the three has
		/// one.
		/// </summary>
		private ColorSpec GetEffectiveBorder(int row, int col)
		{
			ColorSpec bor = (ColorSpec)borders.GetValue(row, col);
			if (bor == null)
			{
				bor = sizes.GetRowBorder(row);
				if (bor == null)
				{
					bor = sizes.GetColumnBorder(col);
				}
			}
			return bor;
		}

		/// <summary>
		/// Resolves the format in the order cell, row, column, then the font of the book's last
		/// cell style, then FontSettings.Default, so the result is never null.
		/// </summary>
		private FontSettings GetEffectiveFormat(int row, int col)
		{
			FontSettings frmt = (FontSettings)formats.GetValue(row, col);
			if (frmt == null)
			{
				frmt = sizes.GetRowFormat(row);
				if (frmt == null)
				{
					frmt = sizes.GetColumnFormat(col);
				}
				// The book's last style is used only when cell, row and column all have no format
				// and that style exists.
				if (!(frmt != null || book.nu().GetLastCellStyle() == null))
				{
					frmt = book.nu().GetLastCellStyle().GetFont();
				}
			}
			if (frmt == null)
				frmt = FontSettings.Default;
			return frmt;
		}
		/// <summary>
		/// Gives one ColorSpec for the range: a single cell returns its own stored border, while a
		/// block reads each of the six sides through GetRangeSide.
		/// </summary>
		private ColorSpec GetRangeBorder(CellRange Range)
		{
			if (Range.IsSingleCell())
			{
				// A single cell with no effective border gets a new ColorSpec; one that only
				// inherits a row or column border gets its own stored entry.
				if (GetEffectiveBorder(Range.startRow, Range.startColumn) == null)
					return new ColorSpec();
				else
					return (ColorSpec)borders.GetValue(Range.startRow, Range.startColumn);
			}
			else
			{
				ColorSpec bor = new ColorSpec();
				string[] _broderLineStyle;
				int[] _broderLineColorIndex;
				_broderLineStyle = new string[] { "" };
				_broderLineColorIndex = new int[] { 0 };

				// The output arrays carry a side's style and index back out of GetRangeSide; each
				// call overwrites them before the values are copied into bor.
				this.GetRangeSide(Range, 0, _broderLineStyle, _broderLineColorIndex);
				bor.tertiaryColor = _broderLineStyle[0];
				bor.tertiaryIndex = _broderLineColorIndex[0];

				this.GetRangeSide(Range, 1, _broderLineStyle, _broderLineColorIndex);
				bor.quaternaryColor = _broderLineStyle[0];
				bor.quaternaryIndex = _broderLineColorIndex[0];

				this.GetRangeSide(Range, 2, _broderLineStyle, _broderLineColorIndex);
				bor.primaryColor = _broderLineStyle[0];
				bor.primaryIndex = _broderLineColorIndex[0];

				this.GetRangeSide(Range, 3, _broderLineStyle, _broderLineColorIndex);
				bor.secondaryColor = _broderLineStyle[0];
				bor.secondaryIndex = _broderLineColorIndex[0];

				this.GetRangeSide(Range, 4, _broderLineStyle, _broderLineColorIndex);
				bor.quinaryColor = _broderLineStyle[0];
				bor.quinaryIndex = _broderLineColorIndex[0];

				this.GetRangeSide(Range, 5, _broderLineStyle, _broderLineColorIndex);
				bor.senaryColor = _broderLineStyle[0];
				bor.senaryIndex = _broderLineColorIndex[0];

				return bor;
			}
		}

		/// <summary>
		/// Determines the line style and color index of the given side of the range. The color index
		/// is 100 when the cells along that side disagree. A range one row high or one column wide
		/// has no inner line that way, which reads as none.
		/// </summary>
		/// <param name="Range">The range</param>
		/// <param name="side">The side of the range to examine</param>
		/// <param name="_broderLineStyle">The resulting line style</param>
		/// <param name="_broderLineColorIndex">The resulting color index</param>
		private void GetRangeSide(CellRange Range, int side,
				string[] _broderLineStyle,
				int[] _broderLineColorIndex)
		{
			string _broderLineStyle2 = null;
			// odpc1 stays -1 until the first cell is read, and the first style and index become
			// the reference that every later cell is compared with.
			int odpc1 = -1;
			bool fnd2 = false;
			bool fnd1 = false;
			int i, c;
			// Top and bottom walk the first or last row across all columns; the loop breaks at the
			// first cell that differs from the reference.
			if (side == 0 || side == 1)
			{
				i = side == 0 ? Range.startRow : Range.endRow;
				for (c = Range.startColumn; c <= Range.endColumn; ++c)
				{
					this.GetCellSide(i, c, side, _broderLineStyle, _broderLineColorIndex);
					if (_broderLineStyle2 == null)
						_broderLineStyle2 = _broderLineStyle[0];
					if (odpc1 == -1)
						odpc1 = _broderLineColorIndex[0];
					if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
						break;
				}
				_broderLineStyle[0] = _broderLineStyle2;
				// If the loop ran to the end, c equals endColumn+1 and the shared index is
				// returned; a break leaves c inside the range and gives 100.
				_broderLineColorIndex[0] = c == Range.endColumn + 1 ? odpc1 : 100;
			}
			else if (side == 2 || side == 3)
			{
				// Left and right walk the first or last column down all rows; an early break
				// leaves i inside the range and yields 100.
				for (i = Range.startRow; i <= Range.endRow; i++)
				{
					c = side == 3 ? Range.endColumn : Range.startColumn;
					this.GetCellSide(i, c, side, _broderLineStyle, _broderLineColorIndex);
					if (_broderLineStyle2 == null)
						_broderLineStyle2 = _broderLineStyle[0];
					if (odpc1 == -1)
						odpc1 = _broderLineColorIndex[0];
					if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
						break;
				}
				_broderLineStyle[0] = _broderLineStyle2;
				_broderLineColorIndex[0] = i == Range.endRow + 1 ? odpc1 : 100;
			}
			else if (side == 4)
			{
				// The inner horizontal line is the bottom side of every row but the last and the
				// top side of every row but the first; a single-row range runs neither loop.
				for (i = Range.startRow; i < Range.endRow; i++)
				{
					for (c = Range.startColumn; c <= Range.endColumn; c++)
					{
						this.GetCellSide(i, c, 1, _broderLineStyle, _broderLineColorIndex);
						if (_broderLineStyle2 == null)
							_broderLineStyle2 = _broderLineStyle[0];
						if (odpc1 == -1)
							odpc1 = _broderLineColorIndex[0];
						if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
						{
							fnd1 = true;
							break;
						}
					}
					if (fnd1)
						break;
				}
				if (!fnd1)
				{
					// The second pass runs only when the first found no difference, so the
					// reference style is already set here.
					for (i = Range.startRow + 1; i <= Range.endRow; i++)
					{
						for (c = Range.startColumn; c <= Range.endColumn; c++)
						{
							this.GetCellSide(i, c, 0, _broderLineStyle, _broderLineColorIndex);
							if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
							{
								fnd2 = true;
								break;
							}
						}
						if (fnd2)
							break;
					}
				}
				// With no inner line the style is the blank style string and the index 0; a
				// mismatch anywhere gives 100.
				_broderLineStyle[0] = _broderLineStyle2 == null ? "auto=;indexed=;rgb=;tint=;theme=" : _broderLineStyle2;
				_broderLineColorIndex[0] = fnd2 || fnd1 ? 100 : odpc1 == -1 ? 0 : odpc1;
			}
			else if (side == 5)
			{
				// The inner vertical line is checked the same way, using the right side of every
				// column but the last and the left side of every column but the first.
				for (i = Range.startRow; i <= Range.endRow; ++i)
				{
					for (c = Range.startColumn; c <= Range.endColumn - 1; c++)
					{
						this.GetCellSide(i, c, 3, _broderLineStyle, _broderLineColorIndex);
						if (_broderLineStyle2 == null)
							_broderLineStyle2 = _broderLineStyle[0];
						if (odpc1 == -1)
							odpc1 = _broderLineColorIndex[0];
						if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
						{
							fnd1 = true;
							break;
						}
					}
					if (fnd1)
						break;
				}
				if (!fnd1)
				{
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						for (c = Range.startColumn + 1; c <= Range.endColumn; c++)
						{
							this.GetCellSide(i, c, 2, _broderLineStyle, _broderLineColorIndex);
							if (!_broderLineStyle2.Equals(_broderLineStyle[0]) || odpc1 != _broderLineColorIndex[0])
							{
								fnd2 = true;
								break;
							}
						}
						if (fnd2)
							break;
					}
				}
				_broderLineStyle[0] = _broderLineStyle2 == null ? "auto=;indexed=;rgb=;tint=;theme=" : _broderLineStyle2;
				_broderLineColorIndex[0] = fnd2 || fnd1 ? 100 : odpc1 == -1 ? 0 : odpc1;
			}
		}


		/// <summary>
		/// Gets the line style and color index of one side of the indicated cell.
		/// </summary>
		/// <param name="row">The row</param>
		/// <param name="col">The column</param>
		/// <param name="middle">The side of the cell</param>
		/// <param name="broderLineStyle">The line style</param>
		/// <param name="borderColorIndex">The color index of the line</param>
		private void GetCellSide(int row, int col, int middle, string[] broderLineStyle, int[] borderColorIndex)
		{
			// A cell with no effective border reads its sides from a new ColorSpec; sides other
			// than 0 to 3 leave the output arrays untouched.
			ColorSpec brdr = this.GetEffectiveBorder(row, col);
			if (brdr == null)
				brdr = new ColorSpec();
			if (middle == 0)
			{
				broderLineStyle[0] = brdr.tertiaryColor;
				borderColorIndex[0] = brdr.tertiaryIndex;
			}
			else if (middle == 1)
			{
				broderLineStyle[0] = brdr.quaternaryColor;
				borderColorIndex[0] = brdr.quaternaryIndex;
			}
			else if (middle == 2)
			{
				broderLineStyle[0] = brdr.primaryColor;
				borderColorIndex[0] = brdr.primaryIndex;
			}
			else if (middle == 3)
			{
				broderLineStyle[0] = brdr.secondaryColor;
				borderColorIndex[0] = brdr.secondaryIndex;
			}
		}
		/// <summary>
		/// Applies the border to the cells of the range. A side whose cells disagree (index 100) is left as it is.
		/// </summary>
		/// <param name="Range"></param>
		/// <param name="brdr"></param>
		private void ApplyRangeBorder(CellRange Range, ColorSpec brdr)
		{
			int i;
			ColorSpec fff;
			// A null border or one equal to ColorSpec.Default clears the border of every existing
			// cell in the range.
			if (!(brdr != null && !brdr.IsSameAs(ColorSpec.Default)))
			{
				FillGrid(Range, borders, null);
			}
			else
			{
				// The current combined border of the range decides which sides need writing.
				fff = this.GetRangeBorder(Range);

				// A side is skipped when its new index is 100 (mixed), or when both new and
				// current index are 0, since nothing would change.
				if (brdr.tertiaryIndex != 100 && !(brdr.tertiaryIndex == 0 && fff.tertiaryIndex == 0))
				{
					for (i = Range.startColumn; i <= Range.endColumn; i++)
					{
						SetCellSide(Range.startRow, i, 0, brdr.tertiaryColor, brdr.tertiaryIndex, true);
					}
				}

				if (brdr.quaternaryIndex != 100 && !(brdr.quaternaryIndex == 0 && fff.quaternaryIndex == 0))
				{
					for (i = Range.startColumn; i <= Range.endColumn; i++)
					{
						SetCellSide(Range.endRow, i, 1, brdr.quaternaryColor, brdr.quaternaryIndex, true);
					}
				}

				if (brdr.primaryIndex != 100 && !(brdr.primaryIndex == 0 && fff.primaryIndex == 0))
				{
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						SetCellSide(i, Range.startColumn, 2, brdr.primaryColor, brdr.primaryIndex, true);
					}
				}

				if (brdr.secondaryIndex != 100 && !(brdr.secondaryIndex == 0 && fff.secondaryIndex == 0))
				{
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						SetCellSide(i, Range.endColumn, 3, brdr.secondaryColor, brdr.secondaryIndex, true);
					}
				}
				// Inner horizontal lines are set on both cells along each line, the bottom of the
				// upper cell and the top of the lower, without clearing neighbours.
				if (brdr.quinaryIndex != 100 && !(brdr.quinaryIndex == 0 && fff.quinaryIndex == 0))
				{
					for (i = Range.startRow; i < Range.endRow; i++)
					{
						for (int c = Range.startColumn; c <= Range.endColumn; c++)
						{
							SetCellSide(i, c, 1, brdr.quinaryColor, brdr.quinaryIndex, false);
						}
					}
					for (i = Range.startRow + 1; i <= Range.endRow; i++)
					{
						for (int c = Range.startColumn; c <= Range.endColumn; c++)
						{
							SetCellSide(i, c, 0, brdr.quinaryColor, brdr.quinaryIndex, false);
						}
					}
				}
				// Inner vertical lines are set on both cells: the right side of the left cell and
				// the left side of the right cell.
				if (brdr.senaryIndex != 100 && !(brdr.senaryIndex == 0 && fff.senaryIndex == 0))
				{
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						for (int c = Range.startColumn; c < Range.endColumn; c++)
						{
							SetCellSide(i, c, 3, brdr.senaryColor, brdr.senaryIndex, false);
						}
					}
					for (i = Range.startRow; i <= Range.endRow; i++)
					{
						for (int c = Range.startColumn + 1; c <= Range.endColumn; c++)
						{
							SetCellSide(i, c, 2, brdr.senaryColor, brdr.senaryIndex, false);
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets one side of the cell's stored border, creating one when absent; with
		/// isBothAvailable the touching side of the neighbouring cell is blanked so the two cells
		/// do not hold conflicting lines.
		/// </summary>
		private void SetCellSide(int row, int col, int isRow, string _broderLineStyle, int indexedColor, bool isBothAvailable)
		{
			ColorSpec bor = (ColorSpec)borders.GetValue(row, col);
			if (bor == null)
			{
				bor = new ColorSpec();
				borders.SetValue(row, col, bor);
			}
			if (isRow == 2)
			{
				bor.primaryColor = _broderLineStyle;
				bor.primaryIndex = indexedColor;
				if (isBothAvailable)
					ClearAdjacentSide(row, col - 1, 3);
			}
			else if (isRow == 3)
			{
				bor.secondaryColor = _broderLineStyle;
				bor.secondaryIndex = indexedColor;
				if (isBothAvailable)
					ClearAdjacentSide(row, col + 1, 2);
			}
			else if (isRow == 0)
			{
				bor.tertiaryColor = _broderLineStyle;
				bor.tertiaryIndex = indexedColor;
				if (isBothAvailable)
					ClearAdjacentSide(row - 1, col, 1);
			}
			else if (isRow == 1)
			{
				bor.quaternaryColor = _broderLineStyle;
				bor.quaternaryIndex = indexedColor;
				if (isBothAvailable)
					ClearAdjacentSide(row + 1, col, 0);
			}
		}
		private void ClearAdjacentSide(int rnm, int cnm, int side)
		{
			ColorSpec bor;
			// Neighbours outside the borders grid are ignored, as at row 0 or column 0.
			if (!(rnm >= 0 && cnm >= 0 && rnm < borders.GetMaxRows() && cnm < borders.GetMaxColumns()))
				return;

			// Only a neighbour that already has a border is changed; its side becomes the blank
			// style string with index 0.
			bor = (ColorSpec)borders.GetValue(rnm, cnm);
			if (bor != null)
			{
				borders.SetValue(rnm, cnm, bor);
				if (side == 2)
				{
					bor.primaryColor = "auto=;indexed=;rgb=;tint=;theme=";
					bor.primaryIndex = 0;
				}
				else if (side == 3)
				{
					bor.secondaryColor = "auto=;indexed=;rgb=;tint=;theme=";
					bor.secondaryIndex = 0;
				}
				else if (side == 0)
				{
					bor.tertiaryColor = "auto=;indexed=;rgb=;tint=;theme=";
					bor.tertiaryIndex = 0;
				}
				else if (side == 1)
				{
					bor.quaternaryColor = "auto=;indexed=;rgb=;tint=;theme=";
					bor.quaternaryIndex = 0;
				}
			}
		}
		/// <summary>
		/// Gives the cell the preset type of its row or column, or the default type, when it has none of its own.
		/// </summary>
		public void ResetCellType(int row, int col)
		{
			// A cell that already has a type keeps it; otherwise it takes the row preset, then the
			// column preset, then 0.
			object format = types.GetValue(row, col);
			if (format != null)
				return;
			format = sizes.GetRowValue(row);
			if (format != null)
			{
				types.SetValue(row, col, format);
			}
			else
			{
				format = sizes.GetColumnValue(col);
				if (format != null)
				{
					types.SetValue(row, col, format);
				}
				else
					types.SetValue(row, col, 0);
			}
		}
		/// <summary>
		/// Starts from a copy of ws and blanks each outer side whose index or style differs from
		/// ys; the inner sides are kept from ws unchanged.
		/// </summary>
		private ColorSpec IntersectBorders(ColorSpec ys, ColorSpec ws)
		{
			ColorSpec result = ws.Clone();
			if (!(ws.quaternaryIndex == ys.quaternaryIndex && ws.quaternaryColor.Equals(ys.quaternaryColor)))
			{
				result.quaternaryIndex = 0;
				result.quaternaryColor = "auto=;indexed=;rgb=;tint=;theme=";
			}
			if (!(ws.tertiaryIndex == ys.tertiaryIndex && ws.tertiaryColor.Equals(ys.tertiaryColor)))
			{
				result.tertiaryIndex = 0;
				result.tertiaryColor = "auto=;indexed=;rgb=;tint=;theme=";
			}
			if (!(ws.primaryIndex == ys.primaryIndex && ws.primaryColor.Equals(ys.primaryColor)))
			{
				result.primaryIndex = 0;
				result.primaryColor = "auto=;indexed=;rgb=;tint=;theme=";
			}
			if (!(ws.secondaryIndex == ys.secondaryIndex && ws.secondaryColor.Equals(ys.secondaryColor)))
			{
				result.secondaryIndex = 0;
				result.secondaryColor = "auto=;indexed=;rgb=;tint=;theme=";
			}
			return result;
		}

		/// <summary>
		/// Merges the outer sides of the second border into a copy of the first.
		/// </summary>
		private ColorSpec MergeBorders(ColorSpec format1, ColorSpec format2)
		{
			// The copy of format1 takes each outer side of format2 that has a non-zero index. For
			// example, a row border with a top line merged with a column border with only a left
			// line gives both lines.
			ColorSpec fmt = format1.Clone();

			if (format2 == null)
				return fmt;
			if (format2.tertiaryIndex != 0)
			{
				fmt.tertiaryIndex = format2.tertiaryIndex;
				fmt.tertiaryColor = format2.tertiaryColor;
			}
			if (format2.quaternaryIndex != 0)
			{
				fmt.quaternaryIndex = format2.quaternaryIndex;
				fmt.quaternaryColor = format2.quaternaryColor;
			}
			if (format2.secondaryIndex != 0)
			{
				fmt.secondaryIndex = format2.secondaryIndex;
				fmt.secondaryColor = format2.secondaryColor;
			}
			if (format2.primaryIndex != 0)
			{
				fmt.primaryIndex = format2.primaryIndex;
				fmt.primaryColor = format2.primaryColor;
			}
			return fmt;
		}

		/// <summary>
		/// The first parameter is the range and the second the format; every cell that already has
		/// a format inside the range gets a clone, or null when the format is null.
		/// </summary>
		private void ApplyFormatToExisting(CellRange row, FontSettings col)
		{
			int[] reqX, reqY;
			object[] _Thumb;

			reqX = new int[1];
			reqY = new int[1];
			_Thumb = new object[1];
			formats.ResetIteration(row);
			while (formats.NextValue(reqX, reqY, _Thumb))
			{
				formats.SetValue(reqX[0], reqY[0], col == null ? null : col.Clone());
			}
		}

		/// <summary>
		/// byRow picks the row border, otherwise the column border, and lays its non-zero sides
		/// over each existing cell border in the range.
		/// </summary>
		private void MergeLineBorders(CellRange Range, bool byRow)
		{
			int[] row = new int[1];
			int[] col = new int[1];
			ColorSpec[] border = new ColorSpec[1];
			ColorSpec line;
			borders.ResetIteration(Range);
			while (borders.NextValue(row, col, border))
			{
				if (byRow)
					line = sizes.GetRowBorder(row[0]);
				else
					line = sizes.GetColumnBorder(col[0]);
				borders.SetValue(row[0], col[0], MergeBorders(border[0], line));
			}
		}

		/// <summary>
		/// Gives each column in the range a border record and a format: the range's inner lines
		/// become every column's sides, and the outer left and right lines go on the first and last
		/// column.
		/// </summary>
		private void ApplyColumnStyles(CellRange Range, FontSettings col, ColorSpec brdr)
		{
			int column;
			// A null border or one equal to ColorSpec.Default removes the column borders.
			if (!(brdr != null && !brdr.IsSameAs(ColorSpec.Default)))
			{
				for (column = Range.startColumn; column <= Range.endColumn; column++)
				{
					sizes.SetColumnBorder(column, (ColorSpec)null);
				}
			}
			else
			{
				ColorSpec left = new ColorSpec();

				// The inner vertical line fills both left and right, and the inner horizontal line
				// fills top and bottom, so neighbouring columns show the inner line between them.
				left.secondaryIndex = left.primaryIndex = brdr.senaryIndex;
				left.secondaryColor = left.primaryColor = brdr.senaryColor;
				left.quaternaryIndex = left.tertiaryIndex = brdr.quinaryIndex;
				left.quaternaryColor = left.tertiaryColor = brdr.quinaryColor;

				for (column = Range.startColumn; column <= Range.endColumn; column++)
				{
					ColorSpec i = left.Clone();

					// For three columns, the first gets the range's left line, the last its right
					// line, and the middle one keeps the inner line on both sides.
					if (column == Range.startColumn)
					{
						i.primaryIndex = brdr.primaryIndex;
						i.primaryColor = brdr.primaryColor;
					}
					if (column == Range.endColumn)
					{
						i.secondaryIndex = brdr.secondaryIndex;
						i.secondaryColor = brdr.secondaryColor;
					}
					sizes.SetColumnBorder(column, i);
				}
			}

			for (column = Range.startColumn; column <= Range.endColumn; column++)
			{
				sizes.SetColumnFormat(column, col == null ? null : col.Clone());
			}
		}
		/// <summary>
		/// The row counterpart: inner lines go on every row, the range's top line on the first row
		/// and its bottom line on the last.
		/// </summary>
		private void ApplyRowStyles(CellRange Range, FontSettings col, ColorSpec brdr)
		{
			int row;
			if (!(brdr != null && !brdr.IsSameAs(ColorSpec.Default)))
			{
				for (row = Range.startRow; row <= Range.endRow; row++)
				{
					sizes.SetRowBorder(row, (ColorSpec)null);
				}
			}
			else
			{
				ColorSpec left = new ColorSpec();

				left.secondaryIndex = left.primaryIndex = brdr.senaryIndex;
				left.secondaryColor = left.primaryColor = brdr.senaryColor;
				left.quaternaryIndex = left.tertiaryIndex = brdr.quinaryIndex;
				left.quaternaryColor = left.tertiaryColor = brdr.quinaryColor;

				for (row = Range.startRow; row <= Range.endRow; row++)
				{
					ColorSpec i = left.Clone();

					if (row == Range.startRow)
					{
						i.tertiaryIndex = brdr.tertiaryIndex;
						i.tertiaryColor = brdr.tertiaryColor;
					}
					if (row == Range.endRow)
					{
						i.quaternaryIndex = brdr.quaternaryIndex;
						i.quaternaryColor = brdr.quaternaryColor;
					}
					sizes.SetRowBorder(row, i);
				}
			}

			for (row = Range.startRow; row <= Range.endRow; row++)
			{
				sizes.SetRowFormat(row, col == null ? null : col.Clone());
				// Column 0 of each row gets a type entry so that the styled row is reached when
				// saving.
				this.ResetCellType(row, 0);
			}
		}
		/// <summary>
		/// Walks every entry of the source grid and writes it into the target at the same position,
		/// cloning borders and fonts and copying other values as they are.
		/// </summary>
		private void CopyGrid(CellGrid osy, CellGrid oe)
		{
			osy.ResetIteration();
			int[] f, jm;
			object[] ld;
			object kdx;
			f = new int[1];
			jm = new int[1];
			ld = new object[1];

			while (osy.NextValue(f, jm, ld))
			{
				kdx = ld[0];
				if (kdx is ColorSpec)
					kdx = ((ColorSpec)kdx).Clone();
				else if (kdx is FontSettings)
					kdx = ((FontSettings)kdx).Clone();
				oe.SetValue(f[0], jm[0], kdx);
			}
		}

		/// <summary>
		/// Per-index lists for row records, column records, row presets and column presets; a
		/// missing or null entry means nothing is stored at that index.
		/// </summary>
		internal sealed class CellStore
		{
			private ObjectList rows = null;
			private ObjectList columns = null;
			private ObjectList rowValues = null;
			private ObjectList columnValues = null;
			/// <summary>
			/// One cursor shared by every MoveNext call whatever the kind, so two scans cannot run
			/// at once and each scan starts with SetCursor.
			/// </summary>
			private int cursor = 0;

			public CellStore()
			{
				rows = new ObjectList();
				columns = new ObjectList();
				rowValues = new ObjectList();
				columnValues = new ObjectList();
			}
			/// <summary>
			/// -1 means no height is stored, either because the row lies past the list or because
			/// it has no record.
			/// </summary>
			public double GetRowHeight(int row)
			{
				if (row >= rows.f())
					return -1d;
				return rows.N(row) == null ? -1d : ((RowRecord)rows.N(row)).Height;
			}
			public object GetRowValue(int row)
			{
				if (row >= rowValues.f())
					return null;
				return rowValues.N(row);
			}
			public RowRecord GetRowRecord(int row)
			{
				if (row >= rows.f())
					return null;
				return (RowRecord)rows.N(row);
			}
			/// <summary>
			/// Returns null unless the row's record has a border or a format.
			/// </summary>
			public CellStyle2 GetRowContent(int row)
			{
				RowRecord record = null;
				if (row < rows.f())
				{
					record = (RowRecord)rows.N(row);
				}
				if (record != null && (record.Border != null || record.Format != null))
					return new CellStyle2(record.Format, record.Border);
				return null;
			}
			public FontSettings GetRowFormat(int row)
			{
				if (row >= rows.f())
					return null;
				RowRecord record = (RowRecord)rows.N(row);
				return record == null ? null : record.Format;
			}
			public ColorSpec GetRowBorder(int row)
			{
				if (row >= rows.f())
					return null;
				RowRecord record = (RowRecord)rows.N(row);
				return record == null ? null : record.Border;
			}
			public double GetColumnWidth(int column)
			{
				if (column >= columns.f())
					return -1d;
				return columns.N(column) == null ? -1d : ((ColumnRecord)columns.N(column)).Width;
			}
			public object GetColumnValue(int column)
			{
				if (column >= columnValues.f())
					return null;
				return columnValues.N(column);
			}
			public ColumnRecord GetColumnRecord(int column)
			{
				if (column >= columns.f())
					return null;
				return (ColumnRecord)columns.N(column);
			}
			public FontSettings GetColumnFormat(int column)
			{
				if (column >= columns.f())
					return null;
				ColumnRecord record = (ColumnRecord)columns.N(column);
				return record == null ? null : record.Format;
			}
			public ColorSpec GetColumnBorder(int column)
			{
				if (column >= columns.f())
					return null;
				ColumnRecord record = (ColumnRecord)columns.N(column);
				return record == null ? null : record.Border;
			}
			/// <summary>
			/// Each row from row to row+count-1 gets a record if it has none, and its height and
			/// flags are overwritten.
			/// </summary>
			public void SetRowHeights(int row, int count, double height, bool isCustom, bool isHidden)
			{
				CellFormatter.EnsureColumnWidth(rows, row + count);
				for (int i = 0; i < count; i++)
				{
					RowRecord record = (RowRecord)rows.N(row + i);
					if (record == null)
					{
						record = new RowRecord();
						rows.s(record, row + i);
					}
					record.Height = height;
					record.CustomHeight = isCustom;
					record.Hidden = isHidden;
				}
			}
			/// <summary>
			/// Stores the same preset value for count consecutive rows.
			/// </summary>
			public void FillRowValues(int row, int count, object value)
			{
				CellFormatter.EnsureColumnWidth(rowValues, row + count);
				for (int i = 0; i < count; i++)
				{
					rowValues.s(value, row + i);
				}
			}
			public void SetRowRecord(int row, RowRecord record)
			{
				CellFormatter.EnsureColumnWidth(rows, row);
				rows.s(record, row);
			}
			public void SetRowContent(int row, CellStyle2 content)
			{
				CellFormatter.EnsureColumnWidth(rows, row);
				RowRecord record = (RowRecord)rows.N(row);
				if (record == null)
				{
					record = new RowRecord();
					rows.s(record, row);
				}
				record.Border = content.GetFormat();
				record.Format = content.GetFont();
			}
			public void SetRowFormat(int row, FontSettings format)
			{
				CellFormatter.EnsureColumnWidth(rows, row);
				RowRecord record = (RowRecord)rows.N(row);
				if (record == null)
				{
					record = new RowRecord();
					rows.s(record, row);
				}
				record.Format = format;
			}
			public void SetRowBorder(int row, ColorSpec border)
			{
				CellFormatter.EnsureColumnWidth(rows, row);
				RowRecord record = (RowRecord)rows.N(row);
				if (record == null)
				{
					record = new RowRecord();
					rows.s(record, row);
				}
				record.Border = border;
			}
			public void SetColumnWidths(int column, int count, double width, bool isCustom, bool isHidden)
			{
				CellFormatter.EnsureColumnWidth(columns, column + count);
				for (int i = 0; i < count; i++)
				{
					ColumnRecord record = (ColumnRecord)columns.N(column + i);
					if (record == null)
					{
						record = new ColumnRecord();
						columns.s(record, column + i);
					}
					record.CustomWidth = isCustom;
					record.Width = width;
					record.Hidden = isHidden;
				}
			}
			public void FillColumnValues(int column, int count, object value)
			{
				CellFormatter.EnsureColumnWidth(columnValues, column + count);
				for (int i = 0; i < count; i++)
				{
					columnValues.s(value, column + i);
				}
			}
			public void SetColumnRecord(int column, ColumnRecord record)
			{
				CellFormatter.EnsureColumnWidth(columns, column);
				columns.s(record, column);
			}
			public void SetColumnContent(int column, CellStyle2 content)
			{
				CellFormatter.EnsureColumnWidth(columns, column);
				ColumnRecord record = (ColumnRecord)columns.N(column);
				if (record == null)
				{
					record = new ColumnRecord();
					columns.s(record, column);
				}
				record.Border = content.GetFormat();
				record.Format = content.GetFont();
			}
			public void SetColumnFormat(int column, FontSettings format)
			{
				CellFormatter.EnsureColumnWidth(columns, column);
				ColumnRecord record = (ColumnRecord)columns.N(column);
				if (record == null)
				{
					record = new ColumnRecord();
					columns.s(record, column);
				}
				record.Format = format;
			}
			public void SetColumnBorder(int column, ColorSpec border)
			{
				CellFormatter.EnsureColumnWidth(columns, column);
				ColumnRecord record = (ColumnRecord)columns.N(column);
				if (record == null)
				{
					record = new ColumnRecord();
					columns.s(record, column);
				}
				record.Border = border;
			}
			/// <summary>
			/// Trims both row lists to count entries; the removal stops at each list's end, so
			/// lists of different lengths are handled.
			/// </summary>
			public void ResizeRows(int count)
			{
				if (rows.f() > count)
					RemoveRowSlots(count, rows.f() - count);
				if (rowValues.f() > count)
					RemoveRowSlots(count, rowValues.f() - count);
			}
			public void ResizeColumns(int count)
			{
				if (columns.f() > count)
					RemoveColumnSlots(count, columns.f() - count);
				if (columnValues.f() > count)
					RemoveColumnSlots(count, columnValues.f() - count);
			}
			/// <summary>
			/// Inserts empty slots into both column lists; an insert point at or past a list's end
			/// leaves that list alone.
			/// </summary>
			public void InsertColumnSlots(int at, int count)
			{
				InsertSlots(columns, at, count);
				InsertSlots(columnValues, at, count);
			}
			public void InsertRowSlots(int at, int count)
			{
				InsertSlots(rows, at, count);
				InsertSlots(rowValues, at, count);
			}
			public void RemoveColumnSlots(int at, int count)
			{
				RemoveSlots(columns, at, count);
				RemoveSlots(columnValues, at, count);
			}
			public void RemoveRowSlots(int at, int count)
			{
				RemoveSlots(rows, at, count);
				RemoveSlots(rowValues, at, count);
			}
			public void SetCursor(int position)
			{
				cursor = position;
			}
			/// <summary>
			/// Returns the next non-null entry at or after the cursor, with its index, and moves
			/// the cursor one past it; kind 0 is rows, 1 columns, 2 row presets and 3 column
			/// presets.
			/// </summary>
			public bool MoveNext(int[] position, object[] item, int kind)
			{
				ObjectList list;
				if (kind == 1)
					list = columns;
				else if (kind == 0)
					list = rows;
				else if (kind == 3)
					list = columnValues;
				else if (kind == 2)
					list = rowValues;
				else
					return false;

				object found = null;
				// Null entries are skipped. With rows [null, a, null, b] and the cursor at 0,
				// calls return a at 1, then b at 3, then false.
				while (cursor < list.f())
				{
					found = list.N(cursor);
					if (found != null)
						break;
					cursor++;
				}
				if (found != null)
				{
					item[0] = found;
					position[0] = cursor;
					cursor++;
				}
				return found != null;
			}
			/// <summary>
			/// Each of the four lists is walked from its start, and records are deep-copied through
			/// Duplicate while preset values are copied as they are.
			/// </summary>
			public void CopyStoreTo(CellStore target)
			{
				int[] position = new int[1];
				object[] item = new object[1];

				SetCursor(0);
				while (MoveNext(position, item, 0))
					target.SetRowRecord(position[0], ((RowRecord)item[0]).Duplicate());

				SetCursor(0);
				while (MoveNext(position, item, 1))
					target.SetColumnRecord(position[0], ((ColumnRecord)item[0]).Duplicate());

				SetCursor(0);
				while (MoveNext(position, item, 2))
					target.FillRowValues(position[0], 1, item[0]);

				SetCursor(0);
				while (MoveNext(position, item, 3))
					target.FillColumnValues(position[0], 1, item[0]);
			}
			private void InsertSlots(ObjectList list, int at, int count)
			{
				// When at lies inside the list, D(null, at) is called count times; positions at or
				// past the end are left as they are.
				if (at < list.f())
				{
					for (int i = 0; i < count; i++)
					{
						list.D(null, at);
					}
				}
			}
			private void RemoveSlots(ObjectList list, int at, int count)
			{
				if (at < list.f())
				{
					for (int i = 0; i < count; i++)
					{
						// K(at) is called up to count times, stopping once at is past the list's
						// end.
						if (at < list.f())
							list.K(at);
						else
							break;
					}
				}
			}

			/// <summary>
			/// Height, custom and hidden flags, border and format of one row; Duplicate clones
			/// border and format so the copy can be edited on its own.
			/// </summary>
			public sealed class RowRecord
			{
				public RowRecord Duplicate()
				{
					RowRecord copy = new RowRecord();
					copy.Height = Height;
					copy.CustomHeight = CustomHeight;
					copy.Hidden = Hidden;
					if (Border != null)
						copy.Border = Border.Clone();
					if (Format != null)
						copy.Format = Format.Clone();
					return copy;
				}
				/// <summary>
				/// -1 marks a height that was never set, and callers substitute the sheet default.
				/// </summary>
				public double Height = -1d;
				public bool CustomHeight = false;
				public bool Hidden = false;
				public ColorSpec Border = null;
				public FontSettings Format = null;
				public RowRecord()
				{
				}
			}

			/// <summary>
			/// Width, flags, border and format of one column, with the same deep Duplicate.
			/// </summary>
			public sealed class ColumnRecord
			{
				public ColumnRecord Duplicate()
				{
					ColumnRecord copy = new ColumnRecord();
					copy.Width = Width;
					copy.CustomWidth = CustomWidth;
					copy.Hidden = Hidden;
					if (Border != null)
						copy.Border = Border.Clone();
					if (Format != null)
						copy.Format = Format.Clone();
					return copy;
				}
				/// <summary>
				/// -1 marks a width that was never set.
				/// </summary>
				public double Width = -1d;
				public bool CustomWidth = false;
				public bool Hidden = false;
				public ColorSpec Border = null;
				public FontSettings Format = null;
				public ColumnRecord()
				{
				}
			}
		}

		/// <summary>
		/// Reads worksheet XML element by element into the owning sheet and writes it back out; it
		/// keeps the raw text of elements it does not model so they can be written back as they
		/// were.
		/// </summary>
		internal sealed class SheetXmlHandler : SaxHandlerBase
		{
			/// <summary>
			/// Set when an f element opens: the shared formula's si number, or -1 for a formula
			/// that is not shared.
			/// </summary>
			private int sharedFormulaIndex;
			private SharedStringsHandler sharedStrings;
			private StyleSheetReader styles;
			/// <summary>
			/// This field and those after it up to verticalDpi hold the pageSetup attributes
			/// exactly as read, and BuildPageSetup writes back only the ones that are set.
			/// </summary>
			private string blackAndWhite;
			private string cellComments;
			private string copies;
			private string draft;
			private string errors;
			private string firstPageNumber;
			private string fitToHeight;
			private string fitToWidth;
			private string horizontalDpi;
			private string orientation;
			private string pageOrder;
			private string paperHeight;
			private string paperSize;
			private string paperWidth;
			private string scale;
			private string useFirstPageNumber;
			private string usePrinterDefaults;
			private string verticalDpi;
			private string printerRelationId;
			private Worksheet2 owner = null;
			/// <summary>
			/// Text gathered for the current c element from its v element or its t elements; t text
			/// inside rPh is skipped, and several t elements are joined.
			/// </summary>
			private string cellValue = "";
			private bool showGridLines = true;
			/// <summary>
			/// Expressions of shared formulas by si number, stored when the defining cell is read
			/// and reused by later cells with the same si.
			/// </summary>
			private System.Collections.Hashtable sharedFormulas = new System.Collections.Hashtable();
			/// <summary>
			/// Row and column of the cell being read, taken from the r attributes of row and c.
			/// </summary>
			public int RowIndex = 0;
			public int ColumnIndex = 0;
			/// <summary>
			/// Cached elements in the order they were read, replayed by WriteXml and searched by
			/// GetElementContent.
			/// </summary>
			private ObjectList elements = new ObjectList();
			/// <summary>
			/// 1 while inside an rPh element, so its t text is left out of the cell value.
			/// </summary>
			private int textState = 0;

			public SheetXmlHandler(Worksheet2 sheet)
			{
				owner = sheet;
				sharedStrings = owner.GetBook().ng();
				styles = owner.GetBook().nu();
				// Gets its setting from the book's nx() value.
				base.SetCheckPending(owner.GetBook().nx());
			}

			protected internal override void OnElementStart(string uri, string localName, string qName, bool isEmpty)
			{
				// Start tags set up the current cell and read attribute-only elements straight
				// into the sheet; elements in the long list at the end go through
				// SetCurrentComplete, and their text is cached when they close.
				if (localName.Equals("c")) // cell
				{
					cellValue = "";

					// find the current position
					ColumnIndex = CellFormatter.ColumnLettersToIndex(ConvertText("r"));
					// Columns are limited to 16384, numbered 0 to 16383.
					if (ColumnIndex > 16383)
						throw new FormatException("Cell column is out of range.");
				}
				else if (localName.Equals("pane")) // worksheet/[sheetViews]/sheetView/pane
				{
					// Only frozen and frozenSplit panes are kept; a missing ySplit or xSplit
					// counts as 0.
					if (ConvertText("state").Equals("frozen") || ConvertText("state").Equals("frozenSplit"))
					{
						int ySplit = ConvertText("ySplit").Equals("") ? 0 : int.Parse(ConvertText("ySplit"));
						int xSplit = ConvertText("xSplit").Equals("") ? 0 : int.Parse(ConvertText("xSplit"));
						owner.freezePane = new CellRange(ySplit, xSplit, ySplit, xSplit);
					}
				}
				else if (localName.Equals("col")) // worksheet/cols/col
				{
					string style = ConvertText("style");
					string size = ConvertText("width");
					// A missing width falls back to the default column width, in its string form.
					if (size.Equals(""))
						size = owner.defaultColWidth + "";

					bool isCustomWidth = ConvertText("customWidth").Equals("1");
					bool isHidden = ConvertText("hidden").Equals("1");
					// min and max are 1-based and inclusive; values below 1 or above 16384 are
					// clamped, and min=2 with max=4 covers 0-based columns 1 to 3, a count of 3.
					int max = int.Parse(ConvertText("max"));
					int min = int.Parse(ConvertText("min"));
					if (min < 1)
						min = 1;
					if (max > 16384)
						max = 16384;

					if (!style.Equals(""))
					{
						CellStyle2 frmt = styles.GetCellStyle(int.Parse(style));
						for (int i = min - 1; i < max; i++)
						{
							owner.SetColumnContent(i, frmt);
						}
					}

					// A width is stored only for columns flagged customWidth or hidden; a width
					// that fails to parse is skipped.
					if (isCustomWidth || isHidden)
					{
						double[] i = new double[] { 0 };
						if (CellFormatter.TryParseNumber(size, i))
							owner.SetColumnWidths(min - 1, max - min + 1, i[0], isCustomWidth, isHidden);
					}
				}
				else if (localName.Equals("row")) // sheetData/row
				{
					// The 1-based r attribute becomes a 0-based row index, which must lie in 0 to
					// 1048575.
					RowIndex = int.Parse(ConvertText("r")) - 1;
					if (RowIndex < 0 || RowIndex > 1048575)
						throw new FormatException("Row index is out of range.");
					string height = ConvertText("ht");
					if (height.Equals(""))
						height = owner.defaultRowHeight + "";

					string style = ConvertText("s");

					bool isHidden = ConvertText("hidden").Equals("1");
					bool isCustomHeight = ConvertText("customHeight").Equals("1");
					string tmp = ConvertText("customFormat");

					// Like columns, a height is stored only for rows flagged customHeight or
					// hidden.
					if (isCustomHeight || isHidden)
					{
						double[] i = new double[] { 0 };
						if (CellFormatter.TryParseNumber(height, i))
							owner.SetRowHeights(RowIndex, 1, i[0], isCustomHeight, isHidden);
					}
					// A row style applies only with customFormat="1" and a non-empty s.
					if (tmp.Equals("1") && !style.Equals(""))
					{
						CellStyle2 frmt = styles.GetCellStyle(int.Parse(style));
						owner.SetRowContent(RowIndex, frmt);
					}
				}
				else if (localName.Equals("sheetFormatPr")) // worksheet/sheetFormatPr/
				{
					SetCurrentComplete();
					// The sheet defaults are overwritten only by attributes that are present and
					// parse as numbers.
					string defaultRowHeight = ConvertText("defaultRowHeight");
					if (!defaultRowHeight.Equals(""))
					{
						double[] i = new double[] { 0 };
						if (CellFormatter.TryParseNumber(defaultRowHeight, i))
							owner.defaultRowHeight = i[0];
					}
					string defaultColWidth = ConvertText("defaultColWidth");
					if (!defaultColWidth.Equals(""))
					{
						double[] i = new double[] { 0 };
						if (CellFormatter.TryParseNumber(defaultColWidth, i))
							owner.defaultColWidth = i[0];
					}
				}
				else if (localName.Equals("mergeCell")) // worksheet/mergeCells/mergeCell
				{
					CellRange checkRange = new CellRange(0, 0);
					CellRange.ParseInto(ConvertText("ref"), checkRange);
					// A ref covering every row and column becomes spanKind 3, every column
					// spanKind 2 (whole rows), every row spanKind 1 (whole columns); anything else
					// keeps its parsed kind.
					if (checkRange.startColumn == 0 && checkRange.endColumn == 16383 && checkRange.endRow == 1048575 && checkRange.startRow == 0)
						checkRange.spanKind = 3; // entire sheet
					else if (checkRange.startColumn == 0 && checkRange.endColumn == 16383)
						checkRange.spanKind = 2;
					else if (checkRange.endRow == 1048575 && checkRange.startRow == 0)
						checkRange.spanKind = 1;
					owner.mergedRanges.Add(checkRange);
				}
				else if (localName.Equals("f")) // sheetData/row/c/f
				{
					string t = ConvertText("t");
					string si = ConvertText("si");
					sharedFormulaIndex = -1;
					// Only a shared formula with an si number records that index; the formula text
					// itself is read when the element ends.
					if (t.Equals("shared") && si.Length > 0)
					{
						sharedFormulaIndex = int.Parse(si);
					}
				}
				else if (localName.Equals("sheetView")) // worksheet/sheetViews/sheetView
				{
					// Gridlines are hidden only by an explicit showGridLines="0".
					if (ConvertText("showGridLines").Equals("0")) // Default is 1 (true)
						showGridLines = false;
				}
				else if (localName.Equals("worksheet"))
				{
					// The worksheet start tag is cached with its current value, and WriteXml adds
					// the closing tag itself.
					elements.Add(new RawElement(localName, base.CurrentValue()));
				}
				else if (localName.Equals("sheetData"))
				{
					// sheetData is cached as an empty placeholder; WriteXml replaces it with
					// freshly built cell data.
					elements.Add(new RawElement(localName, ""));
				}
				else if (localName.Equals("rPh"))
				{
					// Ignore phonetic text until /rPh
					textState = 1;
				}
				else if (localName.Equals("autoFilter") || localName.Equals("cellWatches") || localName.Equals("colBreaks") ||
					localName.Equals("cols") || localName.Equals("conditionalFormatting") || localName.Equals("controls") ||
					localName.Equals("customProperties") || localName.Equals("customSheetViews") || localName.Equals("dataConsolidate") ||
					localName.Equals("dataValidations") || localName.Equals("drawing") || localName.Equals("drawingHF") ||
					localName.Equals("headerFooter") || localName.Equals("hyperlinks") || localName.Equals("ignoredErrors") ||
					localName.Equals("legacyDrawing") || localName.Equals("legacyDrawingHF") || localName.Equals("mergeCells") ||
					localName.Equals("oleObjects") || localName.Equals("pageMargins") || localName.Equals("pageSetup") ||
					localName.Equals("phoneticPr") || localName.Equals("picture") || localName.Equals("printOptions") ||
					localName.Equals("protectedRanges") || localName.Equals("rowBreaks") || localName.Equals("scenarios") ||
					localName.Equals("sheetCalcPr") || localName.Equals("sheetPr") || localName.Equals("sheetProtection") ||
					localName.Equals("sheetViews") || localName.Equals("sortState") || localName.Equals("tableParts") ||
					localName.Equals("webPublishItems"))
				{
					SetCurrentComplete();
				}
			}
			protected internal override void OnElementEnd(string uri, string localName, string qName, bool isEmpty)
			{
				// End tags finish the current cell and formula, and cache the raw text of the
				// listed unmodelled elements.
				if (localName.Equals("v")) // sheetData/row/c/v
				{
					cellValue = CurrentText();
				}
				else if (localName.Equals("f")) // sheetData/row/c/f
				{
					// Formula text is unescaped before calc parses it for the current cell.
					String str = CellFormatter.UnescapeXml(CurrentText());
					if ((str.Length) > 0)
					{
						owner.calc.SetCellValue(owner.index, RowIndex, ColumnIndex, str);
					}

					// The defining cell of a shared formula has text and stores its parsed
					// expression under si; later cells of the group have empty f text and reuse
					// that expression.
					if (sharedFormulaIndex > -1)
					{
						if (str.Length > 0)
						{
							try
							{
								ExpressionNode fs = owner.calc.GetCellExpression(owner.index, RowIndex, ColumnIndex);
								SequenceHelper.f(sharedFormulas, sharedFormulaIndex, fs);
							}
							catch (Exception) { }
						}
						else
						{
							ExpressionNode fs = (ExpressionNode)SequenceHelper.e(sharedFormulas, sharedFormulaIndex);
							if (fs != null)
							{
								owner.calc.SetCellExpression(owner.index, RowIndex, ColumnIndex, fs);
							}
						}
					}
				}
				else if (localName.Equals("c")) // sheetData/row/c
				{
					// Leaving a c element also clears the rPh flag, and a c element without an r
					// attribute is skipped.
					textState = 0;
					string r = GetCurrentAttribute("r");
					string s = GetCurrentAttribute("s");
					string t = GetCurrentAttribute("t");
					// Skip default (blank) cells
					if (!r.Equals(""))
					{
						// For type 0 the gathered value is taken as a shared string index and
						// replaced by that string.
						int format = CellFormatter.CellTypeFromCode(t);
						if (format == 0)
						{
							cellValue = sharedStrings.GetString(int.Parse(cellValue));
						}
						// The type is set before the value so that ApplyValueType finds it; the
						// cell's style is applied after the value.
						owner.ApplyCellType(RowIndex, ColumnIndex, format);
						if (!cellValue.Equals(""))
						{
							// Values of types other than 0 are unescaped before they are stored.
							if (format != 0)
								cellValue = CellFormatter.UnescapeXml(cellValue);
							owner.ApplyValueType(RowIndex, ColumnIndex, cellValue);
						}
						if (!s.Equals(""))
						{
							CellStyle2 frmt = styles.GetCellStyle(int.Parse(s));
							owner.SetCellContentAt(RowIndex, ColumnIndex, frmt);
						}
					}
				}
				else if (localName.Equals("rPh")) // rPh
				{
					// Ends the rPh span so that later t text counts again.
					textState = 0;
				}
				else if (localName.Equals("t"))
				{
					// Ignore phonetic (inline strings only)
					if (textState != 1)
						cellValue += CurrentText();
				}
				else if (localName.Equals("autoFilter") ||
					localName.Equals("dimension") ||
					localName.Equals("cellWatches") || localName.Equals("colBreaks") || localName.Equals("cols") || localName.Equals("conditionalFormatting") ||
					localName.Equals("controls") || localName.Equals("customProperties") || localName.Equals("customSheetViews") || localName.Equals("dataConsolidate") ||
					localName.Equals("dataValidations") || localName.Equals("drawing") || localName.Equals("drawingHF") || localName.Equals("headerFooter") ||
					localName.Equals("hyperlinks") || localName.Equals("ignoredErrors") || localName.Equals("legacyDrawing") || localName.Equals("legacyDrawingHF") ||
					localName.Equals("mergeCells") || localName.Equals("oleObjects") || localName.Equals("pageMargins") || localName.Equals("pageSetup") ||
					localName.Equals("phoneticPr") || localName.Equals("picture") || localName.Equals("printOptions") || localName.Equals("protectedRanges") ||
					localName.Equals("rowBreaks") || localName.Equals("scenarios") || localName.Equals("sheetCalcPr") || localName.Equals("sheetFormatPr") ||
					localName.Equals("sheetPr") || localName.Equals("sheetProtection") || localName.Equals("sheetViews") || localName.Equals("sortState") ||
					localName.Equals("tableParts") || localName.Equals("webPublishItems"))
				{
					// The element's raw text is cached for replay; for pageSetup its attributes
					// are also kept field by field for BuildPageSetup.
					elements.Add(new RawElement(localName, base.CurrentValue()));
					if (localName.Equals("pageSetup"))
					{
						this.blackAndWhite = GetCurrentAttribute("blackAndWhite");
						this.cellComments = GetCurrentAttribute("cellComments");
						this.copies = GetCurrentAttribute("copies");
						this.draft = GetCurrentAttribute("draft");
						this.errors = GetCurrentAttribute("errors");
						this.firstPageNumber = GetCurrentAttribute("firstPageNumber");
						this.fitToHeight = GetCurrentAttribute("fitToHeight");
						this.fitToWidth = GetCurrentAttribute("fitToWidth");
						this.horizontalDpi = GetCurrentAttribute("horizontalDpi");
						this.orientation = GetCurrentAttribute("orientation");
						this.pageOrder = GetCurrentAttribute("pageOrder");
						this.paperHeight = GetCurrentAttribute("paperHeight");
						this.paperSize = GetCurrentAttribute("paperSize");
						this.paperWidth = GetCurrentAttribute("paperWidth");
						this.scale = GetCurrentAttribute("scale");
						this.useFirstPageNumber = GetCurrentAttribute("useFirstPageNumber");
						this.usePrinterDefaults = GetCurrentAttribute("usePrinterDefaults");
						this.verticalDpi = GetCurrentAttribute("verticalDpi");
					}
				}
			}

			/// <summary>
			/// Writes the worksheet XML, either from the cached elements that were read in or from scratch.
			/// </summary>
			public void WriteXml(TextBuilder i, bool useCached)
			{
				// Cell data, dimension and merge cells are always built fresh from the sheet, on
				// both paths.
				string[] dimRet = new string[] { "" };
				string ssH = BuildSheetData(dimRet);
				string dimN = "  <dimension ref=\"" + dimRet[0] + "\" />";
				string hscP = BuildMergeCells();

				i.i("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n");

				// With useCached and a cached element present, the cached elements are replayed in
				// order, and only sheetData, dimension and mergeCells are replaced with the fresh
				// text.
				if (useCached && elements.f() > 0)
				{
					for (int n = 0; n < elements.f(); ++n)
					{
						RawElement element = (RawElement)elements.N(n);

						string tmp = element.GetElementName();
						if (tmp.Equals("sheetData"))
						{
							i.i(ssH);
						}
						else if (tmp.Equals("dimension"))
						{
							i.i(dimN);
						}
						else if (tmp.Equals("mergeCells"))
						{
							i.i(hscP);
						}
						else
							i.i(element.GetText());
					}
				}
				else
				{
					// Without a cache, the worksheet is built in a fixed order from the
					// namespaces, views, format, columns and cell data, followed by the cached
					// protection, print and header elements.
					i.i("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">");
					i.i(GetElementContent("sheetPr"));
					i.i(dimN);

					// Format the worksheet views, sheet format settings and columns
					WriteSheetViews(i);
					WriteSheetFormat(i);
					i.i(BuildColumns());

					// Cell values
					i.i(ssH);

					i.i(GetElementContent("sheetProtection"));
					i.i(hscP);

					i.i(GetElementContent("printOptions"));
					string margins = GetElementContent("pageMargins");
					// Default margins are used when no pageMargins element was cached.
					if (ByteBuffers.fC(margins))
						i.i("  <pageMargins left=\"0.7\" right=\"0.7\" top=\"0.75\" bottom=\"0.75\" header=\"0.3\" footer=\"0.3\" />");
					else
						i.i(margins);
					i.i(BuildPageSetup());
					i.i(GetElementContent("headerFooter"));

					// legacyDrawing refers to comments_rId, so WriteRelationships has to have run
					// first for the id to be set.
					if (owner.GetCommentCount() > 0)
					{
						i.i(CellFormatter.FormatTemplateOne("<legacyDrawing r:id=\"{0}\"/>", owner.GetCommentsRelationId()));
					}
				}

				i.i("</worksheet>");
			}

			/// <summary>
			/// Copies the settings and cached elements into the other handler.
			/// </summary>
			public void CopyTo(SheetXmlHandler yn)
			{
				// The RawElement objects are shared rather than copied; their fields are set only
				// in the constructor, so sharing them is fine.
				yn.showGridLines = showGridLines;
				yn.blackAndWhite = blackAndWhite;
				yn.cellComments = cellComments;
				yn.copies = this.copies;
				yn.draft = draft;
				yn.errors = errors;
				yn.firstPageNumber = firstPageNumber;
				yn.fitToHeight = fitToHeight;
				yn.fitToWidth = fitToWidth;
				yn.horizontalDpi = horizontalDpi;
				yn.orientation = orientation;
				yn.pageOrder = pageOrder;
				yn.paperHeight = this.paperHeight;
				yn.paperSize = paperSize;
				yn.paperWidth = paperWidth;
				yn.scale = scale;
				yn.useFirstPageNumber = useFirstPageNumber;
				yn.usePrinterDefaults = usePrinterDefaults;
				yn.verticalDpi = verticalDpi;
				for (int i = 0; i < elements.f(); i++)
				{
					yn.elements.Add(elements.N(i));
				}
			}

			/// <summary>
			/// Set by WriteRelationships and read by BuildPageSetup for the r:id attribute.
			/// </summary>
			public void SetPrinterRelationId(string id)
			{
				// We need to track the id to use while saving the file.
				printerRelationId = id;
			}

			/// <summary>
			/// Builds the sheetData element and returns the used range through dimRet.
			/// </summary>
			private string BuildSheetData(string[] dimRet)
			{
				TextBuilder o = new TextBuilder();
				o.i("  <sheetData>");
				int[] reqX, reqY;
				object[] member;
				reqX = new int[1];
				reqY = new int[1];
				member = new object[1];
				// lastRow tracks the open row element; a new row tag is started whenever the row
				// index changes, which relies on the types grid giving cells row by row.
				int lastRow = -1;
				// The used range covers every typed cell visited, including those that produce no
				// c element.
				int minRowPos = Int32.MaxValue;
				int maxRowPos = -1;
				int minColPos = Int32.MaxValue;
				int maxColPos = -1;
				ObjectList columnNames = new ObjectList();
				Sheet formulas = owner.calc;
				// Only cells with an entry in the types grid are visited.
				owner.types.ResetIteration();
				string nrN = null;
				while (owner.types.NextValue(reqX, reqY, member))
				{
					// Column letters for all columns are built once, when the first cell is
					// reached.
					if (columnNames.f() == 0)
					{
						for (int n = 0; n < owner.GetColumnCount(); ++n)
						{
							columnNames.K(n, CellFormatter.IndexToColumnLetters(n));
						}
					}

					if (reqX[0] != lastRow)
					{
						nrN = (reqX[0] + 1) + "";

						if (lastRow >= 0)
							o.i("</row>"); // close the last row

						// start a new row
						o.i("<row r=\"").i(nrN).i("\"");

						// A row gets s and customFormat attributes when its record has a style,
						// and ht with customHeight when its height is not -1.
						CellStyle2 fff = owner.sizes.GetRowContent(reqX[0]);
						double height = owner.sizes.GetRowHeight(reqX[0]);

						bool isHidden = false;
						CellStore.RowRecord record = owner.sizes.GetRowRecord(reqX[0]);
						if (record != null)
						{
							height = record.Height;
							isHidden = record.Hidden;
						}

						if (fff != null)
						{
							o.i(CellFormatter.FormatTemplateOne(" s=\"{0}\"  customFormat=\"1\"", styles.GetOrAddCellFormatIndex(fff)));
						}
						if ((height + 1d) != 0d)
						{
							o.i(CellFormatter.FormatTemplateOne(" ht=\"{0}\"  customHeight=\"1\"", height));
						}
						if (isHidden)
							o.i(" hidden=\"1\"");
						o.i(">");

						lastRow = reqX[0];
					}

					// When ByteBuffers.fC holds for the value, only the cell's own style is
					// written; otherwise the effective style, including row, column and default,
					// is used.
					string v = (string)owner.values.GetValue(reqX[0], reqY[0]);
					CellStyle2 style;
					if (ByteBuffers.fC(v))
					{
						style = owner.GetCellContent(reqX[0], reqY[0]);
					}
					else
					{
						style = new CellStyle2(owner.GetEffectiveFormat(reqX[0], reqY[0]), owner.GetEffectiveBorder(reqX[0], reqY[0]));
					}

					// is there a formula attached to this cell?
					string cmts = formulas.GetCellFormulaText(owner.index, reqX[0], reqY[0]);

					// A c element is written only when the cell has a value, a style or a formula.
					if (v != null || style != null || cmts != null)
					{
						// write the current position with the correct style and get the correct format types
						o.i("<c r=\"").i(columnNames.N(reqY[0])).i(nrN).i("\"");

						if (style != null)
						{
							int type = styles.GetOrAddCellFormatIndex(style);
							// A style index of 0 is left out as the default.
							if (type > 0)
								o.i(" s=\"").i((object)type).i("\"");
						}

						if (v != null || cmts != null)
						{
							// Type 1 is written without a t attribute; every other type gets the
							// code from CellTypeToCode.
							int t = (int)member[0];
							if (t != 1)
								o.i(" t=\"").i(CellFormatter.CellTypeToCode(t)).i("\">");
							else
								o.i(">");

							// A formula without a cached value gets an empty v element.
							if (cmts != null)
							{
								o.i(" <f>").i(CellFormatter.EscapeXml(cmts)).i("</f>");

								// Only needed if we don't have the formula's value in a null <v> tag.
								if (v == null)
									o.i("<v/>");
							}

							if (v != null)
							{
								string put;
								// Type 0 values go into the shared strings table and the cell
								// stores the index; type 5 is written as an inline string instead
								// of v.
								if (t == 0)
								{
									put = sharedStrings.AddString(v) + "";
								}
								else
								{
									put = v;
								}
								if (t != 5)
									o.i("<v>").i(CellFormatter.EscapeXml(put)).i("</v>");
								else
									o.i("<is><t>").i(CellFormatter.EscapeXml(v)).i("</t></is>");
							}

							o.i("</c>");
						}
						else
							o.i("/>");
					}

					// track the used range within our data grid
					if (reqX[0] < minRowPos)
						minRowPos = reqX[0];
					if (reqX[0] > maxRowPos)
						maxRowPos = reqX[0];

					if (reqY[0] < minColPos)
						minColPos = reqY[0];
					if (reqY[0] > maxColPos)
						maxColPos = reqY[0];
				}

				// close the last row
				if (lastRow >= 0)
				{
					o.i("</row>");
				}

				// figure out the dimensions from the collected data.
				if (maxRowPos < 0 || maxColPos < 0)
					dimRet[0] = "A1";
				else
					dimRet[0] = CellFormatter.FormatCellRange(minRowPos, minColPos, maxRowPos, maxColPos);

				// With no typed cells, the dimension is A1.
				o.i("  </sheetData>");
				return o.X();
			}
			/// <summary>
			/// Builds the cols element by grouping consecutive column records whose width, style,
			/// hidden and custom attributes match into one col element.
			/// </summary>
			private string BuildColumns()
			{
				TextBuilder thu = new TextBuilder();
				string strFormatColHeader = "", preft = "";
				int index = 0;

				int[] reqY = new int[1];
				CellStore.ColumnRecord[] col = new CellStore.ColumnRecord[1];
				CellStore sizes = owner.sizes;
				sizes.SetCursor(0);
				// Column records come in ascending order; each group's attribute string is
				// compared with the last one seen.
				while (sizes.MoveNext(reqY, (object[])col, 1))
				{
					CellStyle2 fso = null;
					if (col[0].Border != null || col[0].Format != null)
						fso = new CellStyle2(col[0].Format, col[0].Border);

					string widthAttr = "";
					string styleAttr = "";
					string hiddenAttr = "";
					string customAttr = "";
					if (fso != null)
					{
						int val = styles.GetOrAddCellFormatIndex(fso);
						if (val != 0)
						{
							styleAttr = " style=\"" + val + "\"";
						}
					}

					// A stored width marks the column as custom; -1 uses the sheet default without
					// the customWidth attribute.
					double v = col[0].Width;
					if ((v + 1d) == 0d)
						v = owner.defaultColWidth;
					else
						customAttr = " customWidth=\"1\" ";

					if (col[0].Hidden)
						hiddenAttr = " hidden=\"1\"";

					widthAttr = " width=\"" + v + "\"";
					strFormatColHeader = widthAttr + styleAttr + hiddenAttr + customAttr;
					// A change of attributes closes the previous group at the current index.
					// Columns 0 and 1 at width 10 and column 2 at width 20 give min=1 max=2 and
					// then min=3 max=3.
					if (!strFormatColHeader.Equals(preft) && !preft.Equals(""))
					{
						thu.i(CellFormatter.FormatTemplateTwo("<col min=\"{0}\" max=\"{1}\"" + preft + " />", index, reqY[0]));
						index = reqY[0] + 1;
						preft = strFormatColHeader;
					}
					else if (!strFormatColHeader.Equals(preft))
					{
						index = reqY[0] + 1;
						preft = strFormatColHeader;
					}
				}
				// The last group is closed after the loop using one more than the final column
				// index.
				if (!preft.Equals(""))
					thu.i(CellFormatter.FormatTemplateTwo("<col min=\"{0}\" max=\"{1}\"" + preft + " />", index, reqY[0] + 1));

				if (!thu.X().Equals(""))
					return "<cols>" + thu.X() + "</cols>";
				else
					return "";
			}
			/// <summary>
			/// Lists each merged range by address inside a mergeCells element with its count; with
			/// no merged ranges the result is empty.
			/// </summary>
			private string BuildMergeCells()
			{
				TextBuilder yx = new TextBuilder();
				int count = owner.mergedRanges.Count();
				if (count > 0)
				{
					yx.i("<mergeCells count=\"" + count + "\">");
					for (int i = 0; i < count; ++i)
					{
						yx.i("<mergeCell ref=\"" + owner.mergedRanges.GetAt(i).ToAddress() + "\" />");
					}
					yx.i("</mergeCells>");
				}
				return yx.X();
			}

			/// <summary>
			/// Builds the pageSetup element from the attributes that were read in.
			/// </summary>
			public string BuildPageSetup()
			{
				TextBuilder tsys = new TextBuilder();

				string strOut = GetElementContent("pageSetup");
				// A pageSetup element is built only when one was read and cached; otherwise the
				// result is empty.
				if (strOut.Length > 0)
				{
					tsys.i("<pageSetup");

					if (!ByteBuffers.fC(this.blackAndWhite))
					{ // Boolean (1/0 or true/false)
						tsys.i(CellFormatter.FormatTemplateOne(" blackAndWhite=\"{0}\"", this.blackAndWhite));
					}
					if (!ByteBuffers.fC(cellComments))
					{ //ST_CellComments
						tsys.i(CellFormatter.FormatTemplateOne(" cellComments=\"{0}\"", cellComments));
					}
					if (!ByteBuffers.fC(copies))
					{ // UInt32 (min 1)
						tsys.i(CellFormatter.FormatTemplateOne(" copies=\"{0}\"", copies));
					}
					if (!ByteBuffers.fC(draft))
					{ // Boolean
						tsys.i(CellFormatter.FormatTemplateOne(" draft=\"{0}\"", draft));
					}
					if (!ByteBuffers.fC(errors))
					{ // ST_PrintError
						tsys.i(CellFormatter.FormatTemplateOne(" errors=\"{0}\"", errors));
					}
					if (!ByteBuffers.fC(firstPageNumber))
					{ // UInt32
						tsys.i(CellFormatter.FormatTemplateOne(" firstPageNumber=\"{0}\"", firstPageNumber));
					}
					if (!ByteBuffers.fC(fitToHeight))
					{ // UInt32
						tsys.i(CellFormatter.FormatTemplateOne(" fitToHeight=\"{0}\"", fitToHeight));
					}
					if (!ByteBuffers.fC(fitToWidth))
					{ // UInt32
						tsys.i(CellFormatter.FormatTemplateOne(" fitToWidth=\"{0}\"", fitToWidth));
					}
					if (!ByteBuffers.fC(horizontalDpi))
					{ // UInt32
						tsys.i(CellFormatter.FormatTemplateOne(" horizontalDpi=\"{0}\"", horizontalDpi));
					}
					// r:id comes from printerRelationId, set while relationships are written, not
					// from the file read.
					if (!ByteBuffers.fC(printerRelationId))
					{ // r:id for printer settings
						tsys.i(CellFormatter.FormatTemplateOne(" r:id=\"{0}\"", printerRelationId));
					}
					if (!ByteBuffers.fC(orientation))
					{ // ST_Orientation
						tsys.i(CellFormatter.FormatTemplateOne(" orientation=\"{0}\"", orientation));
					}
					if (!ByteBuffers.fC(pageOrder))
					{ // ST_PageOrder
						tsys.i(CellFormatter.FormatTemplateOne(" pageOrder=\"{0}\"", pageOrder));
					}
					if (!ByteBuffers.fC(paperHeight))
					{ // ST_PositiveUniversalMeasure
						tsys.i(CellFormatter.FormatTemplateOne(" paperHeight=\"{0}\"", paperHeight));
					}
					if (!ByteBuffers.fC(paperSize))
					{ // UInt32 (See ECMA 376 Part 1, Section 18.18.49 for values...)
						tsys.i(CellFormatter.FormatTemplateOne(" paperSize=\"{0}\"", paperSize));
					}
					if (!ByteBuffers.fC(paperWidth))
					{ // ST_PositiveUniversalMeasure
						tsys.i(CellFormatter.FormatTemplateOne(" paperWidth=\"{0}\"", paperWidth));
					}
					if (!ByteBuffers.fC(scale))
					{ // UInt32 (10% to 400%)
						tsys.i(CellFormatter.FormatTemplateOne(" scale=\"{0}\"", scale));
					}
					if (!ByteBuffers.fC(useFirstPageNumber))
					{ // Boolean
						tsys.i(CellFormatter.FormatTemplateOne(" useFirstPageNumber=\"{0}\"", useFirstPageNumber));
					}
					if (!ByteBuffers.fC(usePrinterDefaults))
					{ // Boolean
						tsys.i(CellFormatter.FormatTemplateOne(" usePrinterDefaults=\"{0}\"", usePrinterDefaults));
					}
					if (!ByteBuffers.fC(verticalDpi))
					{ // UInt32
						tsys.i(CellFormatter.FormatTemplateOne(" verticalDpi=\"{0}\"", verticalDpi));
					}
					tsys.i("/>");
				}
				return tsys.X();
			}
			/// <summary>
			/// Writes a single sheetView for workbook view 0, adding a frozen pane at the freeze
			/// cell unless the pane is unset.
			/// </summary>
			private void WriteSheetViews(TextBuilder i)
			{
				i.i("  <sheetViews>");
				i.i("<sheetView");
				if (!showGridLines)
					i.i(" showGridLines=\"0\"");
				i.i(" workbookViewId=\"0\">");
				string xSplit = "", ySplit = "";
				// Split attributes appear only for a split above 0.
				if (owner.freezePane.startColumn > 0)
					xSplit = CellFormatter.FormatTemplateOne(" xSplit=\"{0}\"", owner.freezePane.startColumn);
				if (owner.freezePane.startRow > 0)
					ySplit = CellFormatter.FormatTemplateOne(" ySplit=\"{0}\"", owner.freezePane.startRow);

				if (!owner.freezePane.IsUnset())
				{
					i.i(CellFormatter.FormatTemplateOne("<pane " + xSplit + ySplit + " topLeftCell=\"{0}\" state=\"frozen\"/>", owner.freezePane.ToAddress()));
				}
				i.i("</sheetView>");
				i.i("  </sheetViews>");
			}
			/// <summary>
			/// Writes the current default column width and row height as the sheetFormatPr
			/// attributes.
			/// </summary>
			private void WriteSheetFormat(TextBuilder i)
			{
				i.i("  <sheetFormatPr ");
				i.i(" defaultColWidth=\"" + owner.defaultColWidth + "\"");
				i.i(" defaultRowHeight=\"" + owner.defaultRowHeight + "\"");
				i.i("/>");
			}
			/// <summary>
			/// Returns the text of the first cached element with that name, or "" when none was
			/// cached.
			/// </summary>
			public string GetElementContent(string elmNameT)
			{
				for (int l = 0; l < elements.f(); l++)
				{
					RawElement dre = (RawElement)elements.N(l);
					if (dre.GetElementName().Equals(elmNameT))
					{
						return dre.GetText();
					}
				}
				return "";
			}

			/// <summary>
			/// Stores the raw XML of a worksheet element so it can be written back on save.
			/// </summary>
			private sealed class RawElement
			{
				/// <summary>
				/// Element name and raw text, set once in the constructor and never changed.
				/// </summary>
				private string name;
				private string text;

				public RawElement(string elementName, string elementText)
				{
					name = elementName;
					text = elementText;
				}
				public string GetText()
				{
					return text;
				}
				public string GetElementName()
				{
					return name;
				}
			}
		}
	}
}
