/*
 * Collects cell format records, merges equal ones by value and serializes each one as an xf
 * element. A CellFormat refers to number format, font, fill and border entries by string ids.
 * GetOrAddIndex gives the record's own position, and ToXml writes the records in that same order
 * through CellFormat.WriteXml. WriteXml adds the apply flags, the id attributes, an optional
 * alignment child and raw inner XML.
 */
using System;
using System.Windows.Forms;
namespace Formulas
{
    sealed class CellFormatCollection {
        public ObjectList Formats;
        public CellFormatCollection()
        {
            Formats = new ObjectList();
        }
        public void AddFormat(CellFormat format)
        {
            Formats.Add(format);
        }
        /// <summary>
        /// Same merge-by-value rule as the other style lists: the first record for which Matches is
        /// true supplies the index, otherwise the record is appended and its new position is
        /// returned.
        /// </summary>
        public int GetOrAddIndex(CellFormat format)
        {
            for (int index = 0; index < Formats.f(); index++)
                if (((CellFormat) Formats.N(index)).Matches(format))
                    return index;
            Formats.Add(format);
            return Formats.f() - 1;
        }
        public object Get(int index)
        {
            return Formats.N(index);
        }
        public void Clear()
        {
            Formats.Clear();
        }
        public int Count()
        {
            return Formats.f();
        }
        public string ToXml()
        {
            TextBuilder builder = new TextBuilder();
            for (int index = 0; index < Formats.f(); index++) {
                CellFormat format = (CellFormat) Formats.N(index);
                format.WriteXml(builder);
            }
            return builder.X();
        }
    }
    sealed class CellFormat {
        public string NumFmtId="", FontId="", FillId="", BorderId="", XfId="";
        public bool Flag1=false, Flag2=false, ApplyNumberFormat=false, ApplyFont=false, ApplyFill=false, ApplyBorder=false, ApplyAlignment=false, Flag3=false, WrapText=false, JustifyLastLine=false, ShrinkToFit=false;
        public string TextRotation="", Horizontal="", Vertical="", Indent="", RelativeIndent="", ReadingOrder="", InnerXml="", TrailingXml="";
        /// <summary>
        /// The four ids default to "0" while XfId stays empty, so a fresh format writes id 0 for
        /// each of them and no xfId attribute.
        /// </summary>
        public CellFormat() {
            NumFmtId="0";
            FillId="0";
            FontId="0";
            BorderId="0";
        }
        /// <summary>
        /// Compares only the ids, alignment values and raw XML. The Apply flags, Flag1 to Flag3 and
        /// XfId are ignored, so formats that differ only in those share one index and keep the
        /// flags of whichever was stored first.
        /// </summary>
        public bool Matches(CellFormat other) {
            if (other == null)
                return false;
            return NumFmtId.Equals(other.NumFmtId) && FontId.Equals(other.FontId) && FillId.Equals(other.FillId) && BorderId.Equals(other.BorderId) && TextRotation.Equals(other.TextRotation) && WrapText == other.WrapText
                && JustifyLastLine == other.JustifyLastLine && ShrinkToFit == other.ShrinkToFit && Indent.Equals(other.Indent) && RelativeIndent.Equals(other.RelativeIndent) && ReadingOrder.Equals(other.ReadingOrder) && InnerXml.Equals(other.InnerXml)
                && TrailingXml.Equals(other.TrailingXml) && Horizontal.Equals(other.Horizontal) && Vertical.Equals(other.Vertical);
        }
        public void WriteXml(TextBuilder builder)
        {
            builder.i("<xf");
            if (ApplyNumberFormat)
                builder.i(" applyNumberFormat=\"1\"");
            if (ApplyFont)
                builder.i(" applyFont=\"1\"");
            if (this.ApplyFill)
                builder.i(" applyFill=\"1\"");
            if (ApplyBorder)
                builder.i(" applyBorder=\"1\"");
            if (ApplyAlignment)
                builder.i(" applyAlignment=\"1\"");
            // The four id attributes are always written, even at their "0" defaults.
            builder.i(CellFormatter.FormatTemplateFour(" fontId=\"{0}\" fillId=\"{1}\" borderId=\"{2}\" numFmtId=\"{3}\"", FontId, FillId, BorderId, NumFmtId));
            if (!XfId.Equals(""))
                builder.i(" xfId=\"" + XfId + "\"");
            builder.i(">");
            // The alignment child exists only when ApplyAlignment is set. Inside it, empty strings
            // and false flags are omitted, so if ApplyAlignment is true and nothing else is set,
            // the child has no attributes.
            if (ApplyAlignment) {
                builder.i("<alignment ");
                if (!Horizontal.Equals(""))
                    builder.i(" horizontal=\"" + Horizontal + "\"");
                if (!Vertical.Equals(""))
                    builder.i(" vertical=\"" + Vertical + "\"");
                if (!TextRotation.Equals(""))
                    builder.i(" textRotation=\"" + TextRotation + "\"");
                if (WrapText)
                    builder.i(" wrapText=\"1\"");
                if (!Indent.Equals(""))
                    builder.i(" indent=\"" + Indent + "\"");
                if (!RelativeIndent.Equals(""))
                    builder.i(" relativeIndent=\"" + RelativeIndent + "\"");
                if (JustifyLastLine)
                    builder.i(" justifyLastLine=\"1\"");
                if (ShrinkToFit)
                    builder.i(" shrinkToFit=\"1\"");
                if (!ReadingOrder.Equals(""))
                    builder.i(" readingOrder=\"" + ReadingOrder + "\"");
                builder.i("/>");
            }
            // InnerXml and TrailingXml are copied verbatim after the alignment child, so they must
            // already be well-formed XML.
            builder.i(InnerXml);
            builder.i(TrailingXml);
            builder.i("</xf>");
        }
    }
}
