using System;
using System.Collections.Generic;
namespace Formulas {
    /// <summary>
    /// Reads and writes a sheet's comments part. Comments are keyed by their packed (row, column)
    /// address, and state tracks the section being read: 0 outside, 1 authors, 2 commentList, 3
    /// extLst, 4 inside a run.
    /// </summary>
    internal sealed class CommentsPart : SaxHandlerBase
    {
        private ObjectList authors;
        private Comment current;
        private RichTextRun currentRun;
        private string extensionXml;
        private LookupTable<long, Comment> comments;
        private Worksheet2 sheet;
        private int state = 0;
        public CommentsPart(Worksheet2 c)
        {
            sheet = c;
            state = 0;
            authors = new ObjectList();
            comments = new LookupTable<long, Comment>();
        }

        public int CommentCount()
        {
            return comments.GetCount();
        }

        public bool ContainsKey( long c )
        {
            return comments.ContainsKey(c);
        }

        public void Remove( long c )
        {
            if (comments.ContainsKey(c))
            {
                comments.Remove(c);
            }
        }

        public string GetText( long c )
        {
            if (comments.ContainsKey(c))
            {
                Comment d = comments.Get(c);
                return d.GetPlainText();
            }
            return "";
        }

        public void SetNotifier(long c, ShapeEvents.ChangeArgs d)
        {
            if (comments.ContainsKey(c))
            {
                comments.Get(c).SetListener(d);
            }
        }

        /// <summary>
        /// An empty comment set produces an empty string, not an empty &lt;comments&gt; element.
        /// </summary>
        public string BuildCommentsXml()
        {
            TextBuilder c = new TextBuilder();
            if (comments.GetCount() > 0)
            {
                c.Append("<comments xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">");
                c.Append("<authors>");
                for (int d = 0; d < authors.GetCount(); d++)
                {
                    // Authors are written in the order they were read, because each comment's
                    // authorId is a position in this list.
                    c.Append(CellFormatter.FormatTemplateOne("<author>{0}</author>", authors.Get(d)));
                }
                c.Append("</authors>");
                c.Append("<commentList>");
                foreach ( Comment f in comments.GetValues() )
                {
                    c.Append(f.BuildXml());
                }
                c.Append("</commentList>");
                if ( true != ByteBuffers.IsNullOrEmpty(extensionXml))
                {
                    c.Append(extensionXml);
                }
                c.Append("</comments>");
            }
            return c.GetText();
        }

        public string BuildVml()
        {
            TextBuilder c = new TextBuilder();
            foreach ( Comment d in comments.GetValues() )
            {
                c.Append(d.BuildVml());
            }
            
            return c.GetText();
        }

        /// <summary>
        /// Comments are rekeyed into a new table, because a shift changes each address. This method
        /// shifts columns through ShiftColumn, so it is called by name, not by axis.
        /// </summary>
        public void InsertRows(int c, int d)
        {
            if (!(d > 0 && comments.GetCount() > 0))
                return;
            LookupTable<long, Comment> f = new LookupTable<long, Comment>();
            foreach (Comment g in comments.GetValues())
            {
                g.ShiftColumn(c, d);
                f.Set(CellFormatter.PackCellAddress(g.GetRow(), g.GetColumn()), g);
            }
            comments = f;
        }

        /// <summary>
        /// Comments inside the deleted span [c, c+d) are dropped. The rest move back by d. For
        /// example, c=2, d=3 drops index 2 to 4, and index 6 becomes 3.
        /// </summary>
        public void DeleteRows(int c, int d)
        {
            if (!(d > 0 && comments.GetCount() > 0))
                return;
            LookupTable<long, Comment> f = new LookupTable<long, Comment>();
            foreach (Comment g in comments.GetValues())
            {
                int h = g.GetColumn();
                if( !(h >= c && h < c+d))
                { 
                    g.ShiftColumn(c,-d);
                    f.Set(CellFormatter.PackCellAddress(g.GetRow(), g.GetColumn()), g);
                }
            }
            comments = f;
        }

        public void InsertColumns(int c, int d)
        {
            if (!(d > 0 && comments.GetCount() > 0))
                return;
            LookupTable<long, Comment> f = new LookupTable<long, Comment>();
            foreach (Comment g in comments.GetValues())
            {
                g.ShiftRow(c, d);
                f.Set(CellFormatter.PackCellAddress(g.GetRow(), g.GetColumn()), g);
            }
            comments = f;
        }

        /// <summary>
        /// Same as DeleteRows but using rows: indexes in [c, c+d) are removed and later ones shift
        /// by -d.
        /// </summary>
        public void DeleteColumns(int c, int d)
        {
            if (!(d > 0 && comments.GetCount() > 0))
                return;
            LookupTable<long, Comment> f = new LookupTable<long, Comment>();
            foreach (Comment g in comments.GetValues())
            {
                int h = g.GetRow();
                if(!(h >= c && h < c+d))
                { 
                    g.ShiftRow(c,-d);
                    f.Set(CellFormatter.PackCellAddress(g.GetRow(), g.GetColumn()), g);
                }
            }
            comments = f;
        }
        protected internal override void OnElementStart(string c, string d, string f, bool g)
        {
            if (d.Equals("authors"))
                state = 1;
            else if (d.Equals("commentList"))
                state = 2;
            else if (d.Equals("extLst"))
            {
                // Everything inside extLst is captured and stored as raw XML, to be written back
                // unchanged.
                state = 3;
                SetCurrentComplete();
            }
            else if (d.Equals("comment") && state == 2)
            {
                current = new Comment();
                current.SetAuthorId(ByteBuffers.ToInt(GetCurrentAttribute("authorId")));
                current.SetReference(GetCurrentAttribute("ref"));
                current.SetShapeId(GetCurrentAttribute("shapeId"));
                int h = current.GetAuthorId();
                // Comment text starts with "author:". An authorId outside the list gives just ":".
                if (h >= 0 && h < authors.GetCount())
                    current.SetText(authors.Get(h) + ":");
                else
                    current.SetText(":");
            }
            else if (d.Equals("r") && state == 2)
            {
                state = 4;
                currentRun = new RichTextRun();
            }
            else if (d.Equals("rPr") && state == 4)
            {
                SetCurrentComplete();
            }
            else if (d.Equals("commentPr") && state == 2)
            {
                SetCurrentComplete();
            }
        }

        protected internal override void OnElementEnd(string c, string d, string f, bool g)
        {
            if (d.Equals("authors"))
                state = 0;
            else if (d.Equals("commentList"))
                state = 0;
            else if (d.Equals("extLst"))
            {
                extensionXml = CurrentValue();
                state = 0;
            }
            else if (d.Equals("author") && state == 1)
            {
                authors.Add(CurrentText());
            }
            else if (d.Equals("comment") && state == 2)
            {
                long h = CellFormatter.PackCellAddress(current.GetRow(), current.GetColumn());
                comments.Set(h, current);
                // The sheet is told a cell has a comment only after the whole comment element has
                // been read.
                sheet.AddCommentMarker(current.GetRow(), current.GetColumn());
            }
            else if (d.Equals("commentPr") && state == 2)
            {
                current.SetExtraXml(CurrentValue());
            }
            else if (d.Equals("r") && state == 4)
            {
                // A run is moved into firstRun whenever runs already exist or its text differs
                // from the prefix. Only when neither holds is it appended to runs.
                if (current.GetRunCount() > 0 || !current.GetText().Equals(currentRun.text))
                {
                    current.SetRun(currentRun);
                }
                else {
                    current.AddRun(currentRun);
                }
                state = 2;
            }
            else if (d.Equals("t") && state == 4)
            {
                currentRun.text = CurrentText();
            }
            else if (d.Equals("rPr") && state == 4)
            {
                currentRun.formatXml = CurrentValue();
            }
        }
    }
}
