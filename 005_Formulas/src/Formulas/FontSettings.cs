using System;
namespace Formulas {
    /// <summary>
    /// Font-related style values. Each setter ORs one bit into DirtyFlags to record which field
    /// changed.
    /// </summary>
    internal sealed class FontSettings
    {
        public static FontSettings Default = new FontSettings();

        private int verticalAlignment = 0;
        private int horizontalAlignment = 0;
        private string numberFormat = "0";

        private int fontEffect = 0;
        private string fontName = "Calibri";

        private double fontSize = 11;

        private string fontColor = "auto=;indexed=;rgb=;tint=;theme=";

        private int fontStyle = 0;
        private string backgroundColor = "auto=;indexed=;rgb=;tint=;theme=";

        private string foregroundColor = "auto=;indexed=;rgb=;tint=;theme=";

        private string fillPattern = "none";

        private int textOrientation = 0;

        private bool wrapText = false;

        private int fontUnderline = 0;
        /// <summary>
        /// Bits: 1 verticalAlignment, 2 horizontalAlignment, 4 numberFormat, 8 fontEffect, 0x10 name, 0x20 size, 0x40 fontStyle,
        /// 0x80 background color, 0x100 foreground, 0x400 textOrientation, 0x800 wrapText, 0x1000 fontColor, 0x2000
        /// fontUnderline, 0x4000 fillPattern.
        /// </summary>
        public int DirtyFlags = 0;
        public FontSettings Clone()
        {
            FontSettings a = new FontSettings();
            a.verticalAlignment = verticalAlignment;
            a.horizontalAlignment = horizontalAlignment;
            a.numberFormat = numberFormat;
            a.fontEffect = fontEffect;
            a.fontName = fontName;
            a.fontSize = fontSize;
            a.fontColor = fontColor;
            a.fontStyle = fontStyle;
            a.backgroundColor = backgroundColor;
            a.foregroundColor = foregroundColor;
            a.fillPattern = fillPattern;
            a.textOrientation = textOrientation;
            a.wrapText = wrapText;
            a.DirtyFlags = DirtyFlags;
            a.fontUnderline = fontUnderline;
            return a;
        }

        /// <summary>
        /// Compares values only; DirtyFlags is left out. The string fields must be non-null on this
        /// side.
        /// </summary>
        public bool Equals(FontSettings a)
        {
            return verticalAlignment == a.verticalAlignment && horizontalAlignment == a.horizontalAlignment && numberFormat.Equals(a.numberFormat) &&
                fontEffect == a.fontEffect && fontStyle == a.fontStyle && fontSize == a.fontSize &&
                fontColor.Equals(a.fontColor) && fontName.Equals(a.fontName) &&
                foregroundColor.Equals(a.foregroundColor) && backgroundColor.Equals(a.backgroundColor) &&
                wrapText == a.wrapText && textOrientation == a.textOrientation && fontUnderline == a.fontUnderline &&
                fillPattern.Equals(a.fillPattern);
        }

        public int GetVerticalAlignment ()
        { return verticalAlignment; }

        public void SetVerticalAlignment(int a)
        {
            verticalAlignment = a;
            DirtyFlags = DirtyFlags | 1;
        }

        public int GetHorizontalAlignment()
        {
            return horizontalAlignment;
        }

        public void SetHorizontalAlignment(int a)
        {
            horizontalAlignment = a;
            DirtyFlags = DirtyFlags | 2;
        }

        public string GetBackgroundColor()
        {
            return backgroundColor;
        }

        public void SetBackgroundColor(string a)
        {
            backgroundColor = a;
            DirtyFlags = DirtyFlags | 0x0080;
        }

        public int GetFontEffect()
        { return fontEffect; }

        public void SetFontEffect( int a)
        {
            fontEffect = a;
            DirtyFlags = DirtyFlags | 0x0008;
        }

        public string GetFontName()
        {
            return fontName;
        }

        public void SetFontName(string a)
        {
            fontName = a;
            DirtyFlags = DirtyFlags | 0x0010;
        }

        public double GetFontSize()
        {
            return fontSize;
        }

        public void SetFontSize(double a)
        {
            fontSize = a;
            DirtyFlags = DirtyFlags | 0x0020;
        }

        public string GetFontColor()
        {
            return fontColor;
        }

        public void SetFontColor(string a)
        {
            fontColor = a;
            DirtyFlags = DirtyFlags | 0x1000;
        }

        public int GetFontStyle()
        { return fontStyle; }

        public void SetFontStyle( int a)
        {
            fontStyle = a;
            DirtyFlags = DirtyFlags | 0x0040;
        }

        public bool GetWrapText()
        { return wrapText; }

        public void SetWrapText(bool a)
        {
            wrapText = a;
            DirtyFlags = DirtyFlags | 0x0800;
        }

        public int GetFontUnderline()
        { return fontUnderline; }

        public void SetFontUnderline(int a)
        {
            fontUnderline = a;
            DirtyFlags = DirtyFlags | 0x2000;
        }

        public string GetForegroundColor()
        {
            return foregroundColor;
        }

        public void SetForegroundColor(string a)
        {
            foregroundColor = a;
            DirtyFlags = DirtyFlags | 0x0100;
        }

        public string GetFillPattern()
        {
            return fillPattern;
        }

        public void SetFillPattern(string a)
        {
            fillPattern = a;
            DirtyFlags = DirtyFlags | 0x4000;
        }

        public string GetNumberFormat()
        {
            return numberFormat;
        }

        public void SetNumberFormat(string a)
        {
            numberFormat = a;
            DirtyFlags = DirtyFlags | 0x0004;
        }

        public int GetTextOrientation()
        { return textOrientation; }

        public void SetTextOrientation(int a)
        {
            textOrientation = a;
            DirtyFlags = DirtyFlags | 0x0400;
        }
    }
}
