namespace Formulas {
    /// <summary>
    /// One cell comment: its address, author, shape id, rich-text runs, and an optional shape
    /// listener for VML.
    /// </summary>
    internal sealed class Comment
    {
        private string reference;
        private int authorId;
        private string shapeId;
        private string extraXml;
        private int row;
        private int column;
        private ObjectList runs;

        private string text;
        private RichTextRun firstRun;
        private ShapeEvents.ChangeArgs listener;

        public Comment()
        {
            runs = new ObjectList();
        }

        /// <summary>
        /// Only the runs list is included. firstRun does not appear in the plain text.
        /// </summary>
        public string GetPlainText()
        {
            TextBuilder f = new TextBuilder();
            for(int h=0;h<runs.GetCount(); h++)
            {
                RichTextRun i = (RichTextRun)runs.Get(h);
                f.Append(i.text);
            }
            return f.GetText();
        }

        public int GetAuthorId()
        {
            return authorId;
        }

        public int GetColumn()
        {
            return column;
        }

        public int GetRow()
        {
            return row;
        }

        public string GetText()
        {
            return text;
        }

        public void SetReference(string f)
        {
            reference = f;
            // The packed address has the column in the low 32 bits and the row in the high 32
            // bits.
            long h = CellFormatter.ParseCellAddress(f);
            column = (int)h;
            row = (int)((h >> 32) & 0xFFFFFFFF);
        }

        public void SetAuthorId(int f)
        {
            authorId = f;
        }

        public void SetShapeId(string f)
        {
            shapeId = f;
        }

        public void SetExtraXml(string f)
        {
            extraXml = f;
        }

        public void SetText(string f)
        {
            text = f;
        }

        public void SetRun(RichTextRun f)
        {
            firstRun = f;
        }

        public void SetListener(ShapeEvents.ChangeArgs f)
        {
            listener = f;
        }

        /// <summary>
        /// Only comments at or after the index move. The listener is always told, even when this
        /// comment stays put.
        /// </summary>
        public void ShiftColumn(int f, int h)
        {
            if (column >= f)
            {
                column += h;
            }
            if (listener != null)
            {
                listener.ShiftColumns(f, h);
            }
        }

        public void ShiftRow(int f, int h)
        {
            if (row >= f)
            {
                row += h;
            }
            if (listener != null)
            {
                listener.ShiftRows(f, h);
            }
        }

        public void AddRun(RichTextRun f)
        {
            runs.Add(f);
        }

        public int GetRunCount()
        {
            return runs.GetCount();
        }

        public string BuildXml()
        {
            TextBuilder f = new TextBuilder();
            f.Append(CellFormatter.FormatTemplateOne("<comment authorId=\"{0}\"", authorId));
            if (true != ByteBuffers.IsNullOrEmpty(shapeId)) f.Append(CellFormatter.FormatTemplateOne(" shapeId=\"{0}\"", shapeId));
            f.Append(CellFormatter.FormatTemplateOne(" ref=\"{0}\">", CellFormatter.FormatCellAddress(row, column)));
            f.Append("<text>");
            if (firstRun != null)
            {
                f.Append(firstRun.ToXml());
            }
            for (int h = 0; h < runs.GetCount(); h++)
            {
                RichTextRun i = (RichTextRun)runs.Get(h);
                f.Append(i.ToXml());
            }
            f.Append("</text>");
            if (true != ByteBuffers.IsNullOrEmpty(extraXml))
            {
                f.Append(extraXml);
            }
            f.Append("</comment>");
            return f.GetText();
        }

        /// <summary>
        /// A listener's VML is used in place of the built-in hidden note shape.
        /// </summary>
        public string BuildVml()
        {
            if (listener !=null)
                return listener.ToXml();
            TextBuilder f = new TextBuilder();
            f.Append(" </v:shape><v:shape id=\"_x0000_s1032\" type=\"#_x0000_t202\" style='position:absolute;" + "\n" + "  margin-left:107.25pt;margin-top:97.5pt;width:108pt;height:59.25pt;z-index:3;" + "\n" + "  visibility:hidden' fillcolor=\"#ffffe1\" o:insetmode=\"auto\">");
            f.Append("<x:ClientData ObjectType=\"Note\">");
            f.Append("<x:Row>").Append(row).Append("</x:Row>");
            f.Append("<x:Column>").Append(column).Append("</x:Column>");
            f.Append("</x:ClientData>");
            f.Append("</v:shape>");
            return f.GetText();
        }
    }
}
