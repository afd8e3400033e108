/*
 * Holds pattern fill definitions, folds duplicates by value and writes each one as a fill element
 * with a patternFill child. GetOrAddIndex returns the position a caller stores as a fill id, and
 * ToXml emits the fills in that same order.
 */
using System;
using System.Windows.Forms;
namespace Formulas
{
    sealed class FillCollection {
        ObjectList fills;
        public FillCollection() {
            fills = new ObjectList();
        }
        public void AddFill(FillInfo fill) {
            fills.Add(fill);
        }
        /// <summary>
        /// The first entry that is equal under Matches wins; a new fill is appended and its new
        /// position is returned.
        /// </summary>
        public int GetOrAddIndex(FillInfo fill) {
            for (int index = 0; index < fills.f(); index++)
                if (((FillInfo) fills.N(index)).Matches(fill))
                    return index;
            fills.Add(fill);
            return fills.f() - 1;
        }
        public object Get(int index) {
            return fills.N(index);
        }
        public void Clear() {
            fills.Clear();
        }
        public int Count() {
            return fills.f();
        }
        public string ToXml() {
            TextBuilder builder = new TextBuilder();
            for (int index = 0; index < fills.f(); index++) {
                FillInfo fill = (FillInfo) fills.N(index);
                builder.i("<fill>");
                // Both colors are always written, even the default with every field empty, and
                // ExtraXml follows patternFill inside the fill element.
                builder.i(CellFormatter.FormatTemplateOne(" <patternFill patternType=\"{0}\">", fill.PatternType));
                builder.i(CellFormatter.BuildColorXml("fgColor", fill.ForegroundColor));
                builder.i(CellFormatter.BuildColorXml("bgColor", fill.BackgroundColor));
                builder.i("</patternFill>");
                builder.i(fill.ExtraXml);
                builder.i("</fill>");
            }
            return builder.X();
        }
    }
    sealed class FillInfo {
        public string PatternType="none";
        public string ForegroundColor="auto=;indexed=;rgb=;tint=;theme=";
        public string BackgroundColor="auto=;indexed=;rgb=;tint=;theme=";
        public string ExtraXml="";
        /// <summary>
        /// All four values are compared as exact strings, so a color differing only in text form
        /// counts as a different fill.
        /// </summary>
        public bool Matches(FillInfo other) {
            if (other == null)
                return false;
            return ForegroundColor.Equals(other.ForegroundColor) && BackgroundColor.Equals(other.BackgroundColor) && PatternType.Equals(other.PatternType) && ExtraXml.Equals(other.ExtraXml);
        }
    }
}
