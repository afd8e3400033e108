/*
 * Builds and parses OFX funds-transfer messages for adding, modifying, cancelling and
 * synchronizing intrabank or interbank transfers. The public entry points set a request type from
 * 1 to 4, pick a message template, check the required fields and then send through the base
 * session. AppendMessageSets fills a template's numbered "~n~" slots from the current Transfer,
 * the sync token and a fresh GUID, and ParseSecurityList reads the reply back into Transfer, or
 * into syncResults for a synchronization. The state these share is the request type, the sync
 * token and the pattern held by escaper, so SelectTemplate has to run before the request is
 * written out.
 */
using System;

namespace App.Records
{
	/// <summary>
	/// Intra and Interbank transfers.
	/// </summary>
		internal sealed class TransferRequestHandler : OfxSession
		{

							/// <summary>
							/// Each slot's number matches an index into the values array that
							/// AppendMessageSets fills: 0 is the transaction id, 1 the from-account
							/// block, 2 the to-account block, 3 the amount, 4 the due-date element,
							/// 5 the server transaction id and 6 the token element.
							/// </summary>
							private static String TrnUidSlot, FromAccountSlot, ToAccountSlot, AmountSlot, DueDateSlot, ServerIdSlot, TokenSlot;

							/// <summary>
							/// Message templates built in the static constructor. The V1 forms
							/// leave leaf elements such as TRNUID and TRNAMT unclosed, and the V2
							/// forms close them.
							/// </summary>
							private static String XferInfoV1, XferInfoV2, IntraAddV1, InterAddV1, IntraAddV2, InterAddV2, IntraModifyV1, InterModifyV1, IntraModifyV2;

							private static String InterModifyV2, IntraCancelV1, InterCancelV1, IntraCancelV2, InterCancelV2, IntraSyncV1, InterSyncV1, IntraSyncV2;

							private static String InterSyncV2;

							/// <summary>
							/// Indexed by account type, so type 1 writes "SAVINGS" and type 4 is
							/// CREDITCARD, which the request builder writes as a credit-card
							/// account with no bank id or account type.
							/// </summary>
							private static String[] AccountTypes;

							private static String[] RequestTypeNames;

							private static String[] TransferTypeNames;

							/// <summary>
							/// requestType is 0 for none, or 1 to 4 for add, modify, cancel and
							/// sync. batchTransferType and transferType are set only through
							/// ApplyOption.
							/// </summary>
							private int requestType, batchTransferType, transferType;

							private bool lostSync;

							/// <summary>
							/// Holds the sync token. It is sent with sync requests and replaced by
							/// the TOKEN value of a sync reply.
							/// </summary>
							private TextBuffer token = new TextBuffer();

							/// <summary>
							/// Holds the template chosen by ChooseTemplate and expands its slots
							/// into the outgoing request.
							/// </summary>
							private TildeEscaper escaper = new TildeEscaper();

							internal AccountTransfer Transfer = new AccountTransfer();

							private ITransferEvents events = null;

							/// <summary>
							/// Transfers read from a sync reply. It is cleared on every
							/// ResetBuffers.
							/// </summary>
							private ObjectList syncResults = new ObjectList();

							private TextBuffer dueDate = new TextBuffer();

		#region Methods

		
		/// <summary>
		/// Events are raised only when the owner implements ITransferEvents. An OfxException thrown
		/// during the initial reset goes to P rather than escaping the constructor.
		/// </summary>
		public TransferRequestHandler(object owner, object context) : base(owner, context)
							{
		if (owner is ITransferEvents) events = (ITransferEvents)(owner);

					try {
		
		this.Initialize();
		
		}
					catch (OfxException ex) {
								 this.P(ex);
						 }
			}

		
		public AccountTransfer GetTransfer()
							{
		return Transfer;
			}

		
		public void SetTransfer(AccountTransfer transfer)
							{
		Transfer = transfer;
			}

		
		/// <summary>
		/// Always returns 0.
		/// </summary>
		public int SetSyncToken(String value)
							{
		token.H(value);
		return 0;
			}

		
		public void SetRequestType(int value)
							{
		// Accepts only 0 to 4; 5 or -1, for example, throws error 202 and leaves the current type
		// unchanged.
		if (!(value < 0?false:value < 5)) throw (new OfxException(202, "RequestType is invalid."));
		requestType = value;
			}

		
		/// <summary>
		/// Returns the BatchTransferType option, which AppendMessageSets uses as the request type
		/// when none has been set.
		/// </summary>
		public int GetBatchCount()
							{
		return batchTransferType;
			}

		
		public int GetRequestType()
							{
		return requestType;
			}

		
		public String GetSyncToken()
							{
		return token.S();
			}

		
		public bool GetLostSync()
							{
		return lostSync;
			}

		
		public ObjectList GetSyncResults()
							{
		return syncResults;
			}

		
		private int Initialize()
							{
		this.Reset();
		return 0;
			}


		
		/// <summary>
		/// Does nothing when requestType is 0, so escaper keeps whatever pattern it already holds.
		/// </summary>
		private int SelectTemplate()
							{
			if (Version2.Gt("1"))
			{
				if (requestType == 1) this.ChooseTemplate(IntraAddV1, InterAddV1);
				else if (requestType == 2) this.ChooseTemplate(IntraModifyV1, InterModifyV1);
				else if (requestType == 3) this.ChooseTemplate(IntraCancelV1, InterCancelV1);
				else if (requestType == 4) this.ChooseTemplate(IntraSyncV1, InterSyncV1);
			}
			else if (Version2.Gt("2"))
			{
				if (requestType == 1) this.ChooseTemplate(IntraAddV2, InterAddV2);
				else if (requestType == 2) this.ChooseTemplate(IntraModifyV2, InterModifyV2);
				else if (requestType == 3) this.ChooseTemplate(IntraCancelV2, InterCancelV2);
				else if (requestType == 4) this.ChooseTemplate(IntraSyncV2, InterSyncV2);
			}

		return 0;
			}

		
		private void ChooseTemplate(String intraTemplate, String interTemplate)
							{
			// The interbank template is chosen only when wi is nonzero for the destination bank id
			// and e is nonzero for the origin and destination bank ids.
			bool interbank = ((IConfigurable)(this)).wi(Transfer.GetDestinationBankId()) != 0 && this.e(Transfer.GetOriginBankId(), Transfer.GetDestinationBankId()) != 0;

			escaper.SetPattern(interbank ? interTemplate : intraTemplate);

			// The TransferType option overrides the bank-id choice: 2 forces the interbank
			// template, 1 forces the intrabank one, and 0 keeps the choice above.
			if (transferType == 2) escaper.SetPattern(interTemplate);
			else if (transferType == 1) escaper.SetPattern(intraTemplate);
			}

		
		/// <summary>
		/// Clears transferType, so the next template choice goes by bank ids until the option is
		/// set again.
		/// </summary>
		private int Reset()
							{
		this.SetSyncToken("0");
		this.ResetBuffers();
		transferType = 0;
		
		return 0;
			}

		
		public override int ResetBuffers()
							{
		// A sync request keeps its token through a reset, and every other request type sets it
		// back to "0".
		if (!(this.GetRequestType() == 4))
						{
		token.H("0");
						}
		syncResults.Clear();
		
		return base.ResetBuffers();
			}

		
		public override void Disconnect()
							{
		// Drops the current transfer details before resetting, so nothing from them carries into
		// the next session.
		Transfer = new AccountTransfer();
		this.Reset();

		base.Disconnect();
			}

		#endregion
		#region Processing

		
		private void ValidateRequest()
							{
			// A cancel needs only the server transaction id, so it skips the origin checks. A sync
			// still needs the origin bank and account, because its template carries the
			// from-account block.
			bool addOrModify = this.GetRequestType() == 1 || this.GetRequestType() == 2;

			if (((IConfigurable)(this)).wi(Transfer.GetOriginBankId()) == 0 && this.GetRequestType() != 3) throw (new OfxException(2000, @"Missing required field: Origin Bank Id is missing in the request."));

			if (((IConfigurable)(this)).wi(Transfer.GetOriginAccountId()) == 0 && this.GetRequestType() != 3) throw (new OfxException(2000, @"Missing required field: Origin Account Number is missing in the request."));

			if (((IConfigurable)(this)).wi(Transfer.GetDestinationAccountId()) == 0 && addOrModify) throw (new OfxException(2000, @"Missing required field: Destination Account Number is missing in the request."));

			if (((IConfigurable)(this)).wi(Transfer.GetAmount()) == 0 && addOrModify) throw (new OfxException(2000, @"Missing required field: Transfer Amount is missing in the request."));
			}

		
		/// <summary>
		/// Writes one element per line. The closing tag is added only when Version2.Gt("2") holds,
		/// matching the V2 templates.
		/// </summary>
		private void AppendElement(TextBuffer buffer, String tag, String value)
							{
			buffer.U(@"<" + tag + @">");
			buffer.U(value);

			if (Version2.Gt("2")) buffer.U(@"</" + tag + @">");

			buffer.U("\r\n");
			}

		
		public override void AppendMessageSets(TextBuffer request, bool annotate)
							{
		String[] values = new String[7];

								TextBuffer tokenPart;

								TextBuffer fromPart;

								TextBuffer toPart;

								TextBuffer duePart;

			// Covers a request written without one of the public entry points. A BatchTransferType
			// of 1 to 4 becomes the request type, and 5 or more throws from SetRequestType.
			if (this.GetRequestType() == 0 && this.GetBatchCount() != 0)
			{
				this.SetRequestType(this.GetBatchCount());
				this.SelectTemplate();
				this.ValidateRequest();
			}

			// A new GUID is generated for every request written and goes into the TRNUID slot.
			this.GenerateGuid(GuidBuffer);
			values[0] = GuidBuffer.S();
			values[3] = Transfer.GetAmount();
			values[5] = Transfer.GetServerTransactionId();

			tokenPart = new TextBuffer();

			// When P matches REFRESH against the token, the sync asks for a refresh with REFRESH
			// set to Y instead of sending a TOKEN element.
			if (token.P("REFRESH"))
			{
				tokenPart.H(@"<REFRESH>Y");

				if (Version2.Gt("2")) tokenPart.U(@"</REFRESH>");
			}
			else
			{
				tokenPart.H(@"<TOKEN>");
				tokenPart.U(token.S());

				if (Version2.Gt("2")) tokenPart.U(@"</TOKEN>");
			}
			tokenPart.U("\r\n");
			values[6] = tokenPart.S();

			fromPart = new TextBuffer();

			// Account type 4 omits BANKID and BRANCHID. BRANCHID is also written only when wi
			// reports a value for it.
			if (Transfer.GetOriginAccountType() != 4)
			{
				fromPart.H(@"");
				this.AppendElement(fromPart, "BANKID", Transfer.GetOriginBankId());

				if (((IConfigurable)(this)).wi(Transfer.GetOriginBranchId()) > 0) this.AppendElement(fromPart, "BRANCHID", Transfer.GetOriginBranchId());
			}
			else fromPart.H(@"");

			this.AppendElement(fromPart, "ACCTID", Transfer.GetOriginAccountId());

			// Looks up the account type name by index, so a type of 2 writes ACCTTYPE MONEYMRKT.
			if (Transfer.GetOriginAccountType() != 4) this.AppendElement(fromPart, "ACCTTYPE", AccountTypes[Transfer.GetOriginAccountType()]);

			if (((IConfigurable)(this)).wi(Transfer.GetOriginAccountKey()) > 0) this.AppendElement(fromPart, "ACCTKEY", Transfer.GetOriginAccountKey());

			if (Transfer.GetOriginAccountType() != 4)
			{
				fromPart.U(@"");
			}
			else
			{
				fromPart.U(@"");
			}
			values[1] = fromPart.S();

			toPart = new TextBuffer();

			if (Transfer.GetDestinationAccountType() != 4)
			{
				toPart.H(@"<BANKACCTTO>" + "\r\n");

				// An empty destination bank id is copied from the origin bank id. This changes
				// Transfer itself, so later template choices and parses see the copied value.
				if (((IConfigurable)(this)).wi(Transfer.GetDestinationBankId()) == 0) Transfer.SetDestinationBankId(Transfer.GetOriginBankId());

				this.AppendElement(toPart, "BANKID", Transfer.GetDestinationBankId());

				if (((IConfigurable)(this)).wi(Transfer.GetDestinationBranchId()) > 0) this.AppendElement(toPart, "BRANCHID", Transfer.GetDestinationBranchId());
			}
			else toPart.H(@"<CCACCTTO>" + "\r\n");

			this.AppendElement(toPart, "ACCTID", Transfer.GetDestinationAccountId());

			if (Transfer.GetDestinationAccountType() != 4) this.AppendElement(toPart, "ACCTTYPE", AccountTypes[Transfer.GetDestinationAccountType()]);

			if (((IConfigurable)(this)).wi(Transfer.GetDestinationAccountKey()) > 0) this.AppendElement(toPart, "ACCTKEY", Transfer.GetDestinationAccountKey());

			if (Transfer.GetDestinationAccountType() != 4)
			{
				toPart.U(@"</BANKACCTTO>" + "\r\n");
			}
			else
			{
				toPart.U(@"</CCACCTTO>" + "\r\n");
			}
			values[2] = toPart.S();

			duePart = new TextBuffer();

			// Only add and modify templates carry a due date. Other request types leave duePart
			// with nothing appended.
			if (this.GetRequestType() == 1 || this.GetRequestType() == 2)
			{
				// With no due date given, the current time is formatted with the session's OFX
				// date format. Otherwise the given date is parsed into that format.
				if (((IConfigurable)(this)).wi(Transfer.GetDueDate()) == 0) { dueDate.f(); OfxDateTime.FormatNow(dueDate, this.GetOfxDateFormat()); }
				else this.ParseDateInto(dueDate, Transfer.GetDueDate());

				duePart.H(@"<DTDUE>");
				duePart.U(dueDate.S());

				if (Version2.Gt("2")) duePart.U(@"</DTDUE>");

				duePart.U("\r\n");
			}
			values[4] = duePart.S();

			// When annotating, marker text is written before and after the expanded request. Which
			// markers are used depends on whether e returns 0 for the origin and destination bank
			// ids.
			if (annotate)
			{
				if (this.e(Transfer.GetOriginBankId(), Transfer.GetDestinationBankId()) == 0) request.U(@"<!--");
				else request.U(@"-->");
			}

			// Fills all seven slots of the selected template into the request. A slot the template
			// lacks, such as the server id in an add request, is simply unused.
			this.escaper.ExpandTokens(request, values, 7, false);

			if (annotate)
			{
				if (this.e(Transfer.GetOriginBankId(), Transfer.GetDestinationBankId()) == 0) request.U(@"--><<");
				else request.U(@">>-->");
			}
			}

		
		/// <summary>
		/// Add, modify and cancel all follow the same order: set the type, select the template,
		/// validate, then send. Validation runs after the type is set, because the required fields
		/// depend on the type.
		/// </summary>
		public int TransferFunds()
							{
		this.SetRequestType(1);
		this.SelectTemplate();
		this.ValidateRequest();
		return this.SendRequest();
			}

		
		public int ModifyTransfer(String serverTransactionId)
							{
		this.SetRequestType(2);
		Transfer.SetServerTransactionId(serverTransactionId);
		this.SelectTemplate();
		this.ValidateRequest();
		return this.SendRequest();
			}

		
		public int CancelTransfer(String serverTransactionId)
							{
		this.SetRequestType(3);
		Transfer.SetServerTransactionId(serverTransactionId);
		this.SelectTemplate();
		this.ValidateRequest();
		return this.SendRequest();
			}

		
		/// <summary>
		/// Returns the token after sending, which the reply parse replaces with the server's TOKEN
		/// value.
		/// </summary>
		public String SynchronizeTransfers(String syncToken)
							{
		this.SetRequestType(4);
		this.SetSyncToken(syncToken);
		this.SelectTemplate();
		this.ValidateRequest();
		this.SendRequest();

		return this.GetSyncToken();
			}

		
		public override int ParseSecurityList()
							{
								TextBuffer lostSyncValue;

								TextBuffer path;

								int index;

								AccountTransfer item;

			// With no request type set, the reply's own elements decide the type before parsing
			// goes on.
			if (this.GetRequestType() == 0)
			{
				if (Document.wf("<!--")) Document.we("<!--");
				else if (Document.wf("-->")) Document.we("-->");

				if (Document.wf("<<") || Document.wf("<Q")) this.SetRequestType(1);
				else if (Document.wf("<<<") || Document.wf("<Z")) this.SetRequestType(2);
				else if (Document.wf("<<<<") || Document.wf("<^")) this.SetRequestType(3);
				else if (Document.wf("INTRASYNCRS/") || Document.wf("INTERSYNCRS/")) this.SetRequestType(4);

				Document.we("..");
			}

			if (this.GetRequestType() == 1 || this.GetRequestType() == 2 || this.GetRequestType() == 3)
			{
				if (Document.wf("<!--")) Document.we("<!--");
				else if (Document.wf("-->")) Document.we("-->");

				// The status block is read from whichever intra or inter response wrapper is
				// present, and then the transfer fields are read into Transfer.
				if (Document.wf("<<") || this.e(Document.wL(), "INTRATRNRS") == 0)
				{
					if (Document.wf("<<")) this.ProcessStatusBlock("INTRATRNRS/");
					else this.ProcessStatusBlock("/INTRATRNRS");
				}
				else if (Document.wf("<!--") || this.e(Document.wL(), "INTERTRNRS") == 0)
				{
					if (Document.wf("<!--")) this.ProcessStatusBlock("INTERTRNRS/");
					else this.ProcessStatusBlock("/INTERTRNRS");
				}
				Transfer.ReadTransfer(Document, this);
			}
			else if (this.GetRequestType() == 4)
			{
				lostSyncValue = new TextBuffer();

				if (Document.wf("<<<")) Document.we("<<<");

				if (Document.wf("/INTRASYNCRS")) this.ProcessStatusBlock("/INTRASYNCRS");
				else if (Document.wf("INTRASYNCRS")) this.ProcessStatusBlock("INTRASYNCRS");
				else if (Document.wf("/INTERSYNCRS")) this.ProcessStatusBlock("/INTERSYNCRS");
				else if (Document.wf("INTERSYNCRS")) this.ProcessStatusBlock("INTERSYNCRS");

				// Reads the new sync token into token, then LOSTSYNC into lostSyncValue; lostSync
				// is true only when P matches Y.
				this.ReadElementInto(token, Document, "TOKEN", true);
				this.ReadElementInto(lostSyncValue, Document, "../LOSTSYNC", false);
				lostSync = lostSyncValue.P("Y");
				Document.we("../");

				path = new TextBuffer();
				// Finds the first intrabank transaction response, falling back to interbank ones.
				// An index of 0 means none was found, so no results are read.
				index = this.FindElementIndex(Document, Document.wr(), "INTRATRNRS");

				if (index == 0) index = this.FindElementIndex(Document, Document.wr(), "INTERTRNRS");

				if (index > 0)
				{
					// Reads consecutive indexed entries until one is missing. For a first index of
					// 3, the paths tried are [3], [4] and so on, since the list count grows by one
					// with each item read.
					while (true)
					{
						path.H("[");
						path.K(index + syncResults.r());
						path.U("]");

						if (!Document.wf(path.S())) break;

						syncResults.Add(new AccountTransfer());
						item = (AccountTransfer) syncResults.e();
						Document.we(path.S());
						item.ReadTransfer(Document, this);
						Document.we("..");
					}
				}

				// Each stored result is passed to NotifySyncTransfers in the order it was read.
				for (int i = 0; i < syncResults.r(); i++)
				{
					item = (AccountTransfer) syncResults.Z(i);
					this.NotifySyncTransfers(item.GetRequestId(), item.GetStatusText(), item.GetServerTransactionId(), item.GetAmount(), item.GetOriginAccountId(), item.GetDestinationAccountId(), item.GetTransferProcessCode(), item.GetFormattedDatePosted());
				}
				return 0;
			}

			return 0;
			}

		
		public override void OnConnectionStatus(string connectionEvent, int statusCode, string description, string detail)
							{
		if (events != null) {
		// The detail argument is not forwarded to the listener.
		events.FireConnectionStatus(connectionEvent, statusCode, description);
		}
			}

		
		public override void OnError(int errorCode, String description)
							{
		if (events != null) {
		events.FireError(errorCode, description);
		}
			}

		
		public void NotifySyncTransfers(String requestId, String statusText, String serverTransactionId, String amount, String originAccountId, String destinationAccountId, String processCode, String datePosted)
							{
		  // Fires only when ng is null and a listener is attached.
		  if(!(ng == null) || events == null) return;
		 events.FireSyncTransfers(requestId, statusText, serverTransactionId, amount, originAccountId, destinationAccountId, processCode, datePosted);
			}

		
		protected internal override string ApplyOption(FieldCursor option)
							{
			// A query returns the current value as text. A set stores the new integer and returns
			// IConfigurable.mu, and any other option name goes to the base class.
			if (option.b("BatchTransferType"))
			{
				if (option.f()) return @"" + batchTransferType;

				batchTransferType = option.A();
			}
			else if (option.b("TransferType"))
			{
				if (option.f()) return @"" + transferType;

				transferType = option.A();
			}
			else return base.ApplyOption(option);

			return IConfigurable.mu;
			}

		#endregion

		static TransferRequestHandler()		
		{
// Sync templates carry only the token slot, a fixed REJECTIFMISSING of N and the from-account
// slot. Cancel templates carry only the transaction id and the server id.
TrnUidSlot = "~0~"; FromAccountSlot = "~1~"; ToAccountSlot = "~2~"; AmountSlot = "~3~"; DueDateSlot = "~4~"; ServerIdSlot = "~5~"; TokenSlot = "~6~"; XferInfoV1 = @"<XFERINFO>" + "\r\n" + FromAccountSlot + ToAccountSlot + @"<TRNAMT>" + AmountSlot + "\r\n" + DueDateSlot + @"</XFERINFO>" + "\r\n"; XferInfoV2 = @"<XFERINFO>" + "\r\n" + FromAccountSlot + ToAccountSlot + @"<TRNAMT>" + AmountSlot + @"</TRNAMT>" + "\r\n" + DueDateSlot + @"</XFERINFO>" + "\r\n"; IntraAddV1 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTRARQ>" + "\r\n" + XferInfoV1 + @"</INTRARQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterAddV1 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTERRQ>" + "\r\n" + XferInfoV1 + @"</INTERRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraAddV2 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTRARQ>" + "\r\n" + XferInfoV2 + @"</INTRARQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterAddV2 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTERRQ>" + "\r\n" + XferInfoV2 + @"</INTERRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraModifyV1 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTRAMODRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + "\r\n" + XferInfoV1 + @"</INTRAMODRQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterModifyV1 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTERMODRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + "\r\n" + XferInfoV1 + @"</INTERMODRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraModifyV2 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTRAMODRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + @"</SRVRTID>" + "\r\n" + XferInfoV2 + @"</INTRAMODRQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterModifyV2 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTERMODRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + @"</SRVRTID>" + "\r\n" + XferInfoV2 + @"</INTERMODRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraCancelV1 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTRACANRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + "\r\n" + @"</INTRACANRQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterCancelV1 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + "\r\n" + @"<INTERCANRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + "\r\n" + @"</INTERCANRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraCancelV2 = @"<INTRATRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTRACANRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + @"</SRVRTID>" + "\r\n" + @"</INTRACANRQ>" + "\r\n" + @"</INTRATRNRQ>" + "\r\n"; InterCancelV2 = @"<INTERTRNRQ>" + "\r\n" + @"<TRNUID>" + TrnUidSlot + @"</TRNUID>" + "\r\n" + @"<INTERCANRQ>" + "\r\n" + @"<SRVRTID>" + ServerIdSlot + @"</SRVRTID>" + "\r\n" + @"</INTERCANRQ>" + "\r\n" + @"</INTERTRNRQ>" + "\r\n"; IntraSyncV1 = @"<INTRASYNCRQ>" + "\r\n" + TokenSlot + @"<REJECTIFMISSING>N" + "\r\n" + FromAccountSlot + @"</INTRASYNCRQ>" + "\r\n"; InterSyncV1 = @"<INTERSYNCRQ>" + "\r\n" + TokenSlot + @"<REJECTIFMISSING>N" + "\r\n" + FromAccountSlot + @"</INTERSYNCRQ>" + "\r\n"; IntraSyncV2 = @"<INTRASYNCRQ>" + "\r\n" + TokenSlot + @"<REJECTIFMISSING>N</REJECTIFMISSING>" + "\r\n" + FromAccountSlot + @"</INTRASYNCRQ>" + "\r\n"; InterSyncV2 = @"<INTERSYNCRQ>" + "\r\n" + TokenSlot + @"<REJECTIFMISSING>N</REJECTIFMISSING>" + "\r\n" + FromAccountSlot + @"</INTERSYNCRQ>" + "\r\n"; AccountTypes = new String[]{@"CHECKING", @"SAVINGS", @"MONEYMRKT", @"CREDITLINE", @"CREDITCARD"}; RequestTypeNames = new String[]{@"NONE", @"ADD", @"MODIFY", @"CANCEL", @"SYNCHRONIZE"}; TransferTypeNames = new String[]{@"NONE", @"ADD", @"MODIFY", @"CANCEL"};
		}

	}
}
