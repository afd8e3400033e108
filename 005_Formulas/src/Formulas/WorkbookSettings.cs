/*
 * Wraps a primary HostContext held in sheet and exposes its operations as get and set methods,
 * most of which forward to a single call on sheet or on the objects returned by sheet.o() and
 * sheet.nn(). A second HostContext, parsedSheet, exists only after SetTemplateFile receives
 * non-empty text, and ApplyTo hands it to sheet along with a string. ResolveSetting maps named
 * ConfigItem options to reads or writes on sheet and passes any other name to the base class.
 * Error and function events are relayed to the listener supplied at construction, and Reset
 * rebuilds sheet while dropping parsedSheet.
 */
using System;

namespace Formulas
{
	internal sealed class WorkbookSettings:  TimeoutSettings, StateChange, ISpreadsheetComponent
	{
    
    
    /// <summary>
    /// Created at field initialisation and replaced in Reset; both the constructor and Reset pass
    /// this instance to Da on the new context, so every primary context this class builds receives
    /// it.
    /// </summary>
    private HostContext sheet = new HostContext();
    /// <summary>
    /// Stays null until SetTemplateFile gets non-empty text, and goes back to null in Reset; while
    /// null, GetTemplateFile returns "" and ApplyTo passes null.
    /// </summary>
    private HostContext parsedSheet = null;
    /// <summary>
    /// Stays null when the constructor's first argument does not implement ISpreadsheetComponent,
    /// in which case FireError and FireFunction do nothing.
    /// </summary>
    private ISpreadsheetComponent listener = null;

	/// <summary>
	/// Only s reaches the base constructor; k is kept only if it implements ISpreadsheetComponent,
	/// and any other value, including null, is ignored without error.
	/// </summary>
	public WorkbookSettings (object k, object s) : base(s)
	{
		if (k is ISpreadsheetComponent) {
         listener = (ISpreadsheetComponent) k;
      }
      sheet.Da(this);
   }
    
    public void SetTemplateFile(string k) {
      // Null or "" returns at once without creating parsedSheet, while whitespace such as " "
      // passes the check.
      bool s=(null!=k && !k.Equals(""));
      if (!s) return;
      // Later calls hand their text to the existing parsedSheet instead of creating a fresh one,
      // so the ThrowOnError setting below is applied only once.
      s=!(parsedSheet==null);
      if (!s) {
         parsedSheet=new HostContext();
         parsedSheet.Da(this);
         // This flag is set only on the secondary context; the primary sheet keeps whatever
         // IgnoreCalculationErrors last wrote.
         parsedSheet.nn().ThrowOnError = true;
      }
      parsedSheet.CQ(k);
      // Calculation runs on parsedSheet after every text is passed in, not only on the first call.
      parsedSheet.nn().Calculate(false);
   }
    
   public string GetTemplateFile() {
      if (parsedSheet==null) return "";
      return parsedSheet.nf();
   }
   public string GetCell() {
      return sheet.S();
   }
   public void SetCell(string k) {
      sheet.h(k);
   }
   public string GetCellFormula() {
      return sheet.tM();
   }
   public void SetCellFormula(string k) {
      sheet.DD(k);
   }
   public TrackedStyle GetCellStyle() {
      return sheet.tl();
   }
   public void SetCellStyle(TrackedStyle k) {
      sheet.CL(k);
   }
   public string GetCellFormat() {
      return sheet.tl().NumberFormat();
   }
   public void SetCellFormat(string k) {
      // Sets the format on the style object returned by sheet.tl() without passing it back through
      // SetCellStyle.
      TrackedStyle s=sheet.tl();
      s.SetNumberFormat(k);
   }
   public string GetCellText() {
      return sheet.ti();
   }
   public int GetCellType() {
      return sheet.tv();
   }
   public void SetCellType(int k) {
      sheet.CW(k);
   }
   public string GetCellValue() {
      return sheet.tx();
   }
   public void SetCellValue(string k) {
      sheet.Cx(k);
   }
   public int GetSheetCount() {
      return sheet.b();
   }
   public void SetSheetCount(int k) {
      sheet.W(k);
   }
   public int GetSheetIndex() {
      return sheet.C();
   }
   public void SetSheetIndex(int k) {
      sheet.m(k);
   }
   public string GetSheetName() {
      return sheet.o().GetName();
   }
   public void SetSheetName(string k) {
      sheet.Dn(k);
   }
   public bool IsSheetVisible() {
      return sheet.o().IsVisible();
   }
   public void SetSheetVisible(bool k) {
      sheet.o().SetVisible(k);
   }
   public bool GetOverwrite() {
      return sheet.tQ();
   }
   public void SetOverwrite(bool k) {
      sheet.DQ(k);
   }
   /// <summary>
   /// ResetAll and ApplyAll share the same call and differ only in the flag, false here and true in
   /// ApplyAll.
   /// </summary>
   public void ResetAll() {
      sheet.Df(false);
   }
   public void ApplyAll() {
      sheet.Df(true);
   }
   public void SetLimit(int k) {
      sheet.CJ(k);
   }
   public string ResolveName(string k) {
      return sheet.Dy(k);
   }
   public void SetSize(int k, int s) {
      // Both numbers go to SetSelection on the object from sheet.o().
      sheet.o().SetSelection(k, s);
   }
   public int GetFrozenOffset(int k, int s) {
      // Returns GetUniformColumnWidthPx for the two arguments; GetSpan below returns the matching
      // row height.
      return sheet.o().GetUniformColumnWidthPx(k, s);
   }
   public int GetSpan(int k, int s) {
      return sheet.o().GetUniformRowHeightPx(k, s);
   }
   public void ApplyTo(string k) {
      // Passes the secondary context, which is null until SetTemplateFile has received non-empty
      // text or after Reset.
      sheet.a(k, parsedSheet);
   }
   public void SetOffset(int k, int s) {
      sheet.h(k, s);
   }
   public void SetSpan(int k, int s) {
      sheet.l(k, s);
   }
   public void SetExtent(int k) {
      sheet.CR(k);
   }
   public void AddText(string k) {
      sheet.CQ(k);
   }
   public void ShiftIndex(int k) {
      // Uses the current position as the first argument, so SetSheetIndex changes which entry is
      // shifted.
      sheet.K(GetSheetIndex(), k);
   }
   public void SetPair(int k, int s) {
      sheet.o(k, s);
   }
   public void SetLayout(int k, int s) {
      sheet.E(k, s);
   }
   public void ResetIndex() {
      // As in ShiftIndex, the argument is the current sheet index, so SetSheetIndex must run first
      // to target another entry.
      sheet.Ct(GetSheetIndex());
   }
   public void SetUnitName(string k) {
      // Calculation on the primary context runs before the name is passed to CU.
      sheet.nn().Calculate(false);
      sheet.CU(k);
   }
   public void SetBounds(int k, int s, int z, int ab) {
      sheet.W(k, s, z, ab);
   }
   public void ApplyRegion(int k, int s, int z) {
      sheet.K(k, s, z);
   }
   public void MoveRegion(int k, int s, int z) {
      sheet.E(k, s, z);
   }
   public void Refresh() {
      // Only the selection is cleared; nothing is recalculated.
      sheet.o().ClearSelection();
   }
   public void AddEntry(string k) {
      sheet.Ck(k);
   }
   public void RemoveEntry(string k) {
      sheet.CO(k);
   }
   public void Reset() {
      // The listener and base-class state are kept; only the two contexts are replaced, so the
      // template text must be supplied again before ApplyTo can pass a secondary context.
      sheet = new HostContext();
      sheet.Da(this);
      parsedSheet=null;
   }
    
   public override void Flush() {
      sheet.tC();
   }
    
   /// <summary>
   /// Option names are matched one after another in order; any name not listed here falls through
   /// to the base implementation. k.d() true (a bare name) is treated as a read and false ("Name=value")
   /// as a write; the settings that take an argument (NamedRange, AddNamedRange, RemoveNamedRange,
   /// FormulaParserLog, CopyPrinterSettings) act on the written form. Writes return an empty string.
   /// </summary>
   protected internal override String ResolveSetting(ConfigItem k) {
      // Used only by the MergedRange branch.
      int s;
      if (k.W("ActiveSheet")==true) {
         if (k.d()==true) {
            // Numbers and booleans are returned by concatenating with "", so a read of ActiveSheet
            // with value 2 yields "2".
            return ""+sheet.K();
         } else {
            sheet.P(k.a());
         }
         return "";
      }else if (k.W("MergedRangeCount")==true) {
         if (k.d()==true) {
            return ""+sheet.tu();
         }
         
         return "";
      }else if (k.W("MergedRange")==true) {
         if (k.d()==true) {
            s=k.U();
            return sheet.Ch(s);
         }
         return "";
      }else if (k.W("IgnoreCalculationErrors")==true) {
         if (k.d()==true) {
            // Reads and writes ThrowOnError directly, with no inversion; UseR1C1Reference and
            // Use1904Dates below map to formatAsText and isInitialized in the same way.
            return ""+sheet.nn().ThrowOnError;
         } else {
            sheet.nn().ThrowOnError=k.k();
         }
         return "";
      }else if (k.W("UseR1C1Reference")==true) {
         if (k.d()==true) {
            return ""+sheet.nn().formatAsText;
         } else {
            sheet.nn().formatAsText=k.k();
         }
         return "";
      }else if (k.W("Use1904Dates")==true) {
         if (k.d()==true) {
            return ""+sheet.nn().isInitialized;
         } else {
            sheet.nn().isInitialized=k.k();
         }
         return "";
      }else if (k.W("RangeRowDelimiter")==true) {
         if (k.d()==true) {
            // The separator is returned as is, and the write takes k.h() rather than the k.k()
            // used by the boolean options.
            return sheet.nn().listSeparator;
         } else {
            sheet.nn().listSeparator=k.h();
         }
         return "";
      }else if (k.W("FrozenRows")==true) {
         if (k.d()==true) {
            // A write to FrozenRows or FrozenColumns is accepted, changes nothing and returns "".
            return ""+sheet.o().GetSelectionRow();
         } else {
            //read only
         }
         return "";
      }else if (k.W("FrozenColumns")==true) {
         if (k.d()==true) {
            return ""+sheet.o().GetSelectionColumn();
         } else {
            //read only
         }
         return "";
      }else if (k.W("AutoRecalculate")==true) {
         if (k.d()==true) {
            return ""+sheet.nn().CalcAfterEdit;
         } else {
            sheet.nn().CalcAfterEdit=k.k();
         }
         return "";
      }else if (k.W("RowCount")==true) {
         if (k.d()==true) {
            return ""+sheet.o().GetRowCount();
         } else {
            // The count is read from sheet.o() but written through sheet.Cm on the context itself.
            sheet.Cm(k.a());
         }
         return "";
      }else if (k.W("ColumnCount")==true) {
         if (k.d()==true) {
            return ""+sheet.o().GetColumnCount();
         } else {
            sheet.Cv(k.a());
         }
         return "";
      }else if (k.W("NamedRange")==true) {
         if (k.d()==false) {
            // Unlike the other written forms, this returns the result of DC; the bare name returns
            // "".
            return sheet.DC(k.h());
         }
         return "";
      }else if (k.W("RemoveNamedRange")==true) {
         if (k.d()==false) {
            sheet.DG(k.h());
         }
         return "";
      }else if (k.W("AddNamedRange")==true) {
         if (k.d()==false) {
            sheet.DE(k.h());
         }
         return "";
      }else if (k.W("ListNamedRanges")==true) {
         if (k.d()==true) {
            return sheet.tK();
         }
         return "";
      }else if (k.W("NumberFormatCategory")==true) {
         if (k.d()==true) {
            return sheet.tb();
         }
         return "";
      }else if (k.W("FormulaParserLog")==true) {
         if (k.d()==false) {
            sheet.CG(k.h());
         }
         return "";
      }else if (k.W("ReadNullAsEmpty")==true) {
         if (k.d()==true) {
            // The bare form calls nt() and discards any result, so a read of this option always
            // returns "".
            sheet.nt();
         } else {
            sheet.CB(k.k());
         }
         return "";
      }else if (k.W("EmptyRows")==true) {
         if (k.d()==true) {
            return sheet.nM()?"true":"false";
         } else {
            //read only
         }
         return "";
      }else if (k.W("RefDimension")==true) {
         if (k.d()==true) {
            return sheet.nv();
         } else {
            //read only
         }
         return "";
      }else if (k.W("XMLCheckPendingException")==true) {
         if (k.d()==true) {
            return sheet.nx()?"true":"false";
         } else {
            sheet.Cy(k.k());
         }
         return "";
      }else if (k.W("LoadAllSheet")==true) {
         if (k.d()==true) {
            return sheet.nJ()?"true":"false";
         } else {
            sheet.CC(k.k());
         }
         return "";
      }else if (k.W("InsertWithFormat")==true) {
         if (k.d()==true) {
            return sheet.nl()?"true":"false";
         } else {
            sheet.CD(k.k());
         }
         return "";
      }else if (k.W("LoadSelectedSheet")==true) {
         if (k.d()==true) {
            // The bare name triggers the load for the sheet index from sheet.C();
            // AutoFitColumnWidth, AutoFitRowHeight and DeleteComment below likewise act on the
            // bare form.
            sheet.Cn(sheet.C());
         }
         return "";
      }else if (k.W("AutoFitColumnWidth")==true) {
         if (k.d()==true) {
            sheet.tD();
         }
         return "";
      }else if (k.W("AutoFitRowHeight")==true) {
         if (k.d()==true) {
            sheet.tg();
         }
         return "";
      }else if (k.W("CloseInputStreamAfterLoad")==true) {
         if (k.d()==true) {
            return sheet.g()?"true":"false";
         } else {
            sheet.U(k.k());
         }
         return "";
      }else if (k.W("CloseOutputStreamAfterSave")==true) {
         if (k.d()==true) {
            // The value from sheet.l() is returned directly, whereas CloseInputStreamAfterLoad
            // formats a bool as "true" or "false".
            return sheet.l();
         } else {
            sheet.a(k.k());
         }
         return "";
      }else if (k.W("DPI")==true) {
         if (k.d()==true) {
            return ""+sheet.a();
         } else {
            sheet.CE(k.a());
         }
         return "";
      }else if (k.W("CommentContent")==true) {
         if (k.d()==true) {
            return sheet.ta();
         }
         return "";
      }else if (k.W("ExistComment")==true) {
         if (k.d()==true) {
            return sheet.tY()?"true":"false";
         } else {
            //read only
         }
         return "";
      }else if (k.W("DeleteComment")==true) {
         if (k.d()==true) {
            sheet.te();
         }
         return "";
      }else if (k.W("CopyStyleWithValue")==true) {
         if (k.d()==true) {
            return sheet.ni()?"true":"false";
         } else {
            sheet.Cf(k.k());
         }
         return "";
      }else if (k.W("CellHasStyle")==true && k.d()==true) {
         return sheet.tn()?"true":"false";
      }else if (k.W("RowHasStyle")==true && k.d()==true) {
         return sheet.tt()?"true":"false";
      }else if (k.W("ColumnHasStyle")==true && k.d()==true) {
         return sheet.tJ()?"true":"false";
      }else if (k.W("AllDimension")==true) {
         if (k.d()==true) {
            return sheet.nD();
         } else {
            //read only
         }
         return "";
      }else if (k.W("CopyPrinterSettings")==true) {
         if (k.d()==false) {
            // The argument is taken as an integer through k.a().
            sheet.CP(k.a());
         }
         return "";
      }else if (k.W("PrinterSettings")==true) {
         if (k.d()==true) {
            return sheet.tw();
         }
         return "";
      }else if (k.W("DirectCopy")==true) {
         if (k.d()==true) {
            return sheet.nb()?"true":"false";
         } else {
            sheet.Ca(k.k());
         }
         return "";
      }else if (k.W("RowValuesLastIndex")==true) {
         if (k.d()==true) {
            // Although this is the bare read form, an integer argument is still taken from k.a()
            // and passed to Cz; ColumnValuesLastIndex does the same with DB.
            return ""+sheet.Cz(k.a());
         }
         return "";
      }else if (k.W("ColumnValuesLastIndex")==true) {
         if (k.d()==true) {
            return ""+sheet.DB(k.a());
         }
         return "";
      }
      // Reached by every name not matched above, including the written forms of the three HasStyle
      // options.
      return base.ResolveSetting(k);
   }
   
   
   public override void FireError(int k, string s) {
      if (listener!=null) listener.FireError(k, s);
   }
   
   public void FireFunction(string k, string s, string[] z) {
      if (listener!=null) listener.FireFunction(k, s, z);
   }
    
   /// <summary>
   /// k[0] is the function name and must be a string or null; k must have at least one element. The
   /// rest are joined with commas, so {"SUM", 1, 2, 3} yields "1,2,3", and a one-element array
   /// yields "".
   /// </summary>
   public object InvokeFunction(object[] k) {
      String ret="";
      int c=1;
      for (;c<k.Length;c++) {
         ret+=k[c];
         if (c!=k.Length-1) ret+=",";
      }
      // The one-slot array lets the listener write a result into ab[0]; if there is no listener,
      // or it writes nothing, "" is returned.
      String[] ab={""};
      FireFunction((String)k[0], ret, ab);
      return ab[0];
   }
   public void AddItem(ArchiveStream k) {
      // AddItem and RemoveItem pass the stream to the C and E overloads on sheet.
      sheet.C(k);
   }
   public void RemoveItem(ArchiveStream k) {
      sheet.E(k);
   }
	}
}
