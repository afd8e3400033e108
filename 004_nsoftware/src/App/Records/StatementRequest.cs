/*
 * StatementRequest builds an OFX bank statement request (STMTTRNRQ) or statement-closing request
 * (STMTENDTRNRQ) from text templates and parses the matching reply. GetStatement and
 * GetClosingInfo set statement type 0 or 1, check the bank and account ids and call SendRequest.
 * AppendMessageSets then chooses a V1 or V2 template and fills seven token slots.
 * ParseSecurityList reads currency, account, balances and a transaction list for type 0, or a list
 * of AccountStatement closings for type 1. State is reset at construction and on Disconnect.
 */
namespace App.Records
{
	internal sealed class StatementRequest : OfxSession
	{
		private static string trnUidToken;

		private static string bankIdToken;

		private static string accountIdToken;

		private static string accountTypeToken;

		private static string startDateToken;

		private static string endDateToken;

		private static string includeImagesToken;

		/// <summary>
		/// V1 templates leave elements open while V2 adds end tags. The date and image tokens stand
		/// alone because AppendMessageSets builds those lines in full.
		/// </summary>
		private static string statementTemplateV1;

		private static string statementTemplateV2;

		private static string closingTemplateV1;

		private static string closingTemplateV2;

		/// <summary>
		/// Indexed by accountType. The four positions are shared by SetAccountType's 0 to 3 check,
		/// the request value in slot 3 and the lookup of the reply's account type.
		/// </summary>
		private static string[] accountTypes;

		private int accountType;

		/// <summary>
		/// While true, an empty bank id fails validation. Reset sets it to true, and the
		/// BankIdPresent option reads or changes it.
		/// </summary>
		private bool bankIdPresent;

		private TildeEscaper escaper = new TildeEscaper();

		private TextBuffer accountId = new TextBuffer();

		private TextBuffer bankId = new TextBuffer();

		private TextBuffer startDate = new TextBuffer();

		private TextBuffer startDateFormatted = new TextBuffer();

		private TextBuffer endDate = new TextBuffer();

		private TextBuffer endDateFormatted = new TextBuffer();

		private TextBuffer availableBalance = new TextBuffer();

		private TextBuffer availableBalanceDate = new TextBuffer();

		private TextBuffer availableBalanceDateFormatted = new TextBuffer();

		private TextBuffer ledgerBalance = new TextBuffer();

		private TextBuffer ledgerBalanceDate = new TextBuffer();

		private TextBuffer ledgerBalanceDateFormatted = new TextBuffer();

		private TextBuffer currency = new TextBuffer();

		private IErrorEvents events = null;

		/// <summary>
		/// transactions and closings are filled by ParseSecurityList and cleared by ResetBuffers.
		/// </summary>
		private ObjectList transactions = new ObjectList();

		private ObjectList closings = new ObjectList();

		static StatementRequest()
		{
			trnUidToken = "~0~";
			bankIdToken = "~1~";
			accountIdToken = "~2~";
			accountTypeToken = "~3~";
			startDateToken = "~4~";
			endDateToken = "~5~";
			includeImagesToken = "~6~";

			statementTemplateV1 = "<STMTTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "\r\n<STMTRQ>\r\n<BANKACCTFROM>\r\n<BANKID>" + bankIdToken
				+ "\r\n<ACCTID>" + accountIdToken
				+ "\r\n<ACCTTYPE>" + accountTypeToken
				+ "\r\n</BANKACCTFROM>\r\n<INCTRAN>\r\n" + startDateToken + endDateToken
				+ "<INCLUDE>Y\r\n</INCTRAN>\r\n" + includeImagesToken
				+ "</STMTRQ>\r\n</STMTTRNRQ>\r\n";

			statementTemplateV2 = "<STMTTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "</TRNUID>\r\n<STMTRQ>\r\n<BANKACCTFROM>\r\n<BANKID>" + bankIdToken
				+ "</BANKID>\r\n<ACCTID>" + accountIdToken
				+ "</ACCTID>\r\n<ACCTTYPE>" + accountTypeToken
				+ "</ACCTTYPE>\r\n</BANKACCTFROM>\r\n<INCTRAN>\r\n" + startDateToken + endDateToken
				+ "<INCLUDE>Y</INCLUDE>\r\n</INCTRAN>\r\n" + includeImagesToken
				+ "</STMTRQ>\r\n</STMTTRNRQ>\r\n";

			// The closing V1 template has no ~6~ token while closing V2 does. For type 1,
			// AppendMessageSets puts no INCTRANIMG line into slot 6 in either case.
			closingTemplateV1 = "<STMTENDTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "\r\n<STMTENDRQ>\r\n<BANKACCTFROM>\r\n<BANKID>" + bankIdToken
				+ "\r\n<ACCTID>" + accountIdToken
				+ "\r\n<ACCTTYPE>" + accountTypeToken
				+ "\r\n</BANKACCTFROM>\r\n" + startDateToken + endDateToken
				+ "</STMTENDRQ>\r\n</STMTENDTRNRQ>\r\n";

			closingTemplateV2 = "<STMTENDTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "</TRNUID>\r\n<STMTENDRQ>\r\n<BANKACCTFROM>\r\n<BANKID>" + bankIdToken
				+ "</BANKID>\r\n<ACCTID>" + accountIdToken
				+ "</ACCTID>\r\n<ACCTTYPE>" + accountTypeToken
				+ "</ACCTTYPE>\r\n</BANKACCTFROM>\r\n" + startDateToken + endDateToken + includeImagesToken
				+ "</STMTENDRQ>\r\n</STMTENDTRNRQ>\r\n";

			accountTypes = new string[] { "CHECKING", "SAVINGS", "MONEYMRKT", "CREDITLINE" };
		}

		/// <summary>
		/// An OfxException raised during initialization is handed to this.P instead of being
		/// thrown.
		/// </summary>
		public StatementRequest(object owner, object context) : base(owner, context)
		{
			if (owner is IErrorEvents)
			{
				this.events = (IErrorEvents)owner;
			}
			try
			{
				this.Initialize();
			}
			catch (OfxException ex)
			{
				this.P(ex);
			}
		}

		public void SetAccountId(string value)
		{
			this.accountId.H(value);
		}

		public void SetAccountType(int value)
		{
			// Valid values are 0 to 3, matching accountTypes. For example, 4 throws OfxException
			// 202 and leaves the field unchanged.
			if (value < 0 || value >= 4)
			{
				throw new OfxException(202, "AccountType is invalid.");
			}
			this.accountType = value;
		}

		public void SetBankId(string value)
		{
			this.bankId.H(value);
		}

		/// <summary>
		/// SetEndDate and SetStartDate always return 0, whatever ParseDateInto does.
		/// </summary>
		public int SetEndDate(string value)
		{
			this.ParseDateInto(this.endDate, value);
			return 0;
		}

		public int SetStartDate(string value)
		{
			this.ParseDateInto(this.startDate, value);
			return 0;
		}

		public int SetBankIdPresent(bool value)
		{
			this.bankIdPresent = value;
			return 0;
		}

		public bool GetBankIdPresent()
		{
			return this.bankIdPresent;
		}

		public int GetAccountType()
		{
			return this.accountType;
		}

		public string GetAccountId()
		{
			return this.accountId.S();
		}

		public string GetBankId()
		{
			return this.bankId.S();
		}

		public string GetEndDate()
		{
			return this.FormatDateInto(this.endDateFormatted, this.endDate.S());
		}

		public string GetStartDate()
		{
			return this.FormatDateInto(this.startDateFormatted, this.startDate.S());
		}

		public string GetCurrency()
		{
			return this.currency.S();
		}

		public string GetLedgerBalance()
		{
			return this.FormatAmount(this.ledgerBalance.S());
		}

		public string GetAvailableBalance()
		{
			return this.FormatAmount(this.availableBalance.S());
		}

		public string GetLedgerBalanceDate()
		{
			return this.FormatDateInto(this.ledgerBalanceDateFormatted, this.ledgerBalanceDate.S());
		}

		public string GetAvailableBalanceDate()
		{
			return this.FormatDateInto(this.availableBalanceDateFormatted, this.availableBalanceDate.S());
		}

		public ObjectList GetTransactions()
		{
			return this.transactions;
		}

		public ObjectList GetClosings()
		{
			return this.closings;
		}

		private void Initialize()
		{
			this.ResetState();
		}

		private int SelectTemplate()
		{
			// Version2.Gt("1") is tested first, so when it holds the V1 templates are used. V2
			// applies only when that fails and Version2.Gt("2") holds. With neither, the escaper
			// keeps its previous pattern.
			if (Version2.Gt("1"))
			{
				if (base.GetStatementType() == 0)
				{
					this.escaper.SetPattern(statementTemplateV1);
				}
				else if (base.GetStatementType() == 1)
				{
					this.escaper.SetPattern(closingTemplateV1);
				}
			}
			else if (Version2.Gt("2"))
			{
				if (base.GetStatementType() == 0)
				{
					this.escaper.SetPattern(statementTemplateV2);
				}
				else if (base.GetStatementType() == 1)
				{
					this.escaper.SetPattern(closingTemplateV2);
				}
			}
			return 0;
		}

		/// <summary>
		/// ResetState resets through the setters, so SetAccountType's check and ParseDateInto also
		/// apply to the defaults. bankIdPresent returns to true.
		/// </summary>
		private void ResetState()
		{
			this.SetAccountId("");
			this.SetAccountType(0);
			this.SetBankId("");
			this.SetEndDate("");
			this.SetStartDate("");
			this.SetBankIdPresent(true);
			this.ResetBuffers();
		}

		public override int ResetBuffers()
		{
			// Both balances go back to "0". The balance getters therefore hand FormatAmount a zero
			// until a reply is parsed.
			this.availableBalance.H("0");
			this.availableBalanceDate.H("");
			this.ledgerBalance.H("0");
			this.ledgerBalanceDate.H("");
			this.currency.H("");
			this.transactions.Clear();
			this.closings.Clear();
			return base.ResetBuffers();
		}

		public override void Disconnect()
		{
			this.ResetState();
			base.Disconnect();
		}

		/// <summary>
		/// The bank id is required only while bankIdPresent is true, but the account id is always
		/// required. The bank id is checked first, and any value for which config.wi gives 0 throws
		/// OfxException 2000.
		/// </summary>
		private void ValidateRequest()
		{
			IConfigurable config = (IConfigurable)this;
			if (config.wi(this.GetBankId()) == 0 && this.GetBankIdPresent())
			{
				throw new OfxException(2000, "Missing required field: Bank Id is missing in the request.");
			}
			if (config.wi(this.GetAccountId()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Account Number is missing in the request.");
			}
		}

		public override void AppendMessageSets(TextBuffer output, bool wrapped)
		{
			this.SelectTemplate();
			string[] @as = new string[7];
			this.GenerateGuid(this.GuidBuffer);
			@as[0] = this.GuidBuffer.S();
			@as[1] = this.GetBankId();
			@as[2] = this.GetAccountId();
			// accountType indexes accountTypes directly. For example, 2 puts MONEYMRKT into slot
			// 3.
			@as[3] = StatementRequest.accountTypes[this.accountType];
			TextBuffer start = new TextBuffer();
			// Each date line is built only when its buffer's r() is above 0; otherwise the slot
			// stays empty and the request carries no such element. The closing tag is added only
			// when Version2.Gt("2") holds.
			if (this.startDate.r() > 0)
			{
				start.H("<DTSTART>");
				start.U(this.startDate.S());
				if (Version2.Gt("2"))
				{
					start.U("</DTSTART>");
				}
				start.U("\r\n");
			}
			@as[4] = start.S();
			TextBuffer end = new TextBuffer();
			if (this.endDate.r() > 0)
			{
				end.H("<DTEND>");
				end.U(this.endDate.S());
				if (Version2.Gt("2"))
				{
					end.U("</DTEND>");
				}
				end.U("\r\n");
			}
			@as[5] = end.S();
			TextBuffer images = new TextBuffer();
			// The INCTRANIMG line is produced only for statement type 0 with images on.
			if (base.GetIncludeImages())
			{
				if (base.GetStatementType() == 0)
				{
					images.H("<INCTRANIMG>Y</INCTRANIMG>\r\n");
				}
				else if (base.GetStatementType() == 1)
				{
					images.H("");
				}
			}
			@as[6] = images.S();
			if (wrapped)
			{
				output.U("");
			}
			// Seven values for tokens ~0~ to ~6~; wrapped is passed inverted.
			this.escaper.ExpandTokens(output, @as, 7, !wrapped);
			if (wrapped)
			{
				output.U("");
			}
		}

		/// <summary>
		/// The type is set before validation and sending because SelectTemplate and the image slot
		/// both read it.
		/// </summary>
		public int GetStatement()
		{
			this.SetStatementType(0);
			this.ValidateRequest();
			return this.SendRequest();
		}

		public int GetClosingInfo()
		{
			this.SetStatementType(1);
			this.ValidateRequest();
			return this.SendRequest();
		}

		/// <summary>
		/// ParseSecurityList returns 0 on every path. A reply that passes none of the first three
		/// Document.wf tests is left unread, and earlier results are kept.
		/// </summary>
		public override int ParseSecurityList()
		{
			int result = 0;
			if (!Document.wf("") && !Document.wf("") && !Document.wf(""))
			{
				return result;
			}
			if (Document.wf(""))
			{
				Document.we("");
			}
			else if (Document.wf(""))
			{
				Document.we("");
			}
			// The statement type may be replaced from the reply here, before the branch below
			// reads it.
			if (Document.wf(""))
			{
				this.SetStatementType(0);
			}
			else if (Document.wf(""))
			{
				this.SetStatementType(1);
			}
			TextBuffer path = new TextBuffer();
			if (base.GetStatementType() == 0)
			{
				// ProcessStatusBlock gets a leading-slash or plain STMTTRNRS path depending on
				// whether this.e on Document.wL() returns 0.
				if (this.e(Document.wL(), "STMTTRNRS") == 0)
				{
					this.ProcessStatusBlock("/STMTTRNRS");
				}
				else
				{
					this.ProcessStatusBlock("STMTTRNRS");
				}
				// The later paths start with ../, so each depends on the one read before it, and
				// reordering these reads changes which elements they reach.
				this.ReadElementInto(this.currency, Document, "STMTRS/CURDEF", true);
				TextBuffer typeName = new TextBuffer();
				if (Document.wf(""))
				{
					this.ReadElementInto(typeName, Document, "../BANKACCTFROM/ACCTTYPE2", true);
				}
				else
				{
					this.ReadElementInto(typeName, Document, "../BANKACCTFROM/ACCTTYPE", true);
				}
				// The field is written directly but only with 0 to 3, so SetAccountType's range
				// still holds. A name matching none of the four leaves accountType as it was.
				for (int i = 0; i < 4; i++)
				{
					if (typeName.P(StatementRequest.accountTypes[i]))
					{
						this.accountType = i;
						break;
					}
				}
				this.ReadElementInto(this.bankId, Document, "../BANKID", true);
				this.ReadElementInto(this.accountId, Document, "../ACCTID", true);
				this.ReadElementInto(this.ledgerBalance, Document, "../../LEDGERBAL/BALAMT", true);
				this.ReadElementInto(this.ledgerBalanceDate, Document, "../DTASOF", true);
				if (Document.wf(""))
				{
					this.ReadElementInto(this.availableBalance, Document, "../../AVAILBAL/BALAMT", true);
					this.ReadElementInto(this.availableBalanceDate, Document, "../DTASOF", true);
				}
				else
				{
					// Without an available balance, both of its fields get "" here, unlike the "0"
					// that ResetBuffers uses.
					this.availableBalance.H("");
					this.availableBalanceDate.H("");
				}
				if (Document.wf(""))
				{
					Document.we("../../BANKTRANLIST");
					this.ReadElementInto(this.startDate, Document, "DTSTART", false);
					// Where DTEND is read from depends on DTSTART: with a start date the path is
					// ../DTEND, otherwise DTEND. One extra Document.we("..") is issued only when
					// either date was found.
					if (this.startDate.r() > 0)
					{
						this.ReadElementInto(this.endDate, Document, "../DTEND", false);
					}
					else
					{
						this.ReadElementInto(this.endDate, Document, "DTEND", false);
					}
					if (this.startDate.r() > 0 || this.endDate.r() > 0)
					{
						Document.we("..");
					}
					// The path is an empty prefix, then transactions.r() + 1, then ]. The loop
					// stops at the first path Document.wf rejects. Each pass adds one
					// StatementTransaction and reads the item returned by transactions.e(),
					// passing this session along.
					while (true)
					{
						path.H("");
						path.K(this.transactions.r() + 1);
						path.U("]");
						if (!Document.wf(path.S()))
						{
							break;
						}
						StatementTransaction transaction = new StatementTransaction();
						this.transactions.Add(transaction);
						StatementTransaction current = (StatementTransaction)this.transactions.e();
						Document.we(path.S());
						current.ReadTransaction(Document, this);
						Document.we("..");
					}
				}
			}
			else if (base.GetStatementType() == 1)
			{
				if (this.e(Document.wL(), "STMTENDTRNRS") == 0)
				{
					this.ProcessStatusBlock("/STMTENDTRNRS");
				}
				else
				{
					this.ProcessStatusBlock("STMTENDTRNRS");
				}
				this.ReadElementInto(this.currency, Document, "STMTENDRS/CURDEF", true);
				Document.we("..");
				// This loop follows the transaction pattern with a CLOSING[ prefix. Each entry is
				// an AccountStatement read through ReadStatement with this session.
				while (true)
				{
					path.H("CLOSING[");
					path.K(this.closings.r() + 1);
					path.U("]");
					if (!Document.wf(path.S()))
					{
						break;
					}
					AccountStatement closing = new AccountStatement();
					this.closings.Add(closing);
					AccountStatement current = (AccountStatement)this.closings.e();
					Document.we(path.S());
					current.ReadStatement(Document, this);
					Document.we("..");
				}
			}
			return result;
		}

		public override void OnConnectionStatus(string status, int code, string message, string detail)
		{
			if (this.events != null)
			{
				this.events.FireConnectionStatus(status, code, message);
			}
		}

		public override void OnError(int code, string message)
		{
			if (this.events != null)
			{
				this.events.FireError(code, message);
			}
		}

		/// <summary>
		/// option.b is tested against BankIdPresent, CorrectFITID and CorrectAction in turn, and
		/// any other option goes to base.ApplyOption. When option.f() holds, a value is returned;
		/// otherwise BankIdPresent takes option.d(). Every handled path that returns nothing else
		/// yields IConfigurable.mu.
		/// </summary>
		protected internal override string ApplyOption(FieldCursor option)
		{
			if (option.b("BankIdPresent"))
			{
				if (option.f())
				{
					return this.bankIdPresent ? "True" : "False";
				}
				this.bankIdPresent = option.d();
			}
			else if (option.b("CorrectFITID"))
			{
				if (option.f())
				{
					// The transaction is chosen by option.x() through transactions.Z. The cast
					// throws InvalidCastException if that item is not a StatementTransaction.
					return ((StatementTransaction)this.transactions.Z(option.x())).GetCorrectFitId();
				}
			}
			else if (option.b("CorrectAction"))
			{
				if (option.f())
				{
					return ((StatementTransaction)this.transactions.Z(option.x())).GetCorrectAction();
				}
			}
			else
			{
				return base.ApplyOption(option);
			}
			return IConfigurable.mu;
		}
	}
}
