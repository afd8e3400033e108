/*
 * Sends an OFX profile request and parses the institution's response into contact details, a list
 * of MessageSet entries, a list of SignonProfileReader entries and optional 1099 tax flags.
 * AppendMessageSets picks a template from Version2 and fills it with a new transaction id, the
 * client routing name and the last profile update date. GetProfile sends the request as it stands.
 * SendChallengeAnswers sets SendMfaAnswers and requires MfaAnswerList to hold at least one entry
 * before sending. ResetState and Disconnect restore the default routing and update date and clear
 * the parsed values.
 */
using System.Reflection;
using System.Windows.Forms;

namespace App.Records
{
	/// <summary>
	/// Requests the Financial Institution (FI) OFX server profile.
	/// </summary>
	internal sealed class ProfileRequest : OfxSession {
		private static string TrnUidToken;
		private static string ClientRoutingToken;
		private static string ProfileDateToken;
		private static string ProfileTemplateV1;
		private static string ProfileTemplateV2;
		/// <summary>
		/// Index into ClientRoutingNames; SetClientRouting keeps it within 0 to 2.
		/// </summary>
		private int clientRouting;
		private static string[] CharTypes;
		private static string[] ClientRoutingNames;
		private static string[] OfxSecurityTypes;
		private TildeEscaper requestTemplate = new TildeEscaper();
		internal ChallengePhrase ChallengePhraseInfo = new ChallengePhrase();
		private TextBuffer profileUpdateDate = new TextBuffer();
		private TextBuffer address1 = new TextBuffer();
		private TextBuffer address2 = new TextBuffer();
		private TextBuffer address3 = new TextBuffer();
		private TextBuffer city = new TextBuffer();
		private TextBuffer country = new TextBuffer();
		private TextBuffer postalCode = new TextBuffer();
		private TextBuffer state = new TextBuffer();
		private TextBuffer customerServicePhone = new TextBuffer();
		private TextBuffer email = new TextBuffer();
		private TextBuffer url = new TextBuffer();
		private TextBuffer techSupportPhone = new TextBuffer();
		private TextBuffer fiName = new TextBuffer();
		private TextBuffer profileUpdated = new TextBuffer();
		private TextBuffer tax1099Download = new TextBuffer();
		private TextBuffer extended1099B = new TextBuffer();
		private TextBuffer taxYearSupported = new TextBuffer();
		/// <summary>
		/// Set only when the host implements IProgressEvents; otherwise status and error events are
		/// not passed on.
		/// </summary>
		private IProgressEvents progressEvents = null;
		private TextBuffer profileUpdatedFormatted = new TextBuffer();
		private TextBuffer lastProfileUpdateFormatted = new TextBuffer();
		private ObjectList messageSets = new ObjectList();
		private ObjectList signonInfos = new ObjectList();
		public ProfileRequest(object host, object context) : base(host, context) {
			if (host is IProgressEvents) {
				progressEvents = (IProgressEvents) host;
			}
			clientRouting = 0;
			// Default last-update date, sent when no other date is set; ResetState and
			// AppendMessageSets restore the same value.
			profileUpdateDate.H("20000101120000.000[+0:GMT]");
			try {
				Initialize();
			}
			catch (OfxException ex) {
				P(ex);
			}
		}
		public int SetClientRouting(int value)
		{
			// Accepts 0, 1 or 2, one value per ClientRoutingNames entry: 1 sends SERVICE, while 3
			// or -1 throws code 432.
			if (!(value < 0 ? false : value < 3)) throw new OfxException(432, "ClientRouting must be a valid value.");
			clientRouting = value;
			return 0;
		}
		public int SetLastUpdate(string value)
		{
			// The result of ParseDateInto is discarded, and this method always returns 0.
			ParseDateInto(profileUpdateDate, value);
			return 0;
		}
		public int GetClientRouting()
		{
			return clientRouting;
		}
		public string GetAddress1()
		{
			return address1.S();
		}
		public string GetAddress2()
		{
			return address2.S();
		}
		public string GetAddress3()
		{
			return address3.S();
		}
		public string GetCity()
		{
			return city.S();
		}
		public string GetCountry()
		{
			return country.S();
		}
		public string GetPostalCode()
		{
			return postalCode.S();
		}
		public string GetState()
		{
			return state.S();
		}
		public string GetCustomerServicePhone()
		{
			return customerServicePhone.S();
		}
		public string GetEmail()
		{
			return email.S();
		}
		public string GetHomePage()
		{
			return url.S();
		}
		public string GetTechSupportPhone()
		{
			return techSupportPhone.S();
		}
		public string GetFiName()
		{
			return fiName.S();
		}
		public string GetProfileDate()
		{
			return FormatDateInto(profileUpdatedFormatted, profileUpdated.S());
		}
		public string GetLastUpdate()
		{
			// Reports the server's DTPROFUP once a response has filled it with positive r(), and
			// otherwise the date the next request would send.
			if (profileUpdated.r() > 0) return FormatDateInto(lastProfileUpdateFormatted, profileUpdated.S()); else return FormatDateInto(lastProfileUpdateFormatted, profileUpdateDate.S());
		}

		public ObjectList GetMessageSets()
		{
			return messageSets;
		}
		public ObjectList GetSignonInfos()
		{
			return signonInfos;
		}
		public ObjectList GetChallengeQuestions()
		{
			// Returns the inherited MfaAnswerList, the same list that ValidateMfaAnswers checks.
			return MfaAnswerList;
		}
		private int Initialize()
		{
			return ResetState();
		}

		/// <summary>
		/// Uses the V1 template when Version2.Gt("1") is true, and otherwise the V2 template when
		/// Version2.Gt("2") is true; when neither holds, the previous pattern stays.
		/// </summary>
		private int SelectRequestTemplate()
		{
			bool flag = !Version2.Gt("1");
			if (!flag) {
				requestTemplate.SetPattern(ProfileTemplateV1);
			}
			else {
				flag = !Version2.Gt("2");
				if (!flag) {
					requestTemplate.SetPattern(ProfileTemplateV2);
				}
			}
			return 0;
		}
		private int ResetState()
		{
			SetClientRouting(0);
			profileUpdateDate.H("20000101120000.000[+0:GMT]");
			signonInfos.Clear();
			messageSets.Clear();
			ResetBuffers();
			return 0;
		}
		public override int ResetBuffers()
		{
			base.ResetBuffers();
			address1.H("");
			address2.H("");
			address3.H("");
			city.H("");
			country.H("");
			postalCode.H("");
			state.H("");
			customerServicePhone.H("");
			email.H("");
			url.H("");
			techSupportPhone.H("");
			fiName.H("");
			profileUpdated.H("");
			// The tax flags reset to "N" and are replaced only when a response contains
			// TAX1099MSGSET.
			tax1099Download.H("N");
			extended1099B.H("N");
			taxYearSupported.H("");
			messageSets.Clear();
			signonInfos.Clear();
			return base.ResetBuffers();
		}
		public override void Disconnect()
		{
			ResetState();
			base.Disconnect();
		}
		public override void AppendMessageSets(TextBuffer output, bool wrap)
		{
			this.SelectRequestTemplate();
			string[] values = new string[3];
			GenerateGuid(GuidBuffer);
			values[0] = GuidBuffer.S();
			// The routing index selects the element text, so 2 gives MSGSET; SetClientRouting's
			// range check keeps the index inside the three-entry array.
			values[1] = ClientRoutingNames[GetClientRouting()];
			// When profileUpdateDate.r() is 0, the default date is put back before it becomes
			// values[2].
			bool flag = !(profileUpdateDate.r() == 0);
			if (!flag) {
				profileUpdateDate.H("20000101120000.000[+0:GMT]");
			}
			values[2] = profileUpdateDate.S();
			flag = !wrap;
			if (!flag) {
				output.U("");
			}
			requestTemplate.ExpandTokens(output, values, 3, false);
			flag = !wrap;
			if (!flag) {
				output.U("");
			}
		}
		private void ValidateMfaAnswers()
		{
			if (MfaAnswerList.r() == 0)
				throw new OfxException(2000, "Missing required MFA fields: Challenge QuestionId/Answer pairs are missing in the request.");
		}
		public int GetProfile()
		{
			return SendRequest();
		}

		public int SendChallengeAnswers()
		{
			// SendMfaAnswers is set before validation, so it stays true even when
			// ValidateMfaAnswers throws.
			SendMfaAnswers = true;
			ValidateMfaAnswers();
			return SendRequest();
		}
		/// <summary>
		/// Reads the response in a fixed order: the status block, the FI details under PROFRS, each
		/// message set, the optional tax section, then each signon entry. The order is fixed
		/// because each step's paths are relative to where the previous step left Document.
		/// </summary>
		public override int ParseSecurityList()
		{
			int result = 0;
			TextBuffer path;
			MessageSet messageSet, currentMessageSet;
			SignonProfileReader signonInfo, currentSignonInfo;
			bool flag = !Document.wf("");
			if (!flag) {
				Document.we("");
			}
			flag = !(e(Document.wL(), "PROFTRNRS") == 0);
			if (!flag) {
				ProcessStatusBlock("/PROFTRNRS");
			}
			else {
				ProcessStatusBlock("PROFTRNRS");
			}
			// Any server message text is raised as an exception with code 508 before any profile
			// field is read.
			flag = ServerMessage.r() == 0;
			if (!flag) {
				throw new OfxException(508, ServerMessage.S());
			}
			// ADDR2, ADDR3, the two phone numbers, URL and EMAIL pass false as the last argument;
			// the other fields pass true.
			ReadElementInto(profileUpdated, Document, "PROFRS/DTPROFUP", true);
			ReadElementInto(fiName, Document, "../FINAME", true);
			ReadElementInto(address1, Document, "../ADDR1", true);
			ReadElementInto(address2, Document, "../ADDR2", false);
			ReadElementInto(address3, Document, "../ADDR3", false);
			ReadElementInto(city, Document, "../CITY", true);
			ReadElementInto(state, Document, "../STATE", true);
			ReadElementInto(postalCode, Document, "../POSTALCODE", true);
			ReadElementInto(country, Document, "../COUNTRY", true);
			ReadElementInto(customerServicePhone, Document, "../CSPHONE", false);
			ReadElementInto(techSupportPhone, Document, "../TSPHONE", false);
			ReadElementInto(url, Document, "../URL", false);
			ReadElementInto(email, Document, "../EMAIL", false);
			// Message sets are read at positions [1], [2] and onward below MSGSETLIST until
			// Document.wf returns false for the next position, each into a new MessageSet.
			Document.we("../MSGSETLIST/");
			path = new TextBuffer();
			while (true) {
				path.H("[");
				path.K(messageSets.r() + 1);
				path.U("]");
				flag = Document.wf(path.S());
				if (!flag) {
					break;
				}
				messageSet = new MessageSet();
				messageSets.Add((object) messageSet);
				currentMessageSet = (MessageSet) messageSets.e();
				Document.we(path.S());
				currentMessageSet.ReadMessageSet(Document);
				Document.we("..");
			}
			// The tax section is read only when TAX1099MSGSET is found; otherwise the "N" defaults
			// from ResetBuffers remain.
			flag = !Document.wf("TAX1099MSGSET");
			if (!flag) {
				Document.we("");
				ReadElementInto(tax1099Download, Document, "TAX1099DNLD", true);
				ReadElementInto(extended1099B, Document, "../EXTD1099B", true);
				ReadElementInto(taxYearSupported, Document, "../TAXYEARSUPPORTED", true);
				Document.we("../../..");
			}
			// SIGNONINFOLIST is reached from the position left by the message set loop and, when
			// present, the tax block's "../../..".
			Document.we("../SIGNONINFOLIST");
			// Signon entries are read from SIGNONINFO[1] onward in the same way, each into a new
			// SignonProfileReader.
			while (true) {
				path.H("SIGNONINFO[");
				path.K(signonInfos.r() + 1);
				path.U("]");
				flag = Document.wf(path.S());
				if (!flag) {
					break;
				}
				signonInfo = new SignonProfileReader();
				signonInfos.Add((object) signonInfo);
				currentSignonInfo = (SignonProfileReader) signonInfos.e();
				Document.we(path.S());
				currentSignonInfo.ReadSignonProfile(Document);
				Document.we("..");
			}
			return result;
		}
		public override void OnConnectionStatus(string eventName, int statusCode, string description, string detail)
		{
			if (progressEvents != null) {
				progressEvents.FireConnectionStatus(eventName, statusCode, description);
			}
		}
		public override void OnError(int code, string description)
		{
			if (progressEvents != null) {
				progressEvents.FireError(code, description);
			}
		}

		/// <summary>
		/// Builds both templates once; V2 closes TRNUID, CLIENTROUTING and DTPROFUP while V1 leaves
		/// them open. The ClientRoutingNames order matches the values 0 to 2 that SetClientRouting
		/// accepts.
		/// </summary>
		static ProfileRequest() {
			TrnUidToken = "~0~";
			ClientRoutingToken = "~1~";
			ProfileDateToken = "~2~";
			string[] parts = new string[7];
			parts[0] = "<PROFTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "\r\n<PROFRQ>\r\n<CLIENTROUTING>";
			parts[3] = ClientRoutingToken;
			parts[4] = "\r\n<DTPROFUP>";
			parts[5] = ProfileDateToken;
			parts[6] = "\r\n</PROFRQ>\r\n</PROFTRNRQ>\r\n";
			ProfileTemplateV1 = string.Concat(parts);
			parts = new string[7];
			parts[0] = "<PROFTRNRQ>\r\n<TRNUID>";
			parts[1] = TrnUidToken;
			parts[2] = "</TRNUID>\r\n<PROFRQ>\r\n<CLIENTROUTING>";
			parts[3] = ClientRoutingToken;
			parts[4] = "</CLIENTROUTING>\r\n<DTPROFUP>";
			parts[5] = ProfileDateToken;
			parts[6] = "</DTPROFUP>\r\n</PROFRQ>\r\n</PROFTRNRQ>\r\n";
			ProfileTemplateV2 = string.Concat(parts);
			parts = new string[4];
			parts[0] = "ALPHAONLY";
			parts[1] = "NUMERICONLY";
			parts[2] = "ALPHAORNUMERIC";
			parts[3] = "ALPHAANDNUMERIC";
			CharTypes = parts;
			parts = new string[3];
			parts[0] = "NONE";
			parts[1] = "SERVICE";
			parts[2] = "MSGSET";
			ClientRoutingNames = parts;
			parts = new string[2];
			parts[0] = "NONE";
			parts[1] = "TYPE 1";
			OfxSecurityTypes = parts;
		}
	}
}
