/*
 * Parses a worksheet's VML drawing through SAX-style callbacks, keeps the shape layout and shape
 * type fragments as text, and turns each comment shape into a ChangeArgs record that is handed to
 * the worksheet. A state field tracks position: 1 inside o:shapelayout, 2 inside v:shapetype, 3
 * inside v:shape, 4 inside that shape's x:ClientData. Several end handlers act only in one of
 * these states. ToXml rebuilds the document from the saved fragments and
 * worksheet.GetCommentsPath(). ChangeArgs holds one shape's attributes, child fragments, cell
 * position and anchor, can shift its row and column, and serializes itself back to a v:shape
 * element.
 */
using System;
using System.Windows.Forms;
namespace Formulas {
    sealed class ShapeEvents:SaxHandlerBase {
        /// <summary>
        /// The shape being parsed; it is created at each v:shape start and filled by the nested
        /// handlers until the next shape begins.
        /// </summary>
        ChangeArgs current;
        string shapeLayoutXml, shapeTypeXml;
        Worksheet2 worksheet;
        int state=0;
        public ShapeEvents(Worksheet2 sheet){
            worksheet=sheet;
        }
        protected internal override  void OnElementStart(string namespaceUri, string name, string rawName, bool isEmpty) {
            // For these containers SetCurrentComplete is called at the start tag, and the matching
            // end handler stores CurrentValue() as that element's XML.
            if (name.Equals("o:shapelayout")) {
                state = 1;
                SetCurrentComplete();
                return;
            } else if (name.Equals("v:shapetype")) {
                state = 2;
                SetCurrentComplete();
                return;
            } else if (name.Equals("v:shape")) {
                state = 3;
                current = new ShapeEvents.ChangeArgs();
                current.SetId(GetCurrentAttribute("id"));
                current.SetFillColor(GetCurrentAttribute("fillcolor"));
                current.SetType(GetCurrentAttribute("type"));
                current.SetStyle(GetCurrentAttribute("style"));
                current.SetInsetMode(GetCurrentAttribute("o:insetmode"));
            } else if (name.Equals("x:ClientData") && state == 3) {
                state = 4;
                return;
            } else if (name.Equals("v:textbox") || name.Equals("v:fill") || name.Equals("v:shadow") || name.Equals("v:path") || name.Equals("x:AutoFill")) {
                SetCurrentComplete();
                return;
            }
        }
        protected internal override  void OnElementEnd(string namespaceUri, string name, string rawName, bool isEmpty)
        {
            if (name.Equals("o:shapelayout")) {
                state = 0;
                shapeLayoutXml = CurrentValue();
                return;
            } else if (name.Equals("v:shapetype")) {
                state = 0;
                shapeTypeXml = CurrentValue();
                return;
            } else if (name.Equals("v:shape")) {
                state = 0;
                // Only shapes whose ClientData ObjectType is "Note" reach the worksheet, keyed by
                // the parsed row and column; a shape without ClientData has a null type and is
                // dropped.
                if ("Note".Equals(current.GetObjectType()))
                {
                    worksheet.SetComment(current.GetRow(), current.GetColumn(), current);
                }

                return;
            } else if (name.Equals("x:ClientData") && state == 4) {
                // The ObjectType attribute is read at the closing tag, and the state returns to 3
                // so later shape children are still handled.
                current.SetObjectType(GetCurrentAttribute("ObjectType"));
                state = 3;
                return;
            } else if (name.Equals("x:Anchor") && state == 4) {

                // "13, 22, 3, 159, 3, 38, 7, 196"
                string text = CurrentText();
                // Even positions 0, 2, 4 and 6 feed the cell range and odd positions 1, 3, 5 and 7
                // feed the offsets. For the sample above, the cell values are 13, 3, 3, 7 and the
                // offsets are 22, 159, 38, 196. Any exception, such as one from fewer than eight
                // parts, is swallowed and leaves the anchor as it was.
                string[] parts = ByteBuffers.J(text, ",");
                try {
                    CellRange cells = new CellRange(ByteBuffers.b(parts[2]), ByteBuffers.b(parts[0]), ByteBuffers.b(parts[6]), ByteBuffers.b(parts[4]));
                    CellRange offsets = new CellRange(ByteBuffers.b(parts[3]), ByteBuffers.b(parts[1]), ByteBuffers.b(parts[7]), ByteBuffers.b(parts[5]));
                    current.SetAnchorCells(cells);
                    current.SetAnchorOffsets(offsets);
                } catch (Exception) {
                }
                return;
            } else if (name.Equals("x:Row") && state == 4) {
                // Row and column are read only inside ClientData; if they are absent they stay at
                // -1.
                current.SetRow(ByteBuffers.b(CurrentText()));
                return;
            } else if (name.Equals("x:Column") && state == 4) {
                current.SetColumn(ByteBuffers.b(CurrentText()));
                return;
            } else if (name.Equals("v:textbox") && state == 3) {
                current.SetTextboxXml(CurrentValue());
                return;
            } else if (name.Equals("v:fill") && state == 3) {
                current.SetFillXml(CurrentValue());
                return;
            } else if (name.Equals("v:shadow") && state == 3) {
                current.SetShadowXml(CurrentValue());
                return;
            } else if (name.Equals("v:path") && state == 3) {
                current.SetPathXml(CurrentValue());
                return;
            } else if (name.Equals("x:AutoFill") && state == 4) {
                current.SetAutoFillXml(CurrentValue());
                return;
            }
        }
        /// <summary>
        /// The o, v and x prefixes used by every fragment are declared once on the root, and each
        /// saved fragment is added only when ByteBuffers.fC is false for it.
        /// </summary>
        public string ToXml() {
            TextBuilder builder = new TextBuilder();
            builder.i("<xml xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:v=\"urn:schemas-microsoft-com:vml\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\">");
            if (!ByteBuffers.fC(shapeLayoutXml)) builder.i(shapeLayoutXml);
            if (!ByteBuffers.fC(shapeTypeXml)) builder.i(shapeTypeXml);
            builder.i(worksheet.GetCommentsPath());
            builder.i("</xml>");
            return builder.X();
        }
        public sealed class ChangeArgs {
            string objectType;
            string id, type, style, fillColor, insetMode, fillXml, shadowXml, pathXml, textboxXml, autoFillXml;
            /// <summary>
            /// -1 marks a row or column that has not been read yet.
            /// </summary>
            int row=-1, column=-1;
            /// <summary>
            /// Both anchor fields start as CellRange.Empty, and ToXml writes an Anchor element only
            /// when both have been set.
            /// </summary>
            CellRange anchorCells= CellRange.Empty, anchorOffsets = CellRange.Empty;
            public string GetObjectType() {
                return objectType;
            }
            public int GetRow() {
                return row;
            }
            public int GetColumn() {
                return column;
            }
            public void SetObjectType(string value) {
                objectType = value;
            }
            public void SetRow(int value) {
                row=value;
            }
            public void SetColumn(int value) {
                column=value;
            }
            public void SetAnchorCells(CellRange value) {
                this.anchorCells = value;
            }
            public void SetAnchorOffsets(CellRange value)
            {
                anchorOffsets = value;
            }
            public void SetId(string value) {
                id = value;
            }
            public void SetType(string value) {
                type=value;
            }
            public void SetFillColor(string value) {
                fillColor=value;
            }
            public void SetInsetMode(string value) {
                insetMode =value;
            }
            public void SetFillXml(string value) {
                fillXml=value;
            }
            public void SetShadowXml(string value)
            {
                shadowXml=value;
            }
            public void SetPathXml(string value)
            {
                this.pathXml=value;
            }
            public void SetTextboxXml(string value)
            {
                textboxXml=value;
            }
            public void SetAutoFillXml(string value)
            {
                autoFillXml=value;
            }
            public void SetStyle(string value)
            {
                style=value;
            }
            /// <summary>
            /// The column shifts when it is at or after fromColumn, and the anchor moves both ends
            /// by delta when its start column qualifies. If the start column goes negative, the
            /// anchor is reset to Empty so no Anchor element is written. Example: with fromColumn 2
            /// and delta -3, a start column of 2 becomes -1 and the anchor is dropped, while a
            /// column of 4 becomes 1.
            /// </summary>
            public void ShiftColumns(int fromColumn, int delta)
            {
                if (column>=fromColumn) {
                    column+=delta;
                }
                if (!anchorCells.IsUnset() && anchorCells.startColumn >= fromColumn) {
                    anchorCells.startColumn += delta;
                    anchorCells.endColumn += delta;
                    if (anchorCells.startColumn < 0)
                        this.anchorCells = CellRange.Empty;
                }

            }
            /// <summary>
            /// Same rule for rows: the row and the anchor rows move by delta at or after fromRow,
            /// and an anchor whose start row falls below zero is cleared.
            /// </summary>
            public void ShiftRows(int fromRow, int delta) {
                if (row >= fromRow) {
                    row += delta;
                }
                if (!this.anchorCells.IsUnset() && anchorCells.startRow >= fromRow) {
                    anchorCells.startRow += delta;
                    anchorCells.endRow += delta;
                    if (anchorCells.startRow < 0)
                        this.anchorCells = CellRange.Empty;
                }
            }
            /// <summary>
            /// Rebuilds the shape with only the attributes and fragments that are present.
            /// ObjectType is always written as "Note", matching the only shapes passed to the
            /// worksheet. Row and Column are always written, as -1 if they were never read.
            /// </summary>
            public string ToXml()
            {
                TextBuilder builder = new TextBuilder();
                builder.i("<v:shape");
                if (!ByteBuffers.fC(fillColor))
                    builder.i(CellFormatter.FormatTemplateOne(" fillcolor=\"{0}\"", fillColor));
                if (!ByteBuffers.fC(id))
                    builder.i(CellFormatter.FormatTemplateOne(" id=\"{0}\"", id));
                if (!ByteBuffers.fC(insetMode))
                    builder.i(CellFormatter.FormatTemplateOne(" o:insetmode=\"{0}\"", insetMode));
                if (!ByteBuffers.fC(style))
                    builder.i(CellFormatter.FormatTemplateOne(" style=\"{0}\"", style));
                if (!ByteBuffers.fC(type))
                    builder.i(CellFormatter.FormatTemplateOne(" type=\"{0}\"", type));
                builder.i(">");
                if (!ByteBuffers.fC(fillXml))
                    builder.i(fillXml);
                if (!ByteBuffers.fC(shadowXml))
                    builder.i(shadowXml);
                if (!ByteBuffers.fC(this.pathXml))
                    builder.i(this.pathXml);
                if (!ByteBuffers.fC(textboxXml))
                    builder.i(textboxXml);
                builder.i("<x:ClientData ObjectType=\"Note\">");
                if (!anchorCells.IsUnset() && !anchorOffsets.IsUnset()) {
                    builder.i("<x:Anchor>");
                    // Values are written back in the order they were read: column, its offset, row
                    // and its offset for the start, then the same four for the end.
                    builder.i(anchorCells.startColumn + ", " + anchorOffsets.startColumn + ", " + anchorCells.startRow + ", " + anchorOffsets.startRow + ", ");
                    builder.i(anchorCells.endColumn + ", " + anchorOffsets.endColumn + ", " + anchorCells.endRow + ", " + anchorOffsets.endRow);
                    builder.i("</x:Anchor>");
                }
                if (!ByteBuffers.fC(autoFillXml))
                    builder.i(autoFillXml);
                builder.i("<x:Row>" + row + "</x:Row>");
                builder.i("<x:Column>" + column + "</x:Column>");
                builder.i("</x:ClientData>");
                builder.i("</v:shape>");
                return builder.X();
            }
        }
    }
}
