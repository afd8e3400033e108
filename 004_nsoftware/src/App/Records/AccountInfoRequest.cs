/*
 * AccountInfoRequest builds an OFX account-information or enrollment request from fixed text
 * templates and parses the account list returned for it. Request type 0 uses the ACCTINFOTRNRQ
 * templates and type 1 the ENROLLTRNRQ ones. SelectTemplate picks the V1 or V2 variant,
 * AppendMessageSets hands 15 values to the escaper, and ParseSecurityList turns each ACCTINFO
 * entry into an AccountInfo. GetInfo is the only method shown that sets the type, and it always
 * sets 0 before validating and calling SendRequest. Status and error events go to the owner when
 * it implements IConnectionEvents.
 */
namespace App.Records
{
	internal sealed class AccountInfoRequest : OfxSession
	{
		/// <summary>
		/// Each token carries an index from 0 to 14, the same range as the 15-entry array
		/// AppendMessageSets passes to ExpandTokens.
		/// </summary>
		private static string trnUidToken;
		private static string dtAcctUpToken;
		private static string firstNameToken;
		private static string middleNameToken;
		private static string lastNameToken;
		private static string address1Token;
		private static string address2Token;
		private static string cityToken;
		private static string stateToken;
		private static string postalCodeToken;
		private static string countryToken;
		private static string dayPhoneToken;
		private static string eveningPhoneToken;
		private static string emailToken;
		private static string securityNameToken;

		/// <summary>
		/// V1 templates leave elements unclosed, while V2 templates close each one with an end tag.
		/// </summary>
		private static string accountInfoTemplateV1;

		private static string accountInfoTemplateV2;

		private static string enrollTemplateV1;

		private static string enrollTemplateV2;

		/// <summary>
		/// 0 means account information and 1 means enrollment. SetRequestType rejects any other
		/// value with OfxException 202.
		/// </summary>
		private int requestType;

		/// <summary>
		/// Holds the pattern last set by SelectTemplate until a later call sets another.
		/// </summary>
		private TildeEscaper escaper = new TildeEscaper();

		/// <summary>
		/// accountsUpdated receives dates through ParseDateInto or from DTACCTUP in the response.
		/// accountsUpdatedFormatted is the buffer FormatDateInto uses for GetLastUpdate.
		/// </summary>
		private TextBuffer accountsUpdatedFormatted = new TextBuffer();

		private TextBuffer accountsUpdated = new TextBuffer();

		internal BankAccount RequestData = new BankAccount();

		private IConnectionEvents events = null;

		/// <summary>
		/// Cleared on reset and again for each ACCTINFOTRNRS response, then filled with one
		/// AccountInfo per ACCTINFO entry found.
		/// </summary>
		private ObjectList accounts = new ObjectList();

		static AccountInfoRequest()
		{
			trnUidToken = "~0~";
			dtAcctUpToken = "~1~";
			firstNameToken = "~2~";
			middleNameToken = "~3~";
			lastNameToken = "~4~";
			address1Token = "~5~";
			address2Token = "~6~";
			cityToken = "~7~";
			stateToken = "~8~";
			postalCodeToken = "~9~";
			countryToken = "~10~";
			dayPhoneToken = "~11~";
			eveningPhoneToken = "~12~";
			emailToken = "~13~";
			securityNameToken = "~14~";

			// The account-information templates use only tokens ~0~ and ~1~ (TRNUID and DTACCTUP).
			accountInfoTemplateV1 = "<ACCTINFOTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "\r\n<ACCTINFORQ>\r\n<DTACCTUP>" + dtAcctUpToken
				+ "\r\n</ACCTINFORQ>\r\n</ACCTINFOTRNRQ>\r\n";

			accountInfoTemplateV2 = "<ACCTINFOTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "</TRNUID>\r\n<ACCTINFORQ>\r\n<DTACCTUP>" + dtAcctUpToken
				+ "</DTACCTUP>\r\n</ACCTINFORQ>\r\n</ACCTINFOTRNRQ>\r\n";

			// The enrollment templates use ~0~ and ~2~ to ~14~ but never ~1~, so slot 1 of the
			// value array has no token to fill for type 1.
			enrollTemplateV1 = "<ENROLLTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "\r\n<ENROLLRQ>\r\n<FIRSTNAME>" + firstNameToken
				+ "\r\n<MIDDLENAME>" + middleNameToken
				+ "\r\n<LASTNAME>" + lastNameToken
				+ "\r\n<ADDR1>" + address1Token
				+ "\r\n<ADDR2>" + address2Token
				+ "\r\n<CITY>" + cityToken
				+ "\r\n<STATE>" + stateToken
				+ "\r\n<POSTALCODE>" + postalCodeToken
				+ "\r\n<COUNTRY>" + countryToken
				+ "\r\n<DAYPHONE>" + dayPhoneToken
				+ "\r\n<EVEPHONE>" + eveningPhoneToken
				+ "\r\n<EMAIL>" + emailToken
				+ "\r\n<TAXID>123-456-7890\r\n<SECURITYNAME>" + securityNameToken
				+ "\r\n<DATEBIRTH>19530202\r\n</ENROLLRQ>\r\n</ENROLLTRNRQ>\r\n";

			enrollTemplateV2 = "<ENROLLTRNRQ>\r\n<TRNUID>" + trnUidToken
				+ "</TRNUID>\r\n<ENROLLRQ>\r\n<FIRSTNAME>" + firstNameToken
				+ "</FIRSTNAME>\r\n<MIDDLENAME>" + middleNameToken
				+ "</MIDDLENAME>\r\n<LASTNAME>" + lastNameToken
				+ "</LASTNAME>\r\n<ADDR1>" + address1Token
				+ "</ADDR1>\r\n<ADDR2>" + address2Token
				+ "</ADDR2>\r\n<CITY>" + cityToken
				+ "</CITY>\r\n<STATE>" + stateToken
				+ "</STATE>\r\n<POSTALCODE>" + postalCodeToken
				+ "</POSTALCODE>\r\n<COUNTRY>" + countryToken
				+ "</COUNTRY>\r\n<DAYPHONE>" + dayPhoneToken
				+ "</DAYPHONE>\r\n<EVEPHONE>" + eveningPhoneToken
				+ "</EVEPHONE>\r\n<EMAIL>" + emailToken
				+ "</EMAIL>\r\n<TAXID>123-456-7890</TAXID>\r\n<SECURITYNAME>" + securityNameToken
				+ "</SECURITYNAME>\r\n<DATEBIRTH>19530202</DATEBIRTH>\r\n</ENROLLRQ>\r\n</ENROLLTRNRQ>\r\n";
		}

		/// <summary>
		/// An OfxException raised during initialization is not thrown to the caller but handed to
		/// this.P.
		/// </summary>
		public AccountInfoRequest(object owner, object context) : base(owner, context)
		{
			if (owner is IConnectionEvents)
			{
				this.events = (IConnectionEvents)owner;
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

		/// <summary>
		/// Always returns 0, whatever ParseDateInto does with the value.
		/// </summary>
		public int SetLastUpdate(string value)
		{
			this.ParseDateInto(this.accountsUpdated, value);
			return 0;
		}

		public string GetLastUpdate()
		{
			return this.FormatDateInto(this.accountsUpdatedFormatted, this.accountsUpdated.S());
		}

		private int GetRequestType()
		{
			return this.requestType;
		}

		private void SetRequestType(int value)
		{
			// Only 0 and 1 pass. For example, 2 or -1 throws 202 and leaves requestType unchanged.
			if (value < 0 || value >= 2)
			{
				throw new OfxException(202, "RequestType is invalid.");
			}
			this.requestType = value;
		}

		public ObjectList GetAccounts()
		{
			return this.accounts;
		}

		public void SetRequestData(BankAccount value)
		{
			this.RequestData = value;
		}

		private void Initialize()
		{
			this.ResetState();
			this.requestType = 0;
		}

		/// <summary>
		/// Version2.Gt("1") is tested first, so when it holds the V1 templates are used. V2 is
		/// chosen only when that test fails and Version2.Gt("2") holds. If neither holds, the
		/// escaper keeps its previous pattern.
		/// </summary>
		private int SelectTemplate()
		{
			if (Version2.Gt("1"))
			{
				if (this.requestType == 0)
				{
					this.escaper.SetPattern(accountInfoTemplateV1);
				}
				else if (this.requestType == 1)
				{
					this.escaper.SetPattern(enrollTemplateV1);
				}
			}
			else if (Version2.Gt("2"))
			{
				if (this.requestType == 0)
				{
					this.escaper.SetPattern(accountInfoTemplateV2);
				}
				else if (this.requestType == 1)
				{
					this.escaper.SetPattern(enrollTemplateV2);
				}
			}
			return 0;
		}

		/// <summary>
		/// ResetState is shared by construction and Disconnect. It clears the last-update date
		/// through SetLastUpdate before the buffers are reset.
		/// </summary>
		private int ResetState()
		{
			this.SetLastUpdate("");
			this.ResetBuffers();
			return 0;
		}

		public override int ResetBuffers()
		{
			// The account list is cleared first, then the base class resets its own buffers and
			// supplies the return value.
			this.accounts.Clear();
			return base.ResetBuffers();
		}

		public override void Disconnect()
		{
			this.ResetState();
			base.Disconnect();
		}

		/// <summary>
		/// Only request type 1 is checked. Each RequestData value is passed to config.wi, and the
		/// first one giving 0 throws OfxException 2000, so later values are not examined.
		/// </summary>
		private void ValidateRequest()
		{
			if (this.GetRequestType() != 1)
			{
				return;
			}
			// The cast requires this object to implement IConfigurable; otherwise it throws
			// InvalidCastException.
			IConfigurable config = (IConfigurable)this;
			if (config.wi(this.RequestData.GetBankId()) == 0)
			{
				throw new OfxException(2000, "Missing required field: First Name is missing in the request.");
			}
			if (config.wi(this.RequestData.GetAccountId()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Last Name is missing in the request.");
			}
			if (config.wi(this.RequestData.GetAccountKey()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Address line 1 is missing in the request.");
			}
			if (config.wi(this.RequestData.GetAccountSubtype()) == 0)
			{
				throw new OfxException(2000, "Missing required field: City is missing in the request.");
			}
			if (config.wi(this.RequestData.GetRoutingCode()) == 0)
			{
				throw new OfxException(2000, "Missing required field: State is missing in the request.");
			}
			if (config.wi(this.RequestData.GetSecondaryKey()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Postal Code is missing in the request.");
			}
			if (config.wi(this.RequestData.GetCountryCode()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Country is missing in the request.");
			}
			if (config.wi(this.RequestData.GetAddressLine()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Day Phone is missing in the request.");
			}
			if (config.wi(this.RequestData.GetMemoText()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Evening Phone is missing in the request.");
			}
			if (config.wi(this.RequestData.GetOwnerDescription()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Security Name is missing in the request.");
			}
			if (config.wi(this.RequestData.GetHolderName()) == 0)
			{
				throw new OfxException(2000, "Missing required field: Email Address is missing in the request.");
			}
		}

		/// <summary>
		/// The template is chosen on every call, so the pattern follows the request type set just
		/// before sending.
		/// </summary>
		public override void AppendMessageSets(TextBuffer output, bool wrapped)
		{
			this.SelectTemplate();
			string[] @as = new string[15];
			// GenerateGuid is called on every call before slot 0 is taken from GuidBuffer.
			this.GenerateGuid(this.GuidBuffer);
			@as[0] = this.GuidBuffer.S();
			// When accountsUpdated.r() is 0, a fixed timestamp in the buffer's date format is put
			// in so that slot 1, and DTACCTUP in type 0 requests, always has a value.
			if (this.accountsUpdated.r() == 0)
			{
				this.accountsUpdated.H("20000101120000.000[+0:GMT]");
			}
			@as[1] = this.accountsUpdated.S();
			// Slots 2 to 14 are filled from RequestData in a fixed order, one getter per slot.
			// Reordering these lines changes which ~n~ index each value shares.
			@as[2] = this.RequestData.GetBankId();
			@as[3] = this.RequestData.GetBranchId();
			@as[4] = this.RequestData.GetAccountId();
			@as[5] = this.RequestData.GetAccountKey();
			@as[6] = this.RequestData.GetAccountType();
			@as[7] = this.RequestData.GetAccountSubtype();
			@as[8] = this.RequestData.GetRoutingCode();
			@as[9] = this.RequestData.GetSecondaryKey();
			@as[10] = this.RequestData.GetCountryCode();
			@as[11] = this.RequestData.GetAddressLine();
			@as[12] = this.RequestData.GetMemoText();
			@as[13] = this.RequestData.GetHolderName();
			@as[14] = this.RequestData.GetOwnerDescription();
			if (wrapped)
			{
				output.U("");
			}
			// The count 15 equals both the array length and the highest token index plus one.
			// wrapped is passed inverted.
			this.escaper.ExpandTokens(output, @as, 15, !wrapped);
			if (wrapped)
			{
				output.U("");
			}
		}

		/// <summary>
		/// The type is always 0 here, so ValidateRequest returns at once and SendRequest runs
		/// without field checks.
		/// </summary>
		public int GetInfo()
		{
			this.SetRequestType(0);
			this.ValidateRequest();
			return this.SendRequest();
		}

		/// <summary>
		/// ParseSecurityList reads the reply held in Document and always returns 0. For
		/// ACCTINFOTRNRS it processes the status block, reads DTACCTUP from ACCTINFORS and collects
		/// each ACCTINFO entry. The other branch only processes an ENROLLTRNRS status block.
		/// </summary>
		public override int ParseSecurityList()
		{
			int result = 0;
			if (Document.wf(""))
			{
				Document.we("");
			}
			if (Document.wf("") || this.e(Document.wL(), "ACCTINFOTRNRS") == 0)
			{
				if (Document.wf(""))
				{
					this.ProcessStatusBlock("ACCTINFOTRNRS/");
				}
				else
				{
					this.ProcessStatusBlock("/ACCTINFOTRNRS");
				}
				// The list is cleared only after the status block. If ProcessStatusBlock throws,
				// the accounts from the previous reply stay in place.
				this.accounts.Clear();
				if (Document.wf(""))
				{
					Document.we("ACCTINFORS");
					this.ReadElementInto(this.accountsUpdated, Document, "DTACCTUP", true);
					Document.we("..");
					TextBuffer path = new TextBuffer();
					// The path is ACCTINFO[, then accounts.r() + 1, then ]. The loop ends at the
					// first path Document.wf rejects. Each pass adds one AccountInfo before the
					// next path is built.
					while (true)
					{
						path.H("ACCTINFO[");
						path.K(this.accounts.r() + 1);
						path.U("]");
						if (!Document.wf(path.S()))
						{
							break;
						}
						AccountInfo info = new AccountInfo();
						this.accounts.Add(info);
						// The entry read is the object returned by accounts.e() after Add, not the
						// local info reference.
						AccountInfo current = (AccountInfo)this.accounts.e();
						Document.we(path.S());
						current.ReadFrom(Document);
						Document.we("..");
					}
				}
				Document.we("..");
			}
			else if (Document.wf(""))
			{
				this.ProcessStatusBlock("ENROLLTRNRS/");
			}
			return result;
		}

		/// <summary>
		/// The detail argument is dropped; only status, code and message reach the owner.
		/// </summary>
		public override void OnConnectionStatus(string status, int code, string message, string detail)
		{
			if (this.events != null)
			{
				this.events.FireConnectionStatus(status, code, message);
			}
		}

		/// <summary>
		/// Errors reach the owner only when ng is null and the owner given to the constructor
		/// implements IConnectionEvents.
		/// </summary>
		public override void OnError(int code, string message)
		{
			if (this.ng == null && this.events != null)
			{
				this.events.FireError(code, message);
			}
		}
	}
}
