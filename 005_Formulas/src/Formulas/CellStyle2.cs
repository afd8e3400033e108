using System;
namespace Formulas {
    /// <summary>
    /// A cell style made of font settings plus a ColorSpec holding format, border, fill and
    /// protection values. Setters that write to the ColorSpec set bit 512 in its reservedCount;
    /// font setters set their own bits in FontSettings.DirtyFlags.
    /// </summary>
    internal sealed class CellStyle2
    {
        /// <summary>
        /// One shared instance. A caller that changes it through a setter changes it for every user
        /// of Default.
        /// </summary>
        public static CellStyle2 Default = new CellStyle2();
        private FontSettings font;
        private ColorSpec format;

        public CellStyle2()
        {
            font = new FontSettings();
            format = new ColorSpec();
        }

        public CellStyle2(FontSettings c, ColorSpec i)
        {
            font = (c == null)? new FontSettings(): c;
            format = (i == null) ? new ColorSpec() : i;
            // A caller-supplied ColorSpec is treated as already changed: its reservedCount is
            // overwritten with 512, not OR-ed. A substituted new ColorSpec is left as it is.
            if ( i != null)
                 format.reservedCount = 512;
        }

        public FontSettings GetFont() { return font; }
        public ColorSpec GetFormat() { return format; }
        /// <summary>
        /// Merges the font change bits with the format change bit, so a non-zero result means some
        /// field was set. For example, font bits 0x0020 with format bit 512 give 0x0220.
        /// </summary>
        public int GetCombinedFlags() { return font.DirtyFlags | format.reservedCount; }


        public int GetVerticalAlignment()
        { return font.GetVerticalAlignment(); }

        public int GetHorizontalAlignment()
        { return font.GetHorizontalAlignment(); }

        public void SetVerticalAlignment( int c)
        {
            font.SetVerticalAlignment(c);
        }

        public void SetHorizontalAlignment(int c)
        {
            font.SetHorizontalAlignment(c);
        }

        public string GetBackgroundColor()
        {
            return font.GetBackgroundColor();
        }

        public void SetBackgroundColor(string c)
        {
            font.SetBackgroundColor(c);
        }

        public string GetBottomBorderColor()
        {
            return format.quaternaryColor;
        }

        public void SetBottomBorderColor(string c)
        {
            format.quaternaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetBottomBorderStyle()
        {
            return format.quaternaryIndex;
        }

        public void SetBottomBorderStyle(int c)
        {
            format.quaternaryIndex = c;
            format.reservedCount |= 512;
        }

        public int GetFontEffect()
        { return font.GetFontEffect(); }

        public void SetFontEffect( int c)
        {
            font.SetFontEffect(c);
        }

        public string GetFontName()
        {
            return font.GetFontName();
        }

        public void SetFontName(string c)
        {
            font.SetFontName(c);
        }


        public double GetFontSize()
        {
            return font.GetFontSize();
        }

        public void SetFontSize(double c)
        {
            font.SetFontSize(c);
        }

        public string GetFontColor()
        {
            return font.GetFontColor();
        }

        public void SetFontColor(string c)
        {
            font.SetFontColor(c);
        }

        public int GetFontStyle()
        {
            return font.GetFontStyle();
        }

        public void SetFontStyle(int c)
        {
            font.SetFontStyle(c);
        }

        public string GetForegroundColor()
        {
            return font.GetForegroundColor();
        }

        public void SetForegroundColor(string c)
        {
            font.SetForegroundColor(c);
        }

        public string GetFillPattern()
        {
            return font.GetFillPattern();
        }

        public void SetFillPattern(string c)
        {
            font.SetFillPattern(c);
        }

        public string GetLeftBorderColor()
        {
            return format.primaryColor;
        }

        public void SetLeftBorderColor(string c)
        {
            format.primaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetLeftBorderStyle()
        {
            return format.primaryIndex;
        }

        public void SetLeftBorderStyle(int c)
        {
            format.primaryIndex = c;
            format.reservedCount |= 512;
        }


        /// <summary>
        /// The number format is kept in the font's numberFormat field, not in the ColorSpec, so it never
        /// sets bit 512.
        /// </summary>
        public string GetNumberFormat()
        { return font.GetNumberFormat(); }

        public void SetNumberFormat(string c) 
        {
            font.SetNumberFormat(c);
        }

        public string GetRightBorderColor()
        {
            return format.secondaryColor;
        }

        public void SetRightBorderColor(string c)
        {
            format.secondaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetRightBorderStyle()
        {
            return format.secondaryIndex;
        }

        public void SetRightBorderStyle(int c)
        {
            format.secondaryIndex = c;
            format.reservedCount |= 512;
        }

        public string GetHorizontalBorderColor()
        {
            return format.quinaryColor;
        }

        public void SetHorizontalBorderColor(string c)
        {
            format.quinaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetHorizontalBorderStyle()
        {
            return format.quinaryIndex;
        }

        public void SetHorizontalBorderStyle(int c)
        {
            format.quinaryIndex = c;
            format.reservedCount |= 512;
        }

        public string GetVerticalBorderColor()
        {
            return format.senaryColor;
        }

        public void SetVerticalBorderColor(string c)
        {
            format.senaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetVerticalBorderStyle()
        {
            return format.senaryIndex;
        }

        public void SetVerticalBorderStyle(int c)
        {
            format.senaryIndex = c;
            format.reservedCount |= 512;
        }

        public int GetTextOrientation()
        { return font.GetTextOrientation(); }

        public void SetTextOrientation(int c)
        {
            font.SetTextOrientation(c);
        }

        public string GetTopBorderColor()
        {
            return format.tertiaryColor;
        }

        public void SetTopBorderColor(string c)
        {
            format.tertiaryColor = c;
            format.reservedCount |= 512;
        }

        public int GetTopBorderStyle()
        {
            return format.tertiaryIndex;
        }

        public void SetTopBorderStyle(int c)
        {
            format.tertiaryIndex = c;
            format.reservedCount |= 512;
        }


        public bool GetWrapText()
        { return font.GetWrapText(); }

        public void SetWrapText(bool c)
        {
            font.SetWrapText(c);
        }


        public void SetFontUnderline(int c)
        {
            font.SetFontUnderline(c);
        }

        public int GetFontUnderline()
        { return font.GetFontUnderline(); }


        /// <summary>
        /// Deep copy: font and format are cloned, so changes to the copy never reach this style.
        /// </summary>
        public CellStyle2 Clone() {
            CellStyle2 c = new CellStyle2();
            c.font = font.Clone();
            c.format = format.Clone();
            return c;
        }

        /// <summary>
        /// Compares values, not references. A null argument returns false.
        /// </summary>
        public bool SameAs(CellStyle2 c)
        {
            if (c == null) return false;
            return font.Equals(c.font) && format.IsSameAs(c.format);
        }
    }
}
