namespace Formulas
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The workbook behind Exceldoc: its sheets, the formula engine over them, the shared styles
	/// and strings, the selected sheet and cells, and the reading and writing of the .xlsx
	/// package. Public row and column numbers are one-based; the sheets count from zero.
	/// </summary>
	internal sealed class HostContext
	{
		private ObjectList sheets = new ObjectList();
		private Sheet calc;
		private StyleSheetReader styles = new StyleSheetReader();
		private SharedStringsHandler sharedStrings = new SharedStringsHandler();
		private StateChange listener = null;
		private int position = 0;
		private int activeSheet = 0;
		private CellRange selection = new CellRange(0, 0);
		private string fileName = "";
		private bool overwrite = false;
		private int cellType = 0;
		private bool readNullAsEmpty = false;
		private bool loadAllSheets = true;
		private bool insertWithFormat = true;
		private bool checkPending = true;
		private bool closeInputStream = true;
		private bool closeOutputStream = true;
		private bool copyStyleWithValue = false;
		private bool directCopy = false;
		private int dpi = 96;
		private int digitWidth = 0;
		private ArchiveStream inputStream = null;
		private ArchiveStream outputStream = null;
		private byte[] theme = null;
		private ObjectList sheetPaths = new ObjectList();
		private ObjectList loaded = new ObjectList();
		private OpcPackage openPackage = null;
		private FormulaRequest parserLog = null;

		public HostContext()
		{
			calc = new Sheet(this);
			styles.AddDefaultStyle();
			for (int i = 1; i <= 3; i++)
				AddSheet("Sheet" + i);
		}

		/// <summary>Binds the workbook that receives the engine's errors and unknown functions.</summary>
		public void Da(StateChange workbook)
		{
			listener = workbook;
			calc.RaiseChange(workbook);
		}

		public Sheet nn()
		{
			return calc;
		}

		public StyleSheetReader nu()
		{
			return styles;
		}

		public SharedStringsHandler ng()
		{
			return sharedStrings;
		}

		// Sheets

		public int b()
		{
			return sheets.f();
		}

		public Worksheet2 t(int index)
		{
			return (Worksheet2) sheets.N(index);
		}

		/// <summary>The selected sheet.</summary>
		public Worksheet2 o()
		{
			LoadSheet(position);
			return t(position);
		}

		public int C()
		{
			return position;
		}

		public void m(int index)
		{
			CheckSheetIndex(index);
			position = index;
			selection = new CellRange(0, 0);
		}

		public int K()
		{
			return activeSheet;
		}

		public void P(int index)
		{
			CheckSheetIndex(index);
			activeSheet = index;
		}

		/// <summary>Sets the number of sheets, adding empty ones or dropping the last.</summary>
		public void W(int count)
		{
			if (count < 1)
				throw new SpreadsheetException(505, "A workbook has at least one sheet.");
			while (sheets.f() < count)
				AddSheet(NewSheetName());
			while (sheets.f() > count)
				Ct(sheets.f() - 1);
		}

		public void Dn(string name)
		{
			if (ByteBuffers.fC(name))
				throw new SpreadsheetException(506, "The sheet name cannot be empty.");
			for (int i = 0; i < sheets.f(); i++)
			{
				if (i != position && ByteBuffers.W(t(i).GetName(), name))
					throw new SpreadsheetException(506, "A sheet named " + name + " already exists.");
			}
			o().SetName(name);
		}

		/// <summary>Inserts an empty sheet at the index.</summary>
		public void CR(int index)
		{
			if (index < 0 || index > sheets.f())
				throw new SpreadsheetException(507, "Invalid sheet index.");
			Worksheet2 sheet = new Worksheet2(this, NewSheetName(), NewSheetIndex());
			sheets.Insert(index, sheet);
			sheetPaths.Insert(index, null);
			loaded.Insert(index, true);
			if (position >= index && sheets.f() > 1)
				position++;
		}

		/// <summary>Moves the sheet at from to the index to.</summary>
		public void K(int from, int to)
		{
			CheckSheetIndex(from);
			CheckSheetIndex(to);
			object sheet = sheets.N(from), path = sheetPaths.N(from), isLoaded = loaded.N(from);
			sheets.RemoveAt(from);
			sheetPaths.RemoveAt(from);
			loaded.RemoveAt(from);
			sheets.Insert(to, sheet);
			sheetPaths.Insert(to, path);
			loaded.Insert(to, isLoaded);
			position = to;
		}

		/// <summary>Copies the selected sheet to the index, with its formulas.</summary>
		public void CJ(int to)
		{
			if (to < 0 || to > sheets.f())
				throw new SpreadsheetException(507, "Invalid sheet index.");
			Worksheet2 source = o();
			Worksheet2 copy = new Worksheet2(this, NewSheetName(), NewSheetIndex());
			source.CopyStateTo(copy);
			copy.SetName(CopyName(source.GetName()));
			int rows = source.GetRowCount(), columns = source.GetColumnCount();
			CellRange all = new CellRange(0, 0, rows - 1, columns - 1);
			copy.CopyRange(source, all, all, true, false);
			calc.CopyColumn(source.GetIndex(), copy.GetIndex());
			sheets.Insert(to, copy);
			sheetPaths.Insert(to, null);
			loaded.Insert(to, true);
			if (position >= to)
				position++;
		}

		public void Ct(int index)
		{
			CheckSheetIndex(index);
			if (sheets.f() == 1)
				throw new SpreadsheetException(505, "A workbook has at least one sheet.");
			calc.RemoveColumn(t(index).GetIndex());
			sheets.RemoveAt(index);
			sheetPaths.RemoveAt(index);
			loaded.RemoveAt(index);
			if (position >= sheets.f())
				position = sheets.f() - 1;
			if (activeSheet >= sheets.f())
				activeSheet = sheets.f() - 1;
		}

		public void Cm(int count)
		{
			o().SetRowCount(count);
		}

		public void Cv(int count)
		{
			o().SetColumnCount(count);
		}

		private void AddSheet(string name)
		{
			sheets.Add(new Worksheet2(this, name, NewSheetIndex()));
			sheetPaths.Add(null);
			loaded.Add(true);
		}

		/// <summary>A formula index no sheet has used, so formulas never mix up sheets.</summary>
		private int NewSheetIndex()
		{
			int index = 0;
			for (int i = 0; i < sheets.f(); i++)
				index = Math.Max(index, t(i).GetIndex() + 1);
			return index;
		}

		private string NewSheetName()
		{
			for (int n = sheets.f() + 1; ; n++)
			{
				if (FindSheet("Sheet" + n) < 0)
					return "Sheet" + n;
			}
		}

		private string CopyName(string name)
		{
			for (int n = 2; ; n++)
			{
				string candidate = name + " (" + n + ")";
				if (FindSheet(candidate) < 0)
					return candidate;
			}
		}

		private int FindSheet(string name)
		{
			for (int i = 0; i < sheets.f(); i++)
			{
				if (ByteBuffers.W(t(i).GetName(), name))
					return i;
			}
			return -1;
		}

		private void CheckSheetIndex(int index)
		{
			if (index < 0 || index >= sheets.f())
				throw new SpreadsheetException(507, "Invalid sheet index.");
		}

		// The selection

		public string S()
		{
			return selection.ToAddress();
		}

		public void h(string cells)
		{
			selection = ParseRange(cells);
		}

		/// <summary>Selects rowCount by columnCount cells from the one-based row and column.</summary>
		public void W(int row, int column, int rowCount, int columnCount)
		{
			if (row < 1 || column < 1 || rowCount < 1 || columnCount < 1)
				throw new SpreadsheetException(502, "Invalid cell selection.");
			selection = new CellRange(row - 1, column - 1, row + rowCount - 2, column + columnCount - 2);
		}

		private static CellRange ParseRange(string cells)
		{
			CellRange range = new CellRange(0, 0);
			CellRange.ParseInto(cells, range);
			if (range.spanKind == 0 && (range.startRow < 0 || range.startColumn < 0))
				throw new SpreadsheetException(502, "Invalid cell name: " + cells + ".");
			return range;
		}

		// The selected cells

		/// <summary>The formula of the first selected cell, with its "=".</summary>
		public string tM()
		{
			Prepare();
			string formula = calc.GetCellFormulaText(o().GetIndex(), selection.startRow, selection.startColumn);
			return formula == null ? "" : "=" + formula;
		}

		public void DD(string formula)
		{
			Worksheet2 sheet = o();
			string text = formula == null ? "" : formula.Trim();
			if (text.StartsWith("="))
				text = text.Substring(1);
			for (int row = selection.startRow; row <= selection.endRow; row++)
			{
				for (int column = selection.startColumn; column <= selection.endColumn; column++)
				{
					if (text.Length == 0)
					{
						calc.SetCellObjectValue(sheet.GetIndex(), row, column, null);
						continue;
					}
					calc.SetCellFormula(sheet.GetIndex(), row, column, text);
				}
			}
			ThrowPending();
		}

		/// <summary>The value of the first selected cell; a formula's value is calculated first.</summary>
		public string tx()
		{
			Worksheet2 sheet = o();
			CalculateIfFormula(sheet);
			string value = sheet.GetRawString(selection);
			return value == null && readNullAsEmpty ? "" : value;
		}

		public void Cx(string value)
		{
			o().SetCellValue(selection, value);
			ThrowPending();
		}

		/// <summary>The text of the first selected cell as it is displayed.</summary>
		public string ti()
		{
			Worksheet2 sheet = o();
			CalculateIfFormula(sheet);
			return sheet.GetCellText(selection);
		}

		public int tv()
		{
			return o().GetStyleIndex(selection);
		}

		public void CW(int type)
		{
			cellType = type;
			o().SetCellType(selection, type);
		}

		public TrackedStyle tl()
		{
			return o().GetCell(selection);
		}

		public void CL(TrackedStyle style)
		{
			o().SetCellContent(selection, style == null ? new CellStyle2() : style.GetStyle());
		}

		/// <summary>Copies the style of the cells to the selection, from the template when one is loaded.</summary>
		public void a(string cells, HostContext template)
		{
			CellRange from = ParseRange(cells);
			Worksheet2 source = template != null ? template.o() : o();
			CellStyle2 style = source.GetCell(from).GetStyle();
			o().SetCellContent(selection, style);
		}

		public void CO(string cells)
		{
			CellRange range = ParseRange(cells);
			o().AddMergedRange(range);
		}

		public void Ck(string cells)
		{
			o().RemoveMergedRanges(ParseRange(cells));
		}

		public int tu()
		{
			return o().GetMergedRangeCount();
		}

		public string Ch(int index)
		{
			return o().GetMergedRange(index).ToAddress();
		}

		public string tb()
		{
			return o().GetNumberFormat(selection);
		}

		/// <summary>Parses the formulas that were set since the last calculation.</summary>
		private void Prepare()
		{
			if (!calc.RecalcNeeded)
				calc.PrepareCalculation(calc.RecalcOnChange);
		}

		private void CalculateIfFormula(Worksheet2 sheet)
		{
			Prepare();
			if (calc.GetCellFormulaText(sheet.GetIndex(), selection.startRow, selection.startColumn) != null && !calc.Calculated)
				Df(false);
		}

		// Rows and columns. Formulas still held as text are parsed first, so that their references
		// move with the rows and columns.

		public void h(int column, int count)
		{
			// The sheet's InsertRows is the one that inserts columns, as its CommentsPart says.
			Prepare();
			o().InsertRows(column - 1, count);
			calc.InsertColumns(o().GetIndex(), column - 1, count);
		}

		public void l(int row, int count)
		{
			Prepare();
			o().InsertColumns(row - 1, count);
			calc.InsertRows(o().GetIndex(), row - 1, count);
		}

		public void o(int column, int count)
		{
			Prepare();
			o().RemoveColumns(column - 1, count);
			calc.DeleteColumns(o().GetIndex(), column - 1, count);
		}

		public void E(int row, int count)
		{
			Prepare();
			o().RemoveRows(row - 1, count);
			calc.DeleteRows(o().GetIndex(), row - 1, count);
		}

		/// <summary>Sets the width of columns, in pixels; the first column is zero-based, as in the getter.</summary>
		public void K(int column, int count, int width)
		{
			o().SetColumnWidths(column, count, (double) width / Y(), true, width == 0);
		}

		/// <summary>Sets the height of rows, in pixels; the first row is zero-based, as in the getter.</summary>
		public void E(int row, int count, int height)
		{
			o().SetRowHeights(row, count, height * 72d / a(), true, height == 0);
		}

		public void tD()
		{
			o().AutoFitColumns(selection);
		}

		public void tg()
		{
			o().AutoFitRows(selection);
		}

		public int Cz(int row)
		{
			return o().GetLastColumnInRow(row - 1) + 1;
		}

		public int DB(int column)
		{
			return o().GetLastRowInColumn(column - 1) + 1;
		}

		// Formulas

		public void Df(bool all)
		{
			calc.Calculate(all);
			ThrowPending();
		}

		public string Dy(string formula)
		{
			string text = formula == null ? "" : formula.Trim();
			if (text.StartsWith("="))
				text = text.Substring(1);
			string result = calc.EvaluateFormula(o().GetIndex(), selection.startRow, selection.startColumn, text);
			ThrowPending();
			return result;
		}

		public void tC()
		{
			calc.RequestCancel();
		}

		public string DC(string name)
		{
			return calc.GetNamedRangeValue(name);
		}

		public void DG(string name)
		{
			calc.RemoveNamedRange(name);
		}

		/// <summary>Adds a named range written as "name=definition".</summary>
		public void DE(string definition)
		{
			int equals = definition.IndexOf('=');
			if (equals <= 0)
				throw new SpreadsheetException(508, "A named range is written as name=reference.");
			calc.DefineNamedRange(definition.Substring(0, equals).Trim(), definition.Substring(equals + 1).Trim(), true);
		}

		/// <summary>The named ranges as "name=address" lines.</summary>
		public string tK()
		{
			ObjectList names = new ObjectList(), addresses = new ObjectList();
			calc.CollectNamedRangeAddresses(names, addresses);
			TextBuilder list = new TextBuilder();
			for (int i = 0; i < names.f(); i++)
				list.i(names.N(i)).i("=").i(addresses.N(i)).i("\r\n");
			return list.X();
		}

		public void CG(string path)
		{
			parserLog = new CommentWriter(path);
			calc.EvaluateRequest(parserLog);
		}

		// Comments, styles and page setup of the selection

		public string ta()
		{
			return o().GetCommentText(selection);
		}

		public bool tY()
		{
			return o().IsCommentVisible(selection);
		}

		public void te()
		{
			o().RemoveComment(selection);
		}

		public bool tn()
		{
			return o().HasCellData(selection);
		}

		public bool tt()
		{
			return o().HasRowFormat(selection);
		}

		public bool tJ()
		{
			return o().HasColumnFormat(selection);
		}

		public string nv()
		{
			return o().GetCellValueSignature();
		}

		public string nD()
		{
			return o().GetUsedRange();
		}

		public bool nM()
		{
			return o().GetCellValueSignature().Equals("A1") && o().IsRangeBlank(new CellRange(0, 0));
		}

		public void CP(int from)
		{
			CheckSheetIndex(from);
			LoadSheet(from);
			t(from).CopyPageSetupTo(o());
		}

		public string tw()
		{
			return o().GetSheetPrXml();
		}

		// Options

		public bool tQ() { return overwrite; }
		public void DQ(bool value) { overwrite = value; }
		public bool nt() { return readNullAsEmpty; }
		public void CB(bool value) { readNullAsEmpty = value; }
		public bool nJ() { return loadAllSheets; }
		public void CC(bool value) { loadAllSheets = value; }
		public bool nl() { return insertWithFormat; }
		public void CD(bool value) { insertWithFormat = value; }
		public bool nx() { return checkPending; }
		public void Cy(bool value) { checkPending = value; }
		public bool g() { return closeInputStream; }
		public void U(bool value) { closeInputStream = value; }
		public string l() { return closeOutputStream ? "true" : "false"; }
		public void a(bool value) { closeOutputStream = value; }
		public bool ni() { return copyStyleWithValue; }
		public void Cf(bool value) { copyStyleWithValue = value; }
		public bool nb() { return directCopy; }
		public void Ca(bool value) { directCopy = value; }
		public string nf() { return fileName; }
		public void C(ArchiveStream stream) { inputStream = stream; }
		public void E(ArchiveStream stream) { outputStream = stream; }

		/// <summary>Dots per inch of the row heights and column widths in pixels.</summary>
		public int a()
		{
			return dpi;
		}

		public void CE(int value)
		{
			if (value <= 0)
				throw new SpreadsheetException(510, "Invalid DPI.");
			dpi = value;
			digitWidth = 0;
		}

		/// <summary>The width of a digit of the default font, in pixels: the unit of column widths.</summary>
		public int Y()
		{
			if (digitWidth <= 0)
			{
				try
				{
					digitWidth = CellFormatter.MaxDigitWidth("Calibri", 11, dpi);
				}
				catch (Exception)
				{
				}
				if (digitWidth <= 0)
					digitWidth = 7;
			}
			return digitWidth;
		}

		private void ThrowPending()
		{
			if (listener is TimeoutSettings)
				((TimeoutSettings) listener).ThrowPendingError();
		}

		// Loading

		/// <summary>Loads the workbook from the file, or from the input stream when no file is named.</summary>
		public void CQ(string path)
		{
			OpcPackage package = new OpcPackage();
			if (!ByteBuffers.fC(path))
			{
				if (!new LocalFile(path).b())
					throw new SpreadsheetException(511, "The file " + path + " does not exist.");
				package.Open(path);
			}
			else if (inputStream != null)
			{
				package.Open(inputStream);
			}
			else
			{
				throw new SpreadsheetException(511, "No file name or input stream was given.");
			}
			try
			{
				Read(package);
				fileName = path == null ? "" : path;
			}
			finally
			{
				if (loadAllSheets)
				{
					package.Close();
					openPackage = null;
				}
				else
				{
					openPackage = package;
				}
				if (ByteBuffers.fC(path) && inputStream != null && closeInputStream)
					inputStream.i();
			}
			ThrowPending();
		}

		/// <summary>Loads the sheet at the index, when sheets are loaded one by one.</summary>
		public void Cn(int index)
		{
			CheckSheetIndex(index);
			LoadSheet(index);
		}

		private void Read(OpcPackage package)
		{
			if (!package.R("xl/workbook.xml"))
				throw new SpreadsheetException(512, "The file is not an Excel workbook.");
			sheets.Clear();
			sheetPaths.Clear();
			loaded.Clear();
			calc.Reset();
			if (listener != null)
				calc.RaiseChange(listener);
			styles.Reset();
			sharedStrings.Clear();
			theme = null;
			position = 0;
			selection = new CellRange(0, 0);

			WorkbookPart workbook = new WorkbookPart();
			workbook.Initialize(package.C("xl/workbook.xml"));
			calc.isInitialized = workbook.Date1904;
			activeSheet = workbook.ActiveTab;

			RelationshipsHandler rels = new RelationshipsHandler();
			if (package.R("xl/_rels/workbook.xml.rels"))
				rels.Initialize(package.C("xl/_rels/workbook.xml.rels"));
			string stylesPath = PartPath(rels.GetTargetByType(1), "xl/styles.xml");
			if (package.R(stylesPath))
				styles.Initialize(package.C(stylesPath));
			else
				styles.AddDefaultStyle();
			string stringsPath = PartPath(rels.GetTargetByType(3), "xl/sharedStrings.xml");
			if (package.R(stringsPath))
				sharedStrings.Initialize(package.C(stringsPath));
			string themePath = PartPath(rels.GetTargetByType(2), "");
			if (themePath.Length > 0 && package.R(themePath))
				theme = package.Read(themePath);

			for (int i = 0; i < workbook.Names.f(); i++)
			{
				Worksheet2 sheet = new Worksheet2(this, (string) workbook.Names.N(i), i);
				sheet.SetVisible(!"hidden".Equals(workbook.States.N(i)) && !"veryHidden".Equals(workbook.States.N(i)));
				sheets.Add(sheet);
				sheetPaths.Add(PartPath(rels.GetTarget((string) workbook.Ids.N(i)), ""));
				loaded.Add(false);
			}
			if (sheets.f() == 0)
				throw new SpreadsheetException(512, "The workbook has no sheets.");
			openPackage = package;
			for (int i = 0; i < sheets.f(); i++)
			{
				if (loadAllSheets || i == activeSheet)
					LoadSheet(i);
			}
			position = activeSheet < sheets.f() ? activeSheet : 0;
			for (int i = 0; i < workbook.DefinedNames.f(); i++)
				calc.DefineNamedRange((string) workbook.DefinedNames.N(i), (string) workbook.Definitions.N(i), true);
		}

		private void LoadSheet(int index)
		{
			if ((bool) loaded.N(index))
				return;
			if (openPackage == null)
				throw new SpreadsheetException(513, "The workbook file is no longer open; load it again to read this sheet.");
			string path = (string) sheetPaths.N(index);
			Worksheet2 sheet = t(index);
			loaded[index] = true;
			sheet.SetDrawing(openPackage.C(path));
			int slash = path.LastIndexOf('/');
			string relsPath = path.Substring(0, slash) + "/_rels" + path.Substring(slash) + ".rels";
			sheet.LoadPackageParts(openPackage, relsPath);
		}

		/// <summary>The package path of a workbook relationship's target.</summary>
		private static string PartPath(string target, string fallback)
		{
			if (ByteBuffers.fC(target))
				return fallback;
			if (target.StartsWith("/"))
				return target.Substring(1);
			return "xl/" + target;
		}

		// Saving

		/// <summary>Saves the workbook to the file, or to the output stream when no file is named.</summary>
		public void CU(string path)
		{
			bool toFile = !ByteBuffers.fC(path);
			if (!toFile && outputStream == null)
				throw new SpreadsheetException(514, "No file name or output stream was given.");
			if (toFile && new LocalFile(path).b() && !overwrite)
				throw new SpreadsheetException(515, "The file " + path + " exists and Overwrite is false.");
			for (int i = 0; i < sheets.f(); i++)
				LoadSheet(i);
			if (openPackage != null)
			{
				openPackage.Close();
				openPackage = null;
			}
			OpcPackage package = new OpcPackage();
			if (toFile)
				package.Create(path);
			else
				package.Create(outputStream, closeOutputStream);
			Write(package);
			package.Save();
			package.Close();
			ThrowPending();
		}

		private void Write(OpcPackage package)
		{
			sharedStrings.Clear();
			TextBuilder types = new TextBuilder();
			TextBuilder rels = new TextBuilder();
			TextBuilder book = new TextBuilder();
			types.i("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n");
			types.i("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">");
			types.i("<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>");
			types.i("<Default Extension=\"xml\" ContentType=\"application/xml\"/>");
			types.i("<Default Extension=\"vml\" ContentType=\"application/vnd.openxmlformats-officedocument.vmlDrawing\"/>");
			types.i("<Default Extension=\"bin\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.printerSettings\"/>");
			types.i("<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>");
			rels.i("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n");
			rels.i("<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");
			book.i("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n");
			book.i("<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">");
			if (calc.isInitialized)
				book.i("<workbookPr date1904=\"1\"/>");
			book.i(CellFormatter.FormatTemplateOne("<bookViews><workbookView activeTab=\"{0}\"/></bookViews><sheets>", activeSheet));

			for (int i = 0; i < sheets.f(); i++)
			{
				Worksheet2 sheet = t(i);
				int number = i + 1;
				sheet.WriteRelationships(package, number);
				TextBuilder xml = new TextBuilder();
				sheet.WriteWorksheetXml(xml, false);
				package.F(CellFormatter.FormatTemplateOne("xl/worksheets/sheet{0}.xml", number), ByteBuffers.fK(xml.X()));
				types.i(CellFormatter.FormatTemplateOne("<Override PartName=\"/xl/worksheets/sheet{0}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>", number));
				if (sheet.GetCommentCount() > 0)
					types.i(CellFormatter.FormatTemplateOne("<Override PartName=\"/xl/comments{0}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.comments+xml\"/>", number));
				rels.i(CellFormatter.FormatTemplateTwo("<Relationship Id=\"rId{0}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet{1}.xml\"/>", number, number));
				book.i(CellFormatter.FormatTemplateThree("<sheet name=\"{0}\" sheetId=\"{1}\"{2}", CellFormatter.EscapeXml(sheet.GetName()), number, sheet.IsVisible() ? "" : " state=\"hidden\""));
				book.i(CellFormatter.FormatTemplateOne(" r:id=\"rId{0}\"/>", number));
			}
			book.i("</sheets>");

			ObjectList names = new ObjectList(), addresses = new ObjectList();
			calc.CollectNamedRangeAddresses(names, addresses);
			if (names.f() > 0)
			{
				book.i("<definedNames>");
				for (int i = 0; i < names.f(); i++)
					book.i(CellFormatter.FormatTemplateTwo("<definedName name=\"{0}\">{1}</definedName>", CellFormatter.EscapeXml((string) names.N(i)), CellFormatter.EscapeXml((string) addresses.N(i))));
				book.i("</definedNames>");
			}
			book.i("<calcPr fullCalcOnLoad=\"1\"/></workbook>");

			int next = sheets.f() + 1;
			package.F("xl/styles.xml", ByteBuffers.fK("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n" + styles.ToXml()));
			types.i("<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>");
			rels.i(CellFormatter.FormatTemplateOne("<Relationship Id=\"rId{0}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/>", next++));
			package.F("xl/sharedStrings.xml", ByteBuffers.fK("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n" + sharedStrings.ToXml()));
			types.i("<Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/>");
			rels.i(CellFormatter.FormatTemplateOne("<Relationship Id=\"rId{0}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings\" Target=\"sharedStrings.xml\"/>", next++));
			if (theme != null)
			{
				package.F("xl/theme/theme1.xml", theme);
				types.i("<Override PartName=\"/xl/theme/theme1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.theme+xml\"/>");
				rels.i(CellFormatter.FormatTemplateOne("<Relationship Id=\"rId{0}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme\" Target=\"theme/theme1.xml\"/>", next++));
			}
			rels.i("</Relationships>");
			types.i("</Types>");

			package.F("xl/workbook.xml", ByteBuffers.fK(book.X()));
			package.F("xl/_rels/workbook.xml.rels", ByteBuffers.fK(rels.X()));
			package.F("[Content_Types].xml", ByteBuffers.fK(types.X()));
			package.F("_rels/.rels", ByteBuffers.fK("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"));
		}

		/// <summary>
		/// Reads workbook.xml: the sheets with their relationship ids and states, the defined
		/// names, the date system and the active tab.
		/// </summary>
		private sealed class WorkbookPart : SaxHandlerBase
		{
			public ObjectList Names = new ObjectList();
			public ObjectList Ids = new ObjectList();
			public ObjectList States = new ObjectList();
			public ObjectList DefinedNames = new ObjectList();
			public ObjectList Definitions = new ObjectList();
			public bool Date1904 = false;
			public int ActiveTab = 0;

			protected internal override void OnElementStart(string uri, string name, string qualifiedName, bool empty)
			{
				if (name.Equals("sheet"))
				{
					Names.Add(ElementReader.Unescape(GetCurrentAttribute("name")));
					Ids.Add(GetCurrentAttribute("r:id"));
					States.Add(GetCurrentAttribute("state"));
				}
				else if (name.Equals("workbookPr"))
				{
					string value = GetCurrentAttribute("date1904");
					Date1904 = value.Equals("1") || value.Equals("true");
				}
				else if (name.Equals("workbookView"))
				{
					int.TryParse(GetCurrentAttribute("activeTab"), out ActiveTab);
				}
			}

			protected internal override void OnElementEnd(string uri, string name, string qualifiedName, bool empty)
			{
				if (name.Equals("definedName") && GetCurrentAttribute("localSheetId").Equals(""))
				{
					DefinedNames.Add(ElementReader.Unescape(GetCurrentAttribute("name")));
					Definitions.Add(CellFormatter.UnescapeXml(CurrentText()));
				}
			}
		}
	}
}
