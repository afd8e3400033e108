// Stand-in for the data behind Google's spreadsheet and file services: the spreadsheets (and
// other files) of one account, kept in memory. A spreadsheet has sheets, a sheet has rows, and
// a row has cells by column; rows keep their id when rows above them are deleted, the way the
// list feed's row entries do. A cell's input is what was typed (a formula starts with '='), its
// value is what the cell shows: the input itself, or for a formula its result (Calculator.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;

namespace GoogleServer
{
    public class Cell
    {
        public string Input = "";
        public string Value = "";
        public int Version = 1;

        public bool IsNumber(out string number)
        {
            double parsed;
            number = null;
            if (!double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) return false;
            number = parsed.ToString("R", CultureInfo.InvariantCulture);
            return true;
        }
    }

    public class Row
    {
        public string Id;
        public int Version = 1;
        public Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();

        public bool IsEmpty { get { return Cells.Values.All(c => c.Input.Length == 0); } }
    }

    public class Sheet
    {
        public string Id;
        public string Title;
        public int Version = 1;
        public int ColumnCount;
        public List<Row> Rows = new List<Row>();
        public DateTime Updated;
        private int nextRow = 1;

        public Sheet(string id, string title, int rows, int columns)
        {
            Id = id;
            Title = title;
            Resize(rows, columns);
        }

        public void Resize(int rows, int columns)
        {
            if (rows < 1 || columns < 1)
                throw new ArgumentException("A sheet needs at least one row and one column.");
            while (Rows.Count < rows) Rows.Add(new Row { Id = "r" + (nextRow++).ToString("x") });
            if (Rows.Count > rows) Rows.RemoveRange(rows, Rows.Count - rows);
            ColumnCount = columns;
            foreach (Row row in Rows)
                foreach (int column in row.Cells.Keys.Where(c => c > columns).ToList())
                    row.Cells.Remove(column);
        }

        /// <summary>The cell at the one-based row and column, or null outside the sheet.</summary>
        public Cell Get(int row, int column, bool create)
        {
            if (row < 1 || row > Rows.Count || column < 1 || column > ColumnCount) return null;
            Cell cell;
            if (!Rows[row - 1].Cells.TryGetValue(column, out cell))
            {
                cell = new Cell();
                if (create) Rows[row - 1].Cells[column] = cell;
            }
            return cell;
        }

        public void Set(int row, int column, string input, string value)
        {
            Cell cell = Get(row, column, true);
            if (cell == null) throw new ArgumentException("Row: " + row + ", Column: " + column + " lies outside the sheet.");
            cell.Input = input ?? "";
            cell.Value = value ?? (cell.Input.StartsWith("=") ? "" : cell.Input);
            cell.Version++;
            Rows[row - 1].Version++;
        }

        /// <summary>The one-based number of the last row that holds a cell with input.</summary>
        public int LastUsedRow()
        {
            for (int r = Rows.Count; r > 0; r--)
                if (!Rows[r - 1].IsEmpty) return r;
            return 0;
        }
    }

    public class StoredFile
    {
        public const string SpreadsheetType = "application/vnd.google-apps.spreadsheet";

        public string Key;
        public string Title;
        public string MimeType;
        public DateTime Created;
        public DateTime Updated;
        public byte[] Content;
        public List<Sheet> Sheets = new List<Sheet>();
        private int nextSheet = 6;

        public bool IsSpreadsheet { get { return MimeType == SpreadsheetType; } }

        public Sheet AddSheet(string title, int rows, int columns)
        {
            if (Sheets.Any(s => s.Title == title))
                throw new ArgumentException("A sheet with the name \"" + title + "\" already exists.");
            Sheet sheet = new Sheet("od" + (nextSheet++).ToString("x"), title, rows, columns);
            Sheets.Add(sheet);
            return sheet;
        }
    }

    public class Store
    {
        public readonly List<StoredFile> Files = new List<StoredFile>();
        private DateTime lastStamp = DateTime.MinValue;
        private readonly Random random = new Random();

        public object Lock { get { return Files; } }

        /// <summary>A time stamp later than every one handed out before, in milliseconds.</summary>
        public DateTime Stamp()
        {
            DateTime now = DateTime.UtcNow;
            now = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerMillisecond, DateTimeKind.Utc);
            if (now <= lastStamp) now = lastStamp.AddMilliseconds(1);
            lastStamp = now;
            return now;
        }

        public static string Format(DateTime stamp)
        {
            return stamp.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        public string NewKey(string prefix, int length)
        {
            const string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            char[] key = new char[length];
            for (int i = 0; i < length; i++) key[i] = letters[random.Next(letters.Length)];
            return prefix + new string(key);
        }

        public StoredFile Find(string key)
        {
            return Files.FirstOrDefault(f => f.Key == key);
        }

        public StoredFile Create(string title, string mimeType, byte[] content)
        {
            StoredFile file = new StoredFile();
            file.Key = NewKey("k", 24);
            file.Title = title ?? "Untitled";
            file.MimeType = mimeType ?? "application/octet-stream";
            file.Created = file.Updated = Stamp();
            if (file.IsSpreadsheet)
            {
                if (content != null) Import(file, content);
                if (file.Sheets.Count == 0) file.AddSheet("Sheet1", 1000, 26);
            }
            else
            {
                file.Content = content ?? new byte[0];
            }
            if (file.IsSpreadsheet) Calculator.Recalculate(file);
            foreach (Sheet sheet in file.Sheets) sheet.Updated = file.Updated;
            Files.Add(file);
            return file;
        }

        /// <summary>Marks the file and, when given, one of its sheets as changed now.</summary>
        public void Touch(StoredFile file, Sheet sheet)
        {
            if (file.IsSpreadsheet) Calculator.Recalculate(file);
            file.Updated = Stamp();
            if (sheet != null)
            {
                sheet.Updated = file.Updated;
                sheet.Version++;
            }
        }

        // Conversion of an uploaded .xlsx workbook into a spreadsheet

        private const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string PackageRels = "http://schemas.openxmlformats.org/package/2006/relationships";

        /// <summary>Reads the sheets, shared strings and cells (values and formulas) of an .xlsx file.</summary>
        public static void Import(StoredFile file, byte[] content)
        {
            using (ZipArchive zip = new ZipArchive(new MemoryStream(content), ZipArchiveMode.Read))
            {
                XmlDocument workbook = Load(zip, "xl/workbook.xml");
                if (workbook == null) throw new InvalidDataException("The file is not an .xlsx workbook.");
                XmlDocument rels = Load(zip, "xl/_rels/workbook.xml.rels");
                List<string> strings = new List<string>();
                XmlDocument shared = Load(zip, "xl/sharedStrings.xml");
                XmlNamespaceManager ns = Names(workbook);
                if (shared != null)
                    foreach (XmlElement si in shared.SelectNodes("//m:si", Names(shared)))
                        strings.Add(string.Concat(si.SelectNodes(".//m:t", Names(shared)).Cast<XmlNode>().Select(t => t.InnerText)));
                foreach (XmlElement entry in workbook.SelectNodes("//m:sheets/m:sheet", ns))
                {
                    string relId = entry.GetAttribute("id", RelNs);
                    string target = null;
                    if (rels != null)
                        foreach (XmlElement rel in rels.DocumentElement.ChildNodes.OfType<XmlElement>())
                            if (rel.GetAttribute("Id") == relId) target = rel.GetAttribute("Target");
                    if (target == null) continue;
                    target = target.StartsWith("/") ? target.Substring(1) : "xl/" + target;
                    XmlDocument data = Load(zip, target);
                    if (data == null) continue;
                    ImportSheet(file, entry.GetAttribute("name"), data, strings);
                }
            }
        }

        private static void ImportSheet(StoredFile file, string title, XmlDocument data, List<string> strings)
        {
            XmlNamespaceManager ns = Names(data);
            List<Tuple<int, int, string, string>> cells = new List<Tuple<int, int, string, string>>();
            foreach (XmlElement c in data.SelectNodes("//m:sheetData/m:row/m:c", ns))
            {
                int row, column;
                if (!Address(c.GetAttribute("r"), out row, out column)) continue;
                XmlNode v = c.SelectSingleNode("m:v", ns);
                XmlNode f = c.SelectSingleNode("m:f", ns);
                string type = c.GetAttribute("t");
                string value = v == null ? "" : v.InnerText;
                if (type == "s" && v != null)
                {
                    int index;
                    value = int.TryParse(value, out index) && index < strings.Count ? strings[index] : "";
                }
                else if (type == "inlineStr")
                {
                    value = string.Concat(c.SelectNodes(".//m:t", ns).Cast<XmlNode>().Select(t => t.InnerText));
                }
                else if (type == "b")
                {
                    value = value == "1" ? "TRUE" : "FALSE";
                }
                string input = f != null && f.InnerText.Length > 0 ? "=" + f.InnerText : value;
                if (input.Length > 0 || value.Length > 0) cells.Add(Tuple.Create(row, column, input, value));
            }
            int rows = Math.Max(1000, cells.Count == 0 ? 0 : cells.Max(t => t.Item1));
            int columns = Math.Max(26, cells.Count == 0 ? 0 : cells.Max(t => t.Item2));
            Sheet sheet = file.AddSheet(title.Length > 0 ? title : "Sheet" + (file.Sheets.Count + 1), rows, columns);
            foreach (var cell in cells) sheet.Set(cell.Item1, cell.Item2, cell.Item3, cell.Item4);
        }

        private static XmlDocument Load(ZipArchive zip, string name)
        {
            ZipArchiveEntry entry = zip.GetEntry(name);
            if (entry == null) return null;
            XmlDocument document = new XmlDocument();
            using (Stream stream = entry.Open()) document.Load(stream);
            return document;
        }

        private static XmlNamespaceManager Names(XmlDocument document)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
            ns.AddNamespace("m", Main);
            ns.AddNamespace("r", RelNs);
            ns.AddNamespace("p", PackageRels);
            return ns;
        }

        /// <summary>"B12" as row 12, column 2.</summary>
        public static bool Address(string reference, out int row, out int column)
        {
            row = column = 0;
            int i = 0;
            while (i < reference.Length && char.IsLetter(reference[i]))
                column = column * 26 + (char.ToUpperInvariant(reference[i++]) - 'A' + 1);
            return column > 0 && int.TryParse(reference.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row) && row > 0;
        }
    }
}
