namespace nsoftware.InSpreadsheet {
    using System;
    using Formulas;
    using System.ComponentModel;
    /// <summary>
    /// Represents a style of a cell.
    /// </summary>
    /// <remarks>
    /// Used when defining the style of a specific cell.
    /// </remarks>
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CellStyle : ICloneable, System.IDisposable, IDescriptiveProvider
    {
        /// <summary>
        /// The TrackedStyle handle that actually holds the style data. Every property below reads
        /// and writes through it, and after Dispose it is null.
        /// </summary>
        private Formulas.TrackedStyle obj = null;
        public CellStyle() {
            this.obj = new TrackedStyle();
        }

        /// <summary>
        /// Wraps an existing handle without copying it, so changes made through this wrapper reach
        /// whichever list holds that handle.
        /// </summary>
        internal CellStyle(Formulas.TrackedStyle obj) {
            this.obj = obj;
        }

        internal Formulas.TrackedStyle Unwrap()
        {
            return obj;
        }

        /// <summary>
        /// Specifies the 
        /// background color of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the background color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("auto=;indexed=;rgb=;tint=;theme=")]
        public string BackgroundColor
        {
            // Every accessor in this class turns Formulas.SpreadsheetException into
            // InSpreadsheetException, keeping the original as the inner exception. Any other
            // exception passes through unchanged.
            get {
                try {
                    return obj.BackgroundColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetBackgroundColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the bottom border of the cell.
        /// </summary>
        /// <remarks>
        /// This property Specifies the bottom border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BottomBorderColor
        {
            get {
                try {
                    return obj.BottomBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetBottomBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the bottom border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the bottom border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles BottomBorderStyle
        {
            // Enum properties cast the stored integer directly, so numbers the enum does not
            // define pass through unchecked in both directions.
            get {
                try {
                    return (BorderStyles)obj.BottomBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetBottomBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font color of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font color of the cell as and RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FontColor
        {
            get {
                try {
                    return obj.FontColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font effect for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font effect for the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(FontEffects.feNormal)]
        public FontEffects FontEffect
        {
            get {
                try {
                    return (FontEffects)obj.FontEffect();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontEffect((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font name for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font name for the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("Calibri")]
        public string FontName
        {
            // The DefaultValue attributes tell designers and serializers when a value can be left
            // out. They must match what a new TrackedStyle returns, or the designer will persist
            // or reset values wrongly.
            get {
                try {
                    return obj.FontName();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontName(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font size for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font size for the cell.
        /// Font size is measured in points.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(11)]
        public int FontSize
        {
            // The size is in points, and no range is checked here. Any validation happens inside
            // the handle.
            get {
                try {
                    return obj.FontSize();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontSize(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font style for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font style for the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(FontStyles.fsRegular)]
        public FontStyles FontStyle
        {
            get {
                try {
                    return (FontStyles)obj.FontStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the font underline for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the font underline for the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(FontUnderlines.ulNone)]
        public FontUnderlines FontUnderline
        {
            get {
                try {
                    return (FontUnderlines)obj.FontUnderline();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFontUnderline((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the foreground color of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the foreground color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ForegroundColor
        {
            get {
                try {
                    return obj.ForegroundColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetForegroundColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the horizontal alignment of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the horizontal alignment of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(HorizontalAlignments.haGeneral)]
        public HorizontalAlignments HorizontalAlignment
        {
            get {
                try {
                    return (HorizontalAlignments)obj.HorizontalAlignment();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetHorizontalAlignment((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the horizontal border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the horizontal border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HorizontalBorderColor
        {
            get {
                try {
                    return obj.HorizontalBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetHorizontalBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the horizontal border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the horizontal border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles HorizontalBorderStyle
        {
            get {
                try {
                    return (BorderStyles)obj.HorizontalBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetHorizontalBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the left border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the left border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LeftBorderColor
        {
            get {
                try {
                    return obj.LeftBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetLeftBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the left border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the left border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles LeftBorderStyle
        {
            get {
                try {
                    return (BorderStyles)obj.LeftBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetLeftBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the right border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the right border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RightBorderColor
        {
            get {
                try {
                    return obj.RightBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetRightBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the right border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the right border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles RightBorderStyle
        {
            get {
                try {
                    return (BorderStyles)obj.RightBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetRightBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the text orientation for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the text orientation for the cell in degrees.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TextOrientation
        {
            // The orientation is in degrees, and the value is passed through without any range
            // check.
            get {
                try {
                    return obj.TextOrientation();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetTextOrientation(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the top border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the top border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TopBorderColor
        {
            get {
                try {
                    return obj.TopBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetTopBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the top border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the top border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles TopBorderStyle
        {
            get {
                try {
                    return (BorderStyles)obj.TopBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetTopBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the vertical alignment of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the vertical alignment of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(VerticalAlignments.vaBottom)]
        public VerticalAlignments VerticalAlignment
        {
            get {
                try {
                    return (VerticalAlignments)obj.VerticalAlignment();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetVerticalAlignment((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the color of the vertical border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the vertical border color of the cell as an RGB string.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VerticalBorderColor
        {
            get {
                try {
                    return obj.VerticalBorderColor();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetVerticalBorderColor(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the style of the vertical border of the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies the style of the vertical border of the cell.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BorderStyles.bsNone)]
        public BorderStyles VerticalBorderStyle
        {
            get {
                try {
                    return (BorderStyles)obj.VerticalBorderStyle();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetVerticalBorderStyle((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Specifies the wrap text property for the cell.
        /// </summary>
        /// <remarks>
        /// This property specifies whether the text for the cell should be wrapped to fit in the cell itself.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public bool WrapText
        {
            get {
                try {
                    return obj.WrapText();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetWrapText(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }
    /// <summary>
    /// Execute Dispose method to free the object handlers.
    /// </summary>
    /// <remarks>
    /// Execute Dispose method to free all the object handlers.
    /// </remarks>
        public void Dispose() {
            // Only a handle that implements IDisposable is disposed. In every case the reference
            // is cleared, so calling Dispose again does nothing.
            if (!(null == obj || !(obj is System.IDisposable))) {
                ((System.IDisposable)(object)obj).Dispose();
            }
            // After this, every property and Clone throw NullReferenceException.
            obj = null;
        }

        public object Clone() {
            // The clone gets its own copy of the handle, so editing the copy leaves the original
            // unchanged.
            return new CellStyle(obj.Clone());
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // These two members exist for designer serialization. When the handle provides
            // nothing, they fall back to no properties and to not serializing.
            if ((object)obj is IDescriptiveProvider) {
                return ((IDescriptiveProvider)(object)obj).GetDescriptiveProps();
            }
            else
                return new string[] {};
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if ((object)obj is IDescriptiveProvider) {
                return ((IDescriptiveProvider)(object)obj).GetShouldSerialize();
            }
            else
                return false;
        }
    }
}
