using System;

namespace Formulas {
	/// <summary>
	/// Spreadsheet service connection that keeps local cell grids for the loaded worksheets.
	/// </summary>
	internal sealed class ServiceConnection : SpreadsheetContext {
		private SpreadsheetDocument document = null;

		private ObjectList errorRows = new ObjectList();
		private ObjectList errorColumns = new ObjectList();
		private ObjectList errorBatchIds = new ObjectList();
		private ObjectList errorReasons = new ObjectList();

		private string title = "";
		private string spreadsheetId = "";
		private int entryIndex = -1;

		private ObjectList savedFeedEntries = new ObjectList();
		private ObjectList savedWorksheetEntries = new ObjectList();
		
		private StringList savedFeedSources = new StringList();
		private StringList savedWorksheetSources = new StringList();

		private ObjectList grids = new ObjectList();

		public ServiceConnection(object owner, object context, SpreadsheetDocument document) : base(owner, context) {
			this.document = document;
			SetTransferredFlag(true);
		}
		
		public override void ResetState() {
			base.ResetState();
			ClearErrors();
			spreadsheetId = "";
			title = "";
			entryIndex = -1;
			savedFeedEntries.Clear();
			savedWorksheetEntries.Clear();
			savedFeedSources.o();
			savedWorksheetSources.o();
			grids.Clear();
		}
		
		/// <summary>
		/// Clears all itemized-error list objects
		/// </summary>
		private void ClearErrors() {
			errorColumns.Clear();
			errorRows.Clear();
			errorBatchIds.Clear();
			errorReasons.Clear();
		}

		/// <summary>
		/// Sets the spreadsheets title.
		/// </summary>
		/// <param name="value">The spreadsheets title.</param>
		public new void SetFeedUrl(string value) {
			title = value;
		}
		
		/// <summary>
		/// Gets the spreadsheets title searched for. The title of the entry found is the base's
		/// GetTitle.
		/// </summary>
		/// <returns>The spreadsheets title.</returns>
		public string GetSearchTitle() {
			return title;
		}
		
		/// <summary>
		/// Sets the spreadsheets Id.
		/// </summary>
		/// <param name="value">The spreadsheets Id.</param>
		public void SetSpreadsheetId(string value) {
			spreadsheetId = value;
		}

		/// <summary>
		/// Requests the spreadsheet list and backs up its entries and sources.
		/// </summary>
		public new void GetEntryCount() {
			RequestSpreadsheetList();
			savedFeedEntries = (ObjectList)GetFeedEntries().Clone();
			StringList sources = GetFeedSources();
			savedFeedSources.o();
			for (int i = 0; i < sources.q(); i++) {
				savedFeedSources.d(sources.X(i));
			}
		}

		/// <summary>
		/// Requests the worksheet list and sizes the local cell grids to match.
		/// </summary>
		public new void GetStatusCode() {
			RequestFeedDelete();
			BackupWorksheets();
			int count = savedWorksheetSources.q() - 1;
			if (grids.f() < count) {
				do {
					grids.C(new CellGrid());
				}
				while (grids.f() < count); 
			}
			else {
				grids.D(count);
			}
		}

		/// <summary>
		/// Backs up the worksheet entries and sources loaded on list.
		/// </summary>
		private void BackupWorksheets() {
			savedWorksheetEntries = (ObjectList)GetWorksheetEntries().Clone();
			StringList sources = GetWorksheetSources();
			savedWorksheetSources.o();
			for (int i = 0; i < sources.q(); i++) {
				savedWorksheetSources.d(sources.X(i));
			}
		}
		
		/// <summary>
		/// Loads the spreadsheet by title, or by Id when no title is set.
		/// </summary>
		/// <param name="loadWorksheets">Load the worksheet list as well.</param>
		/// <param name="forDeletion">The spreadsheet is loaded to be deleted.</param>
		public void LoadSpreadsheet(bool loadWorksheets, bool forDeletion) {
			base.GetExtraParams().Clear();
			AppendBody("");
			if (GetSearchTitle().Length > 0) {
				AddExtraParam("title", GetSearchTitle());
				AddExtraParam("title-exact", "true");
			}
			else if (((IEngineCore)this).a(spreadsheetId) > 0) {
				AddExtraParam("entryID", spreadsheetId);
			}
			GetEntryCount();
			base.GetExtraParams().Clear();
			if (forDeletion) {
				if (GetAttributeCount() > 1) throw new SpreadsheetException(911, "Multiple spreadsheets with the same name exist. Deletion must be performed using an Id.");
				SetFeedEntryIndex(0);
			}
			else {
				if (GetAttributeCount() == 0) throw new SpreadsheetException(911, "Cannot load document, invalid spreadsheet title or Id.");
				SetFeedEntryIndex(0);
			}
			if (GetFeedEntryIndex() == -1) throw new SpreadsheetException(911, "Cannot load document, invalid spreadsheet title or Id.");
			entryIndex = GetFeedEntryIndex();
			if (loadWorksheets) {
				GetStatusCode();
			}
		}

		/// <summary>
		/// Adds a new worksheet to the loaded spreadsheet.
		/// </summary>
		/// <param name="worksheetTitle">The new worksheets title.</param>
		/// <param name="rowCount">The number of rows.</param>
		/// <param name="columnCount">The number of columns.</param>
		public void AddWorksheet(string worksheetTitle, int rowCount, int columnCount) {
			RestoreDocument();
			SetWorksheetIndex(-1);
			SetWorksheetTitle(worksheetTitle);
			SetRowCount(rowCount);
			SetColumnCount(columnCount);
			RequestFeedUpdate();
			grids.C(new CellGrid());
			GetStatusCode();
		}

		/// <summary>
		/// Restores the document state loaded on connect.
		/// </summary>
		private void RestoreDocument() {
			if (savedFeedEntries.f() == 0) {
				LoadSpreadsheet(false, false);
			}
			else {
				SetFeedEntries(savedFeedEntries);
				SetFeedSources(savedFeedSources);
				SetFeedEntryIndex(entryIndex);
			}
		}

		/// <summary>
		/// Restores the document state loaded on list.
		/// </summary>
		public new void GetFooter() {
			RestoreDocument();
			if (savedWorksheetEntries.f() == 0) {
				GetStatusCode();
			}
			else {
				SetWorksheetEntries(savedWorksheetEntries);
				SetWorksheetSources(savedWorksheetSources);
			}
		}

		/// <summary>
		/// Selects the worksheet with the given Id.
		/// </summary>
		/// <param name="worksheetId">The sheet Id.</param>
		/// <returns>The index of the worksheet.</returns>
		private int FindWorksheet(string worksheetId) {
			if ((GetLastWorksheetIndex() > 0) && (GetWorksheetIndex() > 0) && worksheetId.Equals(GetId(GetWorksheetRowEntries()))) {
				return GetWorksheetIndex();
			}
			int found = -1;
			for (int i = 0; i < GetLastWorksheetIndex(); i++) {
				SetWorksheetIndex(i);
				if (worksheetId.Equals(GetId(GetWorksheetRowEntries()))) {
					found = i;
					break;
				}
			}
			if (!worksheetId.Equals(GetId(GetWorksheetRowEntries()))) throw new SpreadsheetException(912, "Invalid sheet Id, please reload the document.");
			return found;
		}

		/// <summary>
		/// Loads the sheet specified in the sheet_id parameter.
		/// </summary>
		/// <param name="worksheetId">The sheet Id.</param>
		/// <param name="reloadList">Reload the worksheet list afterwards.</param>
		public void LoadWorksheet(string worksheetId, bool reloadList) {
			RestoreDocument();
			FindWorksheet(worksheetId);
			RequestCellUpdate();
			grids.K(GetWorksheetIndex());
			if (reloadList) {
				GetStatusCode();
			}
		}
		
		/// <summary>
		/// Updates the title and size of a remote worksheet.
		/// </summary>
		/// <param name="worksheetId">The Id of the remote worksheet item.</param>
		/// <param name="worksheetTitle">The new worksheets title.</param>
		/// <param name="rowCount">The number of rows.</param>
		/// <param name="columnCount">The number of columns.</param>
		public void UpdateWorksheet(string worksheetId, string worksheetTitle, int rowCount, int columnCount) {
			RestoreDocument();
			FindWorksheet(worksheetId);
			SetWorksheetTitle(worksheetTitle);
			SetRowCount(rowCount);
			SetColumnCount(columnCount);
			RequestRowUpdate();
			GetStatusCode();
			FindWorksheet(worksheetId);
		}

		/// <summary>
		/// Requests the list feed of the remote worksheet.
		/// </summary>
		/// <param name="worksheetId">The Id of the remote worksheet item.</param>
		public new void SetServiceName(string worksheetId) {
			RestoreDocument();
			FindWorksheet(worksheetId);
			RequestListFeed();
		}
		
		/// <summary>
		/// Inserts rows into the remote worksheet by posting the preceding rows again.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="startRow">Start row.</param>
		/// <param name="rowCount">Number of rows.</param>
		public void InsertRows(string worksheetId, int startRow, int rowCount) {
			SetServiceName(worksheetId);
			ObjectList links = new ObjectList();
			ObjectList bodies = new ObjectList();
			int count = GetPassword();
			for (int i = 0; i < count; i++) {
				SelectEntry(i);
				links.Add(((GDataEntryService)this).GetEditLink());
				bodies.Add(GetBody());
			}
			int requests = 0;
			for (int row = startRow; row < (startRow + rowCount); row++) {
				if ((row - 1) < links.f()) {
					SelectEntry(-1);
					WriteFooter((string)links.N(row - 1));
					AppendBody((string)bodies.N(row - 1));
					RequestWorksheetBatch();
					requests++;
					RequestListFeed();
					count = GetPassword();
					for (int entry = 0; entry < count; entry++) {
						SelectEntry(entry);
						string link = ((GDataEntryService)this).GetEditLink();
						string body = GetBody();
						int found = bodies.IndexOf(body, row - 1);
						if ((found != -1) && !((string)links.N(found)).Equals(link)) {
							links.s(link, found);
						}
					}
				}
			}
			if (requests > 0) {
				GetStatusCode();
				FindWorksheet(worksheetId);
			}
		}
		
		/// <summary>
		/// Sends a batch cell query and stores the returned value in the local grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="row">Start row.</param>
		/// <param name="column">Start column.</param>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
		public void QueryCells(string worksheetId, int row, int column, int rowCount, int columnCount) {
			GetFooter();
			int index = FindWorksheet(worksheetId);
			SetBatchColumn(column + 1);
			SetBatchRow(row + 1);
			SetBatchColumnCount(columnCount);
			SetBatchRowCount(rowCount);
			GetExtraParams();
			CellGrid grid = (CellGrid)grids.N(index);
			grid.SetValue(row, column, base.GetResponseXml());
		}
		
		/// <summary>
		/// Sends the batch update and stores the returned value in the local grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="row">Start row.</param>
		/// <param name="column">Start column.</param>
		public void UpdateCells(string worksheetId, int row, int column) {
			GetFooter();
			int index = FindWorksheet(worksheetId);
			GetCounter();
			CellGrid grid = (CellGrid)grids.N(index);
			grid.SetValue(row, column, base.GetResponseXml());
		}

		/// <summary>
		/// Resets the cell iteration of the local worksheet grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		public void ResetIterator(string worksheetId) {
			int index = FindWorksheet(worksheetId);
			CellGrid grid = (CellGrid)grids.N(index);
			grid.ResetIteration();
		}

		/// <summary>
		/// Returns the next non-empty cell in the supplied arrays.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="rows">The row positions.</param>
		/// <param name="columns">The column positions.</param>
		/// <param name="values">The data.</param>
		public bool NextCell(string worksheetId, int[] rows, int[] columns, object[] values) {
			int index = FindWorksheet(worksheetId);
			CellGrid grid = (CellGrid)grids.N(index);
			return grid.NextValue(rows, columns, values);
		}

		/// <summary>
		/// Sets the number of rows of the local worksheet grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="rowCount">The number of rows.</param>
		public void SetMaxRows(string worksheetId, int rowCount) {
			int index = FindWorksheet(worksheetId);
			SetGridMaxRows(index, rowCount);
		}

		/// <summary>
		/// Sets the number of rows of the local grid at the given index.
		/// </summary>
		/// <param name="gridIndex">The grid index.</param>
		/// <param name="rowCount">The number of rows.</param>
		public void SetGridMaxRows(int gridIndex, int rowCount) {
			CellGrid grid = (CellGrid)grids.N(gridIndex);
			grid.SetMaxRows(rowCount);
		}

		/// <summary>
		/// Sets the number of columns of the local worksheet grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="columnCount">The number of columns.</param>
		public void SetMaxColumns(string worksheetId, int columnCount) {
			int index = FindWorksheet(worksheetId);
			SetGridMaxColumns(index, columnCount);
		}

		/// <summary>
		/// Sets the number of columns of the local grid at the given index.
		/// </summary>
		/// <param name="gridIndex">The grid index.</param>
		/// <param name="columnCount">The number of columns.</param>
		public void SetGridMaxColumns(int gridIndex, int columnCount) {
			CellGrid grid = (CellGrid)grids.N(gridIndex);
			grid.SetMaxColumns(columnCount);
		}

		/// <summary>
		/// Adds rows to the local worksheet grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="rowCount">Number of rows.</param>
		public void AddRows(string worksheetId, int rowCount) {
			int index = FindWorksheet(worksheetId);
			CellGrid grid = (CellGrid)grids.N(index);
			grid.SetMaxRows(grid.GetMaxRows() + rowCount);
		}

		/// <summary>
		/// Removes rows from the local worksheet grid and clears the cells from the given row on.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="row">The targeted row.</param>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="fromRow">The first row to clear.</param>
		public void RemoveRows(string worksheetId, int row, int rowCount, int fromRow) {
			int index = FindWorksheet(worksheetId);
			CellGrid grid = (CellGrid)grids.N(index);
			grid.SetMaxRows(grid.GetMaxRows() - rowCount);
			grid.FillRange(fromRow, 0, grid.GetMaxRows() - fromRow, grid.GetMaxColumns(), null);
		}

		/// <summary>
		/// Adds columns to the local worksheet grid.
		/// </summary>
		/// <param name="worksheetId">The target worksheet Id.</param>
		/// <param name="columnCount">Number of columns.</param>
		public void AddColumns(string worksheetId, int columnCount) {
			int index = FindWorksheet(worksheetId);
			CellGrid grid = (CellGrid)grids.N(index);
			grid.SetMaxColumns(grid.GetMaxColumns() + columnCount);
		}

		/// <summary>
		/// Records the row, column, batch id and reason of a failed batch item.
		/// </summary>
		/// <param name="message">The error description.</param>
		private void ParseBatchError(string message) {
			int row = -1;
			int column = -1;
			int rowStart = message.IndexOf("Row: ");
			int end = -1;
			if (rowStart != -1) {
				end = message.IndexOf(",", rowStart);
				string rowText = ByteBuffers.w(message, rowStart + 5, end);
				row = ((IEngineCore)this).U(rowText);
				int columnStart = message.IndexOf("Column: ");
				if (columnStart != -1) {
					end = message.IndexOf(".", columnStart);
					string columnText = ByteBuffers.w(message, columnStart + 8, end);
					column = ((IEngineCore)this).U(columnText);
				}
			}
			errorColumns.Add(column);
			errorRows.Add(row);
			string batchId = "";
			int batchStart = message.IndexOf("Batch id: ");
			if (batchStart != -1) {
				end = message.IndexOf(".", batchStart);
				batchId = ByteBuffers.w(message, batchStart + 10, end);
			}
			errorBatchIds.Add(batchId);
			string reason = "";
			int reasonStart = message.IndexOf("Reason: ");
			if (reasonStart != -1) {
				end = message.IndexOf(".", reasonStart);
				reason = ByteBuffers.w(message, reasonStart + 8, end + 1);
			}
			errorReasons.Add(reason);
		}

		/// <summary>
		/// Saves the state of the target document on the remote server.
		/// </summary>
		public new void GetExtraParams() {
			ClearErrors();
			SendBatchCellQuery();
			if (errorReasons.f() > 0) throw new SpreadsheetException(915, "Error saving document, please check the error event for details.");
		}

		/// <summary>
		/// Saves the state of the target sheet on the remote server.
		/// </summary>
		public new void GetCounter() {
			ClearErrors();
			SendBatchUpdate();
			if (errorReasons.f() > 0) throw new SpreadsheetException(915, "Error saving document, please check the error event for details.");
		}

		/// <summary>
		/// This event is fired when a connection has been established.
		/// </summary>
		public override void RaiseConnected(int code, string description) {
			if (document != null) document.FireConnected(code, description);
		}

		/// <summary>
		/// This event is fired when the connection has been closed by either peer.
		/// </summary>
		public override void RaiseDisconnected(int code, string description) {
			base.RaiseDisconnected(code, description);
			if (document != null) {
				document.FireDisconnected(code, description);
			}
		}

		/// <summary>
		/// This event is fired when a response has been fully received.
		/// </summary>
		public override void RaiseEndTransfer(int direction) {
			if (document != null) {
				document.FireEndTransfer(direction);
				if (document.IsTransferredRequest() && (direction == 1)) {
					document.AppendRequestLog(this);
				}
			}
		}

		/// <summary>
		/// Fires when an error occurs and is accompanied by an error code and description.
		/// </summary>
		public override void FireError(int code, string description) {
			if (document != null) {
				document.FireError(code, description);
			}
			if (code == 633) {
				ParseBatchError(description);
			}				
		}

		/// <summary>
		/// Fired when the response header has been received while connected.
		/// </summary>
		public override void RaiseHeader(string field, string value) {
			if (document != null) {
				document.FireHeader(field, value);
			}
		}

		/// <summary>
		/// This event is fired when a request begins.
		/// </summary>
		public override void RaiseStartTransfer(int direction) {
			if (document != null) {
				document.FireStartTransfer(direction);
			}
		}

		/// <summary>
		/// Fires with the response status line.
		/// </summary>
		public override void RaiseStatus(string httpVersion, int statusCode, string description) {
			if (document != null) {
				document.FireStatus(httpVersion, statusCode, description);
			}
		}

		/// <summary>
		/// This event is fired while a response is being read in synchronously
		/// </summary>
		public override void RaiseTransfer(int direction, long bytesTransferred, int percentDone, byte[] text) {
			if (document != null) {
				document.FireTransfer(direction, bytesTransferred, L[direction].R(bytesTransferred), text);
			}
			base.RaiseTransfer(direction, bytesTransferred, percentDone, text);
		}

		/// <summary>
		/// Fires with SSL/TLS status messages.
		/// </summary>
		public override void FireSSLStatus(string message) {
			if (document != null) {
				document.FireSSLStatus(message);
			}
		}

		public override void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (document != null) {
				document.FireSSLServerAuthentication(certEncoded, certSubject, certIssuer, status, accept);
			}
		}

		private static string GetId(ObjectList elements) {
			return FindValue(elements, "id");
		}

		private static string FindValue(ObjectList elements, string tagName) {
			for (int i = 0; i < elements.f(); i++) {
				XmlElementNode element = (XmlElementNode)elements.N(i);
				if (element.GetTagName().Equals(tagName)) {
					return element.GetInnerXml();
				}
			}
			return "";
		}
	}
}
