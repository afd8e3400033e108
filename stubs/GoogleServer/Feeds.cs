// Stand-in for Google's spreadsheet feeds (GData version 3 Atom: the spreadsheets, worksheets,
// list and cells feeds and the cells feed's batch) and for the file service (version 2 JSON:
// files listed by query, created, uploaded through a resumable session and converted from
// .xlsx, renamed and deleted), over the in-memory Store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Xml;

namespace GoogleServer
{
    public partial class GoogleServer
    {
        private const string AtomNs = "http://www.w3.org/2005/Atom";
        private const string GsNs = "http://schemas.google.com/spreadsheets/2006";
        private const string GsxNs = "http://schemas.google.com/spreadsheets/2006/extended";
        private const string BatchNs = "http://schemas.google.com/gdata/batch";
        private const string Namespaces = " xmlns=\"" + AtomNs + "\" xmlns:openSearch=\"http://a9.com/-/spec/opensearch/1.1/\" xmlns:gs=\"" + GsNs
            + "\" xmlns:gsx=\"" + GsxNs + "\" xmlns:batch=\"" + BatchNs + "\"";
        private const string Owner = "<author><name>owner</name><email>owner@example.com</email></author>";

        private static string E(string text)
        {
            return SecurityElement.Escape(text ?? "");
        }

        private static Reply Atom(int status, string xml)
        {
            return new Reply(status, "application/atom+xml; charset=UTF-8", "<?xml version='1.0' encoding='UTF-8'?>" + xml);
        }

        private static Reply GDataError(int status, string message)
        {
            return new Reply(status, "text/plain; charset=UTF-8", message);
        }

        private static string Base(System.Net.HttpListenerRequest request)
        {
            return request.Url.GetLeftPart(UriPartial.Authority);
        }

        private static string Link(string rel, string type, string href)
        {
            return "<link rel=\"" + E(rel) + "\" type=\"" + type + "\" href=\"" + E(href) + "\"/>";
        }

        private static string FeedStart(string id, string title, DateTime updated, string postUrl, int count)
        {
            return "<feed" + Namespaces + "><id>" + E(id) + "</id><updated>" + Store.Format(updated) + "</updated><title type=\"text\">" + E(title) + "</title>"
                + Link("http://schemas.google.com/g/2005#feed", "application/atom+xml", id)
                + (postUrl == null ? "" : Link("http://schemas.google.com/g/2005#post", "application/atom+xml", postUrl))
                + Link("self", "application/atom+xml", id) + Owner
                + "<openSearch:totalResults>" + count + "</openSearch:totalResults><openSearch:startIndex>1</openSearch:startIndex>";
        }

        // Entries

        private string SpreadsheetEntry(string root, StoredFile file)
        {
            string id = root + "/feeds/spreadsheets/private/full/" + file.Key;
            string worksheets = root + "/feeds/worksheets/" + file.Key + "/private/full";
            return "<entry><id>" + E(id) + "</id><updated>" + Store.Format(file.Updated) + "</updated>"
                + "<category scheme=\"http://schemas.google.com/spreadsheets/2006\" term=\"http://schemas.google.com/spreadsheets/2006#spreadsheet\"/>"
                + "<title type=\"text\">" + E(file.Title) + "</title>"
                + "<content type=\"application/atom+xml;type=feed\" src=\"" + E(worksheets) + "\"/>"
                + Link("http://schemas.google.com/spreadsheets/2006#worksheetsfeed", "application/atom+xml", worksheets)
                + Link("alternate", "text/html", root + "/ccc?key=" + file.Key)
                + Link("self", "application/atom+xml", id) + Owner + "</entry>";
        }

        private string WorksheetEntry(string root, StoredFile file, Sheet sheet, bool alone)
        {
            string id = root + "/feeds/worksheets/" + file.Key + "/private/full/" + sheet.Id;
            string list = root + "/feeds/list/" + file.Key + "/" + sheet.Id + "/private/full";
            string cells = root + "/feeds/cells/" + file.Key + "/" + sheet.Id + "/private/full";
            return "<entry" + (alone ? Namespaces : "") + "><id>" + E(id) + "</id><updated>" + Store.Format(sheet.Updated) + "</updated>"
                + "<category scheme=\"http://schemas.google.com/spreadsheets/2006\" term=\"http://schemas.google.com/spreadsheets/2006#worksheet\"/>"
                + "<title type=\"text\">" + E(sheet.Title) + "</title>"
                + "<content type=\"application/atom+xml;type=feed\" src=\"" + E(list) + "\"/>"
                + Link("http://schemas.google.com/spreadsheets/2006#listfeed", "application/atom+xml", list)
                + Link("http://schemas.google.com/spreadsheets/2006#cellsfeed", "application/atom+xml", cells)
                + Link("self", "application/atom+xml", id)
                + Link("edit", "application/atom+xml", id + "/" + sheet.Version)
                + "<gs:rowCount>" + sheet.Rows.Count + "</gs:rowCount><gs:colCount>" + sheet.ColumnCount + "</gs:colCount></entry>";
        }

        private string CellEntry(string root, StoredFile file, Sheet sheet, int row, int column, string batch)
        {
            Cell cell = sheet.Get(row, column, false);
            string id = root + "/feeds/cells/" + file.Key + "/" + sheet.Id + "/private/full/R" + row + "C" + column;
            string number;
            string numeric = cell.IsNumber(out number) ? " numericValue=\"" + E(number) + "\"" : "";
            return "<entry>" + batch + "<id>" + E(id) + "</id><updated>" + Store.Format(sheet.Updated) + "</updated>"
                + "<category scheme=\"http://schemas.google.com/g/2005#kind\" term=\"http://schemas.google.com/spreadsheets/2006#cell\"/>"
                + "<title type=\"text\">" + ColumnName(column) + row + "</title><content type=\"text\">" + E(cell.Value) + "</content>"
                + Link("self", "application/atom+xml", id)
                + Link("edit", "application/atom+xml", id + "/" + cell.Version)
                + "<gs:cell row=\"" + row + "\" col=\"" + column + "\" inputValue=\"" + E(cell.Input) + "\"" + numeric + ">" + E(cell.Value) + "</gs:cell></entry>";
        }

        private string ListEntry(string root, StoredFile file, Sheet sheet, int row)
        {
            Row data = sheet.Rows[row - 1];
            string id = root + "/feeds/list/" + file.Key + "/" + sheet.Id + "/private/full/" + data.Id;
            StringBuilder fields = new StringBuilder();
            List<string> content = new List<string>();
            for (int column = 1; column <= sheet.ColumnCount; column++)
            {
                string header = HeaderName(sheet.Get(1, column, false).Value);
                if (header.Length == 0) continue;
                string value = sheet.Get(row, column, false).Value;
                fields.Append("<gsx:" + header + ">" + E(value) + "</gsx:" + header + ">");
                if (column > 1 && value.Length > 0) content.Add(header + ": " + value);
            }
            return "<entry><id>" + E(id) + "</id><updated>" + Store.Format(sheet.Updated) + "</updated>"
                + "<category scheme=\"http://schemas.google.com/spreadsheets/2006\" term=\"http://schemas.google.com/spreadsheets/2006#list\"/>"
                + "<title type=\"text\">" + E(sheet.Get(row, 1, false).Value) + "</title><content type=\"text\">" + E(string.Join(", ", content)) + "</content>"
                + Link("self", "application/atom+xml", id)
                + Link("edit", "application/atom+xml", id + "/" + data.Version) + fields + "</entry>";
        }

        /// <summary>A header cell's text as the list feed names its column: lower case letters, digits, '.' and '-'.</summary>
        private static string HeaderName(string text)
        {
            string name = new string(text.ToLowerInvariant().Where(c => (c >= 'a' && c <= 'z') || char.IsDigit(c) || c == '.' || c == '-').ToArray());
            return name.Length > 0 && char.IsLetter(name[0]) ? name : (name.Length > 0 ? "_" + name : "");
        }

        private static string ColumnName(int column)
        {
            string name = "";
            for (; column > 0; column = (column - 1) / 26)
                name = (char) ('A' + (column - 1) % 26) + name;
            return name;
        }

        // The feeds

        private Reply Feed(System.Net.HttpListenerRequest request, string method, string[] parts, byte[] body)
        {
            string root = Base(request);
            string kind = parts[0];
            if (kind == "spreadsheets")
                return parts.Length > 3 ? SpreadsheetFeedEntry(root, parts[3]) : SpreadsheetFeed(root, request.QueryString);
            if (parts.Length < 4) return GDataError(404, "Feed not found.");
            StoredFile file = Store.Find(parts[1]);
            if (file == null || !file.IsSpreadsheet) return GDataError(404, "Spreadsheet not found: " + parts[1]);
            if (kind == "worksheets")
                return Worksheets(root, method, file, parts.Length > 4 ? parts[4] : null, body);
            if (parts.Length < 5) return GDataError(404, "Feed not found.");
            Sheet sheet = file.Sheets.FirstOrDefault(s => s.Id == parts[2]);
            if (sheet == null) return GDataError(400, "Invalid worksheet id: " + parts[2]);
            string item = parts.Length > 5 ? parts[5] : null;
            if (kind == "list") return List(root, method, file, sheet, item);
            if (kind == "cells")
            {
                if (item == "batch" && method == "POST") return Batch(root, file, sheet, body);
                if (item == null) return CellsFeed(root, file, sheet, request.QueryString);
                return SingleCell(root, method, file, sheet, item, body);
            }
            return GDataError(404, "Feed not found.");
        }

        private Reply SpreadsheetFeed(string root, System.Collections.Specialized.NameValueCollection query)
        {
            IEnumerable<StoredFile> found = Store.Files.Where(f => f.IsSpreadsheet);
            string title = query["title"];
            if (title != null)
            {
                bool exact = string.Equals(query["title-exact"], "true", StringComparison.OrdinalIgnoreCase);
                found = found.Where(f => exact ? string.Equals(f.Title, title, StringComparison.OrdinalIgnoreCase)
                    : f.Title.IndexOf(title, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            string entryId = query["entryID"];
            if (entryId != null)
            {
                string key = entryId.Substring(entryId.LastIndexOf('/') + 1);
                found = found.Where(f => f.Key == key);
            }
            List<StoredFile> list = found.OrderByDescending(f => f.Updated).ToList();
            StringBuilder xml = new StringBuilder(FeedStart(root + "/feeds/spreadsheets/private/full", "Available Spreadsheets",
                list.Count > 0 ? list[0].Updated : Store.Stamp(), null, list.Count));
            foreach (StoredFile file in list) xml.Append(SpreadsheetEntry(root, file));
            return Atom(200, xml + "</feed>");
        }

        private Reply SpreadsheetFeedEntry(string root, string key)
        {
            StoredFile file = Store.Find(key);
            if (file == null || !file.IsSpreadsheet) return GDataError(404, "Spreadsheet not found: " + key);
            return Atom(200, SpreadsheetEntry(root, file).Replace("<entry>", "<entry" + Namespaces + ">"));
        }

        private static XmlDocument ReadXml(byte[] body, out XmlNamespaceManager ns)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(Encoding.UTF8.GetString(body));
            ns = new XmlNamespaceManager(document.NameTable);
            ns.AddNamespace("a", AtomNs);
            ns.AddNamespace("gs", GsNs);
            ns.AddNamespace("batch", BatchNs);
            return document;
        }

        private static string Child(XmlNode node, string path, XmlNamespaceManager ns)
        {
            XmlNode found = node.SelectSingleNode(path, ns);
            return found == null ? null : found.InnerText;
        }

        private static int Number(string text, int fallback)
        {
            int value;
            return text != null && int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        private Reply Worksheets(string root, string method, StoredFile file, string sheetId, byte[] body)
        {
            string feed = root + "/feeds/worksheets/" + file.Key + "/private/full";
            if (sheetId == null)
            {
                if (method == "POST")
                {
                    XmlNamespaceManager ns;
                    XmlDocument entry = ReadXml(body, out ns);
                    string title = Child(entry, "/a:entry/a:title", ns) ?? "";
                    if (title.Length == 0) return GDataError(400, "A worksheet needs a title.");
                    Sheet added;
                    try { added = file.AddSheet(title, Number(Child(entry, "/a:entry/gs:rowCount", ns), 100), Number(Child(entry, "/a:entry/gs:colCount", ns), 20)); }
                    catch (ArgumentException ex) { return GDataError(400, ex.Message); }
                    Store.Touch(file, added);
                    return Atom(201, WorksheetEntry(root, file, added, true));
                }
                StringBuilder xml = new StringBuilder(FeedStart(feed, file.Title, file.Updated, feed, file.Sheets.Count));
                foreach (Sheet sheet in file.Sheets) xml.Append(WorksheetEntry(root, file, sheet, false));
                return Atom(200, xml + "</feed>");
            }
            Sheet target = file.Sheets.FirstOrDefault(s => s.Id == sheetId);
            if (target == null) return GDataError(404, "Worksheet not found: " + sheetId);
            if (method == "DELETE")
            {
                if (file.Sheets.Count == 1) return GDataError(400, "You can't remove the last sheet of a spreadsheet.");
                file.Sheets.Remove(target);
                Store.Touch(file, null);
                return new Reply(200, "text/plain", "");
            }
            if (method == "PUT")
            {
                XmlNamespaceManager ns;
                XmlDocument entry = ReadXml(body, out ns);
                string title = Child(entry, "/a:entry/a:title", ns);
                if (title != null && title.Length > 0 && title != target.Title)
                {
                    if (file.Sheets.Any(s => s.Title == title)) return GDataError(400, "A sheet with the name \"" + title + "\" already exists.");
                    target.Title = title;
                }
                try { target.Resize(Number(Child(entry, "/a:entry/gs:rowCount", ns), target.Rows.Count), Number(Child(entry, "/a:entry/gs:colCount", ns), target.ColumnCount)); }
                catch (ArgumentException ex) { return GDataError(400, ex.Message); }
                Store.Touch(file, target);
                return Atom(200, WorksheetEntry(root, file, target, true));
            }
            return Atom(200, WorksheetEntry(root, file, target, true));
        }

        private Reply List(string root, string method, StoredFile file, Sheet sheet, string rowId)
        {
            if (rowId == null)
            {
                string feed = root + "/feeds/list/" + file.Key + "/" + sheet.Id + "/private/full";
                int last = sheet.LastUsedRow();
                StringBuilder xml = new StringBuilder(FeedStart(feed, sheet.Title, sheet.Updated, feed, Math.Max(0, last - 1)));
                for (int row = 2; row <= last; row++) xml.Append(ListEntry(root, file, sheet, row));
                return Atom(200, xml + "</feed>");
            }
            int index = sheet.Rows.FindIndex(r => r.Id == rowId);
            if (index < 1) return GDataError(404, "Row not found: " + rowId);
            if (method == "DELETE")
            {
                // The row goes and the rows below move up, so the sheet is one row shorter.
                if (sheet.Rows.Count == 1) return GDataError(400, "A sheet needs at least one row.");
                sheet.Rows.RemoveAt(index);
                Store.Touch(file, sheet);
                return new Reply(200, "text/plain", "");
            }
            return Atom(200, ListEntry(root, file, sheet, index + 1).Replace("<entry>", "<entry" + Namespaces + ">"));
        }

        private Reply CellsFeed(string root, StoredFile file, Sheet sheet, System.Collections.Specialized.NameValueCollection query)
        {
            int minRow = Math.Max(1, Number(query["min-row"], 1)), maxRow = Math.Min(sheet.Rows.Count, Number(query["max-row"], sheet.Rows.Count));
            int minCol = Math.Max(1, Number(query["min-col"], 1)), maxCol = Math.Min(sheet.ColumnCount, Number(query["max-col"], sheet.ColumnCount));
            bool empty = string.Equals(query["return-empty"], "true", StringComparison.OrdinalIgnoreCase);
            List<string> entries = new List<string>();
            for (int row = minRow; row <= maxRow; row++)
                for (int column = minCol; column <= maxCol; column++)
                    if (empty || sheet.Get(row, column, false).Input.Length > 0)
                        entries.Add(CellEntry(root, file, sheet, row, column, ""));
            string feed = root + "/feeds/cells/" + file.Key + "/" + sheet.Id + "/private/full";
            return Atom(200, FeedStart(feed, sheet.Title, sheet.Updated, feed, entries.Count) + Link("http://schemas.google.com/g/2005#batch", "application/atom+xml", feed + "/batch")
                + "<gs:rowCount>" + sheet.Rows.Count + "</gs:rowCount><gs:colCount>" + sheet.ColumnCount + "</gs:colCount>" + string.Concat(entries) + "</feed>");
        }

        private static bool CellAddress(string text, out int row, out int column)
        {
            Match match = Regex.Match(text ?? "", @"R(\d+)C(\d+)(?:/[^/]*)?$");
            row = match.Success ? int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
            column = match.Success ? int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) : 0;
            return match.Success;
        }

        private Reply SingleCell(string root, string method, StoredFile file, Sheet sheet, string item, byte[] body)
        {
            int row, column;
            if (!CellAddress(item, out row, out column) || sheet.Get(row, column, false) == null)
                return GDataError(400, "Invalid cell: " + item);
            if (method == "PUT")
            {
                XmlNamespaceManager ns;
                XmlDocument entry = ReadXml(body, out ns);
                XmlElement cell = (XmlElement) entry.SelectSingleNode("/a:entry/gs:cell", ns);
                if (cell == null) return GDataError(400, "The entry has no gs:cell.");
                sheet.Set(row, column, cell.GetAttribute("inputValue"), null);
                Store.Touch(file, sheet);
            }
            return Atom(200, CellEntry(root, file, sheet, row, column, "").Replace("<entry>", "<entry" + Namespaces + ">"));
        }

        /// <summary>The cells feed's batch: each entry queries or updates one cell, and each gets its own status.</summary>
        private Reply Batch(string root, StoredFile file, Sheet sheet, byte[] body)
        {
            XmlNamespaceManager ns;
            XmlDocument feed;
            try { feed = ReadXml(body, out ns); }
            catch (XmlException ex) { return GDataError(400, "Bad batch feed: " + ex.Message); }
            string url = root + "/feeds/cells/" + file.Key + "/" + sheet.Id + "/private/full";
            StringBuilder answer = new StringBuilder(FeedStart(url + "/batch", "Batch Feed", sheet.Updated, null, 0));
            bool changed = false;
            List<string> entries = new List<string>();
            foreach (XmlElement entry in feed.SelectNodes("/a:feed/a:entry", ns))
            {
                string batchId = Child(entry, "batch:id", ns) ?? "";
                XmlElement operation = (XmlElement) entry.SelectSingleNode("batch:operation", ns);
                string type = operation == null ? "insert" : operation.GetAttribute("type");
                string tag = "<batch:id>" + E(batchId) + "</batch:id><batch:operation type=\"" + E(type) + "\"/>";
                XmlElement cell = (XmlElement) entry.SelectSingleNode("gs:cell", ns);
                int row, column;
                bool addressed = cell != null && cell.HasAttribute("row")
                    ? (row = Number(cell.GetAttribute("row"), 0)) > 0 & (column = Number(cell.GetAttribute("col"), 0)) > 0
                    : CellAddress(Child(entry, "a:id", ns), out row, out column);
                if (!addressed || sheet.Get(row, column, false) == null)
                {
                    entries.Add("<entry>" + tag + "<batch:status code=\"400\" reason=\"Bad request. Row: " + row + ", Column: " + column + ". Batch id: " + E(batchId) + ". Reason: the cell lies outside the sheet.\"/></entry>");
                    continue;
                }
                if (type == "update")
                {
                    if (cell == null || !cell.HasAttribute("inputValue"))
                    {
                        entries.Add("<entry>" + tag + "<batch:status code=\"400\" reason=\"Bad request. Row: " + row + ", Column: " + column + ". Batch id: " + E(batchId) + ". Reason: the entry has no inputValue.\"/></entry>");
                        continue;
                    }
                    sheet.Set(row, column, cell.GetAttribute("inputValue"), null);
                    changed = true;
                }
                else if (type != "query")
                {
                    entries.Add("<entry>" + tag + "<batch:status code=\"400\" reason=\"Bad request. Batch id: " + E(batchId) + ". Reason: the operation " + E(type) + " is not supported on cells.\"/></entry>");
                    continue;
                }
                entries.Add(CellEntry(root, file, sheet, row, column, tag + "<batch:status code=\"200\" reason=\"Success\"/>"));
            }
            if (changed)
            {
                Store.Touch(file, sheet);
                // The entries carry the sheet's new stamp.
                entries = entries.Select(e => Regex.Replace(e, "<updated>[^<]*</updated>", "<updated>" + Store.Format(sheet.Updated) + "</updated>")).ToList();
            }
            return Atom(200, answer + string.Concat(entries) + "</feed>");
        }

        // The file service

        private static Reply DriveError(int status, string reason, string message)
        {
            return Json(status, new Dictionary<string, object> { { "error", new Dictionary<string, object> {
                { "errors", new object[] { new Dictionary<string, object> { { "domain", "global" }, { "reason", reason }, { "message", message } } } },
                { "code", status }, { "message", message } } } });
        }

        private static Dictionary<string, object> FileResource(StoredFile file)
        {
            Dictionary<string, object> resource = new Dictionary<string, object> {
                { "kind", "drive#file" }, { "id", file.Key }, { "title", file.Title }, { "mimeType", file.MimeType },
                { "createdDate", Store.Format(file.Created) }, { "modifiedDate", Store.Format(file.Updated) },
                { "labels", new Dictionary<string, object> { { "trashed", false } } } };
            if (file.IsSpreadsheet)
            {
                resource["quotaBytesUsed"] = "0";
            }
            else
            {
                resource["fileSize"] = file.Content.Length.ToString(CultureInfo.InvariantCulture);
                resource["quotaBytesUsed"] = file.Content.Length.ToString(CultureInfo.InvariantCulture);
            }
            return resource;
        }

        private static Dictionary<string, object> ReadJson(byte[] body)
        {
            string text = Encoding.UTF8.GetString(body).Trim();
            if (text.Length == 0) return new Dictionary<string, object>();
            return new JavaScriptSerializer().DeserializeObject(text) as Dictionary<string, object> ?? new Dictionary<string, object>();
        }

        private static string Field(Dictionary<string, object> json, string name)
        {
            object value;
            return json.TryGetValue(name, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
        }

        private Reply Drive(System.Net.HttpListenerRequest request, string method, string path, byte[] body)
        {
            if (path.StartsWith("/upload/")) return Upload(request, method, body);
            string id = path.Length > "/drive/v2/files/".Length ? path.Substring("/drive/v2/files/".Length) : null;
            if (id == null)
            {
                if (method == "POST")
                {
                    Dictionary<string, object> json;
                    try { json = ReadJson(body); }
                    catch (ArgumentException) { return DriveError(400, "parseError", "The body is not JSON."); }
                    return Json(200, FileResource(Store.Create(Field(json, "title"), Field(json, "mimeType"), null)));
                }
                List<StoredFile> found;
                try { found = Query(request.QueryString["q"]); }
                catch (FormatException ex) { return DriveError(400, "invalid", "Invalid Value: " + ex.Message); }
                return Json(200, new Dictionary<string, object> { { "kind", "drive#fileList" }, { "items", found.Select(FileResource).ToArray() } });
            }
            StoredFile file = Store.Find(Uri.UnescapeDataString(id));
            if (file == null) return DriveError(404, "notFound", "File not found: " + id);
            if (method == "DELETE")
            {
                Store.Files.Remove(file);
                return new Reply(204, "text/plain", "");
            }
            if (method == "PATCH" || method == "PUT")
            {
                Dictionary<string, object> json;
                try { json = ReadJson(body); }
                catch (ArgumentException) { return DriveError(400, "parseError", "The body is not JSON."); }
                string title = Field(json, "title");
                if (title != null) file.Title = title;
                Store.Touch(file, null);
            }
            return Json(200, FileResource(file));
        }

        /// <summary>
        /// A query such as "title = 'Farm 2024' and trashed = false": conditions on title and
        /// mimeType (=, !=, contains) and trashed, joined by "and".
        /// </summary>
        private List<StoredFile> Query(string q)
        {
            IEnumerable<StoredFile> found = Store.Files;
            if (string.IsNullOrEmpty(q)) return found.ToList();
            Regex condition = new Regex(@"^\s*(\w+)\s*(=|!=|contains)\s*('((?:\\.|[^'\\])*)'|true|false)\s*(?:and\s+|$)", RegexOptions.IgnoreCase);
            string rest = q;
            while (rest.Trim().Length > 0)
            {
                Match match = condition.Match(rest);
                if (!match.Success) throw new FormatException(q);
                string field = match.Groups[1].Value, op = match.Groups[2].Value.ToLowerInvariant();
                string value = match.Groups[4].Success ? Regex.Replace(match.Groups[4].Value, @"\\(.)", "$1") : match.Groups[3].Value.ToLowerInvariant();
                Func<StoredFile, string> of;
                if (field == "title") of = f => f.Title;
                else if (field == "mimeType") of = f => f.MimeType;
                else if (field == "trashed") of = f => "false";
                else throw new FormatException(q);
                string v = value;
                if (op == "=") found = found.Where(f => of(f) == v);
                else if (op == "!=") found = found.Where(f => of(f) != v);
                else found = found.Where(f => of(f).IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0);
                rest = rest.Substring(match.Length);
            }
            return found.ToList();
        }

        /// <summary>
        /// A resumable upload: the first POST carries the metadata and opens a session, whose
        /// address comes back in Location; the PUT to it carries the content and makes the file,
        /// converted into a spreadsheet when convert=true and the content is a workbook.
        /// </summary>
        private Reply Upload(System.Net.HttpListenerRequest request, string method, byte[] body)
        {
            string session = request.QueryString["upload_id"];
            if (session == null)
            {
                if (method != "POST") return DriveError(400, "badRequest", "Uploads start with a POST.");
                if (request.QueryString["uploadType"] != "resumable") return DriveError(400, "badRequest", "Only resumable uploads are supported.");
                Dictionary<string, object> json;
                try { json = ReadJson(body); }
                catch (ArgumentException) { return DriveError(400, "parseError", "The body is not JSON."); }
                json["convert"] = string.Equals(request.QueryString["convert"], "true", StringComparison.OrdinalIgnoreCase);
                session = Store.NewKey("u", 20);
                uploadSessions[session] = json;
                Reply opened = new Reply(200, "text/plain", "");
                opened.Headers["Location"] = Base(request) + "/upload/drive/v2/files?uploadType=resumable&upload_id=" + session;
                return opened;
            }
            Dictionary<string, object> metadata;
            if (!uploadSessions.TryGetValue(session, out metadata)) return DriveError(404, "notFound", "No such upload session.");
            if (method != "PUT") return DriveError(400, "badRequest", "The content goes up with a PUT.");
            uploadSessions.Remove(session);
            bool workbook = body.Length > 4 && body[0] == 'P' && body[1] == 'K';
            string mimeType = Field(metadata, "mimeType") ?? (workbook ? "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" : "application/octet-stream");
            if ((bool) metadata["convert"] && workbook) mimeType = StoredFile.SpreadsheetType;
            StoredFile file;
            try { file = Store.Create(Field(metadata, "title"), mimeType, body); }
            catch (Exception ex) when (ex is System.IO.InvalidDataException || ex is XmlException)
            {
                return DriveError(400, "badContent", "The file cannot be converted: " + ex.Message);
            }
            return Json(200, FileResource(file));
        }
    }
}
