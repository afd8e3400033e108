/*
 * Keeps a local model of spreadsheet Atom feeds on top of GDataEntryService and sends the requests
 * that read and write them. The model covers the spreadsheet list, the worksheet list, list-feed
 * rows and cells. Each Request or Send method sets requestKind and the feed URL, then calls a base
 * transfer method; OnPrepare later uses requestKind to decide which listener event each returned
 * entry raises. Spreadsheets and worksheets sit in feedEntries and worksheetEntries behind a
 * placeholder at slot 0, so their selection indices are stored one higher than the public value.
 * Cell reads and writes go either to the base service's current entry or, in batchResponseMode, to
 * cellEntries[cellEntryIndex], with batch responses handed to batchHandler.
 */
using System;

namespace Formulas
{
    /// <summary>
    /// Each overridden base event forwards to the owner only when the owner implements
    /// IFeedListener. With no listener the events do nothing, except that RaiseDisconnected still
    /// calls its base and RaiseTransfer still passes batch data on.
    /// </summary>
    internal class SpreadsheetContext : GDataEntryService
    {
        /// <summary>
        /// Slot in feedEntries, one above the public SpreadsheetIndex. 0 means no spreadsheet is
        /// selected (public -1) and points at the placeholder slot.
        /// </summary>
        private int feedEntryIndex;
        /// <summary>
        /// Slot in worksheetEntries, kept with the same plus-one offset as feedEntryIndex; 0 means
        /// no worksheet is selected.
        /// </summary>
        private int worksheetIndex;
        /// <summary>
        /// Index into cellEntries with no offset in batch response mode; otherwise it is also the
        /// index passed to SetStatusCode.
        /// </summary>
        private int cellEntryIndex;
        /// <summary>
        /// 0 for the spreadsheet list, 1 for worksheet-level requests, 2 for list-feed rows and 3
        /// for cell requests. OnPrepare picks NotifyFeedEvent, NotifyBatchEvent, NotifyEntryEvent
        /// or NotifyCellEvent from it.
        /// </summary>
        private int requestKind;
        /// <summary>
        /// When true, RequestCellSave stores the cell's update entry in batchEntries instead of
        /// sending it, so several cells can go out in one SendBatchUpdate.
        /// </summary>
        private bool batchMode;
        /// <summary>
        /// The batch range fields start at -1, meaning unset. SendBatchCellQuery throws error 632
        /// while any of the four is still -1.
        /// </summary>
        private int batchColumn;
        private int batchRow;
        private int batchColumnCount;
        private int batchRowCount;
        /// <summary>
        /// Set by the batch senders and by a non-empty SetResponseXml; cleared by every
        /// single-entry request. It switches the cell accessors from the base entry to cellEntries.
        /// </summary>
        private bool batchResponseMode;
        private IFeedListener listener = null;
        /// <summary>
        /// Shared cell buffer: ReadCurrentCell fills it from the selected cell, callers edit it,
        /// and WriteCurrentCell copies it back before a save.
        /// </summary>
        private CellRecord currentCell = new CellRecord();
        /// <summary>
        /// Fields of the selected list row as TextPair items (field name, inner XML), rebuilt by
        /// ReadRowFields and written back by WriteRowFields.
        /// </summary>
        private ObjectList rowFields = new ObjectList();
        /// <summary>
        /// Spreadsheet entries, each an ElementList; slot 0 is the placeholder added by
        /// LoadEntries.
        /// </summary>
        private ObjectList feedEntries = new ObjectList();
        private ObjectList worksheetEntries = new ObjectList();
        private ObjectList cellEntries = new ObjectList();
        /// <summary>
        /// Parallel to feedEntries: the body text of each loaded entry, with "" for the placeholder
        /// slot.
        /// </summary>
        private StringList feedSources = new StringList();
        private StringList worksheetSources = new StringList();
        private StringList pendingHeaders = new StringList();
        /// <summary>
        /// Values that UpdateRowHeaders writes into row 1, one per column starting at column 1.
        /// </summary>
        private StringList rowHeaders = new StringList();
        /// <summary>
        /// Each formatting getter writes into its own buffer and returns the buffer's C() value, so
        /// the next call to the same getter overwrites the previous result.
        /// </summary>
        private TextBuilder authorText = new TextBuilder();
        private TextBuilder feedUpdated = new TextBuilder();
        private TextBuilder worksheetUpdated = new TextBuilder();
        private TextBuilder cellUpdated = new TextBuilder();
        private TextBuilder entryUpdated = new TextBuilder();
        /// <summary>
        /// Prefix bound to the spreadsheets namespace, "gs" after InitializeState.
        /// HandleNamespaceBinding replaces it when a response binds that namespace to another
        /// prefix, and every qualified name such as cell, rowCount and colCount is built from it.
        /// </summary>
        private TextBuilder cellPrefix = new TextBuilder();
        /// <summary>
        /// Prefix for the extended namespace, used by WriteRowFields to name row field elements.
        /// ReadRowFields and OnPrepare test tags against the literal "gsx" instead.
        /// </summary>
        private TextBuilder extendedPrefix = new TextBuilder();
        private TextBuilder rowFieldsText = new TextBuilder();
        /// <summary>
        /// One item per cell entry: RequestCellSave fills the item at the current cell index with
        /// update XML, and BuildBatchUpdateFeed sends a query entry for items that are still empty.
        /// </summary>
        private StringList batchEntries = new StringList();
        /// <summary>
        /// Text of the last batch response, filled by AppendBodyText after a batch send or set
        /// directly through SetResponseXml.
        /// </summary>
        private TextBuilder responseXml = new TextBuilder();
        private BatchFeedHandler batchHandler = null;
        /// <summary>
        /// Only an owner implementing IFeedListener becomes the listener. A SpreadsheetException
        /// thrown while resetting the state is swallowed, so construction does not fail on it.
        /// </summary>
        public SpreadsheetContext(object owner, object config) : base(owner, config)
        {
            if (owner is IFeedListener)
            {
                listener = (IFeedListener)owner;
            }
            // batchHandler must exist before InitializeState runs, because InitializeState calls
            // batchHandler.ResetState.
            batchHandler = new BatchFeedHandler(null, config, this);
            batchMode = false;
            batchColumn = -1;
            this.batchRow = -1;
            batchColumnCount = -1;
            batchRowCount = -1;
            try
            {
                InitializeState();
            }
            catch (SpreadsheetException)
            {
            }
        }
        /// <summary>
        /// In batch response mode this counts cellEntries; otherwise it uses the base service's
        /// entry counter. UpdateRowHeaders and SetBatchMode rely on that switch.
        /// </summary>
        public int GetEntryCount()
        {
            if (!batchResponseMode)
            {
                return this.GetCounter();
            }
            else
            {
                return cellEntries.f();
            }
        }
        /// <summary>
        /// Reads the "updated" value of the current cell entry: from cellEntries[cellEntryIndex] in
        /// batch response mode, otherwise from the base entry. It then formats the value through
        /// BuildBatchRequest into cellUpdated. OnPrepare uses this for cell events.
        /// </summary>
        public String GetEmail()
        {
            String updated = null;
            if (!batchResponseMode)
            {
                updated = GetElementValue("updated", (String)null, (String)null);
            }
            else
            {
                updated = GetEntryValue(cellEntries, cellEntryIndex, "updated", (String)null, (String)null);
            }
            BuildBatchRequest(cellUpdated, updated);
            return cellUpdated.C();
        }
        public int GetCellEntryIndex()
        {
            return cellEntryIndex;
        }
        /// <summary>
        /// Selects a cell entry without asking SetStatusCode to refresh; BuildBatchUpdateFeed and
        /// UpdateRowHeaders walk the cells this way.
        /// </summary>
        public void GetAttributeName(int index)
        {
            SetCellEntryIndex(index, false);
        }
        /// <summary>
        /// Outside batch response mode the base status also moves to index. Either way currentCell
        /// is reloaded, so edits to currentCell that were not saved with RequestCellSave are lost.
        /// </summary>
        public void SetCellEntryIndex(int index, bool refresh)
        {
            cellEntryIndex = index;
            if (!batchResponseMode)
            {
                SetStatusCode(index, refresh);
            }
            ReadCurrentCell();
        }
        /// <summary>
        /// Enabling runs batchEntries.o() and then F(GetEntryCount()), tying batchEntries to the
        /// current entry count. Enable it only after the cells are loaded so the batch items line
        /// up with cell indices, as UpdateRowHeaders does after SendBatchCellQuery.
        /// </summary>
        public void SetBatchMode(bool enabled)
        {
            batchMode = enabled;
            if (batchMode)
            {
                batchEntries.o();
                batchEntries.F(GetEntryCount());
            }
        }
        public void SetBatchColumn(int value)
        {
            batchColumn = value;
        }
        /// <summary>
        /// Returns the first batch column. ResolveSetting ("BatchCellColumn") and UpdateRowHeaders
        /// read it through this method.
        /// </summary>
        public int AddEntry()
        {
            return batchColumn;
        }
        public void SetBatchRow(int value)
        {
            this.batchRow = value;
        }
        public int GetBatchRow()
        {
            return this.batchRow;
        }
        public void SetBatchColumnCount(int value)
        {
            batchColumnCount = value;
        }
        /// <summary>
        /// Returns the batch column count; ResolveSetting ("BatchCellColumnCount") and
        /// UpdateRowHeaders read it here.
        /// </summary>
        public int IsTransferredRequest()
        {
            return batchColumnCount;
        }
        public void SetBatchRowCount(int value)
        {
            batchRowCount = value;
        }
        public int GetBatchRowCount()
        {
            return batchRowCount;
        }
        public String GetResponseXml()
        {
            return responseXml.C();
        }
        /// <summary>
        /// The text is always stored. Only when responseXml.E() is above zero does it switch to
        /// batch response mode, clear cellEntries and feed the text to a reset batchHandler, so the
        /// cell accessors then work on that response.
        /// </summary>
        public void SetResponseXml(String xml)
        {
            responseXml.b(xml);
            if (responseXml.E() > 0)
            {
                batchResponseMode = true;
                cellEntries.Clear();
                batchHandler.ResetState();
                batchHandler.C(responseXml.C());
            }
        }
        /// <summary>
        /// Unlike GetEntryCount, this always returns the base counter, even in batch response mode.
        /// </summary>
        public int GetPassword()
        {
            return this.GetCounter();
        }
        /// <summary>
        /// Always reads the base entry's "updated" value, whatever the mode, and formats it into
        /// entryUpdated; OnPrepare uses it for list-row events.
        /// </summary>
        public String GetFeedUpdatedStamp()
        {
            String updated = GetElementValue("updated", (String)null, (String)null);
            BuildBatchRequest(entryUpdated, updated);
            return entryUpdated.C();
        }
        public void SelectEntry(int index)
        {
            SelectEntryAndRefresh(index, false);
        }
        /// <summary>
        /// Moves the base status to index and rebuilds rowFields from that entry, so
        /// RequestWorksheetBatch later writes back the fields of this row.
        /// </summary>
        public void SelectEntryAndRefresh(int index, bool refresh)
        {
            SetStatusCode(index, refresh);
            ReadRowFields();
        }
        /// <summary>
        /// Combines the author name and email of the selected spreadsheet through WriteElementName
        /// into authorText. Each part is "" when the entry has no author element.
        /// </summary>
        public String GetEditLink()
        {
            String name = GetEntryChildValue(feedEntries, feedEntryIndex, "author", (String)null, (String)null, "name");
            String email = GetEntryChildValue(feedEntries, feedEntryIndex, "author", (String)null, (String)null, "email");
            WriteElementName(name, email, authorText);
            return authorText.C();
        }
        /// <summary>
        /// The placeholder at slot 0 is why one is subtracted. Before any list is loaded
        /// feedEntries holds no items, so this returns -1.
        /// </summary>
        public int GetAttributeCount()
        {
            return feedEntries.f() - 1;
        }
        public String GetEntryElements()
        {
            String updated = GetEntryValue(feedEntries, feedEntryIndex, "updated", (String)null, (String)null);
            BuildBatchRequest(feedUpdated, updated);
            return feedUpdated.C();
        }
        public int GetFeedEntryIndex()
        {
            return feedEntryIndex - 1;
        }
        /// <summary>
        /// A value outside 0 to GetAttributeCount()-1 becomes -1. With 3 spreadsheets, 2 is stored
        /// as 3, while 3 or -5 is stored as 0, which clears the selection and makes
        /// RequestFeedUpdate and RequestFeedDelete throw error 609.
        /// </summary>
        public void SetFeedEntryIndex(int index)
        {
            if (!(index <= -1 ? false : index < GetAttributeCount()))
            {
                index = -1;
            }
            feedEntryIndex = index + 1;
        }
        public String GetTitle()
        {
            return GetEntryValue(feedEntries, feedEntryIndex, "title", (String)null, (String)null);
        }
        /// <summary>
        /// Reads the colCount element, qualified with cellPrefix, from the selected worksheet entry
        /// and passes its text through U. The value is "" when the worksheet slot is out of range.
        /// </summary>
        public int GetColumnCount()
        {
            TextBuilder name = new TextBuilder();
            this.BuildQualifiedName(cellPrefix.C(), "colCount", name);
            String value = GetEntryValue(this.worksheetEntries, worksheetIndex, name.C(), (String)null, (String)null);
            return ((IEngineCore)this).U(value);
        }
        /// <summary>
        /// Only changes the local worksheet entry, creating the colCount element if it is missing.
        /// The new value reaches the server only through a request that calls
        /// PrepareWorksheetEntry, such as RequestRowUpdate.
        /// </summary>
        public void SetColumnCount(int count)
        {
            TextBuilder name = new TextBuilder();
            TextBuilder value = new TextBuilder();
            this.BuildQualifiedName(cellPrefix.C(), "colCount", name);
            value.K(count);
            SetEntryValue(this.worksheetEntries, worksheetIndex, name.C(), (String)null, (String)null, value.C());
        }
        public int GetLastWorksheetIndex()
        {
            return this.worksheetEntries.f() - 1;
        }
        public String GetWorksheetUpdated()
        {
            String updated = GetEntryValue(this.worksheetEntries, worksheetIndex, "updated", (String)null, (String)null);
            BuildBatchRequest(worksheetUpdated, updated);
            return worksheetUpdated.C();
        }
        public int GetWorksheetIndex()
        {
            return worksheetIndex - 1;
        }
        /// <summary>
        /// Same bounds rule as SetFeedEntryIndex, applied to worksheetEntries. An invalid index
        /// stores 0, and RequestListFeed then throws error 608.
        /// </summary>
        public void SetWorksheetIndex(int index)
        {
            if (!(index <= -1 ? false : index < GetLastWorksheetIndex()))
            {
                index = -1;
            }
            worksheetIndex = index + 1;
        }
        /// <summary>
        /// Same lookup as GetColumnCount, for the rowCount element.
        /// </summary>
        public int GetRowCount()
        {
            TextBuilder name = new TextBuilder();
            this.BuildQualifiedName(cellPrefix.C(), "rowCount", name);
            String value = GetEntryValue(this.worksheetEntries, worksheetIndex, name.C(), (String)null, (String)null);
            return ((IEngineCore)this).U(value);
        }
        /// <summary>
        /// Local change only, like SetColumnCount; the rowCount element is created when absent.
        /// </summary>
        public void SetRowCount(int count)
        {
            TextBuilder name = new TextBuilder();
            TextBuilder value = new TextBuilder();
            this.BuildQualifiedName(cellPrefix.C(), "rowCount", name);
            value.K(count);
            SetEntryValue(this.worksheetEntries, worksheetIndex, name.C(), (String)null, (String)null, value.C());
        }
        public String GetWorksheetTitle()
        {
            return GetEntryValue(this.worksheetEntries, worksheetIndex, "title", (String)null, (String)null);
        }
        /// <summary>
        /// Replaces the title text of the selected worksheet entry locally, creating a title
        /// element if none exists.
        /// </summary>
        public void SetWorksheetTitle(String title)
        {
            SetEntryValue(this.worksheetEntries, worksheetIndex, "title", (String)null, (String)null, title);
        }
        public CellRecord GetCurrentCell()
        {
            return currentCell;
        }
        /// <summary>
        /// Returns the selected worksheet's element list, or a fresh empty list when the slot lies
        /// outside worksheetEntries.
        /// </summary>
        public ObjectList GetWorksheetRowEntries()
        {
            if (!(worksheetIndex < 0 ? false : worksheetIndex < this.worksheetEntries.f()))
                return new ObjectList();
            ElementList entry = (ElementList)this.worksheetEntries.N(worksheetIndex);
            return entry.GetItems();
        }
        public ObjectList GetBaseEntries()
        {
            return base.GetEntryElements();
        }
        public ObjectList GetFeedEntryCells()
        {
            if (!(feedEntryIndex < 0 ? false : feedEntryIndex < feedEntries.f()))
                return new ObjectList();
            ElementList entry = (ElementList)feedEntries.N(feedEntryIndex);
            return entry.GetItems();
        }
        public ObjectList GetFeedEntries()
        {
            return feedEntries;
        }
        /// <summary>
        /// Stores entries.Clone() rather than the caller's list, while GetFeedEntries hands out the
        /// live field.
        /// </summary>
        public void SetFeedEntries(ObjectList entries)
        {
            feedEntries = (ObjectList)entries.Clone();
        }
        public ObjectList GetWorksheetEntries()
        {
            return this.worksheetEntries;
        }
        public void SetWorksheetEntries(ObjectList entries)
        {
            this.worksheetEntries = (ObjectList)entries.Clone();
        }
        public StringList GetFeedSources()
        {
            return feedSources;
        }
        /// <summary>
        /// Rebuilds the existing feedSources object item by item instead of replacing it, so a list
        /// obtained earlier from GetFeedSources sees the new content.
        /// </summary>
        public void SetFeedSources(StringList sources)
        {
            feedSources.o();
            for (int i = 0; i < sources.q(); i++)
            {
                feedSources.d(sources.X(i));
            }
        }
        public StringList GetWorksheetSources()
        {
            return worksheetSources;
        }
        /// <summary>
        /// Same in-place rebuild as SetFeedSources, for worksheetSources.
        /// </summary>
        public void SetWorksheetSources(StringList sources)
        {
            worksheetSources.o();
            for (int i = 0; i < sources.q(); i++)
            {
                worksheetSources.d(sources.X(i));
            }
        }
        public ObjectList GetCellEntries()
        {
            return cellEntries;
        }
        public StringList GetPendingHeaders()
        {
            return pendingHeaders;
        }
        /// <summary>
        /// The four Notify methods are virtual so a subclass can intercept entry events. OnPrepare
        /// calls them, and each one forwards to the listener only when a listener is set.
        /// </summary>
        public virtual void NotifyCellEvent(String id, String body, String updated, int row, int column, String inputValue, String numericValue)
        {
            if (listener != null)
                listener.E(id, body, updated, row, column, inputValue, numericValue);
        }
        public virtual void NotifyEntryEvent(String id, String body, String updated, String fields)
        {
            if (listener != null)
                listener.F(id, body, updated, fields);
        }
        public virtual void NotifyFeedEvent(String id, String body, String updated, String title, String author)
        {
            if (listener != null)
                listener.R(id, body, updated, title, author);
        }
        public virtual void NotifyBatchEvent(String id, String body, String updated, String title, int rowCount, int columnCount)
        {
            if (listener != null)
                listener.B(id, body, updated, title, rowCount, columnCount);
        }
        public override void NotifyEntryFields(int first, int second, String third, bool fourth, String fifth, String sixth, int seventh, String eighth, String ninth)
        {
            if (listener != null)
                listener.q(first, second, third, fourth, fifth, sixth, seventh, eighth, ninth);
        }
        public override void RaiseConnected(int code, String message)
        {
            if (listener != null)
                listener.F(code, message);
        }
        /// <summary>
        /// The base handler runs first, whether or not a listener exists.
        /// </summary>
        public override void RaiseDisconnected(int code, String description)
        {
            base.RaiseDisconnected(code, description);
            if (listener != null)
            {
                listener.n(code, description);
            }
        }
        public override void RaiseEndTransfer(int count)
        {
            if (listener != null)
            {
                listener.F(count);
            }
        }
        public override void FireError(int code, String description)
        {
            if (listener != null)
            {
                listener.W(code, description);
            }
        }
        public override void RaiseHeader(String name, String value)
        {
            if (listener != null)
            {
                listener.D(name, value);
            }
        }
        public override void RaiseSetCookie(String first, String second, String third, String fourth, String fifth, bool sixth)
        {
            if (listener != null)
            {
                listener.X(first, second, third, fourth, fifth, sixth);
            }
        }
        public override void RaiseStartTransfer(int index)
        {
            if (listener != null)
            {
                listener.n(index);
            }
        }
        public override void RaiseStatus(String name, int code, String value)
        {
            if (listener != null)
            {
                listener.X(name, code, value);
            }
        }
        /// <summary>
        /// The listener's third argument comes from L[kind].R(length), not from percentDone.
        /// Separately, only in batch response mode and only for kind 1 is the data converted with
        /// ByteBuffers.fD and passed to batchHandler.C, which is how a batch send's response
        /// reaches the handler.
        /// </summary>
        public override void RaiseTransfer(int kind, long length, int percentDone, byte[] data)
        {
            bool skip = listener == null;
            if (!skip)
            {
                listener.n(kind, length, ((RequestOptions)this).L[kind].R(length), data);
            }
            skip = !batchResponseMode || !(kind == 1);
            if (!skip)
            {
                batchHandler.C(ByteBuffers.fD(data));
            }
        }
        /// <summary>
        /// Needs a selected spreadsheet (error 609 otherwise). It points the feed URL at the
        /// spreadsheet's content src, loads the selected worksheet entry and its body into the base
        /// service, calls base.AddEntry and then puts the previous feed URL back.
        /// </summary>
        public void RequestFeedUpdate()
        {
            if (feedEntryIndex == 0)
            {
                throw new SpreadsheetException(609, "SpreadsheetIndex must not be -1.");
            }
            requestKind = 1;
            String savedUrl = GetFeedUrl();
            String contentUrl = GetEntryAttribute(feedEntries, feedEntryIndex, "content", (String)null, (String)null, "src");
            batchResponseMode = false;
            PrepareWorksheetEntry();
            this.SetFeedUrl(contentUrl);
            SetServiceName("wise");
            base.AddEntry();
            this.SetFeedUrl(savedUrl);
        }
        /// <summary>
        /// Writes rowFields back into the base entry as extended elements, then finishes with
        /// requestKind 2 so responses raise NotifyEntryEvent.
        /// </summary>
        public void RequestWorksheetBatch()
        {
            requestKind = 2;
            batchResponseMode = false;
            WriteRowFields();
            SetServiceName("wise");
            OnFinish();
        }
        /// <summary>
        /// Loads the selected worksheet entry into the base service and finishes with OnFinish.
        /// RequestRowUpdate does the same preparation but sends through UpdateEntry.
        /// </summary>
        public void RequestCellUpdate()
        {
            requestKind = 1;
            batchResponseMode = false;
            PrepareWorksheetEntry();
            SetServiceName("wise");
            OnFinish();
        }
        /// <summary>
        /// Needs a selected worksheet (error 608 otherwise). The list feed URL is taken from the
        /// worksheet link whose rel names the list feed; when a() of that href is 0, it falls back
        /// to the src of the content element typed as an Atom feed. The previous feed URL is
        /// restored after GetEntry.
        /// </summary>
        public void RequestListFeed()
        {
            String savedUrl, listUrl;
            bool selected = !(worksheetIndex == 0);
            if (!selected)
            {
                throw new SpreadsheetException(608, "WorksheetIndex must not be -1.");
            }
            requestKind = 2;
            savedUrl = GetFeedUrl();
            listUrl = GetEntryAttribute(this.worksheetEntries, worksheetIndex, "link", "rel", "http://schemas.google.com/spreadsheets/2006#listfeed", "href");
            batchResponseMode = false;
            selected = !(((IEngineCore)this).a(listUrl) == 0);
            if (!selected)
            {
                listUrl = GetEntryAttribute(this.worksheetEntries, worksheetIndex, "content", "type", "application/atom+xml;type=feed", "src");
            }
            this.SetFeedUrl(listUrl);
            SetServiceName("wise");
            GetEntry();
            this.SetFeedUrl(savedUrl);
        }
        /// <summary>
        /// Fetches the spreadsheets feed and rebuilds feedEntries and feedSources from the result.
        /// The feed URL is left pointing at that feed afterwards.
        /// </summary>
        public void RequestSpreadsheetList()
        {
            requestKind = 0;
            batchResponseMode = false;
            SetServiceName("wise");
            this.SetFeedUrl("https://spreadsheets.google.com/feeds/spreadsheets/private/full");
            GetEntry();
            LoadSpreadsheetList();
        }
        /// <summary>
        /// Needs a selected spreadsheet. It fetches the spreadsheet's content feed and rebuilds
        /// worksheetEntries and worksheetSources from it, then restores the previous feed URL.
        /// </summary>
        public void RequestFeedDelete()
        {
            if (feedEntryIndex == 0)
            {
                throw new SpreadsheetException(609, "SpreadsheetIndex must not be -1.");
            }
            requestKind = 1;
            String savedUrl = GetFeedUrl();
            String contentUrl = GetEntryAttribute(feedEntries, feedEntryIndex, "content", (String)null, (String)null, "src");
            batchResponseMode = false;
            this.SetFeedUrl(contentUrl);
            SetServiceName("wise");
            GetEntry();
            LoadWorksheetList();
            this.SetFeedUrl(savedUrl);
        }
        /// <summary>
        /// currentCell is always written into the current entry first. In batch mode the finished
        /// update entry is stored at the current cell index and nothing is sent; batchResponseMode
        /// is left as it is, so the write goes to cellEntries. Otherwise batch response mode is
        /// switched off and UpdateEntry sends the base entry.
        /// </summary>
        public void RequestCellSave()
        {
            requestKind = 3;
            WriteCurrentCell();
            SetServiceName("wise");
            if (batchMode)
            {
                TextBuilder entry = new TextBuilder();
                this.AppendBatchEntry(entry, false);
                batchEntries.X(GetCellEntryIndex(), entry.C());
            }
            else
            {
                batchResponseMode = false;
                this.UpdateEntry();
            }
        }
        /// <summary>
        /// Sends the selected worksheet entry through UpdateEntry with requestKind 1, so the
        /// response raises NotifyBatchEvent with the new row and column counts.
        /// </summary>
        public void RequestRowUpdate()
        {
            requestKind = 1;
            batchResponseMode = false;
            PrepareWorksheetEntry();
            SetServiceName("wise");
            this.UpdateEntry();
        }
        /// <summary>
        /// Builds one batch query entry per cell in the rectangle set by the four batch fields and
        /// posts it to the worksheet's cells feed plus "batch". With BatchCellRow 1,
        /// BatchCellColumn 1, BatchCellRowCount 1 and BatchCellColumnCount 3, it queries three
        /// cells: row 1, columns 1 to 3.
        /// </summary>
        public void SendBatchCellQuery()
        {
            requestKind = 3;
            TextBuilder batchUrl, feedUrl, request;
            int r, row, c, col;
            TextBuilder cellId, cellUrl, savedBody;
            bool ok = batchRowCount != -1 && batchColumnCount != -1 && this.batchRow != -1 && !(batchColumn == -1);
            if (!ok)
            {
                throw new SpreadsheetException(632, "Please set these variables: BatchCellColumn, BatchCellRow, BatchCellColumnCount, BatchCellRowCount.");
            }
            batchUrl = new TextBuilder();
            feedUrl = new TextBuilder();
            // The cells feed href of the selected worksheet serves twice: unchanged in feedUrl as
            // the feed and cell id base, and extended with "/batch" in batchUrl. An empty href
            // raises error 601.
            batchUrl.b(GetEntryAttribute(this.worksheetEntries, worksheetIndex, "link", "rel", "http://schemas.google.com/spreadsheets/2006#cellsfeed", "href"));
            feedUrl.b(batchUrl.C());
            ok = batchUrl.E() > 0;
            if (!ok)
                throw new SpreadsheetException(601, "Can't get current worksheet update URL, check WorksheetIndex property.");
            // A "/" is added only when batchUrl.l("/") is false, so the batch URL never gets a
            // doubled separator.
            ok = batchUrl.l("/");
            if (!ok)
            {
                batchUrl.f("/");
            }
            batchUrl.f("batch");
            SetServiceName("wise");
            OperationKind = 0;
            request = new TextBuilder();
            request.f("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
            request.f("<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:batch=\"http://schemas.google.com/gdata/batch\" xmlns:gs=\"http://schemas.google.com/spreadsheets/2006\">\r\n");
            request.f("<id>");
            request.f(feedUrl.C());
            request.f("</id>\r\n");
            // Rows run from batchRow to batchRow + batchRowCount - 1 in the outer loop and columns
            // in the inner loop, so entries are listed row by row.
            for (r = 0; r < batchRowCount; r++)
            {
                row = this.batchRow + r;
                for (c = 0; c < batchColumnCount; c++)
                {
                    col = batchColumn + c;
                    cellId = new TextBuilder();
                    cellUrl = new TextBuilder();
                    // The batch id is built from "R", the row, "C" and the column. The same text
                    // is appended to the feed URL to form the cell's id and edit href.
                    cellId.f("R");
                    cellId.K(row);
                    cellId.f("C");
                    cellId.K(col);
                    cellUrl.f(feedUrl.C());
                    ok = cellUrl.l("/");
                    if (!ok)
                    {
                        cellUrl.f("/");
                    }
                    cellUrl.f(cellId.C());
                    request.f("<entry>\r\n");
                    request.f("<batch:id>");
                    request.f(cellId.C());
                    request.f("</batch:id>\r\n");
                    request.f("<batch:operation type=\"query\" />\r\n");
                    request.f("<id>");
                    request.f(cellUrl.C());
                    request.f("</id>\r\n");
                    request.f("<link rel=\"edit\" type=\"application/atom+xml\" href=\"");
                    request.f(cellUrl.C());
                    request.f("\" />\r\n");
                    request.f("<gs:cell col=\"");
                    request.K(col);
                    request.f("\" row=\"");
                    request.K(row);
                    request.f("\" />\r\n");
                    request.f("</entry>\r\n");
                }
            }
            savedBody = new TextBuilder();
            request.f("</feed>\r\n");
            this.AppendBody("*");
            // Batch response mode is switched on and cellEntries cleared before sending.
            // RaiseTransfer then routes the response data to the freshly reset batchHandler, and
            // the cell accessors read the result.
            batchResponseMode = true;
            pendingHeaders.o();
            cellEntries.Clear();
            batchHandler.ResetState();
            // The request text and its length go through WriteBlockAndFinish. Afterwards
            // AppendBodyText stores the response into responseXml, readable through GetResponseXml
            // or the BatchResponseXML setting.
            WriteBlockAndFinish(batchUrl.C(), 4, 2, request.D(), request.E(), false);
            this.AppendBody(savedBody.C());
            AppendBodyText(responseXml);
        }
        /// <summary>
        /// Posts the cells currently held in cellEntries as one batch: cells saved in batch mode go
        /// as their stored update entries, the rest as query entries. The body is swapped for "*"
        /// during the send and restored afterwards.
        /// </summary>
        public void SendBatchUpdate()
        {
            requestKind = 3;
            TextBuilder request = new TextBuilder();
            TextBuilder batchUrl = new TextBuilder();
            batchUrl.b(GetEntryAttribute(this.worksheetEntries, worksheetIndex, "link", "rel", "http://schemas.google.com/spreadsheets/2006#cellsfeed", "href"));
            TextBuilder savedBody;
            bool ok = batchUrl.E() > 0;
            if (!ok)
                throw new SpreadsheetException(601, "Can't get current worksheet update URL, check WorksheetIndex property.");
            // The feed must be built here, before cellEntries is cleared below, because
            // BuildBatchUpdateFeed reads every cell entry and batchEntries. The feed id is the
            // cells feed URL without "/batch".
            BuildBatchUpdateFeed(request, batchUrl.C());
            ok = batchUrl.l("/");
            if (!ok)
            {
                batchUrl.f("/");
            }
            savedBody = new TextBuilder();
            savedBody.b(GetBody());
            this.AppendBody("*");
            SetServiceName("wise");
            batchUrl.f("batch");
            batchResponseMode = true;
            pendingHeaders.o();
            cellEntries.Clear();
            batchHandler.ResetState();
            WriteBlockAndFinish(batchUrl.C(), 4, 2, request.D(), request.E(), false);
            this.AppendBody(savedBody.C());
            AppendBodyText(responseXml);
        }
        public override void ResetState()
        {
            InitializeState();
        }
        /// <summary>
        /// Writes rowHeaders into row 1. It queries row 1, columns 1 to rowHeaders.q(), stores an
        /// update for each returned cell with header i as its formula, and sends them in one batch.
        /// The caller's batch range is restored at the end.
        /// </summary>
        public void UpdateRowHeaders()
        {
            int savedRow = this.GetBatchRow();
            int savedColumn = AddEntry();
            int savedColumnCount = IsTransferredRequest();
            int savedRowCount = GetBatchRowCount();
            SetBatchRow(1);
            SetBatchColumn(1);
            SetBatchRowCount(1);
            SetBatchColumnCount(rowHeaders.q());
            SendBatchCellQuery();
            SetBatchMode(true);
            // GetEntryCount here counts the cells returned by the query, because
            // SendBatchCellQuery left batch response mode on.
            for (int i = 0; i < GetEntryCount(); i++)
            {
                GetAttributeName(i);
                currentCell.SetFormula(rowHeaders.X(i));
                RequestCellSave();
            }
            // Turning batch mode off does not touch batchEntries, so the stored updates are still
            // there when SendBatchUpdate builds the feed.
            SetBatchMode(false);
            SendBatchUpdate();
            SetBatchRow(savedRow);
            SetBatchColumn(savedColumn);
            SetBatchColumnCount(savedColumnCount);
            SetBatchRowCount(savedRowCount);
        }
        /// <summary>
        /// Clears every list and buffer and sets all three selection indices to 0, so no
        /// spreadsheet or worksheet stays selected. It restores the default prefixes and feed URL
        /// and re-registers both namespaces before the base reset. batchMode, batchResponseMode and
        /// the batch range fields are not changed here.
        /// </summary>
        private void InitializeState()
        {
            feedSources.o();
            worksheetSources.o();
            pendingHeaders.o();
            rowHeaders.o();
            requestKind = 0;
            currentCell.Reset();
            rowFields.Clear();
            feedEntries.Clear();
            this.worksheetEntries.Clear();
            cellEntries.Clear();
            feedEntryIndex = 0;
            worksheetIndex = 0;
            cellEntryIndex = 0;
            authorText.G();
            feedUpdated.G();
            worksheetUpdated.G();
            cellUpdated.G();
            entryUpdated.G();
            cellPrefix.b("gs");
            extendedPrefix.b("gsx");
            this.rowFieldsText.G();
            responseXml.G();
            batchHandler.ResetState();
            this.SetFeedUrl("https://spreadsheets.google.com/feeds/spreadsheets/private/full");
            AddNamespace(cellPrefix.C(), "http://schemas.google.com/spreadsheets/2006");
            AddNamespace(extendedPrefix.C(), "http://schemas.google.com/spreadsheets/2006/extended");
            base.ResetState();
        }
        /// <summary>
        /// Matches item against setting names through item.W in a fixed order. For value settings,
        /// a true item.d() returns the current value as text, and otherwise the value from the item
        /// is applied and "" returned. BatchUpdateCells and BatchQueryCells run sends, and names
        /// not matched here go to the base class.
        /// </summary>
        protected internal override String ResolveSetting(ConfigItem item)
        {
            int index;
            bool notMatched = !item.W("CellBatchRequest");
            if (!notMatched)
            {
                notMatched = !item.d();
                if (!notMatched)
                {
                    // A bool concatenated to "" gives "True" or "False". The setter branch below
                    // falls through to the final return "".
                    return "" + batchMode;
                }
                SetBatchMode(item.k());
            }
            else
            {
                notMatched = !item.W("BatchUpdateCells");
                if (!notMatched)
                {
                    SendBatchUpdate();
                    return "";
                }
                notMatched = !item.W("BatchCellColumn");
                if (!notMatched)
                {
                    notMatched = !item.d();
                    if (!notMatched)
                    {
                        return "" + AddEntry();
                    }
                    SetBatchColumn(item.a());
                    return "";
                }
                notMatched = !item.W("BatchCellRow");
                if (!notMatched)
                {
                    notMatched = !item.d();
                    if (!notMatched)
                    {
                        return "" + this.GetBatchRow();
                    }
                    SetBatchRow(item.a());
                    return "";
                }
                notMatched = !item.W("BatchCellRowCount");
                if (!notMatched)
                {
                    notMatched = !item.d();
                    if (!notMatched)
                    {
                        return "" + GetBatchRowCount();
                    }
                    SetBatchRowCount(item.a());
                    return "";
                }
                notMatched = !item.W("BatchCellColumnCount");
                if (!notMatched)
                {
                    notMatched = !item.d();
                    if (!notMatched)
                    {
                        return "" + IsTransferredRequest();
                    }
                    SetBatchColumnCount(item.a());
                    return "";
                }
                notMatched = !item.W("BatchQueryCells");
                if (!notMatched)
                {
                    SendBatchCellQuery();
                    return "";
                }
                notMatched = !item.W("BatchResponseXML");
                if (!notMatched)
                {
                    notMatched = !item.d();
                    if (!notMatched)
                        return GetResponseXml();
                    SetResponseXml(item.Y());
                }
                else
                {
                    // CellValue reads and writes the note of currentCell, which ReadCurrentCell
                    // fills from the text of the cell element; it takes effect on the next
                    // RequestCellSave.
                    notMatched = !item.W("CellValue");
                    if (!notMatched)
                    {
                        notMatched = !item.d();
                        if (!notMatched)
                            return currentCell.GetNote();
                        currentCell.SetNote(item.Y());
                        return "";
                    }
                    notMatched = !item.W("RowHeaderCount");
                    if (!notMatched)
                    {
                        notMatched = !item.d();
                        if (!notMatched)
                            return "" + rowHeaders.q();
                        // Passes the requested count to rowHeaders.F; RowHeader then accepts
                        // indices from 0 to that count minus one.
                        rowHeaders.F(item.a());
                        return "";
                    }
                    notMatched = !item.W("RowHeader");
                    if (!notMatched)
                    {
                        // An index outside the header range returns "" and ignores any value. With
                        // 3 headers, index 3 reads "" and a write to it is dropped.
                        index = item.U();
                        notMatched = index >= 0 && index < rowHeaders.q();
                        if (!notMatched)
                            return "";
                        notMatched = !item.d();
                        if (!notMatched)
                            return rowHeaders.X(index);
                        rowHeaders.X(index, item.Y());
                        return "";
                    }
                    // UpdateRowHeaders runs only on the branch where item.d() is false; the other
                    // branch just returns "".
                    notMatched = !item.W("SetRowHeaders");
                    if (!notMatched)
                    {
                        notMatched = !item.d();
                        if (!notMatched)
                        {
                            UpdateRowHeaders();
                        }
                        return "";
                    }
                    return base.ResolveSetting(item);
                }
            }
            return "";
        }
        /// <summary>
        /// Walks every cell entry, selecting each one in turn, which also reloads currentCell.
        /// Entries whose batch:id gives a() of 0 are skipped. The rest use their stored
        /// batchEntries XML or, when that is empty, a freshly built query entry. batchEntries is
        /// then cleared, and the previous selection and currentCell are restored.
        /// </summary>
        private void BuildBatchUpdateFeed(TextBuilder request, String feedUrl)
        {
            request.b("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
            request.f("<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:batch=\"http://schemas.google.com/gdata/batch\" xmlns:gs=\"http://schemas.google.com/spreadsheets/2006\">\r\n");
            request.f("<id>");
            request.f(feedUrl);
            request.f("</id>");
            int savedIndex = GetCellEntryIndex();
            for (int i = 0; i < cellEntries.f(); i++)
            {
                GetAttributeName(i);
                String batchId = GetEntryValue(cellEntries, cellEntryIndex, "batch:id", (String)null, (String)null);
                TextBuilder entry;
                bool hasId = !(((IEngineCore)this).a(batchId) == 0);
                if (!hasId)
                {
                    continue;
                }
                hasId = batchEntries.q(i) <= 0;
                if (!hasId)
                {
                    request.f(batchEntries.X(i));
                }
                else
                {
                    entry = new TextBuilder();
                    this.AppendBatchEntry(entry, true);
                    request.f(entry.C());
                }
            }
            batchEntries.o();
            request.f("</feed>\r\n");
            GetAttributeName(savedIndex);
        }
        /// <summary>
        /// Inner XML of the first matching element, or "" when none matches. Nothing is created on
        /// a miss.
        /// </summary>
        protected internal String FindValue(ObjectList elements, String tagName, String attrName, String attrValue)
        {
            int index = FindElementIndex(elements, tagName, attrName, attrValue, false);
            if (index < 0)
                return "";
            XmlElementNode element = (XmlElementNode)elements.N(index);
            return element.GetInnerXml();
        }
        /// <summary>
        /// Returns "" when entryIndex is past the end of entries. Each item in entries must be an
        /// ElementList.
        /// </summary>
        private String GetEntryValue(ObjectList entries, int entryIndex, String tagName, String attrName, String attrValue)
        {
            if (!(entryIndex < entries.f()))
                return "";
            ElementList entry = (ElementList)entries.N(entryIndex);
            ObjectList elements = entry.GetItems();
            return this.FindValue(elements, tagName, attrName, attrValue);
        }
        /// <summary>
        /// Unlike the getters there is no bounds check, and a missing element is created by
        /// FindElementIndex. SetMode(1) is applied before the text is set.
        /// </summary>
        private void SetEntryValue(ObjectList entries, int entryIndex, String tagName, String attrName, String attrValue, String value)
        {
            ElementList entry = (ElementList)entries.N(entryIndex);
            ObjectList elements = entry.GetItems();
            int index = FindElementIndex(elements, tagName, attrName, attrValue, true);
            XmlElementNode element = (XmlElementNode)elements.N(index);
            element.SetMode(1);
            element.SetPlainText(value);
        }
        /// <summary>
        /// Value of one attribute of the first matching element, or "" when no element matches.
        /// </summary>
        protected internal String FindChildValue(ObjectList elements, String tagName, String attrName, String attrValue, String wantedAttr)
        {
            int index = FindElementIndex(elements, tagName, attrName, attrValue, false);
            if (index < 0)
                return "";
            XmlElementNode element = (XmlElementNode)elements.N(index);
            return element.GetAttribute(wantedAttr);
        }
        private String GetEntryAttribute(ObjectList entries, int entryIndex, String tagName, String attrName, String attrValue, String wantedAttr)
        {
            if (!(entryIndex < entries.f()))
                return "";
            ElementList entry = (ElementList)entries.N(entryIndex);
            ObjectList elements = entry.GetItems();
            return this.FindChildValue(elements, tagName, attrName, attrValue, wantedAttr);
        }
        /// <summary>
        /// Creates the element when absent, then sets the named attribute on it; cellEntries writes
        /// in WriteCurrentCell depend on this.
        /// </summary>
        private void SetEntryAttribute(ObjectList entries, int entryIndex, String tagName, String attrName, String attrValue, String name, String value)
        {
            ElementList entry = (ElementList)entries.N(entryIndex);
            ObjectList elements = entry.GetItems();
            int index = FindElementIndex(elements, tagName, attrName, attrValue, true);
            XmlElementNode element = (XmlElementNode)elements.N(index);
            element.SetAttribute(name, value);
        }
        /// <summary>
        /// Reads a child value of the first matching element, such as an author's name, with "" for
        /// a missing entry or element.
        /// </summary>
        private String GetEntryChildValue(ObjectList entries, int entryIndex, String tagName, String attrName, String attrValue, String childName)
        {
            if (!(entryIndex < entries.f()))
                return "";
            ElementList entry = (ElementList)entries.N(entryIndex);
            ObjectList elements = entry.GetItems();
            int index = FindElementIndex(elements, tagName, attrName, attrValue, false);
            if (index < 0)
                return "";
            XmlElementNode element = (XmlElementNode)elements.N(index);
            return element.GetChildValue(childName);
        }
        /// <summary>
        /// An element matches when e() of the tag names is 0. When attrName is null or a(attrName)
        /// is 0 or less, the first tag match wins; otherwise the element's attrName attribute must
        /// also match attrValue under e(). With create set, a missing element is appended with that
        /// tag and attribute and its new index returned; without it the result is -1.
        /// </summary>
        private int FindElementIndex(ObjectList elements, String tagName, String attrName, String attrValue, bool create)
        {
            for (int i = 0; i < elements.f(); i++)
            {
                XmlElementNode element = (XmlElementNode)elements.N(i);
                bool skip = !(((IEngineCore)this).e(tagName, element.GetTagName()) == 0);
                if (!skip)
                {
                    skip = attrName == (String)null || ((IEngineCore)this).a(attrName) <= 0;
                    if (!skip)
                    {
                        skip = !(((IEngineCore)this).e(attrValue, element.GetAttribute(attrName)) == 0);
                        if (!skip)
                        {
                            return i;
                        }
                    }
                    else
                    {
                        return i;
                    }
                }
            }
            bool shouldCreate = create;
            if (!shouldCreate)
                return -1;
            XmlElementNode created = new XmlElementNode();
            created.SetTagName(tagName);
            created.SetAttribute(attrName, attrValue);
            elements.Add(created);
            return elements.f() - 1;
        }
        private void LoadSpreadsheetList()
        {
            LoadEntries(feedEntries, feedEntryIndex, feedSources);
        }
        private void LoadWorksheetList()
        {
            LoadEntries(this.worksheetEntries, worksheetIndex, worksheetSources);
        }
        /// <summary>
        /// Rebuilds a list from the entries the base service just loaded: a placeholder ElementList
        /// with source "" goes into slot 0, then each entry's elements and body. Two returned
        /// entries give three slots and sources "", body 0 and body 1, which is why the public
        /// indices are offset by one.
        /// </summary>
        private void LoadEntries(ObjectList entries, int index, StringList sources)
        {
            sources.o();
            entries.Clear();
            ElementList placeholder = new ElementList();
            entries.Add(placeholder);
            sources.d("");
            int i;
            ElementList entry;
            bool hasEntries = !(this.GetCounter() == 0);
            if (!hasEntries)
            {
                index = -1;
            }
            else
            {
                index = 0;
                for (i = 0; i < this.GetCounter(); i++)
                {
                    this.SetStatus(i);
                    entry = new ElementList();
                    entry.AddItems(base.GetEntryElements());
                    entries.Add(entry);
                    sources.d(GetBody());
                }
            }
        }
        /// <summary>
        /// currentCell is reset first, so attributes missing from the entry leave its defaults. The
        /// row attribute goes to SetColumn and the col attribute to SetRow; WriteCurrentCell
        /// crosses them back the same way, so an unedited cell is written out unchanged.
        /// </summary>
        private void ReadCurrentCell()
        {
            TextBuilder name = new TextBuilder();
            String row = null;
            String col = null;
            String inputValue = null;
            String numericValue = null;
            String value = null;
            currentCell.Reset();
            this.BuildQualifiedName(cellPrefix.C(), "cell", name);
            if (!batchResponseMode)
            {
                row = GetElementAttribute(name.C(), (String)null, (String)null, "row");
                col = GetElementAttribute(name.C(), (String)null, (String)null, "col");
                inputValue = GetElementAttribute(name.C(), (String)null, (String)null, "inputValue");
                numericValue = GetElementAttribute(name.C(), (String)null, (String)null, "numericValue");
                value = GetElementValue(name.C(), (String)null, (String)null);
            }
            else
            {
                row = GetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "row");
                col = GetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "col");
                inputValue = GetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "inputValue");
                numericValue = GetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "numericValue");
                value = GetEntryValue(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null);
            }
            currentCell.SetRow(((IEngineCore)this).U(col));
            currentCell.SetColumn(((IEngineCore)this).U(row));
            currentCell.SetFormula(inputValue);
            currentCell.SetDisplay(numericValue);
            currentCell.SetNote(value);
        }
        /// <summary>
        /// Keeps only elements for which tag.Z("gsx") is true. Each tag is cut through
        /// tag.o(a("gsx") + 1) before it becomes the field name, and WriteRowFields later puts the
        /// extended prefix back.
        /// </summary>
        private void ReadRowFields()
        {
            rowFields.Clear();
            ObjectList elements = base.GetEntryElements();
            for (int i = 0; i < elements.f(); i++)
            {
                XmlElementNode element = (XmlElementNode)elements.N(i);
                TextBuilder tag = new TextBuilder();
                tag.b(element.GetTagName());
                TextPair field;
                bool skip = !tag.Z("gsx");
                if (!skip)
                {
                    tag.o(((IEngineCore)this).a("gsx") + 1);
                    field = new TextPair();
                    field.SetFirst(tag.C());
                    field.SetSecond(element.GetInnerXml());
                    rowFields.Add(field);
                }
            }
        }
        /// <summary>
        /// Replaces the base entry's element list with the items of the selected worksheet entry
        /// and sets the body from the matching worksheetSources slot. The base service then sends
        /// that worksheet. No bounds check is made, so a worksheet index past the list fails here.
        /// </summary>
        private void PrepareWorksheetEntry()
        {
            ObjectList elements = base.GetEntryElements();
            ElementList entry = (ElementList)this.worksheetEntries.N(worksheetIndex);
            ObjectList items = entry.GetItems();
            elements.Clear();
            this.AppendBody(worksheetSources.X(worksheetIndex));
            for (int i = 0; i < items.f(); i++)
            {
                elements.Add(items.N(i));
            }
        }
        /// <summary>
        /// Mirrors ReadCurrentCell, writing the base entry outside batch response mode and
        /// cellEntries[cellEntryIndex] inside it. Missing cell elements or attributes are created
        /// along the way.
        /// </summary>
        private void WriteCurrentCell()
        {
            TextBuilder name = new TextBuilder();
            TextBuilder row = new TextBuilder();
            TextBuilder col = new TextBuilder();
            this.BuildQualifiedName(cellPrefix.C(), "cell", name);
            row.K(currentCell.GetColumn());
            col.K(currentCell.GetRow());
            if (!batchResponseMode)
            {
                SetElementAttribute(name.C(), (String)null, (String)null, "row", row.C());
                SetElementAttribute(name.C(), (String)null, (String)null, "col", col.C());
                SetElementAttribute(name.C(), (String)null, (String)null, "inputValue", currentCell.GetFormula());
                SetElementAttribute(name.C(), (String)null, (String)null, "numericValue", currentCell.GetDisplay());
                SetElementValue(name.C(), (String)null, (String)null, currentCell.GetNote());
            }
            else
            {
                SetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "row", row.C());
                SetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "col", col.C());
                SetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "inputValue", currentCell.GetFormula());
                SetEntryAttribute(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, "numericValue", currentCell.GetDisplay());
                SetEntryValue(cellEntries, cellEntryIndex, name.C(), (String)null, (String)null, currentCell.GetNote());
            }
        }
        /// <summary>
        /// Each field name is rebuilt as extendedPrefix, ':' and only the characters A to Z, a to z
        /// and 0 to 9, so spaces or punctuation in a field name never reach name.
        /// </summary>
        private void WriteRowFields()
        {
            TextBuilder name = new TextBuilder();
            TextBuilder header = new TextBuilder();
            for (int i = 0; i < rowFields.f(); i++)
            {
                TextPair field = (TextPair)rowFields.N(i);
                name.G();
                header.G();
                name.f(extendedPrefix.C());
                name.f(":");
                header.b(field.GetFirst());
                for (int c = 0; c < header.E(); c++)
                {
                    char ch = header.fr(c);
                    bool notAlphanumeric;
                    if ((ch >= 'A') && (ch <= 'Z') || (ch >= 'a') && (ch <= 'z') || (ch >= '0') && (ch <= '9'))
                        notAlphanumeric = false;
                    else
                        notAlphanumeric = true;
                    if (!notAlphanumeric)
                    {
                        name.E(ch);
                    }
                }
                // Sets or creates the extended element on the base entry; RequestWorksheetBatch
                // sends the result.
                SetElementValue(name.C(), (String)null, (String)null, field.GetSecond());
            }
        }
        /// <summary>
        /// Builds one batch entry from the current cell entry, with a query or update operation.
        /// The old batch:operation, batch:status, updated and app:edited elements are dropped. The
        /// id element's text, or the href of the link whose rel is edit, is kept for a single id
        /// written last; when both are present, whichever comes later in the entry wins. The edit
        /// link itself is still copied.
        /// </summary>
        private void AppendBatchEntry(TextBuilder output, bool query)
        {
            output.f("<entry>\r\n");
            ElementList entry;
            ObjectList elements;
            TextBuilder id;
            int i;
            XmlElementNode element;
            TextBuilder markup;
            String text;
            bool skip = !query;
            if (!skip)
            {
                output.f("<batch:operation type=\"query\"/>\r\n");
            }
            else
            {
                output.f("<batch:operation type=\"update\"/>\r\n");
            }
            entry = (ElementList)cellEntries.N(cellEntryIndex);
            elements = entry.GetItems();
            id = new TextBuilder();
            for (i = 0; i < elements.f(); i++)
            {
                element = (XmlElementNode)elements.N(i);
                skip = !(X(element.GetTagName(), "batch:operation") == 0);
                if (!skip)
                {
                    continue;
                }
                skip = !(X(element.GetTagName(), "batch:status") == 0);
                if (!skip)
                    continue;
                skip = !(X(element.GetTagName(), "updated") == 0);
                if (!skip)
                    continue;
                skip = !(X(element.GetTagName(), "app:edited") == 0);
                if (!skip)
                    continue;
                skip = !(X(element.GetTagName(), "id") == 0);
                if (!skip)
                {
                    id.b(element.GetInnerXml());
                }
                else
                {
                    skip = X(element.GetTagName(), "link") != 0 || X(element.GetAttribute("rel"), "edit") != 0;
                    if (!skip)
                    {
                        id.b(element.GetAttribute("href"));
                    }
                    markup = new TextBuilder();
                    element.WriteTo(markup);
                    text = markup.C();
                    // Elements that serialize to nothing by this test are left out rather than
                    // written as blank lines.
                    skip = ((IEngineCore)this).a(text) <= 0;
                    if (!skip)
                    {
                        output.f(text);
                        output.f("\r\n");
                    }
                }
            }
            skip = id.E() <= 0;
            if (!skip)
            {
                output.f("<id>");
                output.f(id.C());
                output.f("</id>\r\n");
            }
            output.f("</entry>\r\n");
        }
        /// <summary>
        /// After the base writes its namespaces, both spreadsheet prefixes are registered again, so
        /// a prefix changed by HandleNamespaceBinding is used in outgoing XML.
        /// </summary>
        protected internal override void WriteGdNamespace()
        {
            base.WriteGdNamespace();
            AddNamespace(cellPrefix.C(), "http://schemas.google.com/spreadsheets/2006");
            AddNamespace(extendedPrefix.C(), "http://schemas.google.com/spreadsheets/2006/extended");
        }
        /// <summary>
        /// When a response binds either spreadsheets namespace to a prefix, that prefix replaces
        /// cellPrefix or extendedPrefix. Later lookups such as the cell element then use it. Other
        /// namespaces only reach the base handler.
        /// </summary>
        protected internal override void HandleNamespaceBinding(String namespaceUri, String prefix)
        {
            bool other = !(((IEngineCore)this).e(namespaceUri, "http://schemas.google.com/spreadsheets/2006") == 0);
            if (!other)
            {
                cellPrefix.b(prefix);
                AddNamespace(cellPrefix.C(), "http://schemas.google.com/spreadsheets/2006");
            }
            else
            {
                other = !(((IEngineCore)this).e(namespaceUri, "http://schemas.google.com/spreadsheets/2006/extended") == 0);
                if (!other)
                {
                    extendedPrefix.b(prefix);
                    AddNamespace(extendedPrefix.C(), "http://schemas.google.com/spreadsheets/2006/extended");
                }
            }
            base.HandleNamespaceBinding(namespaceUri, prefix);
        }
        /// <summary>
        /// Called per returned entry: it selects the entry with SetStatus and raises the event that
        /// matches requestKind. Kind 3 raises cell events with row and col as found, not crossed.
        /// Kind 2 raises list rows, kind 0 spreadsheets and kind 1 worksheets with their counts
        /// passed through U.
        /// </summary>
        protected internal override void OnPrepare(int index)
        {
            this.SetStatus(index);
            TextBuilder cellName;
            String id, body, updated, row, col, inputValue, numericValue;
            ObjectList elements;
            int i;
            XmlElementNode element;
            TextBuilder tag;
            String updatedRaw, title, authorName, authorEmail;
            TextBuilder rowCountName;
            String rowCount;
            TextBuilder colCountName;
            String colCount;
            bool skip = !(requestKind == 3);
            if (!skip)
            {
                cellName = new TextBuilder();
                this.BuildQualifiedName(cellPrefix.C(), "cell", cellName);
                this.SetStatus(index);
                id = GetElementValue("id", (String)null, (String)null);
                body = GetBody();
                // GetEmail reads cellEntries[cellEntryIndex] rather than this entry when batch
                // response mode is on.
                updated = GetEmail();
                row = GetElementAttribute(cellName.C(), (String)null, (String)null, "row");
                col = GetElementAttribute(cellName.C(), (String)null, (String)null, "col");
                inputValue = GetElementAttribute(cellName.C(), (String)null, (String)null, "inputValue");
                numericValue = GetElementAttribute(cellName.C(), (String)null, (String)null, "numericValue");
                NotifyCellEvent(id, body, updated, ((IEngineCore)this).U(row), ((IEngineCore)this).U(col), inputValue, numericValue);
            }
            else
            {
                skip = !(requestKind == 2);
                if (!skip)
                {
                    id = GetElementValue("id", (String)null, (String)null);
                    body = GetBody();
                    updated = GetFeedUpdatedStamp();
                    this.rowFieldsText.G();
                    elements = base.GetEntryElements();
                    // Fields are joined as name, ':', inner XML and ',' per extended element. The
                    // W call below then cuts the buffer at its last character, so two fields give
                    // "a:1,b:2" with no trailing comma.
                    for (i = 0; i < elements.f(); i++)
                    {
                        element = (XmlElementNode)elements.N(i);
                        tag = new TextBuilder();
                        tag.b(element.GetTagName());
                        skip = !tag.Z("gsx");
                        if (!skip)
                        {
                            tag.o(((IEngineCore)this).a("gsx") + 1);
                            this.rowFieldsText.f(tag.C());
                            this.rowFieldsText.f(":");
                            this.rowFieldsText.f(element.GetInnerXml());
                            this.rowFieldsText.f(",");
                        }
                    }
                    skip = this.rowFieldsText.E() <= 0;
                    if (!skip)
                    {
                        this.rowFieldsText.W(0, this.rowFieldsText.E() - 1);
                    }
                    NotifyEntryEvent(id, body, updated, this.rowFieldsText.C());
                }
                else
                {
                    skip = !(requestKind == 0);
                    if (!skip)
                    {
                        id = GetElementValue("id", (String)null, (String)null);
                        body = GetBody();
                        updatedRaw = GetElementValue("updated", (String)null, (String)null);
                        // These formatted values stay in feedUpdated and authorText after the
                        // event, so GetEntryElements and GetEditLink overwrite them on their next
                        // call.
                        BuildBatchRequest(feedUpdated, updatedRaw);
                        title = GetElementValue("title", (String)null, (String)null);
                        authorName = GetElementChildValue("author", (String)null, (String)null, "name");
                        authorEmail = GetElementChildValue("author", (String)null, (String)null, "email");
                        WriteElementName(authorName, authorEmail, authorText);
                        this.NotifyFeedEvent(id, body, feedUpdated.C(), title, authorText.C());
                    }
                    else
                    {
                        skip = !(requestKind == 1);
                        if (!skip)
                        {
                            id = GetElementValue("id", (String)null, (String)null);
                            body = GetBody();
                            updatedRaw = GetElementValue("updated", (String)null, (String)null);
                            // worksheetUpdated keeps this formatted stamp until
                            // GetWorksheetUpdated next writes it.
                            BuildBatchRequest(worksheetUpdated, updatedRaw);
                            title = GetElementValue("title", (String)null, (String)null);
                            rowCountName = new TextBuilder();
                            this.BuildQualifiedName(cellPrefix.C(), "rowCount", rowCountName);
                            rowCount = GetElementValue(rowCountName.C(), (String)null, (String)null);
                            colCountName = new TextBuilder();
                            this.BuildQualifiedName(cellPrefix.C(), "colCount", colCountName);
                            colCount = GetElementValue(colCountName.C(), (String)null, (String)null);
                            NotifyBatchEvent(id, body, worksheetUpdated.C(), title, ((IEngineCore)this).U(rowCount), ((IEngineCore)this).U(colCount));
                        }
                    }
                }
            }
        }
    }
}
