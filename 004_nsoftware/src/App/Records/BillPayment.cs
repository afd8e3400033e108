/*
 * Holds one bill payment as text buffers plus two int account types, set through constructors and
 * setters or filled by ReadPayment from a payment response. ReadPayment branches on PMTRS,
 * PMTMODRS, PMTCANCRS or PMTINQRS, stores a status text for the first three, and reads the tags
 * each form carries through OfxElementBase.ReadField and ReadRequiredField. It keeps the
 * OfxSession it was given, which ResolveDate needs later; until then ResolveDate returns an empty
 * string. ParseAccountType maps account type texts to 0 through 3, the same range the two type
 * setters accept.
 */
using System;

namespace App.Records
{
	internal sealed class BillPayment: OfxElementBase, System.ICloneable
	{
		/// <summary>
		/// Same list as ResetFields. originAccountType starts at 0 and destAccountType at 1, while
		/// dueDateBuffer, accountTypeText and session are not in the list.
		/// </summary>
		public BillPayment()
		:base()
		{
			this.trnUid.f();
			this.amount.f();
			this.processDate.f();
			this.processDateBuffer.f();
			this.dueDate.f();
			bankId.f();
			accountId.f();
			this.originAccountType = 0;
			this.payeeId.f();
			this.payeeName.f();
			this.destAccountType = 1;
			this.serverTransactionId.f();
			this.payeeIdValue.f();
			this.payAccount.f();
			this.payeeListId.f();
			this.payeeDetail.f();
			this.pmtPrcCode.f();
			this.checkNumber.f();
			this.memo.f();
			this.currency.f();
			this.billRefInfo.f();
			this.statusText.f();
		}
		/// <summary>
		/// Returns 0 in every case. Like the constructor, it leaves session and accountTypeText as
		/// they are.
		/// </summary>
		public int ResetFields()
		{
			this.trnUid.f();
			this.amount.f();
			this.processDate.f();
			this.processDateBuffer.f();
			this.dueDate.f();
			bankId.f();
			accountId.f();
			this.originAccountType = 0;
			this.payeeId.f();
			this.payeeName.f();
			this.destAccountType = 1;
			this.serverTransactionId.f();
			this.payeeIdValue.f();
			this.payAccount.f();
			this.payeeListId.f();
			this.payeeDetail.f();
			this.pmtPrcCode.f();
			this.checkNumber.f();
			this.memo.f();
			this.currency.f();
			this.billRefInfo.f();
			this.statusText.f();
			return 0;
		}
		/// <summary>
		/// session must not be null, since its AppendFormattedDate is called during the add or
		/// modify path. trnUid is taken with wo before any tag is entered.
		/// </summary>
		public void ReadPayment(OfxReader reader, OfxSession session)
		{
			this.session = session;
			this.trnUid.H(reader.wo());
			// Add and modify share one reading sequence. Cancel reads only SRVRTID, and inquiry
			// reads SRVRTID, CHECKNUM, PMTPRCCODE and DTPMTPRC.
			bool skip = !reader.wf("PMTRS") && !reader.wf("PMTMODRS");
			if (!skip)
			{
				skip = !reader.wf("PMTRS");
				if (!skip)
				{
					reader.we("PMTRS");
					this.statusText.H("ADDED");
				}
				else
				{
					reader.we("PMTMODRS");
					this.statusText.H("MODIFIED");
				}
				// Required tags go through ReadRequiredField, and optional ones through ReadField
				// with false.
				OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
				OfxElementBase.ReadField(reader, "PAYEELSTID", this.payeeListId, false);
				OfxElementBase.ReadField(reader, "CURDEF", this.currency, false);
				OfxElementBase.ReadField(reader, "CHECKNUM", this.checkNumber, false);
				reader.we("PMTINFO");
				// Either a PAYEE part, kept whole through wo in payeeDetail, or a required PAYEEID
				// in payeeIdValue.
				skip = !reader.wf("PAYEE");
				if (!skip)
				{
					reader.we("PAYEE");
					this.payeeDetail.H(reader.wo());
					reader.we("..");
				}
				else
				{
					OfxElementBase.ReadRequiredField(reader, "PAYEEID", this.payeeIdValue);
				}
				// PAYEELSTID is tried a second time only when the earlier read left payeeListId
				// with r() at 0, so it may appear before or after the payee.
				skip = !(this.payeeListId.r() == 0);
				if (!skip)
				{
					OfxElementBase.ReadField(reader, "PAYEELSTID", this.payeeListId, false);
				}
				OfxElementBase.ReadRequiredField(reader, "PAYACCT", this.payAccount);
				OfxElementBase.ReadRequiredField(reader, "TRNAMT", this.amount);
				OfxElementBase.ReadRequiredField(reader, "DTDUE", this.dueDate);
				// dueDate is replaced by the session's AppendFormattedDate result, with
				// dueDateBuffer passed along with it.
				this.dueDate.H(session.AppendFormattedDate(this.dueDateBuffer, this.dueDate));
				OfxElementBase.ReadField(reader, "MEMO", this.memo, false);
				OfxElementBase.ReadField(reader, "BILLREFINFO", this.billRefInfo, false);
				reader.we("");
				OfxElementBase.ReadRequiredField(reader, "BANKID", bankId);
				OfxElementBase.ReadRequiredField(reader, "ACCTID", accountId);
				OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", this.accountTypeText);
				// An ACCTTYPE text that none of the names match gives 0, the same as CHECKING.
				this.originAccountType = ParseAccountType(this.accountTypeText.S());
				reader.we("..");
				// BANKACCTTO is optional. When it is absent, destAccountType keeps its earlier
				// value: 1 after the parameterless constructor or ResetFields, 0 after the others.
				skip = !reader.wf("BANKACCTTO");
				if (!skip)
				{
					// accountTypeText gets f before it is reused for the second ACCTTYPE.
					this.accountTypeText.f();
					reader.we("BANKACCTTO");
					OfxElementBase.ReadRequiredField(reader, "BANKID", this.payeeId);
					OfxElementBase.ReadRequiredField(reader, "ACCTID", this.payeeName);
					OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", this.accountTypeText);
					this.destAccountType = ParseAccountType(this.accountTypeText.S());
					reader.we("..");
				}
				reader.we("");
				OfxElementBase.ReadRequiredField(reader, "PMTPRCCODE", this.pmtPrcCode);
				OfxElementBase.ReadRequiredField(reader, "DTPMTPRC", this.processDate);
				reader.we("..");
			}
			else
			{
				skip = !reader.wf("PMTCANCRS");
				if (!skip)
				{
					// Both statusText and pmtPrcCode are set to CANCELLED directly, without
					// reading either from the reader.
					reader.we("PMTCANCRS");
					this.statusText.H("CANCELLED");
					this.pmtPrcCode.H("CANCELLED");
					OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
				}
				else
				{
					skip = !reader.wf("PMTINQRS");
					if (!skip)
					{
						// The inquiry form leaves statusText unchanged.
						reader.we("PMTINQRS");
						OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
						OfxElementBase.ReadField(reader, "CHECKNUM", this.checkNumber, false);
						reader.we("");
						OfxElementBase.ReadRequiredField(reader, "PMTPRCCODE", this.pmtPrcCode);
						OfxElementBase.ReadRequiredField(reader, "DTPMTPRC", this.processDate);
						reader.we("..");
					}
				}
			}
			// Runs on every branch, including when none of the four tags matched.
			reader.we("..");
		}
		/// <summary>
		/// The constructors with arguments chain only to base(), so they leave destAccountType at
		/// the int default 0 rather than 1, and they do not reach the list in the parameterless
		/// constructor.
		/// </summary>
		public BillPayment(string serverTransactionId)
		:base()
		{
			this.SetServerTransactionId(serverTransactionId);
		}
		/// <summary>
		/// Any constructor that takes originAccountType throws when it is outside 0 to 3, because
		/// SetOriginAccountType checks it.
		/// </summary>
		public BillPayment(string serverTransactionId, string bankId, string accountId, int originAccountType)
		:base()
		{
			this.SetServerTransactionId(serverTransactionId);
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
		}
		public BillPayment(string bankId, string accountId, int originAccountType)
		:base()
		{
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
		}
		/// <summary>
		/// Both account types are checked here, so a destAccountType of 4 throws after the origin
		/// fields are already set.
		/// </summary>
		public BillPayment(string bankId, string accountId, int originAccountType, string payeeId, string payeeName, int destAccountType, string amount, string dueDate, string memo)
		:base()
		{
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
			this.SetPayeeId(payeeId);
			this.SetPayeeName(payeeName);
			this.SetDestAccountType(destAccountType);
			this.SetAmount(amount);
			this.SetDueDate(dueDate);
			this.SetMemo(memo);
		}
		public BillPayment(string serverTransactionId, string bankId, string accountId, int originAccountType, string payeeId, string payeeName, int destAccountType, string amount, string dueDate, string memo)
		:base()
		{
			this.SetServerTransactionId(serverTransactionId);
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
			this.SetPayeeId(payeeId);
			this.SetPayeeName(payeeName);
			this.SetDestAccountType(destAccountType);
			this.SetAmount(amount);
			this.SetDueDate(dueDate);
			this.SetMemo(memo);
		}
		public BillPayment(string bankId, string accountId, int originAccountType, string amount, string dueDate, string memo)
		:base()
		{
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
			this.SetAmount(amount);
			this.SetDueDate(dueDate);
			this.SetMemo(memo);
		}
		public BillPayment(string bankId, string accountId, int originAccountType, string amount, string dueDate)
		:base()
		{
			this.SetBankId(bankId);
			this.SetAcctId(accountId);
			this.SetOriginAccountType(originAccountType);
			this.SetAmount(amount);
			this.SetDueDate(dueDate);
		}
		public int SetBankId(string value)
		{
			return this.bankId.H(value);
		}
		public int SetAcctId(string value)
		{
			return this.accountId.H(value);
		}
		public int SetPayeeId(string value)
		{
			return this.payeeId.H(value);
		}
		public int SetPayeeName(string value)
		{
			return this.payeeName.H(value);
		}
		public int SetAmount(string value)
		{
			return this.amount.H(value);
		}
		public int SetDueDate(string value)
		{
			return this.dueDate.H(value);
		}
		public int SetMemo(string value)
		{
			return this.memo.H(value);
		}
		public int SetBillRefInfo(string value)
		{
			return this.billRefInfo.H(value);
		}
		public int SetServerTransactionId(string value)
		{
			return this.serverTransactionId.H(value);
		}
		/// <summary>
		/// The nested conditional is true only for value &gt;= 0 and value &lt; 4. For example, 3
		/// is stored, while 4 or -1 throws OfxException 202 and the field keeps its old value.
		/// </summary>
		public void SetOriginAccountType(int value)
		{
			if (!(value < 0? false: value < 4))
				throw new OfxException(202, "Origin AccountType is invalid.");
			this.originAccountType = value;
		}
		/// <summary>
		/// Same 0 to 3 rule as SetOriginAccountType, with its own message.
		/// </summary>
		public void SetDestAccountType(int value)
		{
			if (!(value < 0? false: value < 4))
				throw new OfxException(202, "Destination AccountType is invalid.");
			this.destAccountType = value;
		}
		public string GetBankId()
		{
			return this.bankId.S();
		}
		public string GetAcctId()
		{
			return this.accountId.S();
		}
		public int GetOriginAccountType()
		{
			return this.originAccountType;
		}
		public string GetPayeeId()
		{
			return this.payeeId.S();
		}
		public string GetPayeeName()
		{
			return this.payeeName.S();
		}
		public int GetDestAccountType()
		{
			return this.destAccountType;
		}
		public string GetTrnUid()
		{
			return this.trnUid.S();
		}
		public string GetAmount()
		{
			return this.amount.S();
		}
		public string GetDueDate()
		{
			return this.currency.S();
		}
		public string GetServerTransactionId()
		{
			return this.serverTransactionId.S();
		}
		public string GetCheckNumber()
		{
			return this.checkNumber.S();
		}
		public string GetPayeeIdValue()
		{
			return this.payeeIdValue.S();
		}
		public string GetPayAccount()
		{
			return this.payAccount.S();
		}
		public string GetPayeeListId()
		{
			return this.payeeListId.S();
		}
		public string GetPayeeDetail()
		{
			return this.payeeDetail.S();
		}
		public string GetMemo()
		{
			return this.memo.S();
		}
		public string GetBillRefInfo()
		{
			return this.billRefInfo.S();
		}
		public string GetPmtPrcCode()
		{
			return this.pmtPrcCode.S();
		}
		public string GetStatusText()
		{
			return this.statusText.S();
		}
		/// <summary>
		/// Returns an empty string until ReadPayment has stored a session; after that it formats
		/// processDate, using processDateBuffer.
		/// </summary>
		public string ResolveDate()
		{
			if (this.session == null)
			    return "";
			return this.session.FormatDateInto(this.processDateBuffer, this.processDate.S());
		}
		public string GetPaymentProcessDate()
		{
			return this.dueDate.S();
		}
		/// <summary>
		/// Tests a temporary buffer with P in a fixed order: CHECKING gives 0, SAVINGS 1, MONEYMRKT
		/// 2 and CREDITLINE 3. Any other text falls through to 0, so it cannot be told apart from
		/// CHECKING.
		/// </summary>
		private static int ParseAccountType(string value)
		{
			TextBuffer text = new TextBuffer();
			text.H(value);
			bool skip = !text.P("CHECKING");
			if (!skip)
				return 0;
			else
			{
				skip = !text.P("SAVINGS");
				if (!skip)
					return 1;
				else
				{
					skip = !text.P("MONEYMRKT");
					if (!skip)
						return 2;
					else
					{
						skip = !text.P("CREDITLINE");
						if (!skip)
							return 3;
						else
							return 0;
					}
				}
			}
		}
		private TextBuffer bankId = new TextBuffer();
		private TextBuffer accountId = new TextBuffer();
		private TextBuffer payeeId = new TextBuffer();
		private TextBuffer payeeName = new TextBuffer();
		private TextBuffer amount = new TextBuffer();
		private TextBuffer currency = new TextBuffer();
		private TextBuffer memo = new TextBuffer();
		private TextBuffer billRefInfo = new TextBuffer();
		private TextBuffer checkNumber = new TextBuffer();
		private TextBuffer processDate = new TextBuffer();
		/// <summary>
		/// Used only by ResolveDate when formatting processDate.
		/// </summary>
		private TextBuffer processDateBuffer = new TextBuffer();
		private TextBuffer dueDate = new TextBuffer();
		/// <summary>
		/// Used only by ReadPayment when formatting dueDate.
		/// </summary>
		private TextBuffer dueDateBuffer = new TextBuffer();
		private TextBuffer serverTransactionId = new TextBuffer();
		private TextBuffer payeeIdValue = new TextBuffer();
		private TextBuffer payAccount = new TextBuffer();
		private TextBuffer payeeListId = new TextBuffer();
		private TextBuffer payeeDetail = new TextBuffer();
		private TextBuffer pmtPrcCode = new TextBuffer();
		private TextBuffer statusText = new TextBuffer();
		private TextBuffer trnUid = new TextBuffer();
		/// <summary>
		/// Scratch buffer for the ACCTTYPE text of both accounts in ReadPayment.
		/// </summary>
		private TextBuffer accountTypeText = new TextBuffer();
		/// <summary>
		/// Set by ReadPayment; stays null until then, which makes ResolveDate return an empty
		/// string.
		/// </summary>
		private OfxSession session = null;
		/// <summary>
		/// Kept within 0 to 3 by the setters and by ParseAccountType.
		/// </summary>
		private int originAccountType;
		private int destAccountType;
	}
}
