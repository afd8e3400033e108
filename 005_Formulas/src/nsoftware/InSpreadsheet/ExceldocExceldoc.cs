using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Formulas;

namespace nsoftware.InSpreadsheet {
	/// <summary>
	///   <para>The Exceldoc component reads and writes cell data as well as formatting and styling of cells to Excel files.</para>
	/// </summary>
	[System.ComponentModel.DefaultEvent("OnFunction")]
	[System.ComponentModel.LicenseProvider(typeof(ExceldocExtraValues))]
	public class Exceldoc : System.ComponentModel.Component, ISpreadsheetComponent {

	        private WorkbookSettings obj;
	        private object syncObj;

                private string rtk;
                    private static readonly object licenseManagerLock = new object();
                private System.ComponentModel.License lob;

                private static object GetHttpContext() {
                    try {
                        return GetHttpContextBase();
                    } catch {
                        return null;
                    }
                }

                private static object GetHttpContextBase()  {
                    return null;
                }

		public Exceldoc() : this((System.ComponentModel.IContainer) null, (string) null) { }
      public Exceldoc(string rtk) : this((System.ComponentModel.IContainer) null, rtk) { }
		public Exceldoc(System.ComponentModel.IContainer container) : this(container, (string) null) { }

        bool rtk_pass = false;
	    /// <summary>
	    /// Constructor order matters: the component joins the container first, then creates the
	    /// engine settings, then checks the licence. When no key is given, the licence check needs
	    /// the settings object to already exist, because LicenseManager.Validate passes this
	    /// instance to the provider.
	    /// </summary>
	    public Exceldoc(System.ComponentModel.IContainer container, string rtk) {
            if (container != null) {
                container.Add(this);
            }

            // Engine setup failures are swallowed so that construction still reaches the licence
            // checks. A later member call will then surface the error through the wrapped
            // exception instead.
            try {
                this.syncObj = new Object();
                this.obj = new WorkbookSettings(this, syncObj);
                // The cell type starts at index 0 and the template path starts as an empty string,
                // which match the designer defaults declared on CellType and TemplateFile.
                this.obj.SetCellType(0);
                this.obj.SetTemplateFile(@"");
            } catch (Formulas.SpreadsheetException) {
            }

            // There are three licence paths. An already licensed engine needs nothing more. An
            // explicit key is registered straight away. Otherwise the LicenseManager validates
            // through ExceldocExtraValues.
            if (IEngineCore.IsLicensed()) {
                rtk_pass = true;
            }
            else
            {
                // A supplied key is kept so that the RuntimeLicense getter returns it without
                // deriving a new one.
                if (rtk != null) {
                    this.rtk = rtk;
                    LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                    rtk_pass = true;
                }
                else
                {
                    if (GetHttpContext() != null && System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
                        // The global LicenseManager context is swapped for this call only. The
                        // lock on the LicenseManager type stops other threads from seeing the
                        // temporary context. The finally block unlocks the context and restores
                        // the previous one even when validation throws.
                        lock (typeof(System.ComponentModel.LicenseManager)) {
                            System.ComponentModel.LicenseContext temp = System.ComponentModel.LicenseManager.CurrentContext;
                            try {
                                System.ComponentModel.LicenseManager.CurrentContext = new RuntimeLicenseContext();
                                // LockContext uses the shared static lock object, so UnlockContext
                                // must be given that same object.
                                System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
                                System.ComponentModel.LicenseManager.Validate(typeof(Exceldoc), this);
                            } catch (Exception e) {
                            } finally {
                                System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
                                System.ComponentModel.LicenseManager.CurrentContext = temp;
                            }
                        }
                    }
                    else
                    {
                        // The returned licence is kept so that MyDispose can release it. It stays
                        // null on the other paths.
                        this.lob = System.ComponentModel.LicenseManager.Validate(typeof(Exceldoc), this);
                    }
                }
            }
	    }

	    /// <summary>
	    /// This releases the licence before the engine settings. Each step is guarded, so a
	    /// repeated call does no harm to the licence field.
	    /// </summary>
	    private void MyDispose() {
            if (lob != null) {
                lob.Dispose();
                lob = null;
            }
            if (this.obj != null) this.obj.Dispose();
	    }

      /// <summary>Runtime license key (derived automatically from the development license).</summary>
		[Category("ExcelDoc")]
		[Description("Runtime license key (derived automatically from the development license).")]
		[DefaultValue("")]
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public string RuntimeLicense {
			// The getter derives a key only when none is stored, then caches it in rtk. A failed
			// derivation yields an empty string, never null.
			get {
                if (!(rtk == null || rtk.Length <= 0)) return rtk; else {
                    try {
                        int istrial = 0;
                        rtk = Formulas.LicenseKeyStore.DeriveRuntimeKey(1, typeof(Exceldoc), ref istrial);
                    } catch (Exception e) { }
                    return (rtk == null ? "" : rtk);
                }
			}
			// Null and empty values leave the stored key unchanged. The literal "-" is the only
			// way to clear the key, so the next get derives a fresh one.
			set {
                if (value != null && value.Length > 0) rtk = value;
                if (value == "-") rtk = null;
			}
		}

		/// <summary>
		/// The finally block makes sure base disposal runs even if releasing the licence or the
		/// engine throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
		  try {
			MyDispose();
		  }
		  finally {
			base.Dispose(disposing);
		  }
		}

        /// <summary>Information about errors during data delivery.</summary>
        [Description("Information about errors during data delivery.")]
        public event OnErrorHandler OnError;
        public delegate void OnErrorHandler(object sender, ExceldocErrorEventArgs e);


        /// <summary>Fired when an unsupported function is encountered.</summary>
        [Description("Fired when an unsupported function is encountered.")]
        public event OnFunctionHandler OnFunction;
        public delegate void OnFunctionHandler(object sender, ExceldocFunctionEventArgs e);

        /// <summary>If set to a valid Control, all event calls are synchronized through it.</summary>
  		[Browsable(true)]
        [DefaultValue(null)]
        [Description("If set to a valid Control, all event calls are synchronized through it.")]
        public Control InvokeThrough {
            get {
                return this.invoker;
            }
            set {
                this.invoker = value;
            }
        }
        private Control invoker;

        /// <summary>Gets or sets an object that can be used to synchronize access to this component.</summary>
  		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Gets or sets an object that can be used to synchronize access to this component.")]
        public object SyncRoot {
            get {
				return ((IEngineCore) this.obj).GetSyncRoot();
            }
            set {
				((IEngineCore) this.obj).SetSyncRoot(value);
            }
        }

        /// <summary>Information about the component. Click to visit the product web page.</summary>
  		[Editor(typeof(AboutExceldocTypeEditor), typeof(UITypeEditor))]
        [ParenthesizePropertyName(true)]
        [Description("Information about the component. Click to visit the product web page.")]
        [DefaultValue("Spreadsheet Integrator - www.spreadsheet-vendor.example")]
        public string About {
			// The setter does nothing, so designer-serialised assignments are accepted and the
			// build text stays fixed.
			get { return "Spreadsheet Integrator [Build 5849]"; }
			set { }
        }

    /// <summary>Reports errors to a component . Internal use only.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireError(int errorCode, String description) {
      // Building the event arguments is skipped entirely when no handler is attached.
      if (OnError != null) {
        ExceldocErrorEventArgs e = new ExceldocErrorEventArgs();
        e.Charset = ((IEngineCore) obj).GetCharset();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          // When a control is set and the caller is off its UI thread, the handler runs on that
          // thread. This thread still waits for the result, so the event stays synchronous for the
          // engine.
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult ar;
              ar = invoker.BeginInvoke(OnError, new object[] {this, e});
              while (!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10);
              // EndInvoke rethrows any exception raised by the handler on the UI thread, so the
              // catch below also handles handler failures that occur across threads.
              invoker.EndInvoke(ar);
            }
          } else {
            OnError(this, e);
          }
        } catch (Exception ex) {
			Formulas.SpreadsheetException ex2 = new Formulas.SpreadsheetException(ex, -1, "External application error: " + ex.Message);
			obj.ReportError(ex2);
        }
      }
    }

    /// <summary>Fires an unsupported function event. Internal use only.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireFunction(String name, String parameters, String[] result) {
      // With no handler attached, result[0] is left exactly as the engine supplied it.
      if (OnFunction != null) {
        ExceldocFunctionEventArgs e = new ExceldocFunctionEventArgs();
        e.Charset = ((IEngineCore) obj).GetCharset();
        e._Name = name;
        e._Parameters = parameters;
        e._Result = result[0];
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult ar;
              ar = invoker.BeginInvoke(OnFunction, new object[] {this, e});
              while (!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10);
              invoker.EndInvoke(ar);
            }
          } else {
            OnFunction(this, e);
          }
        } catch (Exception ex) {
		// A handler failure is reported twice: first to OnError handlers, called directly on this
		// thread, and then to the engine.
		Formulas.SpreadsheetException ex2 = new Formulas.SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
				ExceldocErrorEventArgs ex3 = new ExceldocErrorEventArgs();
				ex3._ErrorCode = ex2.GetCode();
				ex3._Description = ex2.GetDescription();
				OnError(this, ex3);
			}

			obj.ReportError(ex2);
        }
        // This runs even after a handler failure, so any Result set before the exception is still
        // returned.
        result[0] = e._Result;
      }
    }

		/// <summary>The style of the cell.</summary>
		[Category("ExcelDoc")]
		[Description("The style of the cell.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CellStyle CellStyle {
			get {
				try {
                    // Each read wraps the engine style in a new CellStyle. Two reads therefore
                    // return different wrapper objects even when nothing has changed.
                    TrackedStyle retval = this.obj.GetCellStyle();
                    return (retval != null) ? new CellStyle(retval) : null;
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					// Null is passed through to the engine unchanged.
					this.obj.SetCellStyle((value != null) ? (TrackedStyle) value.Unwrap() : null);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>Returns whether the value should be serialized at design time.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeCellStyle() {
			// The designer finds this method by its name, ShouldSerializeCellStyle. It keeps the
			// style out of generated code when the value is null.
			return !(this.CellStyle == null);
		}
		/// <summary>The selected cell or range in A1 notation.</summary>
		[Category("ExcelDoc")]
		[Description("The selected cell or range in A1 notation.")]
		[Browsable(false)]
		[DefaultValue("A1")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Cell {
			get {
				try {
					return this.obj.GetCell();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetCell(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The number or date format of the cell.</summary>
		[Category("ExcelDoc")]
		[Description("The number or date format of the cell.")]
		[Browsable(false)]
		[DefaultValue("0")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellFormat {
			get {
				try {
					return this.obj.GetCellFormat();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetCellFormat(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The formula of the selected cell.</summary>
		[Category("ExcelDoc")]
		[Description("The formula of the selected cell.")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellFormula {
			get {
				try {
					return this.obj.GetCellFormula();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetCellFormula(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The displayed text of the cell.</summary>
		[Category("ExcelDoc")]
		[Description("The displayed text of the cell.")]
		[Browsable(false)]
		[ReadOnly(true)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellText {
			get {
				try {
					return this.obj.GetCellText();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

		}
		/// <summary>The type of cell.</summary>
		[Category("ExcelDoc")]
		[Description("The type of cell.")]
		[Browsable(true)]
		[DefaultValue(ExceldocCellTypes.ctString)]
		public ExceldocCellTypes CellType {
			get {
				try {
					// The engine stores the type as an int. Values outside ExceldocCellTypes still
					// cast without error.
					return (ExceldocCellTypes) this.obj.GetCellType();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetCellType((int) value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The cell value.</summary>
		[Category("ExcelDoc")]
		[Description("The cell value.")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellValue {
			get {
				try {
					return this.obj.GetCellValue();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetCellValue(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>Indicates whether or not the component should overwrite the file when saving.</summary>
		[Category("ExcelDoc")]
		[Description("Indicates whether or not the component should overwrite the file when saving.")]
		[Browsable(false)]
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Overwrite {
			get {
				try {
					return this.obj.GetOverwrite();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetOverwrite(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The number of sheets in the workbook.</summary>
		[Category("ExcelDoc")]
		[Description("The number of sheets in the workbook.")]
		[Browsable(false)]
		[DefaultValue(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheetCount {
			get {
				try {
					return this.obj.GetSheetCount();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetSheetCount(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The current sheet index.</summary>
		[Category("ExcelDoc")]
		[Description("The current sheet index.")]
		[Browsable(false)]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheetIndex {
			get {
				try {
					return this.obj.GetSheetIndex();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetSheetIndex(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The name of the selected sheet.</summary>
		[Category("ExcelDoc")]
		[Description("The name of the selected sheet.")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SheetName {
			get {
				try {
					return this.obj.GetSheetName();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetSheetName(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>Whether the sheet is visible.</summary>
		[Category("ExcelDoc")]
		[Description("Whether the sheet is visible.")]
		[Browsable(false)]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool SheetVisible {
			get {
				try {
					return this.obj.IsSheetVisible();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetSheetVisible(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}
		/// <summary>The path to a template file.</summary>
		[Category("ExcelDoc")]
		[Description("The path to a template file.")]
		[Browsable(true)]
		[DefaultValue("")]
		public string TemplateFile {
			get {
				try {
					return this.obj.GetTemplateFile();
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}

			set {
				try {
					this.obj.SetTemplateFile(value);
				}
				catch (Formulas.SpreadsheetException ex) {
					throw new InSpreadsheetExceldocException(ex);
				}
			}
		}

		/// <summary>Assigns data inside a component.</summary>
		/// <param name="configurationString"> The configuration setting to query or assign.</param>
		public string Config(string configurationString) {
            // If the constructor did not pass the licence, the first public call registers
            // whatever is in rtk, which may be null or a key set through RuntimeLicense. After
            // that the flag skips this step. Every public method below repeats this guard.
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			// "NodeID" is answered locally and never reaches the engine's configuration table.
			if (configurationString == "NodeID") {
				return ConfigurationHelper.GetNodeId();
			}

			try {
				return this.obj.Config(configurationString);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Copies the cell style of the specified cell or range to the selected cell or range.</summary>
		/// <param name="cell"> The cell in A1 notation, or a range such as "A1:C5".</param>
		public void CopyCellStyle(string cell) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ApplyTo(cell);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Copies a sheet at the selected sheet index to the specified index.</summary>
		/// <param name="toIndex"> The destination sheet index.</param>
		public void CopySheet(int toIndex) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetLimit(toIndex);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Deletes columns from the specified column index with the specified column count.</summary>
		/// <param name="columnIndex"> The one-based column index.</param>
		/// <param name="columnCount"> The number of columns to delete.</param>
		public void DeleteColumns(int columnIndex, int columnCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetPair(columnIndex, columnCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Deletes rows from the specified row index with the specified row count.</summary>
		/// <param name="rowIndex"> The one-based row index.</param>
		/// <param name="rowCount"> The number of rows to delete.</param>
		public void DeleteRows(int rowIndex, int rowCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetLayout(rowIndex, rowCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Deletes a sheet at the selected sheet index.</summary>
		public void DeleteSheet() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ResetIndex();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Evaluates the provided string as an Excel formula and returns the result.</summary>
		/// <param name="formula"> The formula to evaluate.</param>
		public string EvaluateFormula(string formula) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				return this.obj.ResolveName(formula);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Freezes the selected rows and columns if present.</summary>
		/// <param name="rowCount"> The number of rows to freeze.</param>
		/// <param name="columnCount"> The number of columns to freeze.</param>
		public void Freeze(int rowCount, int columnCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetSize(rowCount, columnCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Returns the average width in pixels of the selected columns.</summary>
		/// <param name="column"> The index of the first column to query.</param>
		/// <param name="columnCount"> The number of columns to query.</param>
		public int GetColumnWidth(int column, int columnCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				return this.obj.GetFrozenOffset(column, columnCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Returns the average height in pixels of the selected rows.</summary>
		/// <param name="row"> The index of the first row to query.</param>
		/// <param name="rowCount"> The number of rows to query.</param>
		public int GetRowHeight(int row, int rowCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				return this.obj.GetSpan(row, rowCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Inserts columns at the selected column index with the selected column count.</summary>
		/// <param name="columnIndex"> The one-based column index.</param>
		/// <param name="columnCount"> The number of columns to insert.</param>
		public void InsertColumns(int columnIndex, int columnCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetOffset(columnIndex, columnCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Inserts rows at the selected row index with the selected row count.</summary>
		/// <param name="rowIndex"> The one-based row index.</param>
		/// <param name="rowCount"> The number of rows to insert.</param>
		public void InsertRows(int rowIndex, int rowCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetSpan(rowIndex, rowCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Inserts a new sheet at the specified sheet index.</summary>
		/// <param name="sheetIndex"> The index at which to insert the new sheet.</param>
		public void InsertSheet(int sheetIndex) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetExtent(sheetIndex);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Interrupts the current operation.</summary>
		public void Interrupt() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.Flush();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Loads a file into memory to be modified or manipulated. If the data to be loaded is in a stream instead of a file, use SetInputStream to load the data.</summary>
		/// <param name="fileName"> The name of a file to load.</param>
		public void Load(string fileName) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.AddText(fileName);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Merges the selected cells together.</summary>
		/// <param name="cells"> The address of the cells in A1 notation.</param>
		public void MergeCells(string cells) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.RemoveEntry(cells);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Moves a sheet at the selected sheet index to the specified index.</summary>
		/// <param name="toIndex"> The destination sheet index.</param>
		public void MoveSheet(int toIndex) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ShiftIndex(toIndex);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Recalculates the selected cells.</summary>
		public void Recalculate() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ResetAll();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Recalculates all cells on every sheet.</summary>
		public void RecalculateAll() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ApplyAll();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Resets the component's settings to their default values.</summary>
		public void Reset() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.Reset();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Writes the loaded data to to a file. If the data is to be saved to a stream instead, use SetOutputStream to write to a stream.</summary>
		/// <param name="fileName"> The name of a file to save.</param>
		public void Save(string fileName) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.SetUnitName(fileName);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Selects a block of cells using a row, column format where row and column are 1-based indexes.</summary>
		/// <param name="row"> The one-based row index.</param>
		/// <param name="column"> The one-based column index.</param>
		/// <param name="rowCount"> The number of rows to select.</param>
		/// <param name="columnCount"> The number of columns to select.</param>
		public void SelectCells(int row, int column, int rowCount, int columnCount) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				// Row and column are one-based. For example, (2, 3, 4, 1) selects C2 through C5.
				this.obj.SetBounds(row, column, rowCount, columnCount);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Sets the average width in pixels of the selected columns.</summary>
		/// <param name="column"> The index of the first column to set.</param>
		/// <param name="columnCount"> The number of columns to set.</param>
		/// <param name="width"> The width in pixels to set.</param>
		public void SetColumnWidth(int column, int columnCount, int width) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.ApplyRegion(column, columnCount, width);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Reads data from the specified stream.</summary>
		/// <param name="archiveStream"> The stream from which to read data.</param>
		public void SetInputStream(Stream archiveStream) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				// The caller's stream is wrapped in the engine's stream; null clears it.
				this.obj.AddItem(archiveStream == null ? null : new Formulas.ArchiveStream(archiveStream));
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Sets the stream to which data will be written.</summary>
		/// <param name="archiveStream"> The stream to which to write data.</param>
		public void SetOutputStream(Stream archiveStream) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				// The caller's stream is wrapped as in SetInputStream.
				this.obj.RemoveItem(archiveStream == null ? null : new Formulas.ArchiveStream(archiveStream));
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Sets the average height in pixels of the selected rows.</summary>
		/// <param name="row"> The index of the first row to set.</param>
		/// <param name="rowCount"> The number of rows to set.</param>
		/// <param name="height"> The height in pixels to set.</param>
		public void SetRowHeight(int row, int rowCount, int height) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.MoveRegion(row, rowCount, height);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Unfreezes the selected rows and columns if present.</summary>
		public void Unfreeze() {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.Refresh();
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}
		/// <summary>Unmerges the selected cells.</summary>
		/// <param name="cells"> The address of the cells in A1 notation.</param>
		public void UnmergeCells(string cells) {
            if (!rtk_pass)
            {
                LicenseKeyStore.RegisterRuntimeKey(1, typeof(Exceldoc), rtk);
                rtk_pass = true;
            }

			try {
				this.obj.AddEntry(cells);
			}
			catch (Formulas.SpreadsheetException ex) {
				throw new InSpreadsheetExceldocException(ex);
			}
		}

	}
}


namespace nsoftware.InSpreadsheet {
  using System.Windows.Forms;

	using System;
	using System.ComponentModel;
  	using System.Runtime.InteropServices;

  using Formulas;

	/// <summary>The ExceldocErrorEventArgs type.</summary>
	[ComVisible(false)]
	public class ExceldocErrorEventArgs : EventArgs {
		internal string Charset = null;

		/// <summary>The error code.</summary>
		public int ErrorCode {
			get { return _ErrorCode; }
		}
		internal int _ErrorCode = 0;

		/// <summary>The error description.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}
}

namespace nsoftware.InSpreadsheet {
    using System.Windows.Forms;

	using System;
	using System.ComponentModel;
  	using System.Runtime.InteropServices;

  using Formulas;

	/// <summary>The ExceldocFunctionEventArgs type.</summary>
	[ComVisible(false)]
	public class ExceldocFunctionEventArgs : EventArgs {
		internal string Charset = null;

		/// <summary>The name of the function.</summary>
		public string Name {
			get { return _Name; }
		}
		internal string _Name = null;

		/// <summary>Parameters belonging to the function.</summary>
		public string Parameters {
			get { return _Parameters; }
		}
		internal string _Parameters = null;

		/// <summary>This parameter is used to pass back a value for the function.
		/// Set Result to the result of the function call, using built-in supported
		/// Excel functions to build Result.</summary>
		public string Result {
			set { _Result = value; }
			get { return _Result; }
		}
		internal string _Result = null;

	}
}

namespace nsoftware.InSpreadsheet {
  using System.Windows.Forms;

	using System;
	using System.ComponentModel;
  	using System.Runtime.InteropServices;

  using Formulas;

	/// <summary>The GooglesheetConnectedEventArgs type.</summary>
	public class GooglesheetConnectedEventArgs : EventArgs {
		internal string Charset = null;

		/// <summary>The status code of the connection.</summary>
		public int StatusCode {
			get { return _StatusCode; }
		}
		internal int _StatusCode = 0;

		/// <summary>Any additional information returned by the server.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}
}

namespace nsoftware.InSpreadsheet {
  using System.Windows.Forms;

	using System;
	using System.ComponentModel;
  	using System.Runtime.InteropServices;

  using Formulas;

	/// <summary>The GooglesheetDisconnectedEventArgs type.</summary>
	public class GooglesheetDisconnectedEventArgs : EventArgs {
		internal static byte[] SharedBuffer;

		internal string Charset = null;

		/// <summary>Indicates the origin of the server's disconnection message.</summary>
		public int StatusCode {
			get { return _StatusCode; }
		}
		internal int _StatusCode = 0;

		/// <summary>Any additional information returned by the server.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}
}

namespace nsoftware.InSpreadsheet {
  using System.Windows.Forms;

	using System;
	using System.ComponentModel;
  	using System.Runtime.InteropServices;

  using Formulas;

	/// <summary>The GooglesheetEndTransferEventArgs type.</summary>
	public class GooglesheetEndTransferEventArgs : EventArgs {
		internal string Charset = null;

		/// <summary>The direction of the completed transfer.</summary>
		public int Direction {
			get { return _Direction; }
		}
		internal int _Direction = 0;

	}
}

namespace nsoftware.InSpreadsheet {
	using System;
	using System.Security.Permissions;
	using System.ComponentModel;
	using System.Security;
	using System.Runtime.InteropServices;

	/// <exclude/>
	internal sealed class ExceldocExtraValues : LicenseProvider {

		/// <summary>
		/// At runtime this returns a licence built from the key saved in the context and copies
		/// that key onto the component. In every other case it tries to derive a key and save it
		/// into the context, then returns an empty licence.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			int isTrial = 0;
            Formulas.EmbeddedLicense lic = null;
            // A null context yields no licence at all, and LicenseManager then treats validation
            // as failed.
            if (null == context) return null;
            if (context.UsageMode == LicenseUsageMode.Runtime) {
                string rt = null;
                try {
                    // A context without permission to read saved keys is treated the same as one
                    // that has no saved key.
                    rt = context.GetSavedLicenseKey(type, null);
                } catch (SecurityException) { }
                if (rt != null) {
                    // The key is encoded with the system default code page and given a trailing
                    // NUL terminator before it is wrapped.
                    lic = new Formulas.EmbeddedLicense(System.Text.Encoding.Default.GetBytes(rt + "\0"));
                    // This cast assumes the provider only validates Exceldoc instances. Any other
                    // instance type throws.
                    Exceldoc comp = (Exceldoc) instance;
                    comp.RuntimeLicense = rt;
                }
                if (lic != null) {
                    return lic;
                }
            }

            if (lic == null) {
                string k = null;
                try {
                    k = Formulas.LicenseKeyStore.DeriveRuntimeKey(1, type, ref isTrial);
                } catch (Exception e) { }
                if (k != null) {
                    // Saving the derived key into the context lets a design-time build embed it,
                    // so the later runtime path above can read it.
                    context.SetSavedLicenseKey(type, k);
                }
            }
            // This empty licence is returned whether or not a key was derived.
            return new Formulas.EmbeddedLicense(null);
		}

	}

        /// <summary>An About type editor.</summary>
	[ComVisible(false)]
        public class AboutExceldocTypeEditor : Formulas.UITypeEditorBase {
        /// <summary>Modifies an object in order to change its properties.</summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            // The constant 1 matches the product identifier that the component passes to
            // LicenseKeyStore.
            return ShowAbout(1, context, provider, value);
        }
    }
}
