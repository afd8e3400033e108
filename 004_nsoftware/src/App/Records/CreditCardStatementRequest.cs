/*
 * Builds OFX credit card requests for either a statement (type 0, through GetStatement) or closing
 * information (type 1, through GetClosingInfo), and parses the matching response. Each entry point
 * sets the statement type, validates the account id and the images option, then calls the
 * inherited SendRequest. AppendMessageSets picks one of four templates from Version2 and the
 * statement type and fills its tilde tokens. ParseSecurityList reads currency, account, balances
 * and transactions for a statement, or a list of AccountStatement closings for a closing response.
 * ResetBuffers empties the parsed values, and Disconnect also resets the request settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
namespace App.Records
{
/// <summary>
/// Requests credit card statement transactions and balances from the FI.
/// </summary>
	internal sealed class CreditCardStatementRequest : OfxSession {
		/// <summary>
		/// The tokens ~0~ to ~4~ line up with values[0] to values[4], which AppendMessageSets
		/// builds.
		/// </summary>
		private static string TrnUidToken;
		private static string AccountIdToken;
		private static string StartDateToken;
		private static string EndDateToken;
		private static string ImagesToken;
		private static string StatementTemplateV1;
		private static string StatementTemplateV2;
		private static string ClosingTemplateV1;
		private static string ClosingTemplateV2;
		/// <summary>
		/// Zero-based index of the statement response to parse; SetStatementIndex rejects negative
		/// values with code 432.
		/// </summary>
		private int statementIndex;
		/// <summary>
		/// Its pattern is replaced on each AppendMessageSets call by SelectRequestTemplate.
		/// </summary>
		private TildeEscaper requestTemplate = new TildeEscaper();
		private TextBuffer accountId = new TextBuffer();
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
		internal AccountStatement Statement = new AccountStatement();
		/// <summary>
		/// Set only when the host implements ILogEvents; when it is null, the event overrides below
		/// do nothing.
		/// </summary>
		private ILogEvents logEvents = null;
		private ObjectList transactions = new ObjectList();
		private ObjectList closings = new ObjectList();
		public CreditCardStatementRequest(object host, object context) : base(host, context) {
			if (host is ILogEvents) {
				logEvents = (ILogEvents) host;
			}
			// An OfxException thrown by Initialize is handed to P instead of escaping the
			// constructor.
			try {
				this.Initialize();
			}
			catch (OfxException ex) {
				P(ex);
			}
		}
		public void SetAccountId(string value)
		{
			accountId.H(value);
		}
		public int SetEndDate(string value)
		{
			return ParseDateInto(endDate, value);
		}
		public int SetStartDate(string value)
		{
			return ParseDateInto(startDate, value);
		}
		public void SetStatementIndex(int index)
		{
			// Only negative values are rejected here; an index past the last response is caught
			// later in ParseSecurityList and reported as code 432.
			if (index < 0) {
				throw new OfxException(432, "Statement index is invalid.");
			}
			statementIndex = index;
		}
		public int GetStatementIndex()
		{
			return statementIndex;
		}
		public string GetAccountId()
		{
			return accountId.S();
		}
		public string GetStartDate()
		{
			// Date getters pass a separate scratch buffer to AppendFormattedDate along with the
			// raw date buffer, which keeps the value that is sent or parsed.
			return AppendFormattedDate(startDateFormatted, startDate);
		}
		public string GetEndDate()
		{
			return AppendFormattedDate(endDateFormatted, endDate);
		}
		public string GetCurrency()
		{
			return currency.S();
		}
		public string GetAvailableBalance()
		{
			return FormatAmount(availableBalance.S());
		}
		public string GetLedgerBalance()
		{
			return FormatAmount(ledgerBalance.S());
		}
		public string GetAvailableBalanceDate()
		{
			return AppendFormattedDate(availableBalanceDateFormatted, availableBalanceDate);
		}
		public string GetLedgerBalanceDate()
		{
			return AppendFormattedDate(ledgerBalanceDateFormatted, ledgerBalanceDate);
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
			ResetState();
		}
		/// <summary>
		/// Uses the V1 pair when Version2.Gt("1") is true, and otherwise the V2 pair when
		/// Version2.Gt("2") is true. Within a pair, type 0 picks the statement template and type 1
		/// the closing template. When no case matches, the pattern from the previous call stays.
		/// </summary>
		private int SelectRequestTemplate()
		{
			bool flag = !Version2.Gt("1");
			if (!flag) {
				flag = !(GetStatementType() == 0);
				if (!flag)
					requestTemplate.SetPattern(StatementTemplateV1);
				else {
					flag = !(GetStatementType() == 1);
					if (!flag)
						requestTemplate.SetPattern(ClosingTemplateV1);
				}
			}
			else {
				flag = !Version2.Gt("2");
				if (!flag) {
					flag = !(GetStatementType() == 0);
					if (!flag)
						requestTemplate.SetPattern(StatementTemplateV2);
					else {
						flag = !(GetStatementType() == 1);
						if (!flag)
							requestTemplate.SetPattern(ClosingTemplateV2);
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Clears the request settings (account, dates and index) and then the response buffers, so
		/// a reset object carries nothing from earlier use.
		/// </summary>
		private int ResetState()
		{
			SetAccountId("");
			SetEndDate("");
			SetStartDate("");
			SetStatementIndex(0);
			ResetBuffers();
			return 0;
		}
		public override int ResetBuffers()
		{
			// Balances reset to "0" rather than empty, whereas ParseSecurityList sets
			// availableBalance to empty when AVAILBAL is absent.
			availableBalance.H("0");
			availableBalanceDate.H("");
			ledgerBalance.H("0");
			ledgerBalanceDate.H("");
			currency.H("");
			transactions.Clear();
			closings.Clear();
			return base.ResetBuffers();
		}
		public override void Disconnect()
		{
			ResetState();
			base.Disconnect();
		}
		private void ValidateRequest()
		{
			// Throws code 2000 when wi returns 0 for the account id, so no request is sent without
			// passing this check.
			bool flag = !(((IConfigurable) this).wi(GetAccountId()) == 0);
			if (!flag)
				throw new OfxException(2000, "Missing required field: CC Account Number is missing in the request.");
			// Images are refused only for statement requests (type 0); closing requests may
			// include them.
			flag = !GetIncludeImages() || GetStatementType() != 0;
			if (!flag)
				throw new OfxException(202, "Transaction Images are not available for Credit Card statements.");
		}
		public override void AppendMessageSets(TextBuffer output, bool wrap)
		{
			// The template is chosen first because the version it depends on also decides how the
			// date elements below are closed.
			this.SelectRequestTemplate();
			string[] values = new string[5];
			// A new transaction id is generated for every request body and becomes values[0].
			GenerateGuid(GuidBuffer);
			values[0] = GuidBuffer.S();
			values[1] = GetAccountId();
			TextBuffer startElement = new TextBuffer();
			TextBuffer endElement, includeElement;
			// DTSTART is added only when startDate.r() is positive; otherwise values[2] is empty
			// and its token adds nothing. The closing tag is appended only when Version2.Gt("2")
			// is true, which matches the closed elements of the V2 templates.
			bool flag = startDate.r() <= 0;
			if (!flag) {
				startElement.H("<DTSTART>");
				startElement.U(startDate.S());
				flag = !Version2.Gt("2");
				if (!flag) {
					startElement.U("</DTSTART>");
				}
				startElement.U("\r\n");
			}
			values[2] = startElement.S();
			endElement = new TextBuffer();
			flag = endDate.r() <= 0;
			if (!flag) {
				endElement.H("<DTEND>");
				endElement.U(endDate.S());
				flag = !Version2.Gt("2");
				if (!flag) {
					endElement.U("</DTEND>");
				}
				endElement.U("\r\n");
			}
			values[3] = endElement.S();
			includeElement = new TextBuffer();
			// INCLUDE is emitted only for closing requests with images. Of the four templates,
			// only ClosingTemplateV2 contains ~4~, and both statement templates already hold a
			// fixed INCLUDE element.
			flag = !GetIncludeImages() || !(GetStatementType() == 1);
			if (!flag) {
				includeElement.H("<INCLUDE>Y</INCLUDE>\r\n");
			}
			values[4] = includeElement.S();
			flag = !wrap;
			if (!flag) {
				output.U("");
			}
			// All five values are passed even when the chosen template lacks the ~4~ token.
			requestTemplate.ExpandTokens(output, values, 5, false);
			flag = !wrap;
			if (!flag) {
				output.U("");
			}
		}
		public int GetStatement()
		{
			// The type must be set before ValidateRequest, because the images check depends on it.
			SetStatementType(0);
			ValidateRequest();
			return SendRequest();
		}
		public int GetClosingInfo()
		{
			SetStatementType(1);
			ValidateRequest();
			return SendRequest();
		}
		/// <summary>
		/// Parses the response according to the type it settles on: one branch reads the statement
		/// transaction response, the other reads CCCLOSING entries. It returns 0 on every path;
		/// result only holds an error code on the path that then throws.
		/// </summary>
		public override int ParseSecurityList()
		{
			int result = 0;
			TextBuffer path = new TextBuffer();
			StatementTransaction transaction, currentTransaction;
			AccountStatement closing, currentClosing;
			bool flag = !Document.wf("");
			if (!flag) {
				Document.we("");
			}
			flag = !Document.wf("");
			if (!flag) {
				// The type is set here from the shape of the response, overriding the type set
				// before sending.
				SetStatementType(0);
				flag = GetStatementIndex() <= 0;
				if (!flag) {
					// StatementIndex is zero-based while the path is one-based, so an index of 2
					// builds "[3]". An index of 0 skips this step.
					path.H("[");
					path.K(GetStatementIndex() + 1);
					path.U("]");
					try {
						Document.we(path.S());
					}
					catch (OfxException ex) {
						// Error code 207 from this step becomes 432 "Invalid StatementIndex"; any
						// other code is rethrown wrapped in a new OfxException.
						result = ex.GetCode();
						flag = !(result == 207);
						if (!flag) {
							throw new OfxException(432, "Invalid StatementIndex.");
						}
						throw new OfxException((Exception) ex);
					}
				}
			}
			else {
				flag = !Document.wf("");
				if (!flag) {
					SetStatementType(1);
				}
			}
			flag = !(GetStatementType() == 0);
			if (!flag) {
				// When e returns 0 for Document.wL() and CCSTMTTRNRS, the status block is
				// processed without a sub-path and, for a non-zero index, the indexed element is
				// entered again. Otherwise the status is read through CCSTMTTRNRS.
				flag = !(e(Document.wL(), "CCSTMTTRNRS") == 0);
				if (!flag) {
					ProcessStatusBlock("");
					flag = GetStatementIndex() <= 0;
					if (!flag) {
						Document.we("..");
						path.H("[");
						path.K(GetStatementIndex() + 1);
						path.U("]");
						Document.we(path.S());
					}
				}
				else {
					ProcessStatusBlock("CCSTMTTRNRS");
				}
				// Each later path is relative to the element reached by the read before it, so
				// these reads cannot be reordered without rewriting their paths.
				ReadElementInto(currency, Document, "CCSTMTRS/CURDEF", true);
				ReadElementInto(accountId, Document, "../CCACCTFROM/ACCTID", true);
				ReadElementInto(ledgerBalance, Document, "../../LEDGERBAL/BALAMT", true);
				ReadElementInto(ledgerBalanceDate, Document, "../DTASOF", true);
				// Without AVAILBAL, both available-balance buffers are set to empty rather than to
				// ResetBuffers' "0".
				flag = !Document.wf("../../AVAILBAL/");
				if (!flag) {
					ReadElementInto(availableBalance, Document, "../../AVAILBAL/BALAMT", true);
					ReadElementInto(availableBalanceDate, Document, "../DTASOF", true);
				}
				else {
					availableBalance.H("");
					availableBalanceDate.H("");
				}
				flag = !Document.wf("../../BANKTRANLIST");
				if (!flag) {
					Document.we("../../BANKTRANLIST");
					// The DTEND path is "../DTEND" after a DTSTART read that gave startDate a
					// positive r(), and "DTEND" otherwise, because the starting point differs
					// between the two cases.
					ReadElementInto(startDate, Document, "DTSTART", false);
					flag = startDate.r() <= 0;
					if (!flag) {
						ReadElementInto(endDate, Document, "../DTEND", false);
					}
					else {
						ReadElementInto(endDate, Document, "DTEND", false);
					}
					flag = startDate.r() <= 0 && !(endDate.r() > 0);
					if (!flag) {
						Document.we("..");
					}
					// Transactions are looked up by one-based position, count+1 on each pass,
					// until Document.wf returns false. Each new StatementTransaction receives this
					// object as its session.
					while (true) {
						path.H("");
						path.K(transactions.r() + 1);
						path.U("]");
						flag = Document.wf(path.S());
						if (!flag) {
							break;
						}
						transaction = new StatementTransaction();
						transactions.Add((object) transaction);
						// The object read into is taken back from the list through e after Add.
						currentTransaction = (StatementTransaction) transactions.e();
						Document.we(path.S());
						currentTransaction.ReadTransaction(Document, this);
						Document.we("..");
					}
				}
			}
			else {
				flag = !(GetStatementType() == 1);
				if (!flag) {
					flag = !(e(Document.wL(), "CCSTMTENDTRNRS") == 0);
					if (!flag) {
						ProcessStatusBlock("/CCSTMTENDTRNRS");
					}
					else {
						ProcessStatusBlock("CCSTMTENDTRNRS");
					}
					ReadElementInto(currency, Document, "CCSTMTENDRS/CURDEF", true);
					Document.we("..");
					// Closings are read from CCCLOSING[1], CCCLOSING[2] and onward until
					// Document.wf returns false for the next index. Each AccountStatement gets
					// this object as its session, so its amount and date getters can format
					// values.
					while (true) {
						path.H("CCCLOSING[");
						path.K(closings.r() + 1);
						path.U("]");
						flag = Document.wf(path.S());
						if (!flag) {
							break;
						}
						closing = new AccountStatement();
						closings.Add((object) closing);
						currentClosing = (AccountStatement) closings.e();
						Document.we(path.S());
						currentClosing.ReadStatement(Document, this);
						Document.we("..");
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Handles three option names. For StatementIndex, it returns the current index when
		/// field.f() is true and otherwise assigns field.A(). For CorrectFITID and CorrectAction,
		/// it returns a value from the transaction at field.x() when field.f() is true. Other names
		/// go to the base class, and the remaining paths return IConfigurable.mu.
		/// </summary>
		protected internal override string ApplyOption(FieldCursor field)
		{
			bool flag = !field.b("StatementIndex");
			if (!flag) {
				flag = !field.f();
				if (!flag) {
					return "" + statementIndex;
				}
				statementIndex = field.A();
			}
			else {
				flag = !field.b("CorrectFITID");
				if (!flag) {
					flag = !field.f();
					if (!flag) return ((StatementTransaction) transactions.Z(field.x())).GetCorrectFitId();
				}
				else {
					flag = !field.b("CorrectAction");
					if (!flag) {
						flag = !field.f();
						if (!flag) return ((StatementTransaction) transactions.Z(field.x())).GetCorrectAction();
					}
					else
						return base.ApplyOption(field);
				}
			}
			return IConfigurable.mu;
		}
		/// <summary>
		/// The detail argument is not forwarded to the host.
		/// </summary>
		public override void OnConnectionStatus(string eventName, int statusCode, string description, string detail)
		{
			if (logEvents != null) {
				logEvents.FireConnectionStatus(eventName, statusCode, description);
			}
		}
		public override void OnError(int code, string description)
		{
			if (logEvents != null) {
				logEvents.FireError(code, description);
			}
		}
		/// <summary>
		/// Builds the four templates once. The V1 templates leave TRNUID and ACCTID unclosed while
		/// the V2 templates close them, and only ClosingTemplateV2 carries ImagesToken.
		/// </summary>
		static CreditCardStatementRequest()
		{
			TrnUidToken = "~0~";
			AccountIdToken = "~1~";
			StartDateToken = "~2~";
			EndDateToken = "~3~";
			ImagesToken = "~4~";
			string[] parts = new string[8];
			parts[0] = "<CCSTMTTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "\r\n<CCSTMTRQ>\r\n<CCACCTFROM>\r\n<ACCTID>";
			parts[3] = AccountIdToken;
			parts[4] = "\r\n</CCACCTFROM>\r\n<INCTRAN>\r\n";
			parts[5] = StartDateToken;
			parts[6] = EndDateToken;
			parts[7] = "<INCLUDE>Y\r\n</INCTRAN>\r\n</CCSTMTRQ>\r\n</CCSTMTTRNRQ>\r\n";
			StatementTemplateV1 = string.Concat(parts);
			parts = new string[8];
			parts[0] = "<CCSTMTTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "</TRNUID>\r\n<CCSTMTRQ>\r\n<CCACCTFROM>\r\n<ACCTID>";
			parts[3] = AccountIdToken;
			parts[4] = "</ACCTID>\r\n</CCACCTFROM>\r\n<INCTRAN>\r\n";
			parts[5] = StartDateToken;
			parts[6] = EndDateToken;
			parts[7] = "<INCLUDE>Y</INCLUDE>\r\n</INCTRAN>\r\n</CCSTMTRQ>\r\n</CCSTMTTRNRQ>\r\n";
			StatementTemplateV2 = string.Concat(parts);
			parts = new string[8];
			parts[0] = "<CCSTMTENDTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "\r\n<CCSTMTENDRQ>\r\n<CCACCTFROM>\r\n<ACCTID>";
			parts[3] = AccountIdToken;
			parts[4] = "\r\n</CCACCTFROM>\r\n";
			parts[5] = StartDateToken;
			parts[6] = EndDateToken;
			parts[7] = "</CCSTMTENDRQ>\r\n</CCSTMTENDTRNRQ>\r\n";
			ClosingTemplateV1 = string.Concat(parts);
			parts = new string[9];
			parts[0] = "<CCSTMTENDTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "</TRNUID>\r\n<CCSTMTENDRQ>\r\n<CCACCTFROM>\r\n<ACCTID>";
			parts[3] = AccountIdToken;
			parts[4] = "</ACCTID>\r\n</CCACCTFROM>\r\n";
			parts[5] = StartDateToken;
			parts[6] = EndDateToken;
			parts[7] = ImagesToken;
			parts[8] = "</CCSTMTENDRQ>\r\n</CCSTMTENDTRNRQ>\r\n";
			ClosingTemplateV2 = string.Concat(parts);
		}
	}
}
