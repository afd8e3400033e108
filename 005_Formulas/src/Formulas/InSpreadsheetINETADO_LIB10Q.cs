/*
 * Wraps an Atom-style entry service on top of ResponseWriter: it keeps the selected entry as a
 * list of XmlElementNode objects, sends get, add, update and delete requests, and parses the XML
 * that comes back. EntryWriterBridge is the reader that responses are loaded into, and it feeds
 * every namespace it reports back into the service's namespace table. A caller sets the feed URL
 * and either an authorization value or the email, password and service name, then calls GetEntry,
 * AddEntry, UpdateEntry or OnFinish. OnWriteStart logs in through ClientLogin when no
 * authorization is held, then adds the version and ETag headers. OnFinished uses OperationKind to
 * choose ParseEntryResponse, which fills Counter and selects an entry through SetStatusCode, or
 * ParseBatchResponse, which drives BatchEntryParser objects built on FeedParserBase.
 */
namespace Formulas {
    using System;

    /// <summary>
    /// Holds one selected entry at a time. SetStatusCode loads that entry's child elements into
    /// entryElements, and the Get, Set and Find element helpers read or change them there.
    /// WriteEntryXml turns them back into XML for AddEntry and UpdateEntry. Authentication state
    /// lives in base.GetFooter or base.WriteFooter together with the email, password and service
    /// buffers. Every event override forwards only when the owner passed to the constructor
    /// implements IEntryHandler.
    /// </summary>
    internal class GDataEntryService : ResponseWriter {
        /// <summary>
        /// Every request method shown sets this to 0. OnFinished reads it: 0 or 4 parses the body
        /// as entries, 3 ignores the body, and any other value goes to ParseBatchResponse. There, 1
        /// rebuilds FeedEntries and 2 matches the response against the stored parsers. OnWriteStart
        /// leaves out the ETag header when the value is 2.
        /// </summary>
        protected internal int OperationKind;

        /// <summary>
        /// The response XML is loaded into this reader, and SetStatusCode later walks entry paths
        /// in it. It is built with this service as owner, so the namespaces it reports reach
        /// AddNamespace.
        /// </summary>
        private EntryWriterBridge entryReader;
        /// <summary>
        /// Stays null unless the owner implements IEntryHandler. Every Notify and Raise override
        /// checks for null, so without a handler those events go nowhere.
        /// </summary>
        private IEntryHandler handler = null;
        /// <summary>
        /// Holds BatchEntryParser objects. ParseBatchResponse refills it when OperationKind is 1
        /// and replays it against a later response when OperationKind is 2.
        /// </summary>
        protected internal ObjectList FeedEntries = new ObjectList();
        /// <summary>
        /// Holds one XmlElementNode for each child of the selected entry. FindElement searches it
        /// and appends to it, and WriteEntryXml serializes it in list order.
        /// </summary>
        private ObjectList entryElements = new ObjectList();
        /// <summary>
        /// Receives the feed-level fields from each feed parse. Its GetPosition and SetPosition
        /// also store the NameAndEmailFormat value, which is limited to 0 through 2.
        /// </summary>
        private OpenSearchExtension openSearch = new OpenSearchExtension();
        private TextBuilder feedUrl = new TextBuilder();
        /// <summary>
        /// Holds HeaderEntry name and value pairs. AddExtraParam keeps one entry per name, and
        /// FetchEntryLink hands the list to AppendQueryParams when GetEntry builds its URL.
        /// </summary>
        protected internal ObjectList ExtraParams = new ObjectList();
        private TextBuilder serviceName = new TextBuilder();
        private TextBuilder email = new TextBuilder();
        private TextBuilder password = new TextBuilder();
        private TextBuilder accountType = new TextBuilder();
        private TextBuilder source = new TextBuilder();
        /// <summary>
        /// The captcha token and URL are filled by Login from a 403 CaptchaRequired reply. The
        /// caller supplies the captcha value through the CaptchaValue setting for the next attempt.
        /// </summary>
        private TextBuilder captchaToken = new TextBuilder();
        private TextBuilder captchaUrl = new TextBuilder();
        private TextBuilder captchaValue = new TextBuilder();
        /// <summary>
        /// Pattern that BuildBatchRequest formats dates with. It is set only through the DateFormat
        /// setting, and ResetFields leaves it as it is.
        /// </summary>
        protected internal TextBuilder DateFormat = new TextBuilder();
        /// <summary>
        /// DateTimeFormatter that BuildBatchRequest uses to parse a date string and write it out
        /// again in the DateFormat pattern.
        /// </summary>
        protected internal DateTimeFormatter BatchRequest = new DateTimeFormatter();
        /// <summary>
        /// Namespace table of NameValuePair objects. AddNamespace stores the prefix through
        /// SetAttributeValue and the URI through SetAttributeName, so the accessors named "Value"
        /// return prefixes and those named "Name" return URIs.
        /// </summary>
        private ObjectList namespaces = new ObjectList();
        /// <summary>
        /// Scratch buffer for the extra header lines OnWriteStart collects. It is handed to
        /// base.WriteOutput and then emptied, so nothing carries over to the next request.
        /// </summary>
        private TextBuilder extraHeaders = new TextBuilder();
        /// <summary>
        /// Prefix under which the gdata namespace is declared. ResetFields sets it to "gd", and
        /// HandleNamespaceBinding can replace it.
        /// </summary>
        protected internal TextBuilder GdataPrefix = new TextBuilder();

        /// <summary>
        /// entryReader has to exist before ResetFields runs, because ResetFields configures that
        /// reader and rebuilds the namespace table. A SpreadsheetException thrown by the reset is
        /// swallowed, so construction does not fail on it. In that case the default source string
        /// below is not applied either.
        /// </summary>
        public GDataEntryService(object owner, object context) : base(owner, context) {
            if (owner is IEntryHandler) {
                handler = (IEntryHandler) owner;
            }
            BatchRequest.InitializeNames();
            entryReader = new EntryWriterBridge(this, context);

            try {
                this.ResetFields();
                source.b("nsoftware-ingoogle");
            }
            catch (SpreadsheetException) {
            }
        }

        /// <summary>
        /// Reads the href of the first link element whose rel attribute is "edit" among the
        /// selected entry's elements. It returns "" when there is none, so an entry must be
        /// selected through SetStatusCode first.
        /// </summary>
        public string GetEditLink() {
            return this.GetElementAttribute("link", "rel", "edit", "href");
        }

        /// <summary>
        /// Sets the edit link's href. FindElement is called with create set, so an entry without
        /// such a link gains a new link element carrying rel="edit".
        /// </summary>
        public void WriteFooter(string value) {
            this.SetElementAttribute("link", "rel", "edit", "href", value);
        }

        /// <summary>
        /// Selects entry index among the entries registered in Counter and reloads entryElements
        /// and Body from the reader. A valid index runs from 0 to GetCounter() minus one. With
        /// clamp set, any other index becomes -1. Without clamp, only -1 is accepted and every
        /// other value throws 629. For example, with three entries, index 5 gives -1 with clamp and
        /// an exception without it. Index -1 selects nothing, which is the state AddEntry requires
        /// according to its 611 message.
        /// </summary>
        public override void SetStatusCode(int index, bool clamp) {
            entryElements.Clear();
            this.Body.G();
            bool valid;
            TextBuilder path;
            int child;
            XmlElementNode element;
            valid = index >= 0 && index < this.GetCounter();
            if (!valid) {
                if (clamp) {
                    index = -1;
                }
                else {
                    valid = index == -1;
                    if (!valid) {
                        throw new SpreadsheetException(629, "Invalid entry index.");
                    }
                }
            }
            this.StatusCode = index;
            valid = (index <= -1);
            if (!valid) {
                // Moves the reader to the path stored for this index and copies the entry's etag
                // attribute into Body. AddEtagHeader later reads that value through GetBody.
                this.entryReader.MH(this.Counter.X(index));
                this.Body.b(this.entryReader.l("etag"));
                int count;
                count = this.entryReader.@as();
                path = new TextBuilder();
                // Each child of the entry is read into its own XmlElementNode. Its path is the
                // entry path followed by "/[n]", where n counts from 1, so the first child of
                // entry "/entry" is addressed as "/entry/[1]".
                for (child = 0; child < count; ++child) {
                    element = new XmlElementNode();
                    path.b(this.Counter.X(index));
                    path.f("/[");
                    path.K(child + 1);
                    path.f("]");
                    element.ReadFrom(this.entryReader, path.C());
                    entryElements.Add(element);
                }
            }
        }

        public string GetFeedUrl() {
            return this.feedUrl.C();
        }

        public void SetFeedUrl(string value) {
            feedUrl.b(value);
        }

        public string GetPassword() {
            return this.password.C();
        }

        /// <summary>
        /// Clearing the base authorization first means a changed password takes effect.
        /// OnWriteStart then finds no authorization and runs Login with the new credentials.
        /// </summary>
        public void SetPassword(string value) {
            base.WriteFooter("");
            this.password.b(value);
        }

        /// <summary>
        /// Takes a ready authorization value in place of the login credentials. Email and password
        /// are dropped, so OnWriteStart uses the value as given and Login returns at once.
        /// </summary>
        public void WriteOutput(string value) {
            this.email.G();
            this.password.G();
            base.WriteFooter(value);
        }

        /// <summary>
        /// Despite its name, this returns the service name used in the ClientLogin body. The
        /// ServiceName setting reads it through this method.
        /// </summary>
        public string GetFooter() {
            return this.serviceName.C();
        }

        public void SetServiceName(string value) {
            this.serviceName.b(value);
        }

        public string GetEmail() {
            return this.email.C();
        }

        /// <summary>
        /// Like SetPassword, this clears the held authorization so that the new email forces a
        /// fresh login.
        /// </summary>
        public void SetEmail(string value) {
            base.WriteFooter("");
            this.email.b(value);
        }

        public ObjectList GetEntryElements() {
            return entryElements;
        }

        /// <summary>
        /// The namespace accessors index the table directly and do no range check of their own.
        /// Index 0 is the first declared pair.
        /// </summary>
        public int GetAttributeCount() {
            return this.namespaces.f();
        }

        public string GetAttributeName(int index) {
            return ((NameValuePair) this.namespaces.N(index)).t();
        }

        public string GetAttributeValue(int index) {
            return ((NameValuePair) this.namespaces.N(index)).X();
        }

        /// <summary>
        /// Resizes the namespace table. Zero clears it, a smaller count cuts it through D, and a
        /// larger count appends blank pairs. For example, going from 2 to 4 adds two empty pairs
        /// for AddNamespace to fill in.
        /// </summary>
        public void SetAttributeCount(int count) {
            bool empty = (count == 0);
            if (empty) {
                this.namespaces.Clear();
            }
            else {
                if (count < this.namespaces.f()) {
                    this.namespaces.D(count);
                }
                while (count > this.namespaces.f()) {
                    this.namespaces.Add(new NameValuePair());
                }
            }
        }

        public void SetAttributeName(int index, string value) {
            ((NameValuePair) namespaces.N(index)).W(value);
        }

        public void SetAttributeValue(int index, string value) {
            ((NameValuePair) namespaces.N(index)).j(value);
        }

        /// <summary>
        /// Returns the OpenSearchExtension that holds the last feed-level parse, whatever the
        /// method's name suggests.
        /// </summary>
        public OpenSearchExtension GetStatusCode() {
            return openSearch;
        }

        public ObjectList GetExtraParams() {
            return this.ExtraParams;
        }

        /// <summary>
        /// Called from OnPrepare once for each entry found in a response, with the entry's id,
        /// title and etag.
        /// </summary>
        public virtual void NotifyFeedLink(string id, string title, string body) {
            if (handler != null) this.handler.K(id, title, body);
        }

        /// <summary>
        /// Called by ParseBatchResponse once for each stored parser on each response entry. It
        /// passes the parsed ACL role, scope, batch status and the entry's XML.
        /// </summary>
        public virtual void NotifyEntryFields(int role, int scopeType, string scopeValue, bool success, string statusCode, string statusReason, int entryIndex, string updated, string xml) {
            if (handler != null) this.handler.r(role, scopeType, scopeValue, success, statusCode, statusReason, entryIndex, updated, xml);
        }

        /// <summary>
        /// This and the following Raise and Fire overrides pass their arguments straight to the
        /// matching handler method. When no handler is set they do nothing.
        /// </summary>
        public override void RaiseConnected(int code, string message) {
            if (handler != null) this.handler.K(code, message);
        }

        /// <summary>
        /// Unlike the other event overrides, this one also runs the base behavior, and it does so
        /// before notifying the handler.
        /// </summary>
        public override void RaiseDisconnected(int code, string message) {
            base.RaiseDisconnected(code, message);
            if (handler != null) {
                this.handler.f(code, message);
            }
        }

        public override void RaiseEndTransfer(int count) {
            if (handler != null) {
                this.handler.I(count);
            }
        }

        public override void FireError(int code, string message) {
            if (handler != null) {
                this.handler.v(code, message);
            }
        }

        public override void RaiseHeader(string name, string value) {
            if (handler != null) {
                this.handler.x(name, value);
            }
        }

        public override void RaiseSetCookie(string first, string second, string third, string fourth, string fifth, bool flag) {
            if (handler != null) {
                this.handler.W(first, second, third, fourth, fifth, flag);
            }
        }

        public override void RaiseStartTransfer(int index) {
            if (handler != null) {
                this.handler.p(index);
            }
        }

        public override void RaiseStatus(string name, int code, string value) {
            if (handler != null) {
                this.handler.M(name, code, value);
            }
        }

        /// <summary>
        /// The handler receives a value derived from L[index] and the position in place of
        /// percentDone, which is not passed on.
        /// </summary>
        public override void RaiseTransfer(int index, long position, int percentDone, byte[] data) {
            if (handler != null) {
                this.handler.F(index, position, this.L[index].R(position), data);
            }
        }

        /// <summary>
        /// Upserts a query parameter. A null name is stored as "". If an existing entry compares
        /// equal to the name through e, only its value is replaced and the method returns, so names
        /// are not duplicated. Otherwise a new HeaderEntry is appended at the end.
        /// </summary>
        public void AddExtraParam(string name, string value) {
            int index;
            HeaderEntry entry, added;
            bool valid = (name != null);
            if (!valid) name = "";
            for (index = 0; index < ExtraParams.f(); ++index) {
                entry = (HeaderEntry) this.ExtraParams.N(index);
                valid = (this.e(name, entry.GetName()) == 0);
                if (valid) {
                    entry.SetValue(value);
                    return;
                }
            }
            added = new HeaderEntry();
            added.SetName(name);
            added.SetValue(value);
            this.ExtraParams.Add(added);
        }

        /// <summary>
        /// Creates an entry under the feed URL. Both preconditions are checked before anything is
        /// sent: a feed URL must be present (601) and no existing entry may be selected (611). The
        /// usual order is SetStatusCode(-1, ...), then the element setters, then this call. The XML
        /// body is built from entryElements and sent through WriteString with 2 as its first code.
        /// </summary>
        public void AddEntry() {
            TextBuilder entryXml;
            bool check = (this.feedUrl.E() == 0);
            if (check) throw new SpreadsheetException(601, "You must provide an Feed URL when performing an Add.");
            check = (this.Body.E() == 0);
            if (!check) throw new SpreadsheetException(611, "The ETag value must be empty before creating a new entry. Set Index to -1 to clear existing entries.");
            this.OperationKind = 0;
            entryXml = new TextBuilder();
            this.WriteEntryXml(entryXml);
            WriteString(this.feedUrl.C(), 2, 2, entryXml.C());
        }

        /// <summary>
        /// An empty or null prefix is stored as "xmlns", the default namespace. If the prefix is
        /// already bound to the same URI, nothing changes. If it is bound to another URI, that URI
        /// is replaced and HandleNamespaceBinding runs. An unknown prefix is appended as a new
        /// pair, followed by the same hook. For example, ResetFields adds "gd" first and then the
        /// Atom URI under "xmlns".
        /// </summary>
        public void AddNamespace(string prefix, string uri) {
            int index, count;
            bool valid = ((prefix != null) && this.a(prefix) > 0);
            if (!valid) {
                prefix = "xmlns";
            }
            for (index = 0; index < this.GetAttributeCount(); ++index) {
                if (this.e(prefix, this.GetAttributeValue(index)) == 0 && this.X(uri, this.GetAttributeName(index)) == 0) {
                    return;
                }
                if (this.e(prefix, this.GetAttributeValue(index)) == 0) {
                    this.SetAttributeName(index, uri);
                    this.HandleNamespaceBinding(prefix, uri);
                    return;
                }
            }
            count = this.GetAttributeCount();
            this.SetAttributeCount(count + 1);
            this.SetAttributeValue(count, prefix);
            this.SetAttributeName(count, uri);
            this.HandleNamespaceBinding(prefix, uri);
        }

        /// <summary>
        /// Handles named configuration items one name at a time. For each name, the branch where
        /// item.d() is true returns the current value as a string, and the other branch stores the
        /// item's value and falls through to return "". Names not listed here go to
        /// base.ResolveSetting, whose result is returned unchanged.
        /// </summary>
        protected internal override string ResolveSetting(ConfigItem item) {
            bool matched;
            // NameAndEmailFormat is an integer, so it is read through item.a().
            // SetNameAndEmailFormat throws 606 for values outside 0 through 2.
            matched = item.W("NameAndEmailFormat");
            if (matched) {
                if (item.d()) {
                    return "" + this.GetNameAndEmailFormat();
                }
                else {
                    this.SetNameAndEmailFormat(item.a());
                }
            }
            else {
                // The value goes through SetAccountType, which accepts exactly three spellings and
                // throws 612 for anything else.
                matched = item.W("AccountType");
                if (matched) {
                    if (item.d()) {
                        return "" + this.GetAccountType();
                    }
                    else {
                        this.SetAccountType(item.Y());
                    }
                }
                else {
                    // The User and Password settings go through SetEmail and SetPassword, so
                    // changing either one also drops the held authorization.
                    matched = item.W("User");
                    if (matched) {
                        if (item.d()) return this.GetEmail();
                        this.SetEmail(item.Y());
                    }
                    else {
                        matched = item.W("Password");
                        if (matched) {
                            if (item.d()) return this.GetPassword();
                            this.SetPassword(item.Y());
                        }
                        else {
                            matched = item.W("ServiceName");
                            if (matched) {
                                if (item.d()) return this.GetFooter();
                                this.SetServiceName(item.Y());
                            }
                            else {
                                matched = item.W("Source");
                                if (matched) {
                                    if (item.d()) {
                                        return this.source.C();
                                    }
                                    else {
                                        this.source.b(item.Y());
                                    }
                                }
                                else {
                                    matched = item.W("CaptchaToken");
                                    if (matched) {
                                        if (item.d()) return this.captchaToken.C();
                                        this.captchaToken.b(item.Y());
                                    }
                                    else {
                                        matched = item.W("CaptchaURL");
                                        if (matched) {
                                            if (item.d()) return this.captchaUrl.C();
                                            this.captchaUrl.b(item.Y());
                                        }
                                        else {
                                            matched = item.W("CaptchaValue");
                                            if (matched) {
                                                if (item.d()) return this.captchaValue.C();
                                                this.captchaValue.b(item.Y());
                                            }
                                            else {
                                                matched = item.W("DateFormat");
                                                if (matched) {
                                                    if (item.d()) return this.DateFormat.C();
                                                    this.DateFormat.b(item.Y());
                                                }
                                                else {
                                                    // ResolveEntryID is boolean and maps onto the
                                                    // transferred-request flag through item.k().
                                                    matched = item.W("ResolveEntryID");
                                                    if (matched) {
                                                        if (item.d()) return "" + this.IsTransferredRequest();
                                                        this.SetTransferredFlag(item.k());
                                                    }
                                                    else {
                                                        return base.ResolveSetting(item);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Deletes the selected entry by sending to its edit link, with 3 as the first code. An
        /// entry with an edit link has to be selected first, or 601 is thrown.
        /// </summary>
        public override void OnFinish() {
            if (this.a(this.GetEditLink()) <= 0) throw new SpreadsheetException(601, "You must provide an Edit URL when performing a Delete.");
            this.OperationKind = 0;
            WriteString(this.GetEditLink(), 3, 6, "");
        }

        /// <summary>
        /// Builds the request URL from the feed URL plus ExtraParams, then sends it with 1 as the
        /// first code and no body. The response is parsed as entries because OperationKind is 0.
        /// </summary>
        public void GetEntry() {
            if (this.feedUrl.E() == 0) throw new SpreadsheetException(601, "You must provide an Feed URL when performing a Get.");
            TextBuilder url = new TextBuilder();
            this.FetchEntryLink(this.feedUrl.C(), url);
            this.OperationKind = 0;
            WriteString(url.C(), 1, 1, "");
        }

        /// <summary>
        /// This service's own fields are reset before the base state.
        /// </summary>
        public override void ResetState() {
            this.ResetFields();
            base.ResetState();
        }

        /// <summary>
        /// Returns the service to its starting state. The selected index becomes -1, Counter is set
        /// to 0, the entry, feed, element and credential buffers are reset, ExtraParams is cut to
        /// 0, and the gd prefix, Atom content type and HOSTED_OR_GOOGLE account type are restored.
        /// The namespace table is then rebuilt with the gdata and Atom declarations. The source,
        /// the captcha fields and DateFormat are not touched here.
        /// </summary>
        private void ResetFields() {
            StatusCode = -1;
            OperationKind = 0;
            this.Counter.F(0);
            this.Body.G();
            this.FeedEntries.Clear();
            this.entryElements.Clear();
            this.openSearch.ResetBuffers();
            this.feedUrl.G();
            this.email.G();
            this.password.G();
            this.ExtraParams.D(0);
            this.GdataPrefix.b("gd");
            this.Boundary.b("application/atom+xml");
            this.accountType.b("HOSTED_OR_GOOGLE");
            this.serviceName.G();
            ConfigureReader(entryReader);
            this.SetAttributeCount(0);
            this.AddNamespace(this.GdataPrefix.C(), "http://schemas.google.com/g/2005");
            this.AddNamespace("", "http://www.w3.org/2005/Atom");
        }

        /// <summary>
        /// Sends the rebuilt entry XML to the selected entry's edit link with 4 as the first code.
        /// As with delete, 601 is thrown when no edit link is present.
        /// </summary>
        public void UpdateEntry() {
            if (this.a(this.GetEditLink()) <= 0) throw new SpreadsheetException(601, "You must provide an Edit URL when performing a update.");
            this.OperationKind = 0;
            TextBuilder entryXml = new TextBuilder();
            this.WriteEntryXml(entryXml);
            WriteString(this.GetEditLink(), 4, 5, entryXml.C());
        }

        /// <summary>
        /// Accepts only the three account types checked through X. The stored text is the literal
        /// from this method, not the caller's string, and any other input throws 612 and leaves the
        /// previous value in place.
        /// </summary>
        private void SetAccountType(string value) {
            bool matched = (X(value, "HOSTED") == 0);
            if (matched) {
                this.accountType.b("HOSTED");
            }
            else {
                matched = (X(value, "GOOGLE") == 0);
                if (matched) {
                    this.accountType.b("GOOGLE");
                }
                else {
                    matched = (X(value, "HOSTED_OR_GOOGLE") == 0);
                    if (matched) {
                        this.accountType.b("HOSTED_OR_GOOGLE");
                    }
                    else {
                        throw new SpreadsheetException(612, "Unknown account type, please use HOSTED_OR_GOOGLE, HOSTED or GOOGLE.");
                    }
                }
            }
        }

        private string GetAccountType() {
            return this.accountType.C();
        }

        /// <summary>
        /// Parses value with BatchRequest and writes it to output in the DateFormat pattern. The
        /// return value is 0 on every path; a parse failure would surface only as an exception.
        /// </summary>
        protected internal int BuildBatchRequest(TextBuilder output, string value) {
            output.G();
            this.BatchRequest.Parse(value, false);
            this.BatchRequest.FormatDate(output, this.DateFormat.C());
            return 0;
        }

        /// <summary>
        /// Runs the authentication and header steps for a request. The first check needs either a
        /// non-empty authorization or all three of email, password and service name, because
        /// &amp;&amp; binds tighter than ||. Without authorization, Login obtains one; otherwise
        /// the held value is written back through base.WriteFooter. The version header comes next,
        /// then the ETag header unless OperationKind is 2. The collected lines are then combined
        /// with Output and passed to base.WriteOutput.
        /// </summary>
        protected internal override void OnWriteStart(int kind) {
            bool check;
            check = (this.a(base.GetFooter()) > 0 || this.email.E() > 0 && this.password.E() > 0 && this.serviceName.E() > 0);
            if (!check) {
                throw new SpreadsheetException(602, "You must provide OAuth Authorization or Client login information.");
            }
            check = (this.a(base.GetFooter()) > 0);
            if (!check) {
                this.Login();
            }
            else {
                base.WriteFooter(base.GetFooter());
            }
            this.AddVersionHeader();
            check = (this.OperationKind == 2);
            if (!check) {
                this.AddEtagHeader(kind);
            }
            this.extraHeaders.f(this.Output.C());
            base.WriteOutput(this.extraHeaders.C());
            this.extraHeaders.G();
        }

        /// <summary>
        /// Performs a ClientLogin round trip and stores the result as the authorization. It returns
        /// at once if an authorization is already held. The current mode from UG and the content
        /// type from UU are saved, the request is switched to a form post, and both are restored
        /// only after a successful reply.
        /// </summary>
        private void Login() {
            bool check;
            TextBuilder authorization, body, contentType;
            int savedMode;
            TextBuilder status;
            byte[] errorData, resultData;
            check = (this.a(base.GetFooter()) <= 0);
            if (!check) return;
            check = (this.email.E() > 0 && this.password.E() > 0 && this.serviceName.E() > 0);
            if (!check) {
                throw new SpreadsheetException(602, "You must provide a user name, password, and service name.");
            }
            // Both captcha fields have to be set, or both left empty. For example, a token with an
            // empty value fails the first half of the test and throws 602.
            check = ((captchaToken.E() == 0 || captchaValue.E() != 0) && (captchaToken.E() != 0 || captchaValue.E() == 0));
            if (!check) {
                throw new SpreadsheetException(602, "CaptchaToken and CaptchaValue must be set both or both not.");
            }
            authorization = new TextBuilder();
            body = new TextBuilder();
            contentType = new TextBuilder();
            savedMode = this.UG();
            contentType.b(this.UU());
            authorization.b("GoogleLogin auth=");
            this.aX(3);
            this.SetContentType("application/x-www-form-urlencoded");
            this.QL(1);

            // The form body carries the account type, service, Email, Passwd and source fields.
            // The captcha pair is added only when present, and the user-supplied fields go through
            // fH instead of f.
            body.f("accountType=");
            body.f(this.accountType.C());
            body.f("&service=");
            body.f(this.serviceName.C());
            body.f("&Email=");
            body.fH(this.email.C());
            body.f("&Passwd=");
            body.fH(this.password.C());
            body.f("&source=");
            body.fH(this.source.C());
            check = (this.captchaToken.E() > 0);
            if (check) {
                body.f("&logintoken=");
                body.fH(this.captchaToken.C());
            }
            check = (captchaValue.E() > 0);
            if (check) {
                body.f("&logincaptcha=");
                body.fH(this.captchaValue.C());
            }
            SetPostData(body.D());

            try {
                this.I("https://www.google.com/accounts/ClientLogin");
            }
            catch (System.Exception ex) {
                status = new TextBuilder();
                status.b(this.UI());
                check = (status.fT("403") > -1);
                if (check) {
                    errorData = this.Uz();
                    body.G();
                    body.D(errorData);
                    check = (body.fT("CaptchaRequired") == -1);
                    if (check) throw new SpreadsheetException(603, "Authentication failed. Reenter your credentials.");
                    // The offsets 13 and 11 are the lengths of "CaptchaToken=" and "CaptchaUrl=".
                    // Each value is cut from just after its key up to the next newline. The token
                    // is stored as sent, and the URL is stored after the fixed accounts base path.
                    // Error 613 then tells the caller to show the image and retry with
                    // CaptchaValue set.
                    body.W(body.fT("CaptchaToken=") + 13, body.E());
                    body.W(0, body.ff('\n'));
                    body.a();
                    body.f();
                    this.captchaToken.fK(body);
                    body.G();
                    body.D(errorData);
                    body.W(body.fT("CaptchaUrl=") + 11, body.E());
                    body.W(0, body.ff('\n'));
                    body.a();
                    body.f();
                    this.captchaUrl.b("http://www.google.com/accounts/");
                    this.captchaUrl.f(body.C());
                    throw new SpreadsheetException(613, "Authentication failed. Received a CAPTCHA challenge from Google.");
                }
                throw new SpreadsheetException(603, "Authentication failed: " + ex.Message);
            }
            // On success, the text after "Auth=" (5 characters) up to the newline is appended to
            // the "GoogleLogin auth=" prefix and stored as the authorization. Later requests reuse
            // it without logging in again.
            resultData = this.Uz();
            body.G();
            body.D(resultData);
            body.W(body.fT("Auth=") + 5, body.E());
            body.a();
            body.fI('\n');
            authorization.f(body.C());
            base.C();
            this.dU();
            base.WriteFooter(authorization.C());
            this.SetContentType(contentType.C());
            this.QL(savedMode);
        }

        /// <summary>
        /// Combines the given URL with ExtraParams through AppendQueryParams and writes the result
        /// into output. GetEntry is the caller shown here.
        /// </summary>
        protected internal void FetchEntryLink(string url, TextBuilder output) {
            this.AppendQueryParams(url, output, this.ExtraParams);
        }

        /// <summary>
        /// Works on a copy of Output so that Output itself stays unchanged. "GData-Version: 3.0" is
        /// added only when the copy contains no "gdata-version" text, which keeps a caller-supplied
        /// version header from being sent twice.
        /// </summary>
        private void AddVersionHeader() {
            TextBuilder headers = new TextBuilder();
            headers.fK(this.Output);
            headers.n();
            if (headers.fT("gdata-version") == -1) {
                this.extraHeaders.f("GData-Version: 3.0\r\n");
            }
        }

        /// <summary>
        /// Adds a conditional header carrying the selected entry's etag. It is skipped when the
        /// etag is empty or when Output already contains the etag text. Kind 1 gives If-None-Match,
        /// kinds 3 and 4 give If-Match, and kind 2 adds nothing. The request methods pass 1 for
        /// get, 2 for add, 3 for delete and 4 for update as the first WriteString argument.
        /// </summary>
        private void AddEtagHeader(int kind) {
            string etag;
            etag = this.GetBody();
            TextBuilder etagText;
            TextBuilder headers;
            etagText = new TextBuilder();
            headers = new TextBuilder();
            etagText.b(etag);
            headers.fK(this.Output);
            etagText.a();
            etagText.n();
            if (!(etagText.E() <= 0 ? true : headers.fT(etagText.C()) != -1)) {
                switch (kind) {
                    case 2:
                        return;
                    case 1:
                        this.extraHeaders.f("If-None-Match: ");
                        break;
                    case 3:
                        this.extraHeaders.f("If-Match: ");
                        break;
                    case 4:
                        this.extraHeaders.f("If-Match: ");
                        break;
                }
                this.extraHeaders.f(etag);
                this.extraHeaders.f("\r\n");
            }
        }

        /// <summary>
        /// With an error, the response body is added to the exception when it is not empty. Code
        /// 151 keeps its own code and gains " Error message: " plus the body. Any other code
        /// becomes 605 with the body as its whole message. With an empty body, the original error
        /// is rethrown. With no error and success false, nothing is parsed. Otherwise OperationKind
        /// picks the parser, and 3 skips parsing.
        /// </summary>
        protected internal override void OnFinished(SpreadsheetException error, bool success) {
            TextBuilder response;
            response = new TextBuilder();
            this.AppendBodyText(response);
            bool check;
            TextBuilder message;
            check = (error != null);
            if (check) {
                check = (error.C() == 151);
                if (check) {
                    check = (response.E() > 0);
                    if (check) {
                        message = new TextBuilder();
                        message.f(error.D());
                        message.f(" Error message: ");
                        message.f(response.C());
                        throw new SpreadsheetException(error.C(), message.C());
                    }
                    throw error;
                }
                check = (response.E() > 0);
                if (check) throw new SpreadsheetException(605, response.C());
                throw error;
            }
            if (!success) {
                return;
            }
            check = (this.OperationKind != 0 && this.OperationKind != 4);
            if (!check) {
                this.ParseEntryResponse(response.C());
            }
            else {
                check = (this.OperationKind != 3);
                if (!check) {
                    return;
                }
                this.ParseBatchResponse(response.C());
            }
        }

        /// <summary>
        /// Parses a batch reply with a reader of its own, so entryReader and the selected entry
        /// stay as they are. Empty input or a root other than "feed" leaves everything unchanged.
        /// For each "entry" child, kind 1 stores a new BatchEntryParser filled from that entry.
        /// Kind 2 runs every stored parser against the entry and raises NotifyEntryFields with the
        /// entry's XML.
        /// </summary>
        private void ParseBatchResponse(string xml) {
            bool check;
            ElementReader reader;
            string rootName;
            TextBuilder path;
            int count, index;
            BatchEntryParser parser;
            int entryIndex;
            BatchEntryParser entry;
            check = (xml != null && this.a(xml) > 0);
            if (!check) {
                return;
            }
            reader = new ElementReader(null, io);
            this.ConfigureReader(reader);
            reader.Mp(xml);
            reader.MH("/");
            rootName = reader.an();
            check = (this.e(rootName, "feed") == 0);
            if (check) {
                check = (this.OperationKind == 1);
                if (check) {
                    this.FeedEntries.Clear();
                }
                this.openSearch.ParseEntries(reader, "/feed");
                reader.MH("/feed");
                path = new TextBuilder();
                count = reader.@as();
                for (index = 0; index < count; ++index) {
                    path.G();
                    path.f("/feed/[");
                    path.K(index + 1);
                    path.f("]");
                    reader.MH(path.C());
                    check = (this.e(reader.an(), "entry") == 0);
                    if (check) {
                        check = (this.OperationKind == 1);
                        if (check) {
                            parser = new BatchEntryParser();
                            parser.ParseEntries(reader, path.C());
                            this.FeedEntries.Add(parser);
                        }
                        else {
                            check = (this.OperationKind == 2);
                            if (check) {
                                for (entryIndex = 0; entryIndex < this.FeedEntries.f(); ++entryIndex) {
                                    entry = (BatchEntryParser) this.FeedEntries.N(entryIndex);
                                    entry.ParseBatchEntry(reader, path.C());
                                    // ParseBatchEntry moves the shared reader to child paths, so
                                    // the reader is put back on the entry before its XML is read
                                    // for the notification.
                                    reader.MH(path.C());
                                    this.NotifyEntryFields(entry.GetRoleIndex(), entry.GetScopeTypeIndex(), entry.GetScopeValue(), entry.IsSuccess(), entry.GetStatusCode(), entry.GetStatusReason(), entry.GetEntryIndex(), entry.GetUpdatedValue(), reader.aV());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The selection, Counter and feed fields are reset before the empty-input check, so an
        /// empty reply leaves no entries. A "feed" root registers each "entry" child by its
        /// "/feed/[n]" path and raises OnPrepare with q() minus one. An "entry" root registers
        /// "/entry" as index 0. The closing SetStatusCode(0, true) selects the first entry, and
        /// with clamping an out-of-range 0 becomes -1 instead of throwing.
        /// </summary>
        protected internal void ParseEntryResponse(string xml) {
            this.StatusCode = -1;
            this.Counter.F(0);
            this.openSearch.ResetBuffers();
            bool check;
            string rootName;
            TextBuilder path;
            int count, index;
            check = (xml != null && this.a(xml) > 0);
            if (!check) {
                return;
            }
            this.ConfigureReader(entryReader);
            this.entryReader.Mp(xml);
            this.entryReader.MH("/");
            rootName = this.entryReader.an();
            check = (this.e(rootName, "feed") == 0);
            if (check) {
                this.openSearch.ParseEntries(entryReader, "/feed");
                this.entryReader.MH("/feed");
                path = new TextBuilder();
                count = this.entryReader.@as();
                for (index = 0; index < count; ++index) {
                    path.G();
                    path.f("/feed/[");
                    path.K(index + 1);
                    path.f("]");
                    this.entryReader.MH(path.C());
                    check = (this.e(this.entryReader.an(), "entry") == 0);
                    if (check) {
                        this.Counter.d(path.C());
                        this.OnPrepare(this.Counter.q() - 1);
                    }
                }
            }
            else {
                check = (this.e(rootName, "entry") == 0);
                if (check) {
                    this.entryReader.MH("/entry");
                    this.Counter.d("/entry");
                    this.OnPrepare(0);
                }
            }
            this.SetStatusCode(0, true);
        }

        /// <summary>
        /// Applies the same three settings to every reader used for responses, entryReader and the
        /// batch reader alike, and passes the Atom namespace URI to N.
        /// </summary>
        private void ConfigureReader(ElementReader reader) {
            reader.b();
            reader.MX(true);
            reader.N("http://www.w3.org/2005/Atom");
        }

        /// <summary>
        /// Writes one attribute for each stored pair, in table order. Prefixes other than "xmlns"
        /// are followed by a colon and the prefix, and the URI is written in double quotes.
        /// </summary>
        protected internal void WriteNamespaces(TextBuilder output) {
            int index;
            bool isDefault;
            string prefix;
            string uri;
            for (index = 0; index < this.GetAttributeCount(); ++index) {
                prefix = this.GetAttributeValue(index);
                uri = this.GetAttributeName(index);
                output.f(" ");
                output.f("");
                isDefault = (this.e(prefix, "xmlns") == 0);
                if (!isDefault) {
                    output.f(":");
                    output.f(prefix);
                }
                output.f("=\"");
                output.f(uri);
                output.f("\"");
            }
        }

        /// <summary>
        /// Builds a display string from name and email according to NameAndEmailFormat. Format 0
        /// writes the name and then the email in angle brackets, leaving out whichever part is
        /// empty; for example, "Team" and "t" give "Team &lt;t&gt;", and an empty email gives
        /// "Team". Format 1 writes only the name and format 2 only the email. The output is reset
        /// first, so it holds only this result.
        /// </summary>
        protected internal void WriteElementName(string name, string email, TextBuilder output) {
            int format;
            format = this.GetNameAndEmailFormat();
            output.G();
            bool check;
            check = (format == 0);
            if (check) {
                check = (name != null && this.a(name) > 0);
                if (check) {
                    output.f(name);
                }
                check = (email != null && this.a(email) > 0);
                if (check) {
                    output.f(" <");
                    output.f(email);
                    output.f(">");
                }
            }
            else {
                check = (format == 1);
                if (check) {
                    output.f(name);
                }
                else {
                    check = (format == 2);
                    if (check) {
                        output.f(email);
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the selected entry's elements as a complete XML document with an entry root.
        /// WriteGdNamespace runs before the declarations are written, so the gd and Atom bindings
        /// are present even after the caller changes the table. Elements whose serialized text is
        /// empty are left out, and each kept element ends with CRLF.
        /// </summary>
        protected internal void WriteEntryXml(TextBuilder output) {
            output.G();
            output.f("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
            output.f("<entry");
            this.WriteGdNamespace();
            WriteNamespaces(output);
            output.f(">\r\n");
            for (int index = 0; index < entryElements.f(); ++index) {
                TextBuilder elementXml;
                XmlElementNode element;
                elementXml = new TextBuilder();
                element = (XmlElementNode) entryElements.N(index);
                element.WriteTo(elementXml);
                string text;
                text = elementXml.C();
                bool empty = (this.a(text) <= 0);
                if (!empty) {
                    output.f(text);
                    output.f("\r\n");
                }
            }
            output.f("</entry>");
        }

        protected internal int GetNameAndEmailFormat() {
            return this.openSearch.GetPosition();
        }

        /// <summary>
        /// Only 0, 1 and 2 pass the check; anything else throws 606 before openSearch is changed.
        /// </summary>
        protected internal void SetNameAndEmailFormat(int format) {
            bool valid;
            valid = (format < 0 ? false : (format <= 2));
            if (!valid) throw new SpreadsheetException(606, "NameAndEmailFormat must be between 0 and 2.");
            openSearch.SetPosition(format);
        }

        /// <summary>
        /// Sets the status for index and then reports the entry's id, title and etag to the
        /// handler. The id and title come from the current entryElements through GetElementValue.
        /// </summary>
        protected internal override void OnPrepare(int index) {
            this.SetStatus(index);
            this.NotifyFeedLink(this.GetElementValue("id", null, null), this.GetElementValue("title", null, null), this.GetBody());
        }

        /// <summary>
        /// Re-adds the two standard bindings. AddNamespace ignores a pair that is already present,
        /// so calling this before every write does not duplicate declarations.
        /// </summary>
        protected internal virtual void WriteGdNamespace() {
            this.AddNamespace(this.GdataPrefix.C(), "http://schemas.google.com/g/2005");
            this.AddNamespace("", "http://www.w3.org/2005/Atom");
        }

        /// <summary>
        /// Returns the inner XML of the first element matching the tag and optional attribute
        /// filter. When there is no match it returns "" and creates nothing.
        /// </summary>
        protected internal string GetElementValue(string tagName, string attrName, string attrValue) {
            int index;
            index = this.FindElement(tagName, attrName, attrValue, false);
            if (index < 0) return "";
            else {
                XmlElementNode element = (XmlElementNode) this.entryElements.N(index);
                return element.GetInnerXml();
            }
        }

        /// <summary>
        /// Unlike the getters, this creates the element when it is missing. SetMode(1) is applied
        /// before the value is stored as plain text.
        /// </summary>
        protected internal void SetElementValue(string tagName, string attrName, string attrValue, string value) {
            int index = this.FindElement(tagName, attrName, attrValue, true);
            XmlElementNode element;
            element = (XmlElementNode) this.entryElements.N(index);
            element.SetMode(1);
            element.SetPlainText(value);
        }

        /// <summary>
        /// Returns the named attribute of the first matching element, or "" when none matches.
        /// </summary>
        protected internal string GetElementAttribute(string tagName, string attrName, string attrValue, string attribute) {
            int index;
            index = this.FindElement(tagName, attrName, attrValue, false);
            if (index < 0) return "";
            else {
                XmlElementNode element = (XmlElementNode) this.entryElements.N(index);
                return element.GetAttribute(attribute);
            }
        }

        /// <summary>
        /// Creates a missing element with the filter attribute already set, then stores attribute
        /// on it.
        /// </summary>
        protected internal void SetElementAttribute(string tagName, string attrName, string attrValue, string attribute, string value) {
            int index = this.FindElement(tagName, attrName, attrValue, true);
            XmlElementNode element;
            element = (XmlElementNode) this.entryElements.N(index);
            element.SetAttribute(attribute, value);
        }

        /// <summary>
        /// Returns the value of the named child inside the first matching element, or "" when the
        /// element is missing.
        /// </summary>
        protected internal string GetElementChildValue(string tagName, string attrName, string attrValue, string child) {
            int index;
            index = this.FindElement(tagName, attrName, attrValue, false);
            if (index < 0) return "";
            else {
                XmlElementNode element = (XmlElementNode) this.entryElements.N(index);
                return element.GetChildValue(child);
            }
        }

        /// <summary>
        /// Finds the first element in entryElements whose tag compares equal through e. When
        /// attrName is non-empty, attrName must also hold attrValue; otherwise the first tag match
        /// wins. With no match and create set, a new element with the tag and the filter attribute
        /// is appended and its index returned. For example, ("link", "rel", "edit", true) on a list
        /// of 4 with no edit link returns 4; without create the result is -1.
        /// </summary>
        private int FindElement(string tagName, string attrName, string attrValue, bool create) {
            int index;
            bool matched;
            XmlElementNode element;
            for (index = 0; index < this.entryElements.f(); ++index) {
                element = (XmlElementNode) this.entryElements.N(index);
                matched = (this.e(tagName, element.GetTagName()) == 0);
                if (matched) {
                    matched = (attrName != null && this.a(attrName) > 0);
                    if (matched) {
                        matched = (this.e(attrValue, element.GetAttribute(attrName)) == 0);
                        if (matched) {
                            return index;
                        }
                    }
                    else {
                        return index;
                    }
                }
            }
            if (create) {
                element = new XmlElementNode();
                element.SetTagName(tagName);
                element.SetAttribute(attrName, attrValue);
                this.entryElements.Add(element);
                return this.entryElements.f() - 1;
            }
            return -1;
        }

        /// <summary>
        /// Acts only when the prefix argument equals the gdata namespace URI. The uri argument then
        /// becomes GdataPrefix and is registered through AddNamespace with the two arguments in
        /// that swapped order.
        /// </summary>
        protected internal virtual void HandleNamespaceBinding(string prefix, string uri) {
            if (this.e(prefix, "http://schemas.google.com/g/2005") == 0) {
                this.GdataPrefix.b(uri);
                this.AddNamespace(this.GdataPrefix.C(), prefix);
            }
        }

        /// <summary>
        /// Joins prefix and name with a colon, and leaves the colon out when the prefix is empty.
        /// For example, "gd" and "etag" give "gd:etag", and "" and "entry" give "entry".
        /// </summary>
        protected internal void BuildQualifiedName(string prefix, string name, TextBuilder output) {
            output.G();
            output.f(prefix);
            if (this.a(prefix) > 0) {
                output.f(":");
            }
            output.f(name);
        }
    }


    /// <summary>
    /// Reader subclass whose only addition is forwarding each OnAttributeWritten call to the owning
    /// service's namespace table.
    /// </summary>
    internal sealed class EntryWriterBridge : ElementReader {
        private GDataEntryService owner;

        public EntryWriterBridge(GDataEntryService service, object context) : base(null, context) {
            owner = service;
        }

        /// <summary>
        /// The owner is updated before the base handling runs. A null owner skips only the
        /// forwarding.
        /// </summary>
        public override void OnAttributeWritten(string prefix, string uri) {
            if (owner != null) {
                owner.AddNamespace(prefix, uri);
            }
            base.OnAttributeWritten(prefix, uri);
        }
    }

    /// <summary>
    /// Collects the common fields of one element (etag, edit link, self link, id and updated) from
    /// an ElementReader. Subclasses extend it through the OnParseStart and ParseEntry hooks.
    /// </summary>
    internal class FeedParserBase {
        private TextBuilder etag = new TextBuilder();
        private TextBuilder editLink = new TextBuilder();
        private TextBuilder selfLink = new TextBuilder();
        private TextBuilder id = new TextBuilder();
        private TextBuilder updated = new TextBuilder();
        public void SetIdValue(string value) {
            this.id.b(value);
        }

        public string GetUpdatedValue() {
            return this.updated.C();
        }

        public void SetUpdatedValue(string value) {
            this.updated.b(value);
        }

        /// <summary>
        /// ResetBuffers runs first, so values from an earlier parse never mix in, and the
        /// OnParseStart hook runs before any child is read. The etag attribute comes from the
        /// element at path. Each child is then visited at "path/[n]" with n from 1 and handed to
        /// ParseEntry with its name.
        /// </summary>
        internal void ParseEntries(ElementReader reader, string path) {
            this.ResetBuffers();
            this.OnParseStart(reader);
            reader.MH(path);
            this.ReadValue(reader, this.etag, "etag");
            int count;
            TextBuilder childPath;
            count = reader.@as();
            childPath = new TextBuilder();
            for (int index = 0; index < count; ++index) {
                childPath.b(path);
                childPath.f("/[");
                childPath.K(index + 1);
                childPath.f("]");
                reader.MH(childPath.C());
                this.ParseEntry(reader, reader.an());
            }
        }

        protected internal virtual void OnParseStart(ElementReader reader) {
        }

        /// <summary>
        /// A link fills the edit or self field only when its rel attribute matches. The id and
        /// updated children are read from the reader's current node because the path passed is
        /// null. Other names are ignored here.
        /// </summary>
        protected internal virtual void ParseEntry(ElementReader reader, string name) {
            bool matched;
            matched = (this.CompareIgnoreCase("link", name) == 0);
            if (matched) {
                this.ReadAttributeValue(reader, this.editLink, "href", "rel", "edit");
                this.ReadAttributeValue(reader, this.selfLink, "href", "rel", "self");
            }
            else {
                matched = (this.CompareIgnoreCase("id", name) == 0);
                if (matched) {
                    this.ReadPath(reader, this.id, null);
                }
                else {
                    matched = (this.CompareIgnoreCase("updated", name) == 0);
                    if (matched) {
                        this.ReadPath(reader, this.updated, null);
                    }
                }
            }
        }

        protected internal virtual void ResetBuffers() {
            this.etag.G();
            this.editLink.G();
            this.selfLink.G();
            this.id.G();
            this.updated.G();
        }

        /// <summary>
        /// With a null path, the current node's text goes into target. Otherwise the reader moves
        /// to path only when MN(path) is true, reads, and moves back up with "..". An exception
        /// while moving is swallowed, and the read and the upward move still follow.
        /// </summary>
        protected internal void ReadPath(ElementReader reader, TextBuilder target, string path) {
            bool check;
            check = (path == null);
            if (!check) {
                check = reader.MN(path);
                if (check) {
                    try {
                        reader.MH(path);
                    }
                    catch (System.Exception) {
                    }
                    target.b(reader.aG());
                    reader.MH("..");
                }
            }
            else {
                target.b(reader.aG());
            }
        }

        protected internal void ReadValue(ElementReader reader, TextBuilder target, string attribute) {
            this.ReadAttributeValue(reader, target, attribute, null, null);
        }

        /// <summary>
        /// With a filter, the attribute is copied only when the element's filterName attribute
        /// equals filterValue ignoring case; otherwise target is left unchanged. For example, for a
        /// link with rel="self", the edit-link call returns early while the self-link call stores
        /// the href.
        /// </summary>
        protected internal void ReadAttributeValue(ElementReader reader, TextBuilder target, string attribute, string filterName, string filterValue) {
            bool check;
            check = (filterName != null && filterValue != null && GetLength(filterName) > 0);
            if (check) {
                check = (this.CompareIgnoreCase(filterValue, reader.l(filterName)) == 0);
                if (!check) {
                    return;
                }
            }
            target.b(reader.l(attribute));
        }

        /// <summary>
        /// Both strings are lower-cased with the current culture and compared culture-sensitively.
        /// A null argument throws NullReferenceException.
        /// </summary>
        protected internal int CompareIgnoreCase(string first, string second) {
            return first.ToLower().CompareTo(second.ToLower());
        }

        protected internal static int GetLength(string text) {
            return text.Length;
        }

        /// <summary>
        /// Returns 0 for null or empty text, and also when parsing throws. One leading sign
        /// character is stepped over, and only the run of digits after it is passed on. For
        /// example, "201 Created" gives start 0 and end 3, so the digits "201" are handed to
        /// ByteBuffers.w and then parsed.
        /// </summary>
        protected internal int ParseInt(string text) {
            bool check;
            int start, end;
            check = (text != null && text.Length != 0);
            if (!check) return 0;
            else {
                start = 0;
                end = 0;
                check = ('-' == text[0]);
                if (check) start++;
                else {
                    check = ('+' == text[0]);
                    if (check) start++;
                }
                for (end = start; end < text.Length; ++end) {
                    check = (text[end] >= '0' && text[end] <= '9');
                    if (!check) break;
                }
                try {
                    return int.Parse(ByteBuffers.w(text, start, end));
                }
                catch (System.Exception) {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Builds "prefix:name", or just name when the prefix is empty, and compares it with
        /// qualifiedName ignoring case. For example, "batch" and "status" match "Batch:Status".
        /// </summary>
        protected internal bool MatchesQualifiedName(string prefix, string name, string qualifiedName) {
            bool check;
            TextBuilder fullName;
            fullName = new TextBuilder();
            fullName.b(prefix);
            check = (GetLength(prefix) <= 0);
            if (!check) {
                fullName.f(":");
            }
            fullName.f(name);
            check = (this.CompareIgnoreCase(fullName.C(), qualifiedName) == 0);
            if (check) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// target is reset first, so it stays empty when nothing matches. The loop stops at the
        /// first pair whose t() value equals value ignoring case and stores that pair's X(). The
        /// batch and ACL parsers pass a namespace URI and use the result as a prefix.
        /// </summary>
        protected internal void FindAttributeValue(ElementReader reader, string value, TextBuilder target) {
            int count;
            int index;
            target.G();
            count = reader.ac();
            for (index = 0; index < count; ++index) {
                bool matched;
                NameValuePair pair;
                string name, pairValue;
                pair = reader.W(index);
                name = pair.X();
                pairValue = pair.t();
                matched = (this.CompareIgnoreCase(pairValue, value) == 0);
                if (matched) {
                    target.b(name);
                    return;
                }
            }
        }
    }


    /// <summary>
    /// Adds ACL role and scope and batch status fields to the base fields of one entry.
    /// ParseBatchResponse creates one per response entry and later replays them against a batch
    /// reply.
    /// </summary>
    internal sealed class BatchEntryParser : FeedParserBase, System.ICloneable {
        private int entryIndex, roleIndex, scopeTypeIndex;
        private bool success;
        private TextBuilder scopeValue = new TextBuilder();
        private TextBuilder statusCode = new TextBuilder();
        private TextBuilder statusReason = new TextBuilder();
        private TextBuilder batchId = new TextBuilder();
        private TextBuilder batchPrefix = new TextBuilder();
        private TextBuilder aclPrefix = new TextBuilder();
        public BatchEntryParser() {
            this.ResetBuffers();
        }

        public int GetEntryIndex() {
            return this.entryIndex;
        }

        public int GetRoleIndex() {
            return this.roleIndex;
        }

        public int GetScopeTypeIndex() {
            return this.scopeTypeIndex;
        }

        public string GetScopeValue() {
            return this.scopeValue.C();
        }

        public string GetStatusCode() {
            return this.statusCode.C();
        }

        public string GetStatusReason() {
            return this.statusReason.C();
        }

        public bool IsSuccess() {
            return this.success;
        }

        /// <summary>
        /// MemberwiseClone copies the fields shallowly, so a clone shares its TextBuilder objects
        /// with the original.
        /// </summary>
        public object Clone() {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Does nothing unless batchId is non-empty. It resolves the batch prefix on the current
        /// element and scans its children. The first batch "id" child ends the scan and, when its
        /// text equals batchId ignoring case, reparses the whole entry at path. A batch
        /// "interrupted" child met before that throws 605 with its reason.
        /// </summary>
        internal void ParseBatchEntry(ElementReader reader, string path) {
            int count;
            TextBuilder childPath;
            int index;
            bool check = batchId.E() > 0;
            if (!check) return;
            this.FindAttributeValue(reader, "http://schemas.google.com/gdata/batch", this.batchPrefix);
            count = reader.@as();
            childPath = new TextBuilder();
            for (index = 0; index < count; index++) {
                childPath.b(path);
                childPath.f("/[");
                childPath.K(index + 1);
                childPath.f("]");
                reader.MH(childPath.C());
                check = this.MatchesQualifiedName(this.batchPrefix.C(), "id", reader.an());
                if (check) {
                    check = (this.CompareIgnoreCase(reader.aG(), this.batchId.C()) == 0);
                    if (check) {
                        this.ParseEntries(reader, path);
                    }
                    break;
                }
                check = this.MatchesQualifiedName(this.batchPrefix.C(), "interrupted", reader.an());
                if (check) {
                    throw new SpreadsheetException(605, reader.l("reason"));
                }
            }
        }

        /// <summary>
        /// ParseEntries calls ResetBuffers before this hook, which empties both prefixes, so they
        /// are resolved again here before any child is matched.
        /// </summary>
        protected internal override void OnParseStart(ElementReader reader) {
            base.OnParseStart(reader);
            this.FindAttributeValue(reader, "http://schemas.google.com/acl/2007", aclPrefix);
            this.FindAttributeValue(reader, "http://schemas.google.com/gdata/batch", batchPrefix);
        }

        /// <summary>
        /// A role value is mapped to index 0 through 2 and a scope type to 0 through 3 by name,
        /// ignoring case. An unknown name leaves the earlier index in place. A batch status counts
        /// as success when its parsed code is below 300, so "201" succeeds and "409" does not. The
        /// base ParseEntry runs afterwards for every name, so links, id and updated are captured as
        /// well.
        /// </summary>
        protected internal override void ParseEntry(ElementReader reader, string name) {
            string role;
            int index;
            string scopeType;
            bool check = this.MatchesQualifiedName(aclPrefix.C(), "role", name);
            if (check) {
                role = reader.l("value");
                for (index = 0; index < 3; index++) {
                    check = (this.CompareIgnoreCase(RoleName(index), role) == 0);
                    if (check) {
                        this.roleIndex = index;
                        break;
                    }
                }
            }
            else {
                check = this.MatchesQualifiedName(aclPrefix.C(), "scope", name);
                if (check) {
                    scopeType = reader.l("type");
                    scopeValue.b(reader.l("value"));
                    for (index = 0; index < 4; index++) {
                        check = (this.CompareIgnoreCase(ScopeTypeName(index), scopeType) == 0);
                        if (check) {
                            this.scopeTypeIndex = index;
                            break;
                        }
                    }
                }
                else {
                    check = this.MatchesQualifiedName(batchPrefix.C(), "status", name);
                    if (check) {
                        statusCode.b(reader.l("code"));
                        statusReason.b(reader.l("reason"));
                        this.success = (this.ParseInt(statusCode.C()) < 300);
                    }
                }
            }
            base.ParseEntry(reader, name);
        }

        /// <summary>
        /// Clears this class's fields and then the base fields. The constructor and every
        /// ParseEntries call go through this override.
        /// </summary>
        protected internal override void ResetBuffers() {
            this.entryIndex = 0;
            this.roleIndex = 0;
            this.scopeTypeIndex = 0;
            this.scopeValue.G();
            statusCode.G();
            statusReason.G();
            this.success = false;
            this.batchId.G();
            this.batchPrefix.G();
            this.aclPrefix.G();
            base.ResetBuffers();
        }

        /// <summary>
        /// Returns null for any index outside 0 through 2. ParseEntry loops only over indexes 0
        /// through 2, so it never receives null.
        /// </summary>
        private static string RoleName(int index) {
            bool check;
            check = (index == 0);
            if (check) return "owner";
            else {
                check = (index == 1);
                if (check) return "writer";
                else {
                    check = (index == 2);
                    if (check) return "reader";
                    else return null;
                }
            }
        }

        /// <summary>
        /// Returns null for any index outside 0 through 3. ParseEntry loops only over indexes 0
        /// through 3, so it never receives null.
        /// </summary>
        private static string ScopeTypeName(int index) {
            bool check;
            check = (index == 0);
            if (check) return "user";
            else {
                check = (index == 1);
                if (check) return "group";
                else {
                    check = (index == 2);
                    if (check) return "domain";
                    else {
                        check = (index == 3);
                        if (check) return "default";
                        else return null;
                    }
                }
            }
        }
    }

}
