namespace Formulas {
    /// <summary>
    /// Wraps a CellStyle2 and, when built with a sheet, pushes the whole style back to that sheet's
    /// range after every setter. Built with no sheet, setters only change the wrapped style.
    /// </summary>
    internal sealed class TrackedStyle
        {
            private CellStyle2 style;
            private Worksheet2 sheet = null;
            private CellRange range = null;
            /// <summary>
            /// The parameterless form has no sheet, so no change made through it ever reaches a
            /// worksheet.
            /// </summary>
            public TrackedStyle() { style = new CellStyle2();}
            public TrackedStyle(CellStyle2 a, Worksheet2 b, CellRange d) {style = a; sheet = b; range = d;}
            public CellStyle2 GetStyle() { return style; }
            public int VerticalAlignment() { return style.GetVerticalAlignment();}
            /// <summary>
            /// Each setter changes the style first and applies it second, so ApplyStyle always sees
            /// the new value. Every setter reapplies the full style to the range, not just the
            /// changed field.
            /// </summary>
            public void SetVerticalAlignment(int a) { style.SetVerticalAlignment(a); if( sheet != null) sheet.SetCellContent( range, style); }
            public int HorizontalAlignment() { return style.GetHorizontalAlignment(); }
            public void SetHorizontalAlignment(int a) { style.SetHorizontalAlignment(a); if(sheet != null) sheet.SetCellContent( range, style); }
            public string BackgroundColor() { return style.GetBackgroundColor();}
            public void SetBackgroundColor(string a) { style.SetBackgroundColor(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string BottomBorderColor() { return style.GetBottomBorderColor();}
            public void SetBottomBorderColor(string a) { style.SetBottomBorderColor(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public int BottomBorderStyle() { return style.GetBottomBorderStyle();}
            public void SetBottomBorderStyle(int a) { style.SetBottomBorderStyle(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public int FontEffect() { return style.GetFontEffect();}
            public void SetFontEffect(int a) { style.SetFontEffect(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string FontName() { return style.GetFontName();}
            public void SetFontName(string a) { style.SetFontName(a); if (sheet != null) sheet.SetCellContent( range, style); }
            /// <summary>
            /// The stored size is a double; the cast truncates, so a size of 10.5 reads back as 10.
            /// </summary>
            public int FontSize() { return (int)style.GetFontSize();}
            public void SetFontSize(int a) { style.SetFontSize(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string FontColor() { return style.GetFontColor();}
            public void SetFontColor(string a) { style.SetFontColor(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public int FontStyle() { return style.GetFontStyle(); }
            public void SetFontStyle(int a) { style.SetFontStyle(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public string ForegroundColor() { return style.GetForegroundColor(); }
            public void SetForegroundColor(string a) { style.SetForegroundColor(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public string LeftBorderColor() { return style.GetLeftBorderColor();}
            public void SetLeftBorderColor(string a) { style.SetLeftBorderColor(a); if (sheet != null) sheet.SetCellContent( range, style); }
	        public int LeftBorderStyle() { return style.GetLeftBorderStyle();}
            public void SetLeftBorderStyle(int a) { style.SetLeftBorderStyle(a); if ( sheet != null) sheet.SetCellContent( range, style); }
            public string NumberFormat() { return style.GetNumberFormat();}
            /// <summary>
            /// The value is registered with StyleSheetReader before anything is stored. If
            /// registration fails, the exception is thrown and neither the style nor the sheet
            /// changes.
            /// </summary>
            public void SetNumberFormat(string a) { bool b = StyleSheetReader.TryRegisterFormat(a);
                if(!b) throw new SpreadsheetException( 512, "Cannot parse NumberFormat." ); style.SetNumberFormat(a); if(sheet != null) sheet.SetCellContent(range,style);}
	        public string RightBorderColor() { return style.GetRightBorderColor();}
            public void SetRightBorderColor(string a) { style.SetRightBorderColor(a);  if(sheet != null) sheet.SetCellContent( range, style); }
            public int RightBorderStyle() { return style.GetRightBorderStyle(); }
            public void SetRightBorderStyle(int a) { style.SetRightBorderStyle(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string HorizontalBorderColor() { return style.GetHorizontalBorderColor(); }
            public void SetHorizontalBorderColor(string a) { style.SetHorizontalBorderColor(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public int HorizontalBorderStyle() { return style.GetHorizontalBorderStyle(); }
            public void SetHorizontalBorderStyle(int a) { style.SetHorizontalBorderStyle(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string VerticalBorderColor() { return style.GetVerticalBorderColor(); }
            public void SetVerticalBorderColor(string a) { style.SetVerticalBorderColor(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public int VerticalBorderStyle() { return style.GetVerticalBorderStyle(); }
            public void SetVerticalBorderStyle(int a) { style.SetVerticalBorderStyle(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public int TextOrientation() { return style.GetTextOrientation(); }
            public void SetTextOrientation(int a) { style.SetTextOrientation(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public string TopBorderColor() { return style.GetTopBorderColor(); }
            public void SetTopBorderColor(string a) { style.SetTopBorderColor(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public int TopBorderStyle() { return style.GetTopBorderStyle(); }
            public void SetTopBorderStyle(int a) { style.SetTopBorderStyle(a); if (sheet != null) sheet.SetCellContent( range, style); }
	        public bool WrapText() { return style.GetWrapText();}
            public void SetWrapText(bool a) { style.SetWrapText(a); if (sheet != null) sheet.SetCellContent( range, style); }
            public int FontUnderline() { return style.GetFontUnderline(); }
            public void SetFontUnderline(int a) { style.SetFontUnderline(a); if (sheet != null) sheet.SetCellContent( range, style); }
            /// <summary>
            /// The clone gets no sheet or range, so its setters never reach a worksheet. It holds
            /// the same CellStyle2 instance, though, so a change through the clone also shows in
            /// this object's style.
            /// </summary>
            public TrackedStyle Clone() {
                TrackedStyle a = new TrackedStyle(style, null, null);
                return a;
            }
        }
}
