/*
 * Keeps a list of border definitions for a spreadsheet style sheet, merges duplicates by value and
 * writes them out as border XML elements. A caller passes a BorderInfo to GetOrAddIndex and stores
 * the returned position as that border's id. ToXml later emits the entries in the same list order,
 * so positions and output order must stay aligned. Each BorderInfo holds four BorderEdge objects,
 * diagonal and outline flags, and raw extra XML.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Formulas
{
    sealed class BorderCollection {
        ObjectList borders;
        public BorderCollection() {
            this.borders = new ObjectList();
        }
        /// <summary>
        /// Writes one edge element with its style attribute and a color child from
        /// CellFormatter.BuildColorXml; the edge is written even when its style is "none".
        /// </summary>
        string EdgeXml(string edgeName, string style, string color) {
            TextBuilder builder = new TextBuilder();
            builder.i(CellFormatter.FormatTemplateTwo("<{0} style=\"{1}\">", edgeName, style));
            builder.i(CellFormatter.BuildColorXml("color", color));
            builder.i("</" + edgeName + ">");
            return builder.X();
        }
        /// <summary>
        /// Appends without a duplicate check, so the same border can end up at two positions.
        /// </summary>
        public void AddBorder(BorderInfo border) {
            this.borders.Add(border);
        }
        /// <summary>
        /// Linear search by value through Matches: the first equal entry's position is returned,
        /// otherwise the border is appended and its new position is returned. Equal borders
        /// therefore share one index, and reordering or removing entries would break indices
        /// already handed out.
        /// </summary>
        public int GetOrAddIndex(BorderInfo border) {
            for (int index = 0; index < this.borders.f(); index++)
                if (((BorderInfo) this.borders.N(index)).Matches(border))
                    return index;
            this.borders.Add(border);
            return this.borders.f() - 1;
        }
        public object Get(int index) {
            return this.borders.N(index);
        }
        public void Clear() {
            this.borders.Clear();
        }
        public int Count() {
            return this.borders.f();
        }
        public string ToXml() {
            TextBuilder builder = new TextBuilder();
            for (int index = 0; index < this.borders.f(); index++) {
                BorderInfo border = (BorderInfo) this.borders.N(index);
                builder.i("<border");
                // Each flag becomes an attribute only when true; false flags are left out
                // entirely.
                if (border.DiagonalDown)
                    builder.i(" diagonalDown=\"1\"");
                if (border.DiagonalUp)
                    builder.i(" diagonalUp=\"1\"");
                if (border.Outline)
                    builder.i(" outline=\"1\"");
                builder.i(">");
                // Edges are emitted in the fixed order left, right, top, bottom, followed by the
                // raw ExtraXml inside the same border element.
                builder.i(EdgeXml("left", border.Left.Style, border.Left.Color));
                builder.i(EdgeXml("right", border.Right.Style, border.Right.Color));
                builder.i(EdgeXml("top", border.Top.Style, border.Top.Color));
                builder.i(EdgeXml("bottom", border.Bottom.Style, border.Bottom.Color));
                builder.i(border.ExtraXml);
                builder.i("</border>");
            }
            return builder.X();
        }
    }
    sealed class BorderInfo {
        public BorderEdge Left = null, Right = null, Top = null, Bottom = null;
        public string ExtraXml = "";
        public bool DiagonalUp = false, Outline = false, DiagonalDown = false;
        /// <summary>
        /// Every edge starts as its own BorderEdge, so Matches never reads a null edge on this
        /// side; a null edge on the other side makes that edge's Matches return false.
        /// </summary>
        public BorderInfo() {
            Left = new BorderEdge();
            Right = new BorderEdge();
            this.Top = new BorderEdge();
            Bottom = new BorderEdge();
        }
        public bool Matches(BorderInfo other) {
            if (other == null)
                return false;
            return Left.Matches(other.Left) && Right.Matches(other.Right) && this.Top.Matches(other.Top) && Bottom.Matches(other.Bottom) && ExtraXml.Equals(other.ExtraXml) && DiagonalUp == other.DiagonalUp && DiagonalDown == other.DiagonalDown && Outline == other.Outline;
        }
    }
    sealed class BorderEdge {
        public string Style="none";
        /// <summary>
        /// Default color string with every field empty; colors are compared as whole strings, so
        /// they match only when the text is identical.
        /// </summary>
        public string Color="auto=;indexed=;rgb=;tint=;theme=";
        public bool Matches(BorderEdge other) {
            if (other == null)
                return false;
            return Style.Equals(other.Style) && Color.Equals(other.Color);
        }
    }
}
