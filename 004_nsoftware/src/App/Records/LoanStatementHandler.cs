/*
 * Builds loan statement and loan closing requests on top of OfxSession and parses the matching
 * responses into balances, dates and two lists. GetStatement and GetClosingInfo set version "211"
 * and statement type 0 or 1, require a loan account id, and call SendRequest. AppendMessageSets
 * picks one of two static templates by that type and fills its six tokens. ParseSecurityList reads
 * the response from Document, fills transactions for type 0 or closings for type 1, and maps the
 * account type text back to an index. Connection status and errors are passed to the owner when it
 * implements IStatusEvents.
 */
namespace App.Records
{
	internal sealed class LoanStatementHandler: OfxSession
	{
		public LoanStatementHandler(object owner, object context)
		:base(owner, context)
		{
			// owner is kept as statusEvents only when it implements IStatusEvents; otherwise
			// OnConnectionStatus and OnError do nothing.
			if (owner is IStatusEvents)
				this.statusEvents = (IStatusEvents)owner;
			try
			{
				// An OfxException from Initialize is caught and handed to P, so it does not escape
				// the constructor.
				this.Initialize();
			}
			catch (OfxException error)
			{
				this.P(error);
			}
		}
		public void SetLoanAccountId(string value)
		{
			this.loanAccountId.H(value);
		}
		/// <summary>
		/// Accepts 0 to 8, the indexes of AccountTypeNames. For example, 9 or -1 throws
		/// OfxException 202 and leaves the field unchanged.
		/// </summary>
		public void SetAccountType(int value)
		{
			if (!(value < 0? false: value < 9))
				throw new OfxException(202, "AccountType is invalid.");
			this.accountType = value;
		}
		/// <summary>
		/// The value goes through ParseDateInto into endDate, and the result is always 0.
		/// GetEndDate reads it back through FormatDateInto with its own buffer.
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
		public int GetAccountType()
		{
			return this.accountType;
		}
		public string GetLoanAccountId()
		{
			return this.loanAccountId.S();
		}
		public string GetEndDate()
		{
			return this.FormatDateInto(this.endDateBuffer, this.endDate.S());
		}
		public string GetStartDate()
		{
			return this.FormatDateInto(this.startDateBuffer, this.startDate.S());
		}
		public string GetCurrency()
		{
			return this.currency.S();
		}
		public string GetMarketingInfo()
		{
			return this.marketingInfo.S();
		}
		/// <summary>
		/// Balance amounts are returned through FormatAmount, not as stored.
		/// </summary>
		public string GetPrincipalBalance()
		{
			return this.FormatAmount(this.principalBalance.S());
		}
		public string GetPrincipalYtd()
		{
			return this.FormatAmount(this.principalYtd.S());
		}
		public string GetPrincipalLtd()
		{
			return this.FormatAmount(this.principalLtd.S());
		}
		public string GetAvailableBalance()
		{
			return this.FormatAmount(this.availableBalance.S());
		}
		public string GetBalanceDate()
		{
			return this.FormatDateInto(this.balanceDateBuffer, this.balanceDate.S());
		}
		public string GetAvailableBalanceDate()
		{
			return this.FormatDateInto(this.availableBalanceDateBuffer, this.availableBalanceDate.S());
		}
		public ObjectList GetTransactions()
		{
			return transactions;
		}
		public ObjectList GetClosings()
		{
			return closings;
		}
		private void Initialize()
		{
			this.ResetProperties();
		}
		/// <summary>
		/// Type 0 selects StatementTemplate and type 1 StatementEndTemplate. Any other type leaves
		/// requestTemplate's earlier pattern in place, and the result is always 0.
		/// </summary>
		private int SelectTemplate()
		{
			bool skip = !(base.GetStatementType() == 0);
			if (!skip)
				this.requestTemplate.SetPattern(StatementTemplate);
			else
			{
				skip = !(base.GetStatementType() == 1);
				if (!skip)
					this.requestTemplate.SetPattern(StatementEndTemplate);
			}
			return 0;
		}
		/// <summary>
		/// Resets the request fields (account id, type 0, both dates) and then the response data.
		/// The constructor and Disconnect both use it.
		/// </summary>
		private void ResetProperties()
		{
			this.SetLoanAccountId("");
			this.SetAccountType(0);
			this.SetEndDate("");
			this.SetStartDate("");
			this.ResetBuffers();
		}
		/// <summary>
		/// Resets only the response side, then returns the base result. The request fields set by
		/// the setters are not touched here, so they carry over between requests.
		/// </summary>
		public override int ResetBuffers()
		{
			this.availableBalance.H("");
			this.availableBalanceDate.H("");
			this.principalBalance.H("");
			this.balanceDate.H("");
			this.principalYtd.H("");
			this.principalLtd.H("");
			this.marketingInfo.H("");
			this.currency.H("");
			this.transactions.Clear();
			this.closings.Clear();
			return base.ResetBuffers();
		}
		/// <summary>
		/// Request fields and response data are both reset before the base disconnect runs.
		/// </summary>
		public override void Disconnect()
		{
			this.ResetProperties();
			base.Disconnect();
		}
		private void ValidateRequest()
		{
			// Throws OfxException 2000 when wi returns 0 for the loan account id.
			if (((IConfigurable)this).wi(this.GetLoanAccountId()) == 0)
				throw new OfxException(2000, "Missing required field: Loan Account Number is missing in the request.");
		}
		public override void AppendMessageSets(TextBuffer buffer, bool wrap)
		{
			this.SelectTemplate();
			// The six values line up in order with the ~0~ to ~5~ tokens: a new GUID, the account
			// id, the account type name, the DTSTART element, the DTEND element and the images
			// element.
			string[] values = new string[6];
			this.GenerateGuid(this.GuidBuffer);
			values[0] = this.GuidBuffer.S();
			values[1] = this.GetLoanAccountId();
			// accountType indexes AccountTypeNames directly, and SetAccountType keeps it within 0
			// to 8.
			values[2] = LoanStatementHandler.AccountTypeNames[this.accountType];
			TextBuffer startElement = new TextBuffer();
			// A date element is built only when r() on the stored date is above 0; otherwise that
			// slot takes a fresh buffer that nothing was written to.
			bool skip = this.startDate.r() <= 0;
			if (!skip)
			{
				startElement.H("<DTSTART>");
				startElement.U(this.startDate.S());
				startElement.U("</DTSTART>");
				startElement.U("\r\n");
			}
			values[3] = startElement.S();
			TextBuffer endElement = new TextBuffer();
			skip = this.endDate.r() <= 0;
			if (!skip)
			{
				endElement.H("<DTEND>");
				endElement.U(this.endDate.S());
				endElement.U("</DTEND>");
				endElement.U("\r\n");
			}
			values[4] = endElement.S();
			TextBuffer imageElement = new TextBuffer();
			// INCTRANIMG is added only when GetIncludeImages is true and the statement type is 0.
			skip = !base.GetIncludeImages();
			if (!skip)
			{
				skip = !(base.GetStatementType() == 0);
				if (!skip)
				{
					imageElement.H("<INCTRANIMG>Y</INCTRANIMG>\r\n");
				}
				else
				{
					skip = !(base.GetStatementType() == 1);
					if (!skip)
					{
						imageElement.H("");
					}
				}
			}
			values[5] = imageElement.S();
			skip = !wrap;
			if (!skip)
			{
				buffer.U("");
			}
			this.requestTemplate.ExpandTokens(buffer, values, 6, !wrap);
			skip = !wrap;
			if (!skip)
			{
				buffer.U("");
			}
		}
		public int GetStatement()
		{
			// Version and statement type are set before ValidateRequest, so they stay changed even
			// when validation throws.
			this.SetVersion("211");
			this.SetStatementType(0);
			this.ValidateRequest();
			return this.SendRequest();
		}
		public int GetClosingInfo()
		{
			this.SetVersion("211");
			this.SetStatementType(1);
			this.ValidateRequest();
			return this.SendRequest();
		}
		/// <summary>
		/// result is never changed, so the return value is always 0. The statement type decides
		/// which response layout is read.
		/// </summary>
		public override int ParseSecurityList()
		{
			int result = 0;
			TextBuffer accountTypeText = new TextBuffer();
			TextBuffer entryPath;
			bool skip = !this.Document.wf("");
			if (!skip)
			{
				this.Document.we("");
			}
			skip = !this.Document.wf("");
			if (!skip)
			{
				this.SetStatementType(0);
			}
			else
			{
				skip = !this.Document.wf("");
				if (!skip)
				{
					this.SetStatementType(1);
				}
			}
			entryPath = new TextBuffer();
			skip = !(base.GetStatementType() == 0);
			if (!skip)
			{
				// ProcessStatusBlock gets "/LOANSTMTTRNRS" when e on wL and that name returns 0,
				// and the relative name otherwise.
				skip = !(this.e(this.Document.wL(), "LOANSTMTTRNRS") == 0);
				if (!skip)
				{
					this.ProcessStatusBlock("/LOANSTMTTRNRS");
				}
				else
				{
					this.ProcessStatusBlock("LOANSTMTTRNRS");
				}
				// The ../ prefixes make each path depend on where the previous call left Document,
				// so these reads must keep their order.
				this.ReadElementInto(this.currency, this.Document, "LOANSTMTRS/CURDEF", true);
				this.ReadElementInto(accountTypeText, this.Document, "../LOANACCTFROM/LOANACCTTYPE", true);
				this.ReadElementInto(this.loanAccountId, this.Document, "../LOANACCTID", true);
				this.ReadElementInto(this.principalBalance, this.Document, "../../PRINBAL/BALAMT", true);
				this.ReadElementInto(this.balanceDate, this.Document, "../DTASOF", true);
				this.ReadElementInto(this.principalYtd, this.Document, "../PRINYTD", false);
				this.ReadElementInto(this.principalLtd, this.Document, "../PRINLTD", false);
				this.Document.we("../..");
				skip = !this.Document.wf("AVAILBAL");
				if (!skip)
				{
					this.ReadElementInto(this.availableBalance, this.Document, "AVAILBAL/BALAMT", true);
					this.ReadElementInto(this.availableBalanceDate, this.Document, "../DTASOF", true);
					this.Document.we("../..");
				}
				else
				{
					// Without AVAILBAL, both available fields are set so that no value from an
					// earlier response remains.
					this.availableBalance.H("");
					this.availableBalanceDate.H("");
				}
				skip = !this.Document.wf("MKTGINFO");
				if (!skip)
				{
					this.ReadElementInto(this.marketingInfo, this.Document, "MKTGINFO", false);
					this.Document.we("..");
				}
				skip = !this.Document.wf("LOANTRANLIST");
				if (!skip)
				{
					this.Document.we("LOANTRANLIST");
					// The response's DTSTART and DTEND overwrite startDate and endDate, the same
					// fields the request setters write.
					this.ReadElementInto(this.startDate, this.Document, "DTSTART", true);
					this.ReadElementInto(this.endDate, this.Document, "../DTEND", true);
					this.Document.we("..");
					// The index in the path is the list count plus one, so it rises by one as each
					// entry is added. The loop ends when wf returns false for the next index.
					while (true)
					{
						entryPath.H("");
						entryPath.K(this.transactions.r() + 1);
						entryPath.U("]");
						skip = this.Document.wf(entryPath.S());
						if (!skip)
						{
							break;
						}
						// The entry is added before it is read and is fetched back through e. It
						// is then read with this handler passed as its session.
						StatementTransaction added = new StatementTransaction();
						this.transactions.Add(added);
						StatementTransaction current = (StatementTransaction)this.transactions.e();
						this.Document.we(entryPath.S());
						current.ReadTransaction(this.Document, this);
						this.Document.we("..");
					}
					this.Document.we("..");
				}
				this.Document.we("..");
			}
			else
			{
				skip = !(base.GetStatementType() == 1);
				if (!skip)
				{
					skip = !(this.e(this.Document.wL(), "LOANSTMTENDTRNRS") == 0);
					if (!skip)
					{
						this.ProcessStatusBlock("/LOANSTMTENDTRNRS");
					}
					else
					{
						this.ProcessStatusBlock("LOANSTMTENDTRNRS");
					}
					this.ReadElementInto(this.currency, this.Document, "LOANSTMTENDRS/CURDEF", true);
					this.ReadElementInto(accountTypeText, this.Document, "../LOANACCTFROM/LOANACCTTYPE", true);
					this.ReadElementInto(this.loanAccountId, this.Document, "../LOANACCTID", true);
					this.Document.we("..");
					while (true)
					{
						// Closings use the same count-plus-one scheme; for example, after two
						// closings the next path tried is LOANCLOSING[3].
						entryPath.H("LOANCLOSING[");
						entryPath.K(this.closings.r() + 1);
						entryPath.U("]");
						skip = this.Document.wf(entryPath.S());
						if (!skip)
						{
							break;
						}
						AccountStatement added = new AccountStatement();
						this.closings.Add(added);
						AccountStatement current = (AccountStatement)this.closings.e();
						this.Document.we(entryPath.S());
						current.ReadStatement(this.Document, this);
						this.Document.we("..");
					}
					this.Document.we("..");
				}
			}
			// The LOANACCTTYPE text is tested with P against the nine names, and the first match
			// wins. With no match, accountType keeps its previous value.
			for (int index = 0; index < 9; index++)
			{
				skip = !accountTypeText.P(LoanStatementHandler.AccountTypeNames[index]);
				if (!skip)
				{
					this.accountType = index;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Serves MarketingInfo, CorrectFITID and CorrectAction; for the last two, the cursor's x
		/// selects the transaction through Z. Other names go to the base class, and a matched name
		/// whose f is false returns mu.
		/// </summary>
		protected internal override string ApplyOption(FieldCursor t)
		{
			bool skip = !t.b("MarketingInfo");
			if (!skip)
			{
				skip = !t.f();
				if (!skip)
					return this.GetMarketingInfo();
			}
			else
			{
				skip = !t.b("CorrectFITID");
				if (!skip)
				{
					skip = !t.f();
					if (!skip)
						return ((StatementTransaction)(this.transactions.Z(t.x()))).GetCorrectFitId();
				}
				else
				{
					skip = !t.b("CorrectAction");
					if (!skip)
					{
						skip = !t.f();
						if (!skip)
							return ((StatementTransaction)(this.transactions.Z(t.x()))).GetCorrectAction();
					}
					else
						return base.ApplyOption(t);
				}
			}
			return IConfigurable.mu;
		}
		/// <summary>
		/// Only the event, code and description are passed on; detail is not.
		/// </summary>
		public override void OnConnectionStatus(string connectionEvent, int statusCode, string description, string detail)
		{
			if (this.statusEvents != null)
			{
				this.statusEvents.FireConnectionStatus(connectionEvent, statusCode, description);
			}
		}
		public override void OnError(int errorCode, string description)
		{
			if (this.statusEvents != null)
			{
				this.statusEvents.FireError(errorCode, description);
			}
		}
		private TildeEscaper requestTemplate = new TildeEscaper();
		private TextBuffer loanAccountId = new TextBuffer();
		private TextBuffer startDate = new TextBuffer();
		private TextBuffer startDateBuffer = new TextBuffer();
		private TextBuffer endDate = new TextBuffer();
		private TextBuffer endDateBuffer = new TextBuffer();
		private TextBuffer availableBalance = new TextBuffer();
		private TextBuffer availableBalanceDate = new TextBuffer();
		private TextBuffer availableBalanceDateBuffer = new TextBuffer();
		private TextBuffer principalBalance = new TextBuffer();
		private TextBuffer balanceDate = new TextBuffer();
		private TextBuffer balanceDateBuffer = new TextBuffer();
		private TextBuffer principalYtd = new TextBuffer();
		private TextBuffer principalLtd = new TextBuffer();
		private TextBuffer marketingInfo = new TextBuffer();
		private TextBuffer currency = new TextBuffer();
		private IStatusEvents statusEvents = null;
		private ObjectList transactions = new ObjectList();
		private ObjectList closings = new ObjectList();
		/// <summary>
		/// Token strings placed into both templates by the static constructor. Their numbers follow
		/// the order of the values array in AppendMessageSets.
		/// </summary>
		private static string TrnUidToken = "~0~";
		private static string AccountIdToken = "~1~";
		private static string AccountTypeToken = "~2~";
		private static string StartDateToken = "~3~";
		private static string EndDateToken = "~4~";
		private static string ImagesToken = "~5~";
		private static string StatementTemplate;
		private static string StatementEndTemplate;
		private int accountType;
		/// <summary>
		/// Nine names indexed by accountType. They are used both for the request text and for
		/// mapping response text back to an index.
		/// </summary>
		private static string[] AccountTypeNames;
		/// <summary>
		/// Builds both templates by joining fixed text with the tokens. The closing template has no
		/// INCTRAN wrapper, so its date and image tokens sit directly inside LOANSTMTENDRQ.
		/// </summary>
		static LoanStatementHandler()
		{
			string[] parts = new string[12];
			parts[0] = "<LOANSTMTTRNRQ>\r\n<TRNUID>";
			parts[1] = LoanStatementHandler.TrnUidToken;
			parts[2] = "</TRNUID>\r\n<LOANSTMTRQ>\r\n<LOANACCTFROM>\r\n<LOANACCTID>";
			parts[3] = LoanStatementHandler.AccountIdToken;
			parts[4] = "</LOANACCTID>\r\n<LOANACCTTYPE>";
			parts[5] = LoanStatementHandler.AccountTypeToken;
			parts[6] = "</LOANACCTTYPE>\r\n</LOANACCTFROM>\r\n<INCTRAN>\r\n";
			parts[7] = LoanStatementHandler.StartDateToken;
			parts[8] = LoanStatementHandler.EndDateToken;
			parts[9] = "<INCLUDE>Y</INCLUDE>\r\n</INCTRAN>\r\n";
			parts[10] = LoanStatementHandler.ImagesToken;
			parts[11] = "</LOANSTMTRQ>\r\n</LOANSTMTTRNRQ>\r\n";
			LoanStatementHandler.StatementTemplate = string.Concat(parts);
			parts = new string[11];
			parts[0] = "<LOANSTMTENDTRNRQ>\r\n<TRNUID>";
			parts[1] = LoanStatementHandler.TrnUidToken;
			parts[2] = "</TRNUID>\r\n<LOANSTMTENDRQ>\r\n<LOANACCTFROM>\r\n<LOANACCTID>";
			parts[3] = LoanStatementHandler.AccountIdToken;
			parts[4] = "</LOANACCTID>\r\n<LOANACCTTYPE>";
			parts[5] = LoanStatementHandler.AccountTypeToken;
			parts[6] = "</LOANACCTTYPE>\r\n</LOANACCTFROM>\r\n";
			parts[7] = LoanStatementHandler.StartDateToken;
			parts[8] = LoanStatementHandler.EndDateToken;
			parts[9] = LoanStatementHandler.ImagesToken;
			parts[10] = "</LOANSTMTENDRQ>\r\n</LOANSTMTENDTRNRQ>\r\n";
			LoanStatementHandler.StatementEndTemplate = string.Concat(parts);
			parts = new string[9];
			parts[0] = "AUTO";
			parts[1] = "CONSUMER";
			parts[2] = "MORTGAGE";
			parts[3] = "COMMERCIAL";
			parts[4] = "STUDENT";
			parts[5] = "MILITARY";
			parts[6] = "SMB";
			parts[7] = "CONSTR ";
			parts[8] = "HOMEEQUITY";
			LoanStatementHandler.AccountTypeNames = parts;
		}
	}
}
