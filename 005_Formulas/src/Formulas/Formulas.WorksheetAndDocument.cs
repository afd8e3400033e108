/*
 * Keeps an in-memory copy of a remote spreadsheet's worksheets and keeps it in step with a service
 * connection and a file-transfer session. Worksheet holds seven parallel cell grids (values,
 * formulas, links, checked marks, comments, hints, flags), a header list and a current cell whose
 * address CellReference2 decodes into row and column. SpreadsheetDocument loads the sheet list
 * through the connection and fetches a block of cells around the current cell whenever that cell's
 * flag is unset. Before any structural change it writes back the cells a user edited. It also
 * forwards events to an optional host listener, keeps raw request and response logs when enabled,
 * and routes configuration settings to itself, the connection or the transport according to
 * activeService.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace Formulas {
/// <summary>
/// A (row, col) pair is checked against the cellValues grid, so SetRowCount, SetColumnCount,
/// AddRows and AddColumns apply each size change to all seven grids.
/// </summary>
internal sealed class Worksheet {
  public string GetId() {
    return id;
  }

  public void SetId(string value) {
    id = value;
  }

  /// <summary>
  /// Row and column counts come from the cellValues grid alone; ValidateCell relies on the same
  /// grid.
  /// </summary>
  public int GetRowCount() {
    return cellValues.GetMaxRows();
  }

  public int GetColumnCount() {
    return cellValues.GetMaxColumns();
  }

  public void ResizeHeaders(int value) {
    headers.SetSize(value);
  }

  public void SetHeader(int index, string value) {
    headers.SetItem(value, index);
  }

  /// <summary>
  /// Returns "" both for an index at or beyond the header count and for an entry that was never
  /// filled, so callers never receive null.
  /// </summary>
  public string GetHeader(int index) {
    if (index >= headers.GetCount()) {
      return "";
    }
    string temp = (string) (headers.GetItem(index));
    if (temp == null) {
      return "";
    }
    return temp;
  }

  /// <summary>
  /// Sets an absolute size on every grid. LoadSpreadsheet and CreateSheet use it to apply the
  /// dimensions the server reports.
  /// </summary>
  public void SetRowCount(int rows) {
    cellValues.SetMaxRows(rows);
    cellFormulas.SetMaxRows(rows);
    cellLinks.SetMaxRows(rows);
    cellChecked.SetMaxRows(rows);
    cellHints.SetMaxRows(rows);
    cellComments.SetMaxRows(rows);
    cellFlags.SetMaxRows(rows);
  }

  public void SetColumnCount(int cols) {
    cellValues.SetMaxColumns(cols);
    cellFormulas.SetMaxColumns(cols);
    cellLinks.SetMaxColumns(cols);
    cellChecked.SetMaxColumns(cols);
    cellHints.SetMaxColumns(cols);
    cellComments.SetMaxColumns(cols);
    cellFlags.SetMaxColumns(cols);
  }

  /// <summary>
  /// Called from RemoveRows with the first deleted row, the count and the first row of the preload
  /// block holding that row. Each grid drops the rows and is shrunk by yOffset. Then row uppbound
  /// of the flag, formula and value grids is filled with null across all columns. A cleared flag
  /// makes IsCellFlagged false, so visiting that row triggers a new block load.
  /// </summary>
  public void DeleteRows(int xOffset, int yOffset, int uppbound) {
    cellFormulas.DeleteRows(xOffset, yOffset);
    cellValues.DeleteRows(xOffset, yOffset);
    cellLinks.DeleteRows(xOffset, yOffset);
    cellChecked.DeleteRows(xOffset, yOffset);
    cellComments.DeleteRows(xOffset, yOffset);
    cellHints.DeleteRows(xOffset, yOffset);
    cellFlags.DeleteRows(xOffset, yOffset);
    cellFormulas.SetMaxRows(cellFormulas.GetMaxRows() - yOffset);
    cellValues.SetMaxRows(cellValues.GetMaxRows() - yOffset);
    cellChecked.SetMaxRows(cellChecked.GetMaxRows() - yOffset);
    cellComments.SetMaxRows(cellComments.GetMaxRows() - yOffset);
    cellHints.SetMaxRows(cellHints.GetMaxRows() - yOffset);
    cellFlags.SetMaxRows(cellFlags.GetMaxRows() - yOffset);
    cellFlags.FillRange(uppbound, 0, uppbound, cellFlags.GetMaxColumns(), null);
    cellFormulas.FillRange(uppbound, 0, uppbound, cellFormulas.GetMaxColumns(), null);
    cellValues.FillRange(uppbound, 0, uppbound, cellValues.GetMaxColumns(), null);
  }

  /// <summary>
  /// The flag is stored as true or as null. IsCellFlagged tests only for null, so any stored object
  /// counts as flagged. LoadCellBlock and SaveSheet set it for every cell they receive from the
  /// server.
  /// </summary>
  public void SetCellFlag(int row, int col, bool flagged) {
    ValidateCell(row, col);
    if (flagged) {
      cellFlags.SetValue(row, col, true);
    } else {
      cellFlags.SetValue(row, col, null);
    }

  }

  public bool IsCellFlagged(int row, int col) {
    ValidateCell(row, col);
    object temp = cellFlags.GetValue(row, col);
    if (temp == null) {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Returns the stored object cast to string.
  /// </summary>
  public string GetCellValue(int row, int col) {
    ValidateCell(row, col);
    return (string) cellValues.GetValue(row, col);
  }

  public string GetCellFormula(int row, int col) {
    ValidateCell(row, col);
    return (string) cellFormulas.GetValue(row, col);
  }

  public string GetCellLink(int row, int col) {
    ValidateCell(row, col);
    return (string) cellLinks.GetValue(row, col);
  }

  /// <summary>
  /// fromServer separates server data from user edits. Server writes clear the checked mark. User
  /// writes set it and mark the sheet dirty, so FlushIfDirty saves the sheet and SaveSheet sends
  /// only the checked cells. The same rule applies to SetCellFormula and SetCellLink.
  /// </summary>
  public void SetCellValue(int row, int col, string value, bool fromServer) {
    ValidateCell(row, col);
    cellValues.SetValue(row, col, value);
    if (fromServer) {
      SetCellChecked(row, col, false);
    } else {
      SetCellChecked(row, col, true);
      SetDirty(true);
    }

  }

  public void SetCellFormula(int row, int col, string value, bool fromServer) {
    ValidateCell(row, col);
    cellFormulas.SetValue(row, col, value);
    if (fromServer) {
      SetCellChecked(row, col, false);
    } else {
      SetCellChecked(row, col, true);
      SetDirty(true);
    }

  }

  public void SetCellLink(int row, int col, string value, bool fromServer) {
    ValidateCell(row, col);
    cellLinks.SetValue(row, col, value);
    if (fromServer) {
      SetCellChecked(row, col, false);
    } else {
      SetCellChecked(row, col, true);
      SetDirty(true);
    }

  }

  public void SetCellComment(int row, int col, string id) {
    ValidateCell(row, col);
    cellComments.SetValue(row, col, id);
  }

  /// <summary>
  /// Unlike the other cell accessors, this method and SetCellChecked do not call ValidateCell.
  /// </summary>
  public bool IsCellChecked(int row, int col) {
    object temp = cellChecked.GetValue(row, col);
    if (temp == null) {
      return false;
    }
    return true;
  }

  public void SetCellChecked(int row, int col, bool isChecked) {
    if (isChecked) {
      cellChecked.SetValue(row, col, true);
    } else {
      cellChecked.SetValue(row, col, null);
    }

  }

  /// <summary>
  /// Stores the text LoadCellBlock and SaveSheet read from connection.GetEmail(). ResolveSetting
  /// returns it for the CellLastUpdatedTime query.
  /// </summary>
  public void SetCellHint(int row, int col, string formula) {
    ValidateCell(row, col);
    cellHints.SetValue(row, col, formula);
  }

  /// <summary>
  /// Null and empty both give "", so the setting query never returns null.
  /// </summary>
  public string GetCellHint(int row, int col) {
    ValidateCell(row, col);
    string t = (string) cellHints.GetValue(row, col);
    if ((t == null) || (t.Length < 1)) {
      return "";
    }
    return t;
  }

  /// <summary>
  /// Only the upper bounds are tested, against the cellValues dimensions; a row equal to the row
  /// count already fails with code 918.
  /// </summary>
  private void ValidateCell(int row, int col) {
    if (row >= GetRowCount() || col >= GetColumnCount()) {
      throw new SpreadsheetException(918, "Invalid cell value.");
    }
  }

  /// <summary>
  /// Each grid grows by rowC from its own current size, so grids of equal size stay equal.
  /// </summary>
  public void AddRows(int rowC) {
    GrowRows(cellFormulas, rowC);
    GrowRows(cellValues, rowC);
    GrowRows(cellLinks, rowC);
    GrowRows(cellChecked, rowC);
    GrowRows(cellComments, rowC);
    GrowRows(cellHints, rowC);
    GrowRows(cellFlags, rowC);
  }

  public void AddColumns(int colC) {
    GrowColumns(cellFormulas, colC);
    GrowColumns(cellValues, colC);
    GrowColumns(cellLinks, colC);
    GrowColumns(cellChecked, colC);
    GrowColumns(cellComments, colC);
    GrowColumns(cellHints, colC);
    GrowColumns(cellFlags, colC);
  }

  public string GetTitle() {
    return title;
  }

  public void SetTitle(string value) {
    title = value;
  }

  public string GetUpdated() {
    return updated;
  }

  public void SetUpdated(string value) {
    updated = value;
  }

  /// <summary>
  /// The new size is the current size plus rowC; for example, 10 rows with rowC 3 become 13.
  /// </summary>
  private static void GrowRows(CellGrid offset, int rowC) {
    offset.SetMaxRows(offset.GetMaxRows() + rowC);
  }

  private static void GrowColumns(CellGrid offset, int colC) {
    offset.SetMaxColumns(offset.GetMaxColumns() + colC);
  }

  /// <summary>
  /// ParseCellName tests for null or empty before it assigns any field, so a rejected name leaves
  /// the previous row, column and name in place.
  /// </summary>
  public void SetCellName(string title) {
    cellName.ParseCellName(title);
  }

  public string GetCellName() {
    return (cellName.GetName());
  }

  public int GetCellRow() {
    return (cellName.GetRow());
  }

  public int GetCellColumn() {
    return (cellName.GetColumn());
  }

  public bool IsDirty() {
    return dirty;
  }

  public void SetDirty(bool value) {
    dirty = value;
  }

  public int GetHeaderCount() {
    return headers.GetCount();
  }

  private string title = "";
  private string updated = "";
  private CellGrid cellValues = new CellGrid();
  private CellGrid cellFormulas = new CellGrid();
  private CellGrid cellLinks = new CellGrid();
  private CellGrid cellChecked = new CellGrid();
  private string id = "";
  private CellGrid cellComments = new CellGrid();
  private CellGrid cellFlags = new CellGrid();
  private CellGrid cellHints = new CellGrid();
  private bool dirty = false;
  private ObjectList headers = new ObjectList();
  /// <summary>
  /// Every worksheet starts with its current cell at A1.
  /// </summary>
  private CellReference2 cellName = new CellReference2("A1");
}
/// <summary>
/// Holds a cell name and the row and column decoded from it; both stay -1 until a parse succeeds.
/// </summary>
internal sealed class CellReference2 {
  public CellReference2(string title) {
    ParseCellName(title);
  }

  public int GetRow() {
    return row;
  }

  public int GetColumn() {
    return column;
  }

  public string GetName() {
    return name;
  }

  /// <summary>
  /// CellFormatter.ParseCellAddress packs both indices into one long: the low 32 bits are the
  /// column, the high 32 bits the row. For example, (3L &lt;&lt; 32) | 1 gives row 3, column 1.
  /// </summary>
  public void ParseCellName(string title) {
    if (ByteBuffers.IsNullOrEmpty(title)) {
      throw new SpreadsheetException(918, "Cell name is null or empty");
    }
    long temp = CellFormatter.ParseCellAddress(title);
    column = (int) (temp);
    row = (int) ((temp >> 32) & (0xFFFFFFFF));
    name = title;
  }

  private int row = -1;
  private int column = -1;
  private string name = "";
}
/// <summary>
/// Owns two back ends: connection, used when activeService is 0, and transport, used when it is 1.
/// Each back end receives this object as its host, and both report their traffic back through
/// AppendRequestLog and AppendTransferLog.
/// </summary>
internal sealed class SpreadsheetDocument : TimeoutSettings, IComponentHost, IOauthHost {
  public SpreadsheetDocument(object client, object ciclient) : base(ciclient) {
    connection = new ServiceConnection(client, ciclient, this);
    transport = new TransportSession(client, ciclient, this);
    // Events are forwarded only when the client also implements IComponentHost; otherwise the Fire
    // methods do nothing.
    if (client is IComponentHost) {
      this.listener = (IComponentHost) client;
    }
    // The default preload block is 10 rows by 5 columns, which GetPreloadCells reports as
    // "R10xC5".
    preloadRows = 10;
    preloadColumns = 5;
    loadNewSpreadsheet = true;
    transferredRequest = false;
  }

  /// <summary>
  /// Returns "" while no spreadsheet is loaded. Once sheets exist, an invalid active index makes
  /// GetCurrentSheet throw 910.
  /// </summary>
  public string GetCurrentCellName() {
    if (GetSheetCount() == 0) {
      return "";
    }
    return GetCurrentSheet().GetCellName();
  }

  /// <summary>
  /// Moving to a cell outside the blocks already fetched loads that cell's block at once.
  /// </summary>
  public void SetCurrentCellName(string value) {
    GetCurrentSheet().SetCellName(value);
    PreloadIfNeeded();
  }

  /// <summary>
  /// EnsureLoaded throws 920 when no sheets exist. FlushIfDirty calls this method, so every
  /// structural edit requires a loaded spreadsheet.
  /// </summary>
  private bool HasDirtySheets() {
    EnsureLoaded();
    int t = 0;
    for (; t < GetSheetCount(); t++) {
      if (sheets.GetItem(t).IsDirty()) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Allowed only before any sheet is loaded. The text is split at the first 'x' or 'X', and the
  /// parts must start with uppercase 'R' and 'C'. For example, "R20xC4" gives 20 rows and 4
  /// columns. "R0xC0" is accepted and turns preloading off in NeedsPreload. Both values negative,
  /// or exactly one of them zero, are rejected with code 913.
  /// </summary>
  private void SetPreloadCells(string bounds) {
    if (sheets.GetCount() > 0) {
      throw new SpreadsheetException(914, "PreloadCells must be set before the spreadsheet is loaded.");
    }
    int temp = bounds.ToLower().IndexOf('x');
    string msg = "Invalid PreloadCells format: It must be in the format \"R10xC5\" or \"R10XC5\".";
    if (temp == -1) {
      throw new SpreadsheetException(913, msg);
    }
    string row = ByteBuffers.Substring(bounds, 0, temp);
    string col = ByteBuffers.SubstringFrom(bounds, temp + 1);
    if (row[0] != 'R' || col[0] != 'C') {
      throw new SpreadsheetException(913, msg);
    }
    preloadRows = ParseInt(ByteBuffers.SubstringFrom(row, 1));
    preloadColumns = ParseInt(ByteBuffers.SubstringFrom(col, 1));
    bool not_allowed = false;
    if (preloadRows < 0 && preloadColumns < 0 || preloadRows == 0 && preloadColumns != 0 || preloadColumns == 0 && preloadRows != 0) {
      not_allowed = true;
    }
    if (not_allowed) {
      throw new SpreadsheetException(913, "PreloadCells must define an area with at least one row and column.");
    }
  }

  /// <summary>
  /// Produces the same "R{rows}xC{cols}" form that SetPreloadCells parses.
  /// </summary>
  private string GetPreloadCells() {
    return "R" + preloadRows + "xC" + preloadColumns;
  }

  private void PreloadIfNeeded() {
    if (NeedsPreload()) {
      LoadCellBlock();
    }
  }

  public bool IsTransferredRequest() {
    return transferredRequest;
  }

  /// <summary>
  /// Turns raw logging on or off in both back ends together. Turning it on empties the earlier
  /// logs; turning it off keeps them readable through RawRequest and RawResponse.
  /// </summary>
  public void SetTransferredRequest(bool value) {
    transferredRequest = value;
    if (transferredRequest) {
      connection.EnableRawLogging(true);
      transport.Config("TransferredRequest=On");
      rawRequest.Clear();
      rawResponse.Clear();
    } else {
      connection.EnableRawLogging(false);
      transport.Config("TransferredRequest=Off");
    }
  }

  /// <summary>
  /// Loads a block only when preloading is on and the current cell's flag is unset. SetPreloadCells
  /// prevents exactly one dimension from being zero, so the divisions in LoadCellBlock never see
  /// zero here.
  /// </summary>
  private bool NeedsPreload() {
    if ((preloadColumns == 0 && preloadRows == 0)) {
      return false;
    }
    return !GetCurrentSheet().IsCellFlagged(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn());
  }

  /// <summary>
  /// Throws 920 when no sheets exist and 910 when sheets exist but the active index selects none.
  /// </summary>
  private Worksheet GetCurrentSheet() {
    Worksheet temp = sheets.GetActiveItem();
    if (temp == null) {
      if (GetSheetCount() == 0) {
        throw new SpreadsheetException(920, "No spreadsheet is loaded.");
      } else {
        throw new SpreadsheetException(910, "Invalid SheetIndex.");
      }

    }
    return temp;
  }

  public string GetCurrentCellFormula() {
    return GetCurrentSheet().GetCellFormula(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn());
  }

  /// <summary>
  /// Unlike the formula and link getters, this returns "" instead of throwing when nothing is
  /// loaded.
  /// </summary>
  public string GetCurrentCellValue() {
    if (GetSheetCount() == 0) {
      return "";
    }
    return GetCurrentSheet().GetCellValue(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn());
  }

  /// <summary>
  /// Stored as a user edit, so the cell becomes checked and the sheet dirty.
  /// </summary>
  public void SetCurrentCellValue(string value) {
    GetCurrentSheet().SetCellValue(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn(), value, false);
  }

  public string GetCurrentCellLink() {
    return GetCurrentSheet().GetCellLink(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn());
  }

  public int GetSheetCount() {
    return sheets.GetCount();
  }

  public int GetSheetIndex() {
    return sheets.GetActiveIndex();
  }

  /// <summary>
  /// After switching sheets, that sheet's current cell is loaded if its block has not been fetched.
  /// </summary>
  public void SetSheetIndex(int value) {
    sheets.SetActiveIndex(value);
    PreloadIfNeeded();
  }

  public string GetCurrentSheetTitle() {
    return GetCurrentSheet().GetTitle();
  }

  public int GetCurrentRowCount() {
    return GetCurrentSheet().GetRowCount();
  }

  public int GetCurrentColumnCount() {
    return GetCurrentSheet().GetColumnCount();
  }

  public void SetDocumentKey(string value) {
    connection.WriteOutput(value);
    ((XmlQueryControl) transport).SetChildValue(value);
  }

  public ObjectList GetSpreadsheetList() {
    return spreadsheets;
  }

  public string GetConnectionId() {
    return ((ResponseWriter) connection).GetFooter();
  }

  public void SetCredentials(FirewallHandle value) {
    connection.SetCredentials(value);
    transport.ApplyVisitor(value);
  }

  public FirewallHandle GetCredentials() {
    return connection.GetCredentials();
  }

  public void SetRequestHeaders(NativeProxy value) {
    connection.SetRequestHeaders(value);
    transport.ApplyFilter(value);
  }

  public NativeProxy GetRequestHeaders() {
    return ((RequestOptions) connection).GetRequestHeaders();
  }

  public void SetConnectionSettings(CertificateHandle value) {
    connection.SetConnectionSettings(value);
    transport.ApplySelector(value);
  }

  public CertificateHandle GetConnectionSettings() {
    return connection.GetConnectionSettings();
  }

  public void SetTransportSettings(CertificateHandle value) {
    connection.SetTransportSettings(value);
    transport.ApplyOptions(value);
  }

  public CertificateHandle GetTransportSettings() {
    return connection.GetTransportSettings();
  }

  public CertificateHandle GetDefaultSettings() {
    return connection.GetDefaultSettings();
  }

  /// <summary>
  /// Passes the value to the base class, the connection and the transport.
  /// </summary>
  public override void Tick(int value) {
    base.Tick(value);
    connection.Tick(value);
    transport.SetLevel(value);
  }

  public string GetSpreadsheetTitle() {
    return spreadsheetFile;
  }

  public void SetSpreadsheetTitle(string value) {
    spreadsheetFile = value;
  }

  /// <summary>
  /// Runs only while the header list is empty. RenameCurrentSheet, SaveSheet and the row and column
  /// edits empty it, which forces a refetch. The list gets count + 1 slots and entry t goes to slot
  /// t + 1, so GetHeader(GetCellRow()) reads entry t at index t + 1. Slot 0 is never set here. For
  /// example, 3 entries fill slots 1 to 3 of 4.
  /// </summary>
  private void LoadRowTimestamps() {
    int count;
    if (GetCurrentSheet().GetHeaderCount() > 0) {
      return;
    }
    activeService = 0;
    connection.SetServiceName(GetCurrentSheet().GetId());
    count = connection.GetPassword();
    GetCurrentSheet().ResizeHeaders(count + 1);
    for (int t = 0; t < count; t++) {
      connection.SelectEntry(t);
      GetCurrentSheet().SetHeader(t + 1, connection.GetFeedUpdatedStamp());
    }

  }

  /// <summary>
  /// A separator line goes only between entries, never before the first. Each request entry is the
  /// sent headers, a line break, then the request body.
  /// </summary>
  public void AppendTransferLog(TransportSession session) {
    if (rawRequest.GetLength() > 0) {
      rawRequest.Append("\r\n======================================================================\r\n");
    }
    rawRequest.Append(session.Config("SentHeaders"));
    rawRequest.Append("\r\n");
    rawRequest.Append(session.Config("TransferredRequest"));
    if (rawResponse.GetLength() > 0) {
      rawResponse.Append("\r\n======================================================================\r\n");
    }
    rawResponse.Append(session.Config("TransferredData"));
  }

  /// <summary>
  /// Uses the same layout as AppendTransferLog, with data taken from the connection's headers, body
  /// and response.
  /// </summary>
  public void AppendRequestLog(ServiceConnection session) {
    if (rawRequest.GetLength() > 0) {
      rawRequest.Append("\r\n======================================================================\r\n");
    }
    rawRequest.AppendBuilder(session.RequestHeaders);
    rawRequest.Append("\r\n");
    rawRequest.Append(session.GetRequestBody());
    if (rawResponse.GetLength() > 0) {
      rawResponse.Append("\r\n======================================================================\r\n");
    }
    rawResponse.AppendBuilder(session.GetResponseData());
  }

  /// <summary>
  /// Each Fire method below forwards its arguments to the listener when one exists and drops them
  /// otherwise.
  /// </summary>
  public void FireConnected(int statusCode, string description) {
    if (listener != null) {
      listener.FireConnected(statusCode, description);
    }
  }

  public void FireDisconnected(int statusCode, string description) {
    if (listener != null) {
      listener.FireDisconnected(statusCode, description);
    }
  }

  public void FireEndTransfer(int direction) {
    if (listener != null) {
      listener.FireEndTransfer(direction);
    }
  }

  public override void FireError(int errorCode, string description) {
    if (listener != null) {
      listener.FireError(errorCode, description);
    }
  }

  public void FireHeader(string field, string value) {
    if (listener != null) {
      listener.FireHeader(field, value);
    }
  }

  public void FireStartTransfer(int direction) {
    if (listener != null) {
      listener.FireStartTransfer(direction);
    }
  }

  public void FireStatus(string httpVersion, int statusCode, string description) {
    if (listener != null) {
      listener.FireStatus(httpVersion, statusCode, description);
    }
  }

  public void FireTransfer(int direction, long progress, int byteCount, byte[] text) {
    if (listener != null) {
      listener.FireTransfer(direction, progress, byteCount, text);
    }
  }

  public void FireSpreadsheetList(string title, string id) {
    if (listener != null) {
      listener.FireSpreadsheetList(title, id);
    }
  }

  public void FireSheetInfo(int index, string id) {
    if (listener != null) {
      listener.FireSheetInfo(index, id);
    }
  }

  public void FireSSLStatus(string message) {
    if (listener != null) {
      listener.FireSSLStatus(message);
    }
  }

  public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
    if (listener != null) {
      listener.FireSSLServerAuthentication(certEncoded, certSubject, certIssuer, status, accept);
    }
  }

  /// <summary>
  /// User edits are written first through FlushIfDirty, then the server and local grids change
  /// size. AddColumns and AddSheet follow the same order.
  /// </summary>
  public void AddRows(int cnt) {
    FlushIfDirty();
    InsertRows(cnt);
  }

  public void AddColumns(int cnt) {
    FlushIfDirty();
    InsertColumns(cnt);
  }

  /// <summary>
  /// col is the new sheet's title (null gives a default), and row and cell are its initial
  /// dimensions.
  /// </summary>
  public void AddSheet(string col, int row, int cell) {
    FlushIfDirty();
    CreateSheet(col, row, cell);
  }

  /// <summary>
  /// Needs a title or a stored spreadsheet ID. The ID is sent before sheets.Reset clears it;
  /// afterwards sheets.SetName stores the ID from the feed. Each worksheet gets the server's id,
  /// title, timestamp and size, and the size is also registered with the connection. Selecting
  /// sheet 0 may load its first block. No worksheets gives error 919.
  /// </summary>
  public void LoadSpreadsheet(string title) {
    activeService = 0;
    if (GetLength(title) == 0 && GetLength(sheets.GetName()) == 0) {
      throw new SpreadsheetException(911, "Invalid Spreadsheet title or Id.");
    }
    connection.SetSpreadsheetId(sheets.GetName());
    connection.SetFeedUrl(title);
    connection.LoadSpreadsheet(true, false);
    sheets.Reset();
    spreadsheets.Clear();
    int x = connection.GetLastWorksheetIndex();
    sheets.SetTitle(connection.GetTitle());
    sheets.SetName(GetIdValue(connection.GetFeedEntryCells()));
    spreadsheets.Add(new ConfigEntry(sheets.GetTitle(), sheets.GetName()));
    FireSpreadsheetList(sheets.GetTitle(), sheets.GetName());
    sheets.SetLabel(connection.GetEntryElements());
    sheets.SetCaption(connection.GetEditLink());
    for (int y = 0; y < x; y++) {
      connection.SetWorksheetIndex(y);
      Worksheet temp = new Worksheet();
      temp.SetId(GetIdValue(connection.GetWorksheetRowEntries()));
      temp.SetTitle(connection.GetWorksheetTitle());
      temp.SetUpdated(connection.GetWorksheetUpdated());
      temp.SetRowCount(connection.GetRowCount());
      temp.SetColumnCount(connection.GetColumnCount());
      connection.SetMaxColumns(temp.GetId(), temp.GetColumnCount());
      connection.SetMaxRows(temp.GetId(), temp.GetRowCount());
      (sheets.GetItems()).Add(temp);
      FireSheetInfo(y, temp.GetTitle());
    }

    if (x > 0) {
      SetSheetIndex(0);
    } else {
      throw new SpreadsheetException(919, "Could not load document, no sheets were found.");
    }

  }

  /// <summary>
  /// Locates the file through FindDriveFile, then uploads through the transport with data as the
  /// file title.
  /// </summary>
  public void LoadWithTitle(string title, string data) {
    FindDriveFile(title, false);
    activeService = 1;
    transport.SetFileTitle(data);
    transport.UploadFile();
  }

  /// <summary>
  /// Clears both back ends and the loaded sheets. Preload size, LoadNewSpreadsheet and the raw logs
  /// are kept.
  /// </summary>
  public void Reset() {
    connection.ResetState();
    transport.ResetState();
    spreadsheets.Clear();
    sheets.Reset();
    activeService = 0;
    spreadsheetFile = "";
  }

  /// <summary>
  /// transport.Commit runs in both branches; activeService decides only whether connection.Cancel
  /// runs before it or after it.
  /// </summary>
  public void CommitChanges() {
    if (activeService == 0) {
      connection.Cancel();
      transport.Commit();
    } else {
      transport.Commit();
      connection.Cancel();
    }

  }

  /// <summary>
  /// Locates the file with uploading set to true, then downloads it through the transport.
  /// </summary>
  public void ReloadSpreadsheet(string title) {
    FindDriveFile(title, true);
    activeService = 1;
    transport.StartDownload();
  }

  /// <summary>
  /// When SetSpreadsheetTitle has given a local path, that file is uploaded and converted.
  /// Otherwise the upload is given the Google Sheets MIME type. With LoadNewSpreadsheet on (the
  /// default), the saved spreadsheet is loaded right away.
  /// </summary>
  public void SaveSpreadsheet(string title) {
    activeService = 1;
    transport.SetFileLabel(-1);
    if (0 < spreadsheetFile.Length) {
      transport.SetSourcePath(spreadsheetFile);
      transport.SetConvertOnUpload(true);
    } else {
      transport.SetChildValue("application/vnd.google-apps.spreadsheet");
    }

    transport.UploadResumable(title);
    if (loadNewSpreadsheet) {
      LoadSpreadsheet(title);
    }

  }

  /// <summary>
  /// Reads the spreadsheet entry through the connection; without a title, the connection's title is
  /// used. Then the Drive file list is queried by title, with backslashes and single quotes
  /// escaped: O'Neil becomes 'O\'Neil'. The first file whose modified date equals the entry's
  /// "updated" value is selected. Error 911 is thrown when none matches or the content length is
  /// -1.
  /// </summary>
  private void FindDriveFile(string title, bool uploading) {
    activeService = 0;
    if (GetLength(title) == 0 && GetLength(sheets.GetName()) == 0) {
      throw new SpreadsheetException(911, "Invalid Spreadsheet title or Id.");
    }
    connection.SetSpreadsheetId(sheets.GetName());
    connection.SetFeedUrl(title);
    connection.LoadSpreadsheet(false, uploading);
    if (GetLength(title) == 0 && GetLength(sheets.GetName()) > 0) {
      title = connection.GetTitle();
    }
    // From here on, transport calls are made, so settings queries are routed to the transport.
    activeService = 1;
    string updated = FindElementValue(connection.GetFeedEntryCells(), "updated");
    string escapedTitle = title == null ? "" : title.Replace("\\", "\\\\").Replace("'", "\\'");
    transport.SetAttribute("q", "title = '" + escapedTitle + "'");
    transport.ListFiles();
    ((XmlQueryControl) transport).GetAttributes().Clear();
    int x, y;
    for (x = transport.GetFileCount(), y = 0; y < x; y++) {
      transport.SetFileLabel(y);
      if (updated.Equals(transport.GetFileModifiedDate())) {
        break;
      }
    }

    // Rechecks the selected file, because the loop also ends without a break when no file matched.
    if (!updated.Equals(transport.GetFileModifiedDate())) {
      throw new SpreadsheetException(911, "Cannot load document: Invalid spreadsheet title or Id.");
    }
    if (transport.GetFileContentLength() == -1) {
      throw new SpreadsheetException(911, "Cannot load document: Invalid spreadsheet title or Id.");
    }
  }

  private static string GetIdValue(ObjectList elements) {
    return FindElementValue(elements, "id");
  }

  /// <summary>
  /// Scans the elements in order and returns the inner XML of the first one whose tag matches
  /// exactly (case-sensitive), or "" when none does. Every item must be an XmlElementNode.
  /// </summary>
  private static string FindElementValue(ObjectList elements, string tagName) {
    for (int y = 0; y < elements.GetCount(); y++) {
      XmlElementNode node = (XmlElementNode) (elements.GetItem(y));
      if (node.GetTagName().Equals(tagName)) {
        return node.GetInnerXml();
      }
    }

    return "";
  }

  /// <summary>
  /// A title equal to the current one (case-sensitive) does nothing. Otherwise edits are saved,
  /// then the rename is sent with the current size, and the cached row timestamps are dropped.
  /// </summary>
  public void RenameCurrentSheet(string title) {
    if (GetCurrentSheetTitle().Equals(title)) {
      return;
    }
    FlushIfDirty();
    GetCurrentSheet().SetTitle(title);
    activeService = 0;
    connection.UpdateWorksheet(GetCurrentSheet().GetId(), GetCurrentSheetTitle(), GetCurrentRowCount(), GetCurrentColumnCount());
    GetCurrentSheet().ResizeHeaders(0);
  }

  public void DeleteRows(int row, int cnt) {
    // Row 0 can never be deleted; error 917 is raised before any edits are saved.
    if (row == 0) {
      throw new SpreadsheetException(917, "Cannot delete the first row.");
    }
    FlushIfDirty();
    RemoveRows(row, cnt);
  }

  /// <summary>
  /// Only a count is given: the last cnt columns are cut by shrinking the sheet.
  /// </summary>
  public void DeleteColumns(int cnt) {
    FlushIfDirty();
    RemoveColumns(cnt);
  }

  public void DeleteCurrentSheet() {
    // Refuses only when the single remaining sheet is at index 0.
    if (GetSheetIndex() == 0 && GetSheetCount() == 1) {
      throw new SpreadsheetException(916, "Cannot delete the last sheet.");
    }
    FlushIfDirty();
    RemoveSheet(sheets.GetActiveIndex(), true);
    // When the removed sheet was last, the selection moves to the new last sheet. For example,
    // with 3 sheets and index 2, removal leaves 2 sheets, so index 1 is selected, which may load a
    // block.
    if (sheets.GetActiveIndex() >= sheets.GetCount()) {
      SetSheetIndex(sheets.GetActiveIndex() - 1);
    }
  }

  public void FlushChanges() {
    EnsureLoaded();
    SaveDirtySheets();
  }

  /// <summary>
  /// Rebuilds the list from scratch: each feed entry becomes a (title, id) ConfigEntry and raises
  /// FireSpreadsheetList. The connection is then left on entry 0 when entries exist.
  /// </summary>
  public void RefreshSpreadsheetList() {
    activeService = 0;
    spreadsheets.Clear();
    ((GDataEntryService) connection).GetExtraParams().Clear();
    connection.GetEntryCount();
    int count = connection.GetAttributeCount();
    for (int t = 0; t < count; t++) {
      connection.SetFeedEntryIndex(t);
      ConfigEntry entry = new ConfigEntry(connection.GetTitle(), GetIdValue(connection.GetFeedEntryCells()));
      spreadsheets.Add(entry);
      FireSpreadsheetList(entry.GetName(), entry.GetValue());
    }

    if (count > 0) {
      connection.SetFeedEntryIndex(0);
    }

  }

  private void EnsureLoaded() {
    if (GetSheetCount() == 0) {
      throw new SpreadsheetException(920, "No spreadsheet is loaded.");
    }
  }

  private void FlushIfDirty() {
    if (HasDirtySheets()) {
      FlushChanges();
    }
  }

  /// <summary>
  /// Fetches the preload-sized block that contains the current cell, aligned to multiples of the
  /// block size and cut at the sheet edges. For example, with a 10 by 5 block, cell row 23 and
  /// column 7, and a 25 by 20 sheet: px = 20, py = 5, cellrows = min(10, 5) = 5, cellcols = 5.
  /// </summary>
  private void LoadCellBlock() {
    bool wasDirty = GetCurrentSheet().IsDirty();
    int px = GetCurrentSheet().GetCellRow() / preloadRows * preloadRows;
    int py = GetCurrentSheet().GetCellColumn() / preloadColumns * preloadColumns;
    int cellcols = preloadColumns < (GetCurrentColumnCount() - py) ? preloadColumns : (GetCurrentColumnCount() - py);
    int cellrows = preloadRows < (GetCurrentRowCount() - px) ? preloadRows : (GetCurrentRowCount() - px);
    connection.QueryCells(GetCurrentSheet().GetId(), px, py, cellrows, cellcols);
    // For each returned record, GetColumn() - 1 gives the grid row and GetRow() - 1 the grid
    // column. The record's formula field becomes the value, display becomes the link, and note
    // becomes the formula. All are stored as server data and the cell is flagged as loaded.
    for (int z = 0; z < ((SpreadsheetContext) (connection)).GetEntryCount(); z++) {
      connection.GetAttributeName(z);
      CellRecord cell = connection.GetCurrentCell();
      int column = (cell.GetRow() - 1);
      int row = (cell.GetColumn() - 1);
      string value = cell.GetFormula();
      string link = cell.GetDisplay();
      string formula = cell.GetNote();
      GetCurrentSheet().SetCellValue(row, column, value, true);
      GetCurrentSheet().SetCellFormula(row, column, formula, true);
      GetCurrentSheet().SetCellLink(row, column, link, true);
      GetCurrentSheet().SetCellComment(row, column, GetIdValue(connection.GetBaseEntries()));
      GetCurrentSheet().SetCellHint(row, column, connection.GetEmail());
      GetCurrentSheet().SetCellFlag(row, column, true);
    }

    // Values just read from the server are not user edits, so the sheet keeps the dirty state it
    // had before the load.
    GetCurrentSheet().SetDirty(wasDirty);
  }

  /// <summary>
  /// Saves every dirty sheet in index order, then reads the connection's status code.
  /// </summary>
  private void SaveDirtySheets() {
    activeService = 0;
    for (int r = 0; r < GetSheetCount(); r++) {
      if (sheets.GetItem(r).IsDirty()) {
        SaveSheet(r);
      }
    }

    connection.GetStatusCode();
  }

  /// <summary>
  /// ra, ca and sds are one-element arrays that NextCell fills as output. A first NextCell call
  /// checks that at least one chunk exists and throws 919 otherwise; the iterator is reset before
  /// the real pass.
  /// </summary>
  private void SaveSheet(int index) {
    activeService = 0;
    connection.GetFooter();
    Worksheet temp;
    temp = sheets.GetItem(index);
    int[] ra = new int[1] {
      -1
    }
    ;
    int[] ca = new int[1] {
      -1
    }
    ;
    object[] sds = new object[1] {
      null
    }
    ;
    connection.ResetIterator(temp.GetId());
    if (!connection.NextCell(temp.GetId(), ra, ca, sds)) {
      throw new SpreadsheetException(919, "Cannot get current sheet data, please reload the document.");
    }
    connection.ResetIterator(temp.GetId());
    // For each chunk, checked cells are copied into their records in batch mode and queued for
    // saving. UpdateCells sends them, and the server's reply is written back as loaded, unchecked
    // server data. The field mapping is the same as in LoadCellBlock.
    while (connection.NextCell(temp.GetId(), ra, ca, sds)) {
      string sheetid = (string) sds[0];
      connection.SetResponseXml(sheetid);
      connection.SetBatchMode(true);
      for (int t = 0; t < ((SpreadsheetContext) (connection)).GetEntryCount(); t++) {
        connection.GetAttributeName(t);
        int row = connection.GetCurrentCell().GetColumn() - 1;
        int col = connection.GetCurrentCell().GetRow() - 1;
        if (temp.IsCellChecked(row, col)) {
          connection.GetCurrentCell().SetFormula(temp.GetCellValue(row, col));
          connection.GetCurrentCell().SetDisplay(temp.GetCellLink(row, col));
          connection.GetCurrentCell().SetNote(temp.GetCellFormula(row, col));
          connection.RequestCellSave();
        }
      }

      connection.SetBatchMode(false);
      connection.UpdateCells(temp.GetId(), ra[0], ca[0]);
      for (int t = 0; t < ((SpreadsheetContext) (connection)).GetEntryCount(); t++) {
        connection.GetAttributeName(t);
        CellRecord cell = connection.GetCurrentCell();
        int col = cell.GetRow() - 1;
        int row = cell.GetColumn() - 1;
        string value = cell.GetFormula();
        string link = cell.GetDisplay();
        string formula = cell.GetNote();
        temp.SetCellValue(row, col, value, true);
        temp.SetCellFormula(row, col, formula, true);
        temp.SetCellLink(row, col, link, true);
        temp.SetCellComment(row, col, GetIdValue(connection.GetBaseEntries()));
        temp.SetCellHint(row, col, connection.GetEmail());
        temp.SetCellFlag(row, col, true);
        temp.SetCellChecked(row, col, false);
      }

    }
    // Every checked cell has now been sent, so the sheet is clean; the row timestamps are dropped
    // so they are fetched again.
    temp.SetDirty(false);
    temp.ResizeHeaders(0);
  }

  /// <summary>
  /// The server worksheet is resized first, then rows are added there and locally. For example, 100
  /// rows plus 5 gives 105 on both sides.
  /// </summary>
  private void InsertRows(int cnt) {
    activeService = 0;
    int rowCount = GetCurrentRowCount() + cnt;
    connection.UpdateWorksheet(GetCurrentSheet().GetId(), GetCurrentSheetTitle(), rowCount, GetCurrentColumnCount());
    GetCurrentSheet().ResizeHeaders(0);
    connection.AddRows(GetCurrentSheet().GetId(), cnt);
    GetCurrentSheet().AddRows(cnt);
  }

  private void InsertColumns(int cnt) {
    activeService = 0;
    int columnCount = GetCurrentColumnCount() + cnt;
    connection.UpdateWorksheet(GetCurrentSheet().GetId(), GetCurrentSheetTitle(), GetCurrentRowCount(), columnCount);
    GetCurrentSheet().ResizeHeaders(0);
    connection.AddColumns(GetCurrentSheet().GetId(), cnt);
    GetCurrentSheet().AddColumns(cnt);
  }

  /// <summary>
  /// py is the first row of the preload block holding row, or row itself when preloading is off.
  /// For example, row 23 with a 10-row block gives 20. Worksheet.DeleteRows clears that row's
  /// flags, so the shifted data is reloaded from the server.
  /// </summary>
  private void RemoveRows(int row, int cnt) {
    activeService = 0;
    connection.InsertRows(GetCurrentSheet().GetId(), row, cnt);
    int rowCount = GetCurrentRowCount() - cnt;
    connection.UpdateWorksheet(GetCurrentSheet().GetId(), GetCurrentSheetTitle(), rowCount, GetCurrentSheet().GetColumnCount());
    connection.GetStatusCode();
    GetCurrentSheet().ResizeHeaders(0);
    int py = preloadRows == 0 ? row : row / preloadRows * preloadRows;
    connection.RemoveRows(GetCurrentSheet().GetId(), row, cnt, py);
    GetCurrentSheet().DeleteRows(row, cnt, py);
  }

  private void RemoveColumns(int cnt) {
    activeService = 0;
    int columnCount = GetCurrentColumnCount() - cnt;
    connection.UpdateWorksheet(GetCurrentSheet().GetId(), GetCurrentSheetTitle(), GetCurrentRowCount(), columnCount);
    GetCurrentSheet().ResizeHeaders(0);
    connection.SetMaxColumns(GetCurrentSheet().GetId(), columnCount);
    GetCurrentSheet().SetColumnCount(columnCount);
  }

  /// <summary>
  /// A null title becomes "Sheet" plus the new sheet count; with 3 sheets it is "Sheet4". The id,
  /// title, timestamp and the gs:rowCount and gs:colCount sizes come from the entry the server
  /// returns.
  /// </summary>
  private void CreateSheet(string col, int row, int cell) {
    activeService = 0;
    if (col == null) {
      col = "Sheet" + (sheets.GetCount() + 1);
    }

    connection.AddWorksheet(col, row, cell);
    sheets.AddItem(col, row, cell);
    int tempx = sheets.GetCount() - 1;
    Worksheet temp = sheets.GetItem(tempx);
    connection.SetStatus(tempx);
    temp.SetId(GetIdValue(((GDataEntryService) connection).GetEntryElements()));
    temp.SetTitle(FindElementValue(((GDataEntryService) connection).GetEntryElements(), "title"));
    temp.SetUpdated(FindElementValue(((GDataEntryService) connection).GetEntryElements(), "updated"));
    temp.SetRowCount(ParseInt(FindElementValue(((GDataEntryService) connection).GetEntryElements(), "gs:rowCount")));
    temp.SetColumnCount(ParseInt(FindElementValue(((GDataEntryService) connection).GetEntryElements(), "gs:colCount")));
    connection.SetMaxColumns(temp.GetId(), temp.GetColumnCount());
    connection.SetMaxRows(temp.GetId(), temp.GetRowCount());
  }

  /// <summary>
  /// The server call runs before the local item is removed, so the sheet's id is still readable.
  /// </summary>
  private void RemoveSheet(int index, bool sheet) {
    activeService = 0;
    Worksheet temp = (Worksheet) (sheets.GetItems().GetItem(index));
    connection.LoadWorksheet(temp.GetId(), sheet);
    sheets.RemoveItem(index);
  }

  /// <summary>
  /// The named settings are handled here. Those without a setter ignore assignments and return "".
  /// Any other query goes to the back end chosen by activeService, and any other assignment goes to
  /// both.
  /// </summary>
  protected internal override string ResolveSetting(ConfigItem e) {
    if (e.Matches("PreloadCells")) {
      if (e.IsQuery()) {
        return GetPreloadCells();
      }
      SetPreloadCells(e.GetValue());
      return "";
    }
    if (e.Matches("CellLastUpdatedTime")) {
      if (e.IsQuery()) {
        return GetCurrentSheet().GetCellHint(GetCurrentSheet().GetCellRow(), GetCurrentSheet().GetCellColumn());
      }
      return "";
    }
    if (e.Matches("Author")) {
      if (e.IsQuery()) {
        return sheets.GetCaption();
      }
      return "";
    }
    if (e.Matches("Title")) {
      if (e.IsQuery()) {
        return sheets.GetTitle();
      }
      return "";
    }
    if (e.Matches("ID")) {
      if (e.IsQuery()) {
        return sheets.GetName();
      }
      sheets.SetName(e.GetValue());
      return "";
    }
    if (e.Matches("LastUpdatedTime")) {
      if (e.IsQuery()) {
        return sheets.GetLabel();
      }
      return "";
    }
    if (e.Matches("RowLastUpdatedTime")) {
      if (e.IsQuery()) {
        // Row timestamps are fetched on the first query and cached in the sheet's header list.
        LoadRowTimestamps();
        return GetCurrentSheet().GetHeader(GetCurrentSheet().GetCellRow());
      }
      return "";
    }
    if (e.Matches("LoadNewSpreadsheet")) {
      if (e.IsQuery()) {
        // Concatenating a bool gives "True" or "False".
        return "" + loadNewSpreadsheet;
      }
      loadNewSpreadsheet = e.GetBoolValue();
      return "";
    }
    if (e.Matches("AuthorFormat")) {
      if (e.IsQuery()) {
        return "" + connection.GetNameAndEmailFormat();
      }
      connection.SetNameAndEmailFormat(e.GetIntValue());
      return "";
    }
    if (e.Matches("DateFormat")) {
      if (e.IsQuery()) {
        return ((GDataEntryService) connection).DateFormat.GetFormat();
      }
      ((GDataEntryService) connection).DateFormat.SetFormat(e.GetValue());
      return "";
    }
    if (e.Matches("SheetLastUpdatedTime")) {
      if (e.IsQuery()) {
        return GetCurrentSheet().GetUpdated();
      }
      return "";
    }
    if (e.Matches("LogRawData")) {
      if (e.IsQuery()) {
        return "" + IsTransferredRequest();
      }
      SetTransferredRequest(e.GetBoolValue());
      return "";
    }
    if (e.Matches("RawRequest")) {
      if (e.IsQuery()) {
        return rawRequest.GetText();
      }
      return "";
    }
    if (e.Matches("RawResponse")) {
      if (e.IsQuery()) {
        return rawResponse.GetText();
      }
      return "";
    }
    if (e.IsQuery()) {
      if (0 == activeService) {
        return connection.ResolveSetting(e);
      }
      return transport.GetQueryValue(e);
    }
    connection.ResolveSetting(e);
    transport.GetQueryValue(e);
    return "";
  }

  /// <summary>
  /// Preload block size: rows and columns per fetch, both zero when preloading is off.
  /// </summary>
  private int preloadRows;
  private int preloadColumns;
  private IComponentHost listener = null;
  private ServiceConnection connection = null;
  private TransportSession transport = null;
  private bool loadNewSpreadsheet;
  private bool transferredRequest;
  /// <summary>
  /// ConfigEntry items of (title, id), filled by LoadSpreadsheet and RefreshSpreadsheetList.
  /// </summary>
  private ObjectList spreadsheets = new ObjectList();
  /// <summary>
  /// Holds the Worksheet items with the active index, plus the spreadsheet's title, ID, label and
  /// caption.
  /// </summary>
  private ItemCollection sheets = new ItemCollection();
  /// <summary>
  /// 0 selects the connection and 1 the transport. Every operation sets it before using a back end,
  /// and ResolveSetting reads it to route queries.
  /// </summary>
  private int activeService = 0;
  /// <summary>
  /// Local file path that SaveSpreadsheet uploads when set; empty means a new Sheets file is
  /// created.
  /// </summary>
  private string spreadsheetFile = "";
  private TextBuilder rawRequest = new TextBuilder();
  private TextBuilder rawResponse = new TextBuilder();
}
}
