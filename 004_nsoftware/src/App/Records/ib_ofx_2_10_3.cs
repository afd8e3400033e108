/*
 * Reads investment positions, security records and signon profiles from an OfxReader into
 * per-field text buffers, and adds a character filter that rewrites tag output for OFX message
 * aggregates. Each reader records a category or character type from the current element, reads
 * required and optional children through ReadRequiredField and ReadField, and, for the two
 * security readers, walks relative SECID paths and climbs back to where it started. Values are
 * then exposed through getters, so a read call must come before the getters mean anything.
 * MessageTagWriter keeps a space-padded list of registered tags and runs a three-state filter that
 * can emit a closing form of the current tag ahead of the next tag.
 */
namespace App.Records
{
/// <summary>
/// One instance holds one position at a time; reading again with the same instance reuses the same
/// buffers, and categoryIndex keeps its earlier value when the new element name matches no tag.
/// </summary>
internal sealed class InvestmentPositionReader : OfxElementBase {
  
  private TextBuffer heldInAccount = new TextBuffer();
  private TextBuffer contextName = new TextBuffer();
  private TextBuffer priceDate = new TextBuffer();
  private TextBuffer formattedPriceDate = new TextBuffer();
  private TextBuffer marketValue = new TextBuffer();
  private TextBuffer memo = new TextBuffer();
  private TextBuffer positionType = new TextBuffer();
  private TextBuffer securityKey = new TextBuffer();
  private TextBuffer unitPrice = new TextBuffer();
  private TextBuffer units = new TextBuffer();
  /// <summary>
  /// 255 marks the Other category; CategoryName tests for it before indexing categoryNames, so any
  /// other value must lie in 0 to 4.
  /// </summary>
  private int categoryIndex = 255;
  /// <summary>
  /// Stays null until ReadPosition runs, and the two formatted getters return "" while it is null.
  /// </summary>
  private OfxSession session = null;
  /// <summary>
  /// These arrays are static and shared by all instances, yet the instance constructor fills them,
  /// so every construction writes the same five pairs again.
  /// </summary>
  private static string[] categoryTags = new string[5];
  private static string[] categoryNames = new string[5];
  private static string[] positionTypes = new string[2];
  private static string[] subAccountTypes = new string[4];
  
  /// <summary>
  /// categoryTags and categoryNames are paired by index, e.g. index 1 pairs POSMF with "Mutual
  /// Fund".
  /// </summary>
  public InvestmentPositionReader() {
    int index = 0;
    categoryTags[index] = "POSDEBT";
    categoryNames[index++] = "Debt";
    categoryTags[index] = "POSMF";
    categoryNames[index++] = "Mutual Fund";
    categoryTags[index] = "POSOPT";
    categoryNames[index++] = "Option";
    categoryTags[index] = "POSOTHER";
    categoryNames[index++] = "Other";
    categoryTags[index] = "POSSTOCK";
    categoryNames[index++] = "Stock";
    index = 0;
    positionTypes[index++] = "SHORT";
    positionTypes[index++] = "LONG";
    index = 0;
    subAccountTypes[index++] = "CASH";
    subAccountTypes[index++] = "MARGIN";
    subAccountTypes[index++] = "SHORT";
    subAccountTypes[index++] = "OTHER";
  }
  public void ReadPosition(OfxReader reader, OfxSession session) {
    TextBuffer elementName = new TextBuffer();
    this.session = session;
    contextName.H(reader.wo());
    elementName.H(reader.wL());
    int index;
    // OTHER maps to the 255 sentinel, while POSOTHER lands on index 3, whose name is also "Other",
    // so both give the same CategoryName. A name matching none leaves categoryIndex as it was: 255
    // for a fresh instance, or an earlier read's index.
    if (elementName.P("OTHER")) {
      categoryIndex = 255;
    } else {
      for (index = 0; index < 5; ++index) {
        if (elementName.P(categoryTags[index])) {
          categoryIndex = index;
          break;
        }
      }
    }
    // Position fields are read only when wf reports INVPOS; otherwise the call updates just the
    // names and category and leaves every field buffer as it was.
    if (reader.wf("INVPOS")) {
      reader.we("INVPOS");
      OfxElementBase.ReadRequiredField(reader, "HELDINACCT", heldInAccount);
      OfxElementBase.ReadRequiredField(reader, "MKTVAL", this.marketValue);
      // MEMO is the only optional field here; the other six use ReadRequiredField.
      OfxElementBase.ReadField(reader, "MEMO", this.memo, false);
      OfxElementBase.ReadRequiredField(reader, "POSTYPE", this.positionType);
      OfxElementBase.ReadRequiredField(reader, "UNITPRICE", this.unitPrice);
      OfxElementBase.ReadRequiredField(reader, "UNITS", this.units);
      OfxElementBase.ReadRequiredField(reader, "DTPRICEASOF", priceDate);
      // The security key joins the UNIQUEIDTYPE text, a colon and the UNIQUEID text, e.g. type
      // CUSIP and id 123456789 give "CUSIP:123456789". Each path passed to we is relative to the
      // previous position, so these steps must stay in this order.
      reader.we("SECID/UNIQUEIDTYPE");
      this.securityKey.H(reader.wf());
      this.securityKey.U(":");
      reader.we("../UNIQUEID");
      this.securityKey.U(reader.wf());
      // "../.." climbs from UNIQUEID past SECID back to INVPOS, and the final ".." returns to the
      // element the caller started on.
      reader.we("../..");
      reader.we("..");
    }
  }
  public int CategoryIndex() {
    return categoryIndex;
  }
  public string ContextName() {
    return contextName.S();
  }
  public string HeldInAccount() {
    return heldInAccount.S();
  }
  public string Memo() {
    return this.memo.S();
  }
  public string PositionType() {
    return this.positionType.S();
  }
  public string SecurityKey() {
    return this.securityKey.S();
  }
  public string UnitPrice() {
    return this.unitPrice.S();
  }
  public string Units() {
    return this.units.S();
  }
  /// <summary>
  /// The raw MKTVAL text goes through the session's FormatAmount; before any ReadPosition the
  /// result is "", not the raw value.
  /// </summary>
  public string FormattedMarketValue() {
    if (session == null) return ""; else return session.FormatAmount(this.marketValue.S());
  }
  /// <summary>
  /// Passes the formattedPriceDate buffer and the raw DTPRICEASOF text to the session; returns ""
  /// before any ReadPosition.
  /// </summary>
  public string FormattedPriceDate() {
    if (session == null) return ""; else return session.FormatDateInto(formattedPriceDate, priceDate.S());
  }
  /// <summary>
  /// 255 yields "Other"; any other value indexes categoryNames directly, e.g. 4 gives "Stock".
  /// </summary>
  public string CategoryName() {
    if (categoryIndex == 255) {
      return "Other";
    } else return categoryNames[categoryIndex];
  }
}

/// <summary>
/// Follows the same pattern as InvestmentPositionReader for security records, but keeps no session
/// and has no guard: it always navigates into SECINFO.
/// </summary>
internal sealed class SecurityInfoReader : OfxElementBase {
  
  private int categoryIndex = 255;
  private TextBuffer contextName = new TextBuffer();
  private TextBuffer assetClass = new TextBuffer();
  private TextBuffer financialInstitutionId = new TextBuffer();
  private TextBuffer memo = new TextBuffer();
  private TextBuffer securityName = new TextBuffer();
  private TextBuffer securityKey = new TextBuffer();
  private TextBuffer ticker = new TextBuffer();
  private TextBuffer unitPrice = new TextBuffer();
  private TextBuffer yieldRate = new TextBuffer();
  /// <summary>
  /// Static like the position tables and refilled by each construction; index 3 pairs OTHERINFO
  /// with "Other information".
  /// </summary>
  private static string[] categoryTags = new string[5];
  private static string[] categoryNames = new string[5];
  
  public SecurityInfoReader() {
    int index = 0;
    categoryTags[index] = "DEBTINFO";
    categoryNames[index++] = "Debt information";
    categoryTags[index] = "MFINFO";
    categoryNames[index++] = "Mutual fund information";
    categoryTags[index] = "OPTINFO";
    categoryNames[index++] = "Option information";
    categoryTags[index] = "OTHERINFO";
    categoryNames[index++] = "Other information";
    categoryTags[index] = "STOCKINFO";
    categoryNames[index++] = "Stock information";
  }
  public void ReadSecurityInfo(OfxReader reader) {
    TextBuffer elementName = new TextBuffer();
    contextName.H(reader.wo());
    elementName.H(reader.wL());
    int index;
    // OTHERINFO maps to 255, while the loop would have given index 3; CategoryName returns "Other
    // information" either way. Unmatched names keep the previous index.
    if (elementName.P("OTHERINFO")) {
      categoryIndex = 255;
    } else {
      for (index = 0; index < 5; ++index) {
        if (elementName.P(categoryTags[index])) {
          categoryIndex = index;
          break;
        }
      }
    }
    reader.we("SECINFO");
    // When the four-level MFINFO path exists, the asset class is read there and "../../../.."
    // climbs the same four levels back; otherwise an ASSETCLASS child is read as an optional
    // field.
    if (reader.wf("MFINFO/MFASSETCLASS/PORTION/ASSETCLASS")) {
      reader.we("MFINFO/MFASSETCLASS/PORTION/ASSETCLASS");
      assetClass.H(reader.wf());
      reader.we("../../../..");
    } else {
      OfxElementBase.ReadField(reader, "ASSETCLASS", assetClass, false);
    }
    OfxElementBase.ReadField(reader, "FIID", this.financialInstitutionId, false);
    OfxElementBase.ReadField(reader, "MEMO", this.memo, false);
    // SECNAME is the only required field in this method; every other field passes false to
    // ReadField.
    OfxElementBase.ReadRequiredField(reader, "SECNAME", this.securityName);
    OfxElementBase.ReadField(reader, "TICKER", this.ticker, false);
    OfxElementBase.ReadField(reader, "UNITPRICE", this.unitPrice, false);
    OfxElementBase.ReadField(reader, "YIELD", this.yieldRate, false);
    // The key has the same type, colon and id form as InvestmentPositionReader.SecurityKey, so the
    // two strings can be compared directly.
    reader.we("SECID/UNIQUEIDTYPE");
    this.securityKey.H(reader.wf());
    this.securityKey.U(":");
    reader.we("../UNIQUEID");
    this.securityKey.U(reader.wf());
    // "../.." returns to the SECINFO level and ".." climbs one more level to the element where
    // reading began.
    reader.we("../..");
    reader.we("..");
  }
  public int CategoryIndex() {
    return categoryIndex;
  }
  public string ContextName() {
    return contextName.S();
  }
  public string AssetClass() {
    return assetClass.S();
  }
  public string FinancialInstitutionId() {
    return this.financialInstitutionId.S();
  }
  public string Memo() {
    return this.memo.S();
  }
  public string SecurityName() {
    return this.securityName.S();
  }
  public string SecurityKey() {
    return this.securityKey.S();
  }
  public string Ticker() {
    return this.ticker.S();
  }
  public string UnitPrice() {
    return this.unitPrice.S();
  }
  public string YieldRate() {
    return this.yieldRate.S();
  }
  public string CategoryName() {
    if (categoryIndex == 255) {
      return "Other information";
    } else return categoryNames[categoryIndex];
  }
}

/// <summary>
/// A registered-tag list decides which elements start the filter: StartElement moves to state 1
/// only for a tag whose padded key GG reports as -1, and base.WriteChar receives the output.
/// </summary>
internal sealed class MessageTagWriter : OfxReader {
  
  /// <summary>
  /// RegisterMessageTags passes each entry to RegisterTag, which appends an entry only when GG
  /// returns a negative value for it, so a name listed twice, such as LOANSTMTRQ, is checked again
  /// before anything is added.
  /// </summary>
  private static readonly string[] MessageTags = {
    "SIGNUPMSGSRQV1", "SIGNUPMSGSRSV1", "SIGNUPMSGSRQV2", "SIGNUPMSGSRSV2",
    "SIGNUPMSGSET", "SIGNUPMSGSETV1", "SIGNUPMSGSETV2",
    "CLIENTENROLL", "WEBENROLL", "OTHERENROLL",
    "ENROLLTRNRQ", "ENROLLTRNRS", "ENROLLRQ", "ENROLLRS",
    "ACCTINFOTRNRQ", "ACCTTRNRQ", "ACCTINFOTRNRS", "ACCTTRNRS",
    "CHGUSERINFOTRNRQ", "CHGUSERINFOTRNRS", "CHGUSERINFORQ", "CHGUSERINFORS",
    "CHGUSERINFOSYNCRQ", "CHGUSERINFOSYNCRS",
    "ACCTINFORQ", "ACCTINFORS", "ACCTINFO", "ACCTRQ", "ACCTRS",
    "SVCADD", "SVCDEL", "SVCCHG", "ACCTSYNCRQ", "ACCTSYNCRS",
    "BANKMSGSET", "BANKMSGSETV1", "BANKMSGSETV2", "BANKMSGSRQV1", "BANKMSGSRSV1", "BANKMSGSRSV2",
    "BANKMAILTRNRQ", "BANKMAILTRNRS", "BANKMAILRQ", "BANKMAILRS", "BANKMAILSYNCRQ", "BANKMAILSYNCRS",
    "CHKMAILRQ", "CHKMAILRS", "DEPMAILRQ", "DEPMAILRS",
    "USERS.BANKINFO", "ODPACT",
    "STMTRQ", "STMTRS", "STMTTRNRQ", "STMTTRNRS",
    "STMTENDRQ", "STMTENDRS", "STMTENDTRNRQ", "STMTENDTRNRS",
    "STPCHKTRNRQ", "STPCHKTRNRS", "STPCHKRQ", "STPCHKRS", "STPCHKSYNCRQ", "STPCHKSYNCRS",
    "INTRATRNRQ", "INTRATRNRS", "INTRARQ", "INTRARS", "INTRAMODRQ", "INTRAMODRS",
    "INTRACANRQ", "INTRACANRS", "INTRASYNCRQ", "INTRASYNCRS",
    "RECINTRARQ", "RECINTRARS", "RECINTRAMODRQ", "RECINTRAMODRS",
    "RECINTRACANRQ", "RECINTRACANRS", "RECINTRASYNCRQ", "RECINTRASYNCRS",
    "RECINTRATRNRQ", "RECINTRATRNRS",
    "INTERRQ", "INTERRS", "INTERTRNRQ", "INTERTRNRS", "INTERMODRQ", "INTERMODRS",
    "INTERCANRQ", "INTERCANRS", "INTERSYNCRQ", "INTERSYNCRS",
    "RECINTERRQ", "RECINTERRS", "RECINTERMODRQ", "RECINTERMODRS",
    "RECINTERCANRQ", "RECINTERCANRS", "RECINTERSYNCRQ", "RECINTERSYNCRS",
    "RECINTERTRNRQ", "RECINTERTRNRS",
    "INTERXFERMSGSET", "INTERXFERMSGSETV1", "INTERXFERMSGSETV2",
    "INTERXFERMSGSRQV1", "INTERXFERMSGSRSV1", "INTERXFERMSGSRSV2",
    "WIREXFERMSGSET", "WIREXFERMSGSETV1", "WIREXFERMSGSETV2",
    "WIREXFERMSGSRQV1", "WIREXFERMSGSRSV1", "WIREXFERMSGSRSV2",
    "WIRETRNRQ", "WIRETRNRS", "WIRERQ", "WIRERS", "WIRECANRQ", "WIRECANRS",
    "WIRESYNCRQ", "WIRESYNCRS", "WIREBENEFICIARY", "WIREDESTBANK",
    "IMAGEMSGSRQV1", "IMAGETRNRQ", "IMAGERQ", "IMAGEDATA",
    "EXTDNAME", "USERS.STMT", "XFERPRCSTS", "BANKACCTINFO", "BANKTRANLIST",
    "LEDGERBAL", "AVAILBAL", "CLOSING", "DTOPEN", "STMTTRN",
    "CHKRANGE", "CHKDESC", "STPCHKNUM", "XFERINFO", "EXTBANKDESC",
    "CREDITCARDMSGSET", "CREDITCARDMSGSETV1", "CREDITCARDMSGSETV2",
    "CREDITCARDMSGSRQV1", "CREDITCARDMSGSRSV1", "CREDITCARDMSGSRSV2",
    "CCSTMTRQ", "CCSTMTRS", "CCSTMTTRNRQ", "CCSTMTTRNRS",
    "CCSTMTENDRQ", "CCSTMTENDRS", "CCSTMTENDTRNRQ", "CCSTMTENDTRNRS",
    "CCCLOSING", "CCACCTINFO", "CCACCTFROM", "CCACCTTO",
    "LOANMSGSRQV1", "LOANMSGSRSV1", "LOANMSGSET",
    "LOANSTMTRQ", "LOANSTMTRS", "LOANSTMTTRN", "LOANSTMTTRNRS", "LOANTRANLIST",
    "LOANSTMTRQ", "LOANSTMTTRNRQ", "LOANSTMTENDRQ", "LOANSTMTENDRS",
    "LOANSTMTENDTRNRQ", "LOANSTMTENDTRNRS",
    "LOANMAILRQ", "LOANMAILRS", "LOANMAILTRNRQ", "LOANMAILTRNRS", "LOANMAILSYNCRQ", "LOANMAILSYNCRS",
    "AMRTSTMTTRNRQ", "AMRTSTMTTRNRS", "AMRTSTMTRQ", "AMRTSTMTRS",
    "LOANTRNAMT", "LOANACCTINFO", "LOANACCTFROM", "LOANACCTTO", "PRINBAL",
    "BILLPAYMSGSRQV1", "BILLPAYMSGSRQV2", "BILLPAYMSGSRSV1", "BILLPAYMSGSRSV2",
    "BILLPAYMSGSET", "BILLPAYMSGSETV1", "BILLPAYMSGSETV2",
    "PMTTRNRQ", "RECPMTTRNRQ", "PAYEETRNRQ", "PMTINQTRNRQ", "PMTMAILTRNRQ",
    "PMTTRNRS", "RECPMTTRNRS", "PAYEETRNRS", "PMTINQTRNRS", "PMTMAILTRNRS",
    "PMTRQ", "PMTMODRQ", "PMTCANCRQ", "RECPMTRQ", "RECPMTMODRQ", "RECPMTCANCRQ",
    "PMTINQRQ", "PAYEERQ", "PAYEEMODRQ", "PAYEEDELRQ",
    "PMTRS", "PMTMODRS", "PMTCANCRS", "RECPMTRS", "RECPMTMODRS", "RECPMTCANCRS",
    "PMTINQRS", "PAYEERS", "PAYEEMODRS", "PAYEEDELRS",
    "BPACCTINFO", "PMTINFO", "PMTINFO2", "PMTPRCSTS", "EXTDPMT", "EXTDPMTINV",
    "INVOICE", "DISCOUNT", "ADJUSTMENT", "LINEITEM", "EXTDPAYEE", "PAYEE",
    "PMTSYNCRQ", "RECPMTSYNCRQ", "PAYEESYNCRQ", "PMTMAILSYNCRQ",
    "PMTSYNCRS", "RECPMTSYNCRS", "PAYEESYNCRS", "PMTMAILSYNCRS",
    "PMTMAILRQ", "PMTMAILRS",
    "INVSTMTMSGSRQV1", "INVSTMTMSGSRQV2", "INVSTMTMSGSRSV1", "INVSTMTMSGSRSV2",
    "INVSTMTTRNRQ", "INVSTMTTRNRS", "INVSTMTRQ", "INVSTMTRS",
    "INVSTMTENDTRNRQ", "INVSTMTENDTRNRS",
    "INVMAILSYNCRQ", "INVMAILSYNCRS", "INVMAILTRNRQ", "INVMAILTRNRS", "INVMAILRQ", "INVMAILRS",
    "INVSECLIST",
    "SECLISTMSGSRQV1", "SECLISTMSGSRQV2", "SECLISTMSGSRSV1", "SECLISTMSGSRSV2",
    "SECLISTTRNRQ", "SECLISTTRNRS", "SECLISTRQ", "SECRQ", "SECID", "SECLIST", "SECINFO",
    "DEBTINFO", "MFINFO", "MFASSETCLASS", "PORTION", "FIMFASSETCLASS", "FIPORTION",
    "OPTINFO", "OTHERINFO", "STOCKINFO",
    "INVACCTFROM", "INVACCTTO", "INVACCTINFO", "INCTRAN", "INCPOS",
    "INVTRANLIST", "INVBANKTRAN", "INVTRAN", "INVBUY", "INVSELL",
    "BUYDEBT", "BUYMF", "BUYOPT", "BUYOTHER", "BUYSTOCK", "CLOSUREOPT",
    "INCOME", "INVEXPENSE", "JRNLFUND", "JRNLSEC", "MARGININTEREST", "REINVEST", "RETOFCAP",
    "SELLDEBT", "SELLMF", "SELLOPT", "SELLOTHER", "SELLSTOCK", "SPLIT", "TRANSFER",
    "INVOOLIST", "OO",
    "OOBUYDEBT", "OOBUYMF", "OOBUYOPT", "OOBUYOTHER", "OOBUYSTOCK",
    "OOSELLDEBT", "OOSELLMF", "OOSELLOPT", "OOSELLOTHER", "OOSELLSTOCK", "OOSWITCHMF",
    "INVPOSLIST", "INVPOS", "POSDEBT", "POSMF", "POSOPT", "POSOTHER", "POSSTOCK",
    "INVBAL", "BALLIST",
    "INVSTMTMSGSET", "INVSTMTMSGSETV1", "INVSTMTMSGSETV2",
    "SECLISTMSGSET", "SECLISTMSGSETV1", "SECLISTMSGSETV2",
    "AT.FILLIST", "AT.FILLAGG",
    "EMAILMSGSRQV1", "EMAILMSGSRQV2", "EMAILMSGSRSV1", "EMAILMSGSRSV2",
    "EMAILMSGSET", "EMAILMSGSETV1", "EMAILMSGSETV2",
    "MAILTRNRQ", "MAILTRNRS", "GETMIMETRNRQ", "GETMIMETRNRS",
    "MAILRQ", "MAIL", "MSGBODY", "MAILRS", "MAILSYNCRQ", "MAILSYNCRS",
    "GETMIMERQ", "GETMIMERS",
    "OFX", "STATUS", "BAL", "BANKACCTFROM", "BANKACCTTO", "CURRENCY", "ORIGCURRENCY",
    "PROFMSGSRQV1", "PROFMSGSRQV2", "PROFMSGSRSV1", "PROFMSGSRSV2",
    "PROFMSGSET", "PROFMSGSETV1", "PROFMSGSETV2",
    "PROFTRNRQ", "PROFTRNRS", "PROFRQ", "PROFRS",
    "MSGSETLIST", "MSGSETCORE", "SIGNONINFOLIST", "SIGNONINFO",
    "TAX1099MSGSET", "TAX1099MSGSETV1", "TAX1099MSGSETV2",
    "XFERPROF", "STPCHKPROF", "EMAILPROF", "IMAGEPROF",
    "SIGNONMSGSRQV1", "SIGNONMSGSRQV2", "SIGNONMSGSRSV1", "SIGNONMSGSRSV2",
    "SIGNONMSGSET", "SIGNONMSGSETV1", "SIGNONMSGSETV2",
    "PINCHTRNRQ", "CHALLENGETRNRQ", "MFACHALLENGETRNRQ",
    "PINCHTRNRS", "CHALLENGETRNRS", "MFACHALLENGETRNRS",
    "SONRQ", "FI", "MFACHALLENGEANSWER", "SONRS",
    "PINCHRQ", "PINCHRS", "CHALLENGERQ", "CHALLENGERS",
    "MFACHALLENGERQ", "MFACHALLENGERS", "MFACHALLENGE",
    "AMEX.APRLIST", "APR1", "APR2", "APR3", "APR4"
  };
  
  /// <summary>
  /// 0 passes characters straight through; 1 passes them through while waiting for '&lt;'; 2
  /// withholds the next tag's characters until '&gt;'.
  /// </summary>
  private int state;
  /// <summary>
  /// Starts as a single space and grows as tags register; lookup keys pad the tag with a space on
  /// each side, e.g. " STMTRS ".
  /// </summary>
  private TextBuffer registeredTags = new TextBuffer();
  private TextBuffer pendingTag = new TextBuffer();
  /// <summary>
  /// Holds the tag of the element that moved the filter into state 1; pendingTag collects the
  /// characters after '&lt;'.
  /// </summary>
  private TextBuffer currentTag = new TextBuffer();
  
  public MessageTagWriter(object source,object settings) : base(source,settings) {
    registeredTags.H(" ");
  }
  /// <summary>
  /// Builds the key " tag " and appends entry.Gi(1) to registeredTags only when GG returns a
  /// negative value; the result is 0 in every case.
  /// </summary>
  public int RegisterTag(string tag) {
    int result = 0;
    TextBuffer entry = new TextBuffer();
    entry.H(" ");
    entry.U(tag);
    entry.U(" ");
    if (registeredTags.GG(entry.S()) < 0) {
      registeredTags.U(entry.Gi(1));
    }
    return result;
  }
  /// <summary>
  /// Returns the whole registeredTags text, not a document path.
  /// </summary>
  public string CurrentPath() {
    return registeredTags.S();
  }
  protected internal override void WriteChar(char ch) {
    switch (this.state) {
      case 0: 
      base.WriteChar(ch);
      break;
      case 1: 
      // The '<' is written before the switch, so everything state 2 later writes follows it.
      if (ch == '<') this.state = 2;
      base.WriteChar(ch);
      break;
      case 2: 
      if (ch == '>') {
        // Unless P matches the pending text against "/" plus currentTag, "/", the current tag and
        // "><" go out first. With currentTag MEMO and a pending NAME, the output after the written
        // '<' becomes "/MEMO><NAME>".
        if (!this.pendingTag.P("/" + this.currentTag.S())) {
          this.WriteString("/");
          this.WriteString(this.currentTag.S());
          this.WriteString("><");
        }
        this.WriteString(this.pendingTag.S());
        this.WriteString(">");
        // The buffer is emptied so it can hold the next tag name. The writer then returns to
        // pass-through.
        this.pendingTag.f();
        this.state = 0;
        // The filter stays in pass-through until StartElement meets another tag for which GG
        // returns -1.
        this.currentTag.f();
      } else {
        // Characters other than '>' are not written; they go to pendingTag.V instead.
        this.pendingTag.V(ch);
      }
      break;
    }
  }
  /// <summary>
  /// Calls base.WriteChar rather than this.WriteChar: in state 2 the override would route these
  /// characters back into pendingTag instead of the output.
  /// </summary>
  private void WriteString(string text) {
    for (int index = 0; index < text.Length; index++) base.WriteChar(text[index]);
  }
  /// <summary>
  /// Returns the filter to pass-through before base.Reset runs, then calls base.Y with
  /// OfxConstants.no.
  /// </summary>
  public override void Reset() {
    this.state = 0;
    this.currentTag.f();
    base.Reset();
    base.Y(OfxConstants.no);
  }
  /// <summary>
  /// Acts only in state 0 and for elements that are not suppressed, so an element starting in state
  /// 1 or 2 does not replace currentTag; base.StartElement runs in every case.
  /// </summary>
  public override void StartElement(string name,string path,string tag,bool suppressed) {
    TextBuffer entry;
    if (this.state == 0 && !suppressed) {
      entry = new TextBuffer();
      entry.H(" ");
      entry.U(tag);
      entry.U(" ");
      // Only a GG result of -1 starts the filter and records the tag as currentTag; any other
      // result leaves the state at 0.
      if (registeredTags.GG(entry.S()) == -1) {
        this.state = 1;
        this.currentTag.H(tag);
      }
    }
    base.StartElement(name,path,tag,suppressed);
  }
  public override void EndElement(string name,string path,string tag,bool suppressed) {
    // If an element ends while a tag name is still being withheld, the state drops to 0 and the
    // withheld characters are not written; state 1 is left alone here.
    if (this.state == 2 && !suppressed) {
      this.state = 0;
      this.currentTag.f();
    }
    base.EndElement(name,path,tag,suppressed);
  }
  /// <summary>
  /// Must run before output so that StartElement sees these tags; repeat calls add nothing new,
  /// because RegisterTag checks before appending.
  /// </summary>
  public void RegisterMessageTags() {
    foreach (string tag in MessageTags) this.RegisterTag(tag);
  }
}

internal sealed class SignonProfileReader : OfxElementBase {
  
  /// <summary>
  /// 4 is one past the last charTypes index and remains when CHARTYPE matches none of the four
  /// names.
  /// </summary>
  private int charTypeIndex = 4;
  private TextBuffer contextName = new TextBuffer();
  private TextBuffer caseSensitive = new TextBuffer();
  private TextBuffer changePinFirst = new TextBuffer();
  private TextBuffer maxLength = new TextBuffer();
  private TextBuffer minLength = new TextBuffer();
  private TextBuffer pinChange = new TextBuffer();
  private TextBuffer signonRealm = new TextBuffer();
  private TextBuffer allowSpaces = new TextBuffer();
  private TextBuffer allowSpecial = new TextBuffer();
  private TextBuffer userCred1Label = new TextBuffer();
  private TextBuffer userCred2Label = new TextBuffer();
  private TextBuffer clientUidRequired = new TextBuffer();
  private TextBuffer authTokenFirst = new TextBuffer();
  private TextBuffer authTokenLabel = new TextBuffer();
  private TextBuffer authTokenInfoUrl = new TextBuffer();
  private TextBuffer mfaChallengeSupported = new TextBuffer();
  private TextBuffer mfaChallengeFirst = new TextBuffer();
  /// <summary>
  /// Static and refilled by each construction, like the other readers' tables; the index order
  /// defines CharTypeIndex values 0 to 3.
  /// </summary>
  private static string[] charTypes = new string[4];
  
  public SignonProfileReader() {
    int index = 0;
    charTypes[index++] = "ALPHAONLY";
    charTypes[index++] = "NUMERICONLY";
    charTypes[index++] = "ALPHAORNUMERIC";
    charTypes[index++] = "ALPHAANDNUMERIC";
  }
  /// <summary>
  /// The eight rule fields and CHARTYPE use ReadRequiredField, and the eight credential, token and
  /// MFA fields are optional; this method does no path navigation of its own.
  /// </summary>
  public void ReadSignonProfile(OfxReader reader) {
    TextBuffer charType = new TextBuffer();
    contextName.H(reader.wo());
    OfxElementBase.ReadRequiredField(reader, "CASESEN", this.caseSensitive);
    OfxElementBase.ReadRequiredField(reader, "CHGPINFIRST", this.changePinFirst);
    OfxElementBase.ReadRequiredField(reader, "MAX", this.maxLength);
    OfxElementBase.ReadRequiredField(reader, "MIN", this.minLength);
    OfxElementBase.ReadRequiredField(reader, "PINCH", this.pinChange);
    OfxElementBase.ReadRequiredField(reader, "SIGNONREALM", this.signonRealm);
    OfxElementBase.ReadRequiredField(reader, "SPACES", this.allowSpaces);
    OfxElementBase.ReadRequiredField(reader, "SPECIAL", this.allowSpecial);
    OfxElementBase.ReadField(reader, "USERCRED1LABEL", this.userCred1Label, false);
    OfxElementBase.ReadField(reader, "USERCRED2LABEL", this.userCred2Label, false);
    OfxElementBase.ReadField(reader, "CLIENTUIDREQ", this.clientUidRequired, false);
    OfxElementBase.ReadField(reader, "AUTHTOKENFIRST", this.authTokenFirst, false);
    OfxElementBase.ReadField(reader, "AUTHTOKENLABEL", this.authTokenLabel, false);
    OfxElementBase.ReadField(reader, "AUTHTOKENINFOURL", this.authTokenInfoUrl, false);
    OfxElementBase.ReadField(reader, "MFACHALLENGESUPT", this.mfaChallengeSupported, false);
    OfxElementBase.ReadField(reader, "MFACHALLENGEFIRST", this.mfaChallengeFirst, false);
    OfxElementBase.ReadRequiredField(reader, "CHARTYPE", charType);
    int index = 0;
    // The loop returns on the first match, e.g. ALPHAORNUMERIC gives 2; the local charType text is
    // discarded once the call ends.
    for (index = 0; index < 4; ++index) { 
      if (charType.P(charTypes[index])) {
        charTypeIndex = index;
        return;
      }
    } 
  }
  public string ContextName() {
    return contextName.S();
  }
  public string SignonRealm() {
    return this.signonRealm.S();
  }
  public int CharTypeIndex() {
    return charTypeIndex;
  }
  /// <summary>
  /// Both length getters return e() of the stored MAX or MIN text.
  /// </summary>
  public int MaxLength() {
    return this.maxLength.e();
  }
  public int MinLength() {
    return this.minLength.e();
  }
  /// <summary>
  /// Each flag getter is true only when P matches "Y"; any other text, including "N", gives false.
  /// </summary>
  public bool CaseSensitive() {
    return this.caseSensitive.P("Y");
  }
  public bool ChangePinFirst() {
    return this.changePinFirst.P("Y");
  }
  public bool PinChange() {
    return this.pinChange.P("Y");
  }
  public bool AllowSpaces() {
    return this.allowSpaces.P("Y");
  }
  public bool AllowSpecial() {
    return this.allowSpecial.P("Y");
  }
  public string UserCred1Label() {
    return this.userCred1Label.S();
  }
  public string UserCred2Label() {
    return this.userCred2Label.S();
  }
  public bool ClientUidRequired() {
    return this.clientUidRequired.P("Y");
  }
  public bool AuthTokenFirst() {
    return this.authTokenFirst.P("Y");
  }
  public string AuthTokenLabel() {
    return this.authTokenLabel.S();
  }
  public string AuthTokenInfoUrl() {
    return this.authTokenInfoUrl.S();
  }
  public bool MfaChallengeSupported() {
    return this.mfaChallengeSupported.P("Y");
  }
  public bool MfaChallengeFirst() {
    return this.mfaChallengeFirst.P("Y");
  }
}
}
