// Stands in for the Janus WinForms suite (Janus.Windows.GridEX.Export.GridEXExporter and
// Janus.Windows.GridEX.GridEXPrintDocument): writes a grid's rows to an Excel XML (SpreadsheetML)
// file, and prints them as a table under a page header.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Janus.Windows.GridEX.Export
{
    public class GridEXExporter : Component
    {
        public GridEXExporter() { }
        public GridEXExporter(IContainer container) { container?.Add(this); }

        public GridEX GridEX { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool IncludeHeaders { get; set; } = true;
        public bool IncludeFormatStyle { get; set; }
        public bool IncludeExcelProcessingInstruction { get; set; }

        /// <summary>Writes the grid's visible columns, in their positions, and all its rows as one
        /// SpreadsheetML worksheet.</summary>
        public void Export(Stream stream)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            var cols = GridEX.RootTable.Columns.Order.Where(c => c.Visible).ToList();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false }))
            {
                w.WriteStartDocument();
                if (IncludeExcelProcessingInstruction) w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("Name", ss, "Sheet1");
                w.WriteStartElement("Table", ss);
                if (IncludeHeaders) WriteRow(w, ss, cols.Select(c => (object)c.Caption));
                foreach (var r in GridEX.GetRows()) WriteRow(w, ss, cols.Select(c => r.Cells[c].Value));
                w.WriteEndDocument();
            }
        }

        static void WriteRow(XmlWriter w, string ss, System.Collections.Generic.IEnumerable<object> values)
        {
            w.WriteStartElement("Row", ss);
            foreach (var v in values)
            {
                w.WriteStartElement("Cell", ss);
                w.WriteStartElement("Data", ss);
                bool number = v is int || v is short || v is long || v is double || v is float || v is decimal;
                w.WriteAttributeString("Type", ss, number ? "Number" : v is DateTime ? "DateTime" : v is bool ? "Boolean" : "String");
                w.WriteString(v == null || v is DBNull ? ""
                    : v is DateTime d ? d.ToString("yyyy-MM-ddTHH:mm:ss")
                    : v is bool b ? (b ? "1" : "0")
                    : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}

namespace Janus.Windows.GridEX
{
    /// <summary>Prints a grid's visible columns and rows as a table, the page header above.</summary>
    public class GridEXPrintDocument : PrintDocument
    {
        int next;

        public GridEX GridEX { get; set; }
        public string PageHeaderLeft { get; set; }
        public string PageHeaderRight { get; set; }
        public GridEXFormatStyle PageHeaderFormatStyle { get; } = new GridEXFormatStyle();

        public void PrepareDocument() { next = 0; }

        protected override void OnBeginPrint(PrintEventArgs e) { next = 0; base.OnBeginPrint(e); }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var g = e.Graphics;
            var m = e.MarginBounds;
            using (var header = new Font(GridEX.Font.FontFamily, PageHeaderFormatStyle.FontSize > 0 ? PageHeaderFormatStyle.FontSize : GridEX.Font.Size, PageHeaderFormatStyle.FontBold == TriState.True ? FontStyle.Bold : FontStyle.Regular))
            {
                g.DrawString(PageHeaderLeft ?? "", header, Brushes.Black, m.Left, m.Top);
                var right = g.MeasureString(PageHeaderRight ?? "", header);
                g.DrawString(PageHeaderRight ?? "", header, Brushes.Black, m.Right - right.Width, m.Top);
                float y = m.Top + header.GetHeight(g) * 2;
                var cols = GridEX.RootTable.Columns.Order.Where(c => c.Visible).ToList();
                float lineHeight = GridEX.Font.GetHeight(g) + 2;
                float x = m.Left;
                using (var bold = new Font(GridEX.Font, FontStyle.Bold))
                    foreach (var c in cols) { g.DrawString(c.Caption, bold, Brushes.Black, new RectangleF(x, y, Width(c), lineHeight)); x += Width(c); }
                y += lineHeight;
                g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
                while (next < GridEX.RowCount && y + lineHeight <= m.Bottom)
                {
                    var r = GridEX.GetRow(next++);
                    x = m.Left;
                    foreach (var c in cols) { g.DrawString(r.Cells[c].Text, GridEX.Font, Brushes.Black, new RectangleF(x, y, Width(c), lineHeight)); x += Width(c); }
                    y += lineHeight;
                }
            }
            e.HasMorePages = next < GridEX.RowCount;
        }

        static float Width(GridEXColumn c) { return c.Width > 0 ? c.Width : 100; }
    }
}
