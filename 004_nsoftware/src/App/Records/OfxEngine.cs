namespace App.Records
{
	/// <summary>
	/// The session of the Billpayment component: it adds, modifies and deletes payees, schedules,
	/// modifies, cancels and inquires payments, and synchronizes both lists (OFX bill payment
	/// message set). The request is built from Payee or Payment; the answer is read back into
	/// them, or into the sync lists, whose items also go out as SyncPayees/SyncPayments events.
	/// </summary>
	internal sealed class OfxEngine : OfxSession
	{
		private const int AddPayee = 1, ModifyPayee = 2, DeletePayee = 3, AddPayment = 4, ModifyPayment = 5, CancelPayment = 6, InquirePayment = 7, SyncPayees = 8, SyncPayments = 9;

		private static readonly string[] AccountTypes = { "CHECKING", "SAVINGS", "MONEYMRKT", "CREDITLINE" };

		private int requestType;

		private BillPayee payee = new BillPayee();

		private BillPayment payment = new BillPayment();

		private TextBuffer targetId = new TextBuffer();

		private TextBuffer token = new TextBuffer();

		private bool lostSync;

		private ObjectList syncPayees = new ObjectList();

		private ObjectList syncPayments = new ObjectList();

		private IPaymentEvents events;

		public OfxEngine(object owner, object context) : base(owner, context)
		{
			events = owner as IPaymentEvents;
		}

		/// <summary>The payee to add, modify or pay.</summary>
		public BillPayee it() { return payee; }

		public void wZ(BillPayee value) { payee = value ?? new BillPayee(); }

		/// <summary>The payment to schedule or modify.</summary>
		public BillPayment iG() { return payment; }

		public void it(BillPayment value) { payment = value ?? new BillPayment(); }

		/// <summary>The payees of the last synchronization.</summary>
		public ObjectList ij() { return syncPayees; }

		/// <summary>The payments of the last synchronization.</summary>
		public ObjectList iL() { return syncPayments; }

		/// <summary>Whether the server found the last sync token out of date.</summary>
		public bool io() { return lostSync; }

		public void id() { Send(AddPayee, ""); }

		public void ij(string payeeListId) { Send(ModifyPayee, payeeListId); }

		public void iQ(string payeeListId) { Send(DeletePayee, payeeListId); }

		public void iM() { Send(AddPayment, ""); }

		public void ii(string paymentId) { Send(ModifyPayment, paymentId); }

		public void io(string paymentId) { Send(CancelPayment, paymentId); }

		public void iL(string paymentId) { Send(InquirePayment, paymentId); }

		/// <summary>Synchronizes the payees after token; returns the server's new token.</summary>
		public string ix(string syncToken)
		{
			token.H(syncToken);
			Send(SyncPayees, "");
			return token.S();
		}

		/// <summary>Synchronizes the payments after token; returns the server's new token.</summary>
		public string iS(string syncToken)
		{
			token.H(syncToken);
			Send(SyncPayments, "");
			return token.S();
		}

		private void Send(int type, string id)
		{
			requestType = type;
			targetId.H(id);
			if ((type == ModifyPayee || type == DeletePayee || type >= ModifyPayment && type <= InquirePayment) && targetId.r() == 0)
			{
				throw new OfxException(2000, "Missing required field: the payee or payment id is missing in the request.");
			}
			if ((type == AddPayment || type == ModifyPayment) && (((IConfigurable)this).wi(payment.GetAcctId()) == 0 || ((IConfigurable)this).wi(payment.GetAmount()) == 0))
			{
				throw new OfxException(2000, "Missing required field: the payment account or amount is missing in the request.");
			}
			SendRequest();
		}

		public override void Disconnect()
		{
			payee = new BillPayee();
			payment = new BillPayment();
			ResetBuffers();
			base.Disconnect();
		}

		public override int ResetBuffers()
		{
			lostSync = false;
			syncPayees.Clear();
			syncPayments.Clear();
			return base.ResetBuffers();
		}

		private void Element(TextBuffer target, string tag, string value)
		{
			target.U("<" + tag + ">");
			target.U(value);
			if (Version2.Gt("2")) target.U("</" + tag + ">");
			target.U("\r\n");
		}

		private void AppendPayee(TextBuffer target)
		{
			if (((IConfigurable)this).wi(payee.GetPayeeId()) > 0)
			{
				Element(target, "PAYEEID", payee.GetPayeeId());
			}
			else
			{
				target.U("<PAYEE>\r\n");
				Element(target, "NAME", payee.GetPayeeName());
				Element(target, "ADDR1", payee.GetAddress1());
				if (((IConfigurable)this).wi(payee.GetAddress2()) > 0) Element(target, "ADDR2", payee.GetAddress2());
				if (((IConfigurable)this).wi(payee.GetAddress3()) > 0) Element(target, "ADDR3", payee.GetAddress3());
				Element(target, "CITY", payee.GetCity());
				Element(target, "STATE", payee.GetState());
				Element(target, "POSTALCODE", payee.GetPostalCode());
				if (((IConfigurable)this).wi(payee.GetCountry()) > 0) Element(target, "COUNTRY", payee.GetCountry());
				Element(target, "PHONE", payee.GetPhone());
				target.U("</PAYEE>\r\n");
			}
		}

		private void AppendPaymentInfo(TextBuffer target)
		{
			TextBuffer dueDate = new TextBuffer();
			this.ParseDateInto(dueDate, payment.GetPaymentProcessDate());
			target.U("<PMTINFO>\r\n<BANKACCTFROM>\r\n");
			Element(target, "BANKID", payment.GetBankId());
			Element(target, "ACCTID", payment.GetAcctId());
			Element(target, "ACCTTYPE", AccountTypes[payment.GetOriginAccountType()]);
			target.U("</BANKACCTFROM>\r\n");
			Element(target, "TRNAMT", payment.GetAmount());
			if (((IConfigurable)this).wi(payment.GetPayeeId()) > 0) Element(target, "PAYEEID", payment.GetPayeeId());
			else AppendPayee(target);
			if (((IConfigurable)this).wi(payee.GetPayeeListRef()) > 0) Element(target, "PAYEELSTID", payee.GetPayeeListRef());
			Element(target, "PAYACCT", ((IConfigurable)this).wi(payee.GetPayAccount()) > 0 ? payee.GetPayAccount() : payment.GetPayAccount());
			Element(target, "DTDUE", dueDate.S());
			if (((IConfigurable)this).wi(payment.GetMemo()) > 0) Element(target, "MEMO", payment.GetMemo());
			if (((IConfigurable)this).wi(payment.GetBillRefInfo()) > 0) Element(target, "BILLREFINFO", payment.GetBillRefInfo());
			target.U("</PMTINFO>\r\n");
		}

		private void AppendToken(TextBuffer target)
		{
			if (token.r() == 0 || token.P("REFRESH")) Element(target, "REFRESH", "Y");
			else Element(target, "TOKEN", token.S());
		}

		public override void AppendMessageSets(TextBuffer target, bool wrapped)
		{
			string[] wrappers = { "", "PAYEETRNRQ", "PAYEETRNRQ", "PAYEETRNRQ", "PMTTRNRQ", "PMTTRNRQ", "PMTTRNRQ", "PMTINQTRNRQ", "", "" };
			TextBuffer body = new TextBuffer();
			switch (requestType)
			{
				case AddPayee:
					body.U("<PAYEERQ>\r\n");
					AppendPayee(body);
					if (((IConfigurable)this).wi(payee.GetPayAccount()) > 0) Element(body, "PAYACCT", payee.GetPayAccount());
					body.U("</PAYEERQ>\r\n");
					break;
				case ModifyPayee:
					body.U("<PAYEEMODRQ>\r\n");
					Element(body, "PAYEELSTID", targetId.S());
					AppendPayee(body);
					if (((IConfigurable)this).wi(payee.GetPayAccount()) > 0) Element(body, "PAYACCT", payee.GetPayAccount());
					body.U("</PAYEEMODRQ>\r\n");
					break;
				case DeletePayee:
					body.U("<PAYEEDELRQ>\r\n");
					Element(body, "PAYEELSTID", targetId.S());
					body.U("</PAYEEDELRQ>\r\n");
					break;
				case AddPayment:
					body.U("<PMTRQ>\r\n");
					AppendPaymentInfo(body);
					body.U("</PMTRQ>\r\n");
					break;
				case ModifyPayment:
					body.U("<PMTMODRQ>\r\n");
					Element(body, "SRVRTID", targetId.S());
					AppendPaymentInfo(body);
					body.U("</PMTMODRQ>\r\n");
					break;
				case CancelPayment:
					body.U("<PMTCANCRQ>\r\n");
					Element(body, "SRVRTID", targetId.S());
					body.U("</PMTCANCRQ>\r\n");
					break;
				case InquirePayment:
					body.U("<PMTINQRQ>\r\n");
					Element(body, "SRVRTID", targetId.S());
					body.U("</PMTINQRQ>\r\n");
					break;
				case SyncPayees:
					body.U("<PAYEESYNCRQ>\r\n");
					AppendToken(body);
					body.U("</PAYEESYNCRQ>\r\n");
					break;
				case SyncPayments:
					body.U("<PMTSYNCRQ>\r\n");
					AppendToken(body);
					body.U("<BANKACCTFROM>\r\n");
					Element(body, "BANKID", payment.GetBankId());
					Element(body, "ACCTID", payment.GetAcctId());
					Element(body, "ACCTTYPE", AccountTypes[payment.GetOriginAccountType()]);
					body.U("</BANKACCTFROM>\r\n</PMTSYNCRQ>\r\n");
					break;
				default:
					return;
			}
			target.U("<BILLPAYMSGSRQV1>\r\n");
			if (wrappers[requestType].Length > 0)
			{
				this.GenerateGuid(GuidBuffer);
				target.U("<" + wrappers[requestType] + ">\r\n");
				Element(target, "TRNUID", GuidBuffer.S());
				target.U(body.S());
				target.U("</" + wrappers[requestType] + ">\r\n");
			}
			else
			{
				target.U(body.S());
			}
			target.U("</BILLPAYMSGSRQV1>\r\n");
		}

		public override int ParseSecurityList()
		{
			if (Document.wf("BILLPAYMSGSRSV1")) Document.we("BILLPAYMSGSRSV1");
			if (requestType == SyncPayees || requestType == SyncPayments)
			{
				string sync = requestType == SyncPayees ? "PAYEESYNCRS" : "PMTSYNCRS";
				if (!Document.wf(sync)) return 0;
				Document.we(sync);
				TextBuffer lost = new TextBuffer();
				this.ReadElementInto(token, Document, "TOKEN", true);
				this.ReadElementInto(lost, Document, "../LOSTSYNC", false);
				lostSync = lost.P("Y");
				Document.we("..");
				string syncPath = Document.wr();
				int count = Document.wS();
				for (int index = 1; index <= count; index++)
				{
					Document.we(syncPath);
					Document.we("[" + index + "]");
					if (requestType == SyncPayees && this.e(Document.wL(), "PAYEETRNRS") == 0)
					{
						BillPayee item = new BillPayee();
						this.ProcessStatusBlock("");
						item.ReadPayeeResponse(Document);
						syncPayees.Add(item);
						if (ng == null && events != null) events.FireSyncPayees(Document.wo(), item.GetStatus(), item.GetPayeeId(), item.GetIdScope(), item.GetPayeeListId(), item.GetPayAccount(), item.GetPayeeName(), item.GetAddress1(), item.GetAddress2(), item.GetAddress3(), item.GetCity(), item.GetState(), item.GetPostalCode(), item.GetCountry(), item.GetPhone());
					}
					else if (requestType == SyncPayments && this.e(Document.wL(), "PMTTRNRS") == 0)
					{
						BillPayment item = new BillPayment();
						this.ProcessStatusBlock("");
						item.ReadPayment(Document, this);
						syncPayments.Add(item);
						if (ng == null && events != null) events.FireSyncPayments(item.GetTrnUid(), item.GetStatusText(), item.GetServerTransactionId(), item.GetPayeeIdValue(), item.GetPayeeListId(), item.GetPayAccount(), item.GetPayeeDetail(), item.GetAmount(), item.GetAcctId(), item.GetPmtPrcCode(), item.GetPaymentProcessDate());
					}
				}
				return 0;
			}
			string wrapper = requestType <= DeletePayee ? "PAYEETRNRS" : requestType == InquirePayment ? "PMTINQTRNRS" : "PMTTRNRS";
			if (!Document.wf(wrapper)) return 0;
			this.ProcessStatusBlock(wrapper);
			if (requestType <= DeletePayee) payee.ReadPayeeResponse(Document);
			else payment.ReadPayment(Document, this);
			return 0;
		}

		public override void OnError(int code, string description)
		{
			if (events != null) events.FireError(code, description);
		}

		public override void OnConnectionStatus(string eventName, int code, string description, string extra)
		{
			if (events != null) events.FireConnectionStatus(eventName, code, description);
		}
	}
}
