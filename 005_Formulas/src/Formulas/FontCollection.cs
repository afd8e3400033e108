/*
 * Keeps font definitions for the style sheet, merges equal fonts and writes them out as font
 * elements. Fonts added through AddFont have an empty Underline replaced by "none" first.
 * GetOrAddIndex returns the stored position used as a font id, and ToXml writes the fonts in list
 * order. Flags such as Bold are kept as text, and only "1" switches them on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Formulas
{
    sealed class FontCollection {
        ObjectList fonts;
        public FontCollection() {
            fonts = new ObjectList();
        }
        public void AddFont(FontInfo font) {
            if (font.Underline.Length == 0) // definit pas unterstrichen
                font.Underline = "none";
            fonts.Add(font);
        }
        /// <summary>
        /// No Underline normalization happens here, so a font with an empty Underline does not
        /// match a stored font whose Underline is "none".
        /// </summary>
        public int GetOrAddIndex(FontInfo font) {
            for (int index = 0; index < fonts.f(); index++)
                if (((FontInfo) fonts.N(index)).Matches(font))
                    return index;
            fonts.Add(font);
            return fonts.f() - 1;
        }
        public object Get(int index) {
            return fonts.N(index);
        }
        public void Clear() {
            fonts.Clear();
        }
        public int Count() {
            return fonts.f();
        }
        public string ToXml() {
            TextBuilder builder = new TextBuilder();
            for (int index = 0; index < fonts.f(); index++) {
                FontInfo font = (FontInfo) fonts.N(index);
                builder.i("<font>");
                string vertAlign = "";
                if (!font.VertAlign.Equals(""))
                    vertAlign = CellFormatter.FormatTemplateOne("<vertAlign val=\"{0}\" />", font.VertAlign);
                string strike = "";
                if (font.Strikeout.Equals("1"))
                    strike="<strike />";
                string bold = "";
                if (font.Bold.Equals("1"))
                    bold="<b />";
                string italic = "";
                if (font.Italic.Equals("1"))
                    italic="<i />";
                // Underline is written unless it is "none", which is why AddFont maps an empty
                // value to "none". The element order produced is u, vertAlign, strike, b, i, then
                // sz and name.
                if (!font.Underline.Equals("none"))
                    builder.i("<u val=\""+font.Underline+"\" />");
                builder.i(vertAlign+strike+bold+italic);
                builder.i(CellFormatter.FormatTemplateTwo("<sz val=\"{0}\" /> <name val=\"{1}\" />", font.Size, font.Name));
                // A color still equal to the default string, with every field empty, is left out.
                if (!font.Color.Equals("auto=;indexed=;rgb=;tint=;theme=")) {
                    builder.i(CellFormatter.BuildColorXml("color", font.Color));
                }

                builder.i(font.ExtraXml);
                builder.i("</font>");
            }
            return builder.X();
        }
    }
    sealed class FontInfo {
        /// <summary>
        /// Size is kept as text, "11" by default, like every other font property, and it is
        /// compared and written as a string.
        /// </summary>
        public string Size = 11 + "";
        public string Name = "Calibri";
        public string Italic = "0";
        public string Bold = "0";
        public string Strikeout = "0";
        public string VertAlign = "";
        public string Color = "auto=;indexed=;rgb=;tint=;theme=";
        public string Underline = "";
        public string ExtraXml = "";
        public bool Matches(FontInfo other) {
            if (other == null)
                return false;
            return Size.Equals(other.Size) && Name.Equals(other.Name) && Italic.Equals(other.Italic) && Bold.Equals(other.Bold) && Strikeout.Equals(other.Strikeout)
                && VertAlign.Equals(other.VertAlign) && Color.Equals(other.Color) && Underline.Equals(other.Underline) && ExtraXml.Equals(other.ExtraXml);
        }
    }
}
