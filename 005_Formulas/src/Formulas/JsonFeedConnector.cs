/*
 * Connects a JSON web API to the owning XmlQueryControl on top of ResponseWriter. AddEntry,
 * UpdateEntry, ReadEntries and DeleteEntry each check for URLs, set OperationMode and send through
 * WriteString, and Add and Update serialize the current entries list as the request body. When a
 * request finishes, OnFinished turns error replies into SpreadsheetExceptions or hands the text to
 * ParseResponse, which registers item paths with the base Counter and keeps the next-page link.
 * SetStatusCode then selects one registered item, loads its fields into entries and copies its
 * etag into Body, and the entry helpers edit that list before the next Add or Update.
 */
namespace Formulas {
	using System;

	internal sealed class JsonFeedConnector : ResponseWriter {

		// Property Variables
		protected internal int OperationMode;

		// Protected Variables
		private ResponseTreeParser parser; // JSON
		private int apiMode; // Used to store the api mode request type.
		private XmlQueryControl owner = null;

		private TextBuilder requestUrl = new TextBuilder();
		private TextBuilder feedUrl = new TextBuilder();
		/// <summary>
		/// The paging value from the last read: a full URL in mode 1, or a page token in mode 0.
		/// </summary>
		private TextBuilder nextLink = new TextBuilder();
		private TextBuilder itemsPath = new TextBuilder();
		/// <summary>
		/// Fields of the item chosen by SetStatusCode, or fields added through FindEntry and
		/// SetEntryValue; BuildEntriesJson serializes them.
		/// </summary>
		private ObjectList entries = new ObjectList();

		public JsonFeedConnector(object context, object settings, XmlQueryControl control) : base(context, settings) {
			parser = new ResponseTreeParser(context, settings);
			owner = control;
			base.Boundary.b("application/json");
			this.apiMode = 0;
			itemsPath.b("/json/items");
			// owner is assigned before this because ResetParser consults it, and any exception
			// from the first reset is swallowed so construction completes.
			try {
				this.ResetFields();
			} catch (System.Exception) {
			}
		}

		private void ResetFields() {
			// Mode 2 makes ParseResponse ignore replies until an operation sets mode 0 or 1.
			OperationMode = 2;
			ResetParser();
			requestUrl.G();
			feedUrl.G();
			entries.Clear();
			nextLink.G();
		}

		public void SetRequestUrl(string url) {
			requestUrl.b(url);
		}

		public string IsTransferredRequest() {
			return requestUrl.C();
		}

		public string GetFeedUrl() {
			return feedUrl.C();
		}

		public void SelectDocumentPath(string path) {
			parser.l(path);
		}

		public string GetDocumentText() {
			return parser.R();
		}

		public string GetDocumentValue() {
			return parser.W();
		}

		public string GetDocumentJson() {
			return parser.C();
		}

		public string GetStatusCode() {
			return parser.t();
		}

		public string GetDocumentBody() {
			return parser.j();
		}

		public ObjectList GetDocumentItems() {
			return parser.Y();
		}

		public override void ResetState() {
			this.ResetFields();
			base.ResetState();
		}

		public void AddEntry(string url, ObjectList parameters, bool appendParameters) {
			TextBuilder body, fullUrl;

			// AddEntry requires an empty Body, which SetStatusCode fills with the selected item's
			// etag; selecting index -1 clears it. With appendParameters, the parameters are merged
			// into the URL before the entries JSON is sent.
			if (((IEngineCore)this).a(url) == 0) {
				throw new SpreadsheetException(601, "You must provide an URL when performing an Add.");
			}
			if (base.Body.E() != 0) throw new SpreadsheetException(611, "The ETag value must be empty before creating a new entry. Set Index to -1 to clear existing entries.");
			OperationMode = 0;
			body = new TextBuilder();
			fullUrl = new TextBuilder();
			if (appendParameters) {
				this.AppendQueryParams(url, fullUrl, parameters);
				url = fullUrl.C();
			}
			BuildEntriesJson(body);
			WriteString(url, 2, 2, body.C());
		}

		public void UpdateEntry(string url, bool fullUpdate, ObjectList parameters, bool appendParameters) {
			TextBuilder body, fullUrl;

			// Unlike AddEntry, this needs a stored request or feed URL besides the url argument
			// and does not check Body, so an etag loaded by SetStatusCode stays in the entries
			// that are sent.
			if ((requestUrl.E() == 0 && feedUrl.E() == 0) || ((IEngineCore)this).a(url) == 0) {
				throw new SpreadsheetException(601, "You must provide an URL when performing an Update.");
			}
			OperationMode = 0;
			body = new TextBuilder();
			fullUrl = new TextBuilder();
			if (appendParameters) {
				this.AppendQueryParams(url, fullUrl, parameters);
				url = fullUrl.C();
			}
			BuildEntriesJson(body);
			// Full and partial updates differ only in the first WriteString code; both send the
			// same entries JSON.
			if (fullUpdate) {
				WriteString(url, 5, 5, body.C());
			} else {
				WriteString(url, 4, 5, body.C());
			}
		}

		public void ReadEntries(ObjectList fields, int maxRecords) {
			TextBuilder url;
			ObjectList parameters;
			bool hasPageToken, hasPageSize, usesPageToken;
			string pageSizeName;
			HeaderEntry field, extra;
			
			// check url
			if (((IEngineCore)this).a(IsTransferredRequest()) == 0 && feedUrl.E() == 0) {
				throw new SpreadsheetException(601, "URL is empty.");
			}
			OperationMode = 1;
			url = new TextBuilder();
			// Get the NextLink URL if we set the SavedNextLink during a previous request using this same method.
			if (nextLink.E() > 0 && this.apiMode == 1) {
				url.b(nextLink.C());
			} else {
				parameters = new ObjectList();
				hasPageToken = false;
				hasPageSize = false;
				usesPageToken = this.apiMode == 0;
				pageSizeName = this.apiMode == 0 ? "maxResults" : "top";
				// Translate the request fields to parameters.
				for (int i = 0; i < fields.f(); i++) {
					field = (HeaderEntry)fields.N(i);
					// A pageToken or page-size field supplied by the caller suppresses the
					// matching automatic parameter added below.
					if (usesPageToken && X(field.GetName(), "pageToken") == 0) { 
						hasPageToken = true; // PageToken
					}
					if (X(field.GetName(), pageSizeName) == 0) {
						hasPageSize = true; // MaxResults
					}
					parameters.Add(field);
				}
				// In mode 0 with no fields, nextLink abc and maxRecords 50, the parameters become
				// pageToken=abc and maxResults=50; a negative maxRecords adds no page size.
				if (usesPageToken) {
					if (!(hasPageToken) && nextLink.E() > 0) {
						extra = new HeaderEntry();
						extra.SetName("pageToken");
						extra.SetValue(nextLink.C());
						parameters.Add(extra);
					}
				}
				if (!(hasPageSize) && maxRecords >= 0) {
					extra = new HeaderEntry();
					extra.SetName(pageSizeName);
					extra.SetNumericValue(maxRecords);
					parameters.Add(extra);
				}
				// GenerateURL use default URL if Get Feed URL wasn't used prior to this request.
				if (feedUrl.E() == 0) {
					this.AppendQueryParams(requestUrl.C(), url, parameters);
				} else {
					this.AppendQueryParams(feedUrl.C(), url, parameters);
				}
			}
			WriteString(url.C(), 1, 1, "");
		}

		public override void OnFinish() {
			// The id comes from the entries list, or is an empty string when no id entry exists,
			// and DeleteEntry then checks it.
			DeleteEntry(WriteFooter("id"));
		}

		public void DeleteEntry(string id) {
			TextBuilder url;

			if (requestUrl.E() == 0 && feedUrl.E() == 0) {
				throw new SpreadsheetException(601, "You must provide an URL when performing an Delete.");
			}
			if (((IEngineCore)this).a(id) == 0) {
				throw new SpreadsheetException(601, "Invalid entry index, can't get entry id.");
			}
			// Mode 2 makes the reply to the delete skip parsing.
			OperationMode = 2;
			url = new TextBuilder();
			BuildEntryUrl(id, url);
			WriteString(url.C(), 3, 6, ""); // HTTP Delete
		}

		/// <summary>
		/// Override GetURL so that we can return the Feed URL which is stored inside the invoker.
		/// </summary>
		protected internal override string ResolveSetting(ConfigItem item) {
			// Only FeedURL is handled here: depending on item.d(), it either returns the stored
			// feed URL or stores item.Y() and returns an empty string. Every other setting goes to
			// the base.
			if (item.W("FeedURL")) {
				if (item.d()) return feedUrl.C();
				feedUrl.b(item.Y());
			} else {
				return base.ResolveSetting(item);
			}
			return "";
		}

		protected internal override void OnFinished(SpreadsheetException error, bool parse) {
			TextBuilder response = new TextBuilder();
			// The reply text is gathered before the error check so HandleError can read the
			// server's JSON. HandleError always throws, and the other branch rethrows, so parsing
			// is reached only when there is no error.
			AppendBodyText(response);
			if (error != null) {
				if (response.E() > 0 && error.C() != 301) {
					HandleError(response);
				} else throw error;
			}
			if (parse) {
				this.ParseResponse(response.C()); // Parse JSON response.
			}
		}

		public int GetPageLimit() {
			return owner.Level();
		}

		protected internal override void OnWriteStart(int value) {
			base.OnWriteStart(value);
			// The page limit is read from owner.Level() on every write start, after the base
			// handler has run.
			base.Tick(GetPageLimit());
		}

		/// <summary>
		/// Runs before each parse and on reset; raw-string handling follows the owner, and without
		/// an owner the F flag is set to true.
		/// </summary>
		private void ResetParser() {
			parser.o();
			parser.S(true);
			parser.F(owner != null ? !owner.ReturnRawString() : true);
		}

		/// <summary>
		/// Always throws: an unparsable body gives 605 with the raw text, messages about invalid
		/// credentials or a required login give 602, and anything else gives 605. The owner
		/// receives the message first, or the raw reply when /json/error/message can't be read.
		/// </summary>
		private void HandleError(TextBuilder response) {
			TextBuilder message = new TextBuilder();
			ResetParser();
			try {
				parser.o(response.C());
			} catch (System.Exception) { // JSON parser exception.
				throw new SpreadsheetException(605, response.C());
			}
			try {				
				parser.l("/json/error/message");
				message.b(parser.j());
				JsonElement.UnquoteText(message);
			} catch (System.Exception) {
				message.D(response.D());
			}
			if (owner != null) owner.OnQueryProcessed(message);
			if (message.fn("Invalid Credentials") || message.fn("Login Required")) {
				throw new SpreadsheetException(602, message.C()); 
			}
			throw new SpreadsheetException(605, message.C());
		}

		private void ParseResponse(string response) {
			string linkPath;
			bool hasLink;
			int count;
			TextBuilder itemPath;

			// Mode 2, set by delete or reset, leaves the previous parse results untouched.
			if (OperationMode == 2) {
			} else {
				// StatusCode and the Counter are reset before the emptiness check, so even an
				// empty reply clears the earlier selection and items.
				StatusCode = -1;
				base.Counter.F(0);
				if (response == null || ((IEngineCore)this).a(response) <= 0) return;
				ResetParser();
				parser.o(response);
				parser.l("/json");
				// After an add or update, the whole /json document is registered as item 0.
				if (OperationMode == 0) {
					base.Counter.d("/json");
					this.SetStatus(0);
					this.OnPrepare(0);
				} else {
					linkPath = "";
					if (this.apiMode == 1) {
						linkPath = "/json/@odata.nextLink";
					} else if (this.apiMode == 0) {
						linkPath = "/json/nextPageToken";
					} else if (this.apiMode == 2) {
						linkPath = "/json/cursor";
					}
					hasLink = false;
					if (parser.j(linkPath)) {
						hasLink = true;
					} else if (this.apiMode == 1) {
						linkPath = "/json/@odata.deltaLink";
						if (parser.j(linkPath)) {
							hasLink = true;
						}
					}
					if (hasLink) {
						parser.l(linkPath);
						nextLink.b(parser.j());
						JsonElement.UnquoteText(nextLink);
					} else {
						nextLink.G();
					}
					// Items are registered 1-based: item i is stored under /json/items/[i + 1] and
					// reported to the owner with index i, and a reply without items reports -1.
					if (parser.j(itemsPath.C())) {
						parser.l(itemsPath.C());
						count = parser.V();
						for (int i = 0; i < count; i++) {
							itemPath = new TextBuilder();
							itemPath.b(itemsPath.C());
							itemPath.f("/[");
							itemPath.K(i + 1);
							itemPath.f("]");
							parser.l(itemPath.C());
							base.Counter.d(itemPath.C());
							this.SetStatus(i);
							this.OnPrepare(i);
						}
					} else {
						this.SetStatus(-1);
					}
				}
			}
		}

		/// <summary>
		/// Override SetETag since we set it using ETAG param.
		/// </summary>
		public override void AppendBody(string etag) {
			// The etag entry is only updated when it already exists (create is false), and then
			// the base keeps its own copy.
			SetEntryValue("etag", etag, false);
			base.AppendBody(etag);
		}

		public override void SetStatusCode(int index, bool clearInvalid) {
			// entries and Body are emptied before validation, so even a rejected index loses the
			// earlier selection. With 3 items, index 5 becomes -1 when clearInvalid is true and
			// throws 629 otherwise; -1 itself is always accepted and just deselects.
			entries.Clear();
			base.Body.G();
			int count;
			TextBuilder path;
			JsonElement element, entry;

			if (index < 0 || index >= this.GetCounter()) {
				if (clearInvalid) {
					index = -1;
				} else {
					if (index != -1) {
						throw new SpreadsheetException(629, "Invalid entry index.");
					}
				}
			}
			StatusCode = index;
			if (index > -1) {
				parser.l(base.Counter.X(index));
				count = parser.V();
				path = new TextBuilder();
				// Each direct child of the item becomes one JsonElement, loaded recursively from
				// its 1-based path.
				for (int i = 0; i < count; i++) {
					element = new JsonElement();
					path.b(base.Counter.X(index));
					path.f("/[");
					path.K(i + 1);
					path.f("]");
					element.LoadFromDocument(parser, path.C());
					entries.Add(element);
				}

				// Get the etag to set to the item
				base.Body.G();
				// Only the first entry named etag supplies Body, which AddEntry later requires to
				// be empty.
				for (int i = 0; i < entries.f(); i++) {
					entry = (JsonElement)entries.N(i);
					if (X(entry.GetName(), "etag") == 0) {
						base.Body.b(entry.GetValue());
						break;
					}
				}
			}
		}

		/// <summary>
		/// Entries are named fields, so one pair of braces around them forms a JSON object; with no
		/// entries the body is an empty object.
		/// </summary>
		protected internal void BuildEntriesJson(TextBuilder output) {
			output.G();
			output.f("{\r\n");
			for (int i = 0; i < entries.f(); i++) {
				JsonElement entry = (JsonElement)entries.N(i);
				entry.WriteJson(output);
				if (i < entries.f() - 1) {
					output.f(",\r\n");
				} else {
					output.f("\r\n");
				}
			}
			output.f("}\r\n");
		}

		protected internal JsonElement FindEntry(string name) {
			return FindEntry(name, false);
		}

		/// <summary>
		/// Returns the first entry whose name matches. With create, a new named element with no
		/// value is appended and returned; otherwise the result is null.
		/// </summary>
		protected internal JsonElement FindEntry(string name, bool create) {
			JsonElement created;

			for (int i = 0; i < entries.f(); i++) {
				JsonElement entry = (JsonElement)entries.N(i);
				if (X(entry.GetName(), name) == 0) {
					return entry;
				}
			}
			if (!(create)) {
				return null;
			} else {
				created = new JsonElement();
				created.SetName(name);
				entries.Add(created);
				return (JsonElement)entries.N(entries.f() - 1);
			}
		}

		/// <summary>
		/// Returns an empty string when no entry matches, so callers cannot tell a missing field
		/// from an empty one.
		/// </summary>
		protected internal string WriteFooter(string name) {
			JsonElement entry = FindEntry(name);
			if (entry == null || X(entry.GetName(), name) != 0) {
				return "";
			}
			return entry.GetValue();
		}

		protected internal bool GetEntryBool(string name) {
			TextBuilder text = new TextBuilder();
			text.b(WriteFooter(name));
			text.n();
			if (text.P("true")) return true;
			return false;
		}

		/// <summary>
		/// An existing entry is updated in place; with create, a new named entry is passed to
		/// entries.C, and otherwise nothing happens.
		/// </summary>
		protected internal void SetEntryValue(string name, string value, bool create) {
			JsonElement entry = FindEntry(name);
			JsonElement created;

			if (entry != null && X(entry.GetName(), name) == 0) {
				entry.SetValue(value);
			} else {
				if (create) {
					created = new JsonElement();
					created.SetName(name);
					created.SetValue(value);
					entries.C(created);
				}
			}
		}

		/// <summary>
		/// Only the first matching entry is removed, so duplicates stay.
		/// </summary>
		protected internal void RemoveEntry(string name) {
			int found = -1;
			for (int i = 0; i < entries.f(); i++) {
				JsonElement entry = (JsonElement)entries.N(i);
				if (X(entry.GetName(), name) == 0) {
					found = i;
					break;
				}
			}
			if (found != -1) {
				entries.K(found);
			}
		}

		/// <summary>
		/// The base is the feed URL if set, else the request URL; a "/" separator is ensured before
		/// the id is appended.
		/// </summary>
		protected internal void BuildEntryUrl(string id, TextBuilder url) {
			if (((IEngineCore)this).a(id) == 0) throw new SpreadsheetException(601, "You must provide an Entry ID.");
			url.G();
			if (feedUrl.E() == 0) {
				url.fK(requestUrl);
			} else {
				url.fK(feedUrl);
			}
			if (!url.l("/")) {
				url.f("/");
			}
			url.fH(id);
		}

		/// <summary>
		/// The event overrides from here on forward straight to owner, and only RaiseDisconnected
		/// also runs the base handler first.
		/// </summary>
		protected internal override void OnPrepare(int index) {
			owner.OnNodeChanged(index);
		}

		public override void RaiseConnected(int code, string text) {
			owner.OnAttributeSet(code, text);
		}

		public override void RaiseDisconnected(int code, string text) {
			base.RaiseDisconnected(code, text);
			owner.OnValueChanged(code, text);
		}

		public override void RaiseEndTransfer(int count) {
			owner.OnIndexChanged(count);
		}

		public override void FireError(int code, string description) {
			owner.FireError(code, description);
		}

		public override void RaiseHeader(string field, string value) {
			owner.OnNamespaceChanged(field, value);
		}

		public override void RaiseSetCookie(string name, string nameSpace, string prefix, string uri, string value, bool flag) {
			owner.OnElementParsed(name, nameSpace, prefix, uri, value, flag);
		}

		public override void RaiseStartTransfer(int number) {
			owner.OnDepthChanged(number);
		}

		public override void RaiseStatus(string name, int index, string value) {
			owner.OnSelectionChanged(name, index, value);
		}

		public override void RaiseTransfer(int type, long position, int length, byte[] data) {
			owner.OnBinaryData(type, position, length, data);
		}

		public override void FireSSLStatus(string message) {
			owner.FireSSLStatus(message);
		}

		public override void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			owner.FireSSLServerAuthentication(certEncoded, certSubject, certIssuer, status, accept);
		}

	}
}
