/*
 * Reads OFX bank response elements into text-buffer records, formats their values, and declares
 * the exception and event-argument types of the InEBank Account surface.
 * StatementTransaction.ReadTransaction and AccountTransfer.ReadTransfer walk an OfxReader through
 * a fixed sequence of element names and keep the OfxSession they were given. Their amount and date
 * getters later format through that session, and they return empty strings while no session is
 * held. OfxDateTime renders date fields through letter patterns such as yyyy or MMM and works with
 * whole-hour UTC offsets, while TildeEscaper substitutes values into ~-delimited templates. The
 * type tables of StatementTransaction and the name tables of OfxDateTime are static and shared by
 * all instances.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using nsoftware.InEBank;
using App.Records;
namespace App.Records {
/// <summary>
/// Holds one statement transaction read from an OFX element. ReadTransaction fills every TextBuffer
/// field, and typeIndex places the transaction type within the static TypeCodes and TypeNames
/// tables.
/// </summary>
internal sealed class StatementTransaction : OfxElementBase {
  private TextBuffer rawElement = new TextBuffer();
  private TextBuffer amount = new TextBuffer();
  private TextBuffer checkNumber = new TextBuffer();
  private TextBuffer userDate = new TextBuffer();
  /// <summary>
  /// Passed with the raw userDate to session.FormatDateInto on each GetUserDate call;
  /// datePostedBuffer plays the same part for GetDatePosted.
  /// </summary>
  private TextBuffer userDateBuffer = new TextBuffer();
  private TextBuffer datePosted = new TextBuffer();
  private TextBuffer datePostedBuffer = new TextBuffer();
  private TextBuffer fitId = new TextBuffer();
  private TextBuffer correctFitId = new TextBuffer();
  private TextBuffer correctAction = new TextBuffer();
  private TextBuffer memo = new TextBuffer();
  private TextBuffer name = new TextBuffer();
  private TextBuffer imageRef = new TextBuffer();
  private TextBuffer imageRefType = new TextBuffer();
  private TextBuffer principalAmount = new TextBuffer();
  private TextBuffer interestAmount = new TextBuffer();
  private TextBuffer escrowAmount = new TextBuffer();
  /// <summary>
  /// 255 stands for the OTHER type or for no match, while 0 to 18 index the 19-entry tables. The
  /// value stays 255 until ReadTransaction finds a matching code.
  /// </summary>
  private int typeIndex = 255;
  /// <summary>
  /// Set by ReadTransaction. While it is null, the amount and date getters return an empty string
  /// instead of formatting.
  /// </summary>
  private OfxSession session = null;
  /// <summary>
  /// Refills the static tables in the same order on every construction, so positions are fixed:
  /// CREDIT is 0, DEBIT is 1, and so on through BALLOON at 18. Exactly 19 entries are written,
  /// matching the array size and the loop bound in ReadTransaction, so adding a code means changing
  /// all three.
  /// </summary>
  public StatementTransaction() {
    int c = 0;
    TypeCodes[c] = "CREDIT"; TypeNames[c++] = "Credit";
    TypeCodes[c] = "DEBIT"; TypeNames[c++] = "Debit";
    TypeCodes[c] = "INT"; TypeNames[c++] = "Interest";
    TypeCodes[c] = "DIV"; TypeNames[c++] = "Dividend";
    TypeCodes[c] = "FEE"; TypeNames[c++] = "FI Fee";
    TypeCodes[c] = "SRVCHG"; TypeNames[c++] = "Service Charge";
    TypeCodes[c] = "DEP"; TypeNames[c++] = "Deposit";
    TypeCodes[c] = "ATM"; TypeNames[c++] = "ATM";
    TypeCodes[c] = "POS"; TypeNames[c++] = "Point of Sale";
    TypeCodes[c] = "XFER"; TypeNames[c++] = "Transfer";
    TypeCodes[c] = "CHECK"; TypeNames[c++] = "Check";
    TypeCodes[c] = "PAYMENT"; TypeNames[c++] = "Payment";
    TypeCodes[c] = "CASH"; TypeNames[c++] = "Cash Withdrawal";
    TypeCodes[c] = "DIRECTDEP"; TypeNames[c++] = "Direct Deposit";
    TypeCodes[c] = "DIRECTDEBIT"; TypeNames[c++] = "Direct Debit";
    TypeCodes[c] = "REPEATPMT"; TypeNames[c++] = "Repeat Payment";
    TypeCodes[c] = "LATE"; TypeNames[c++] = "Late Fee";
    TypeCodes[c] = "ADVANCE"; TypeNames[c++] = "Cash Advance (adds to Principal Balance)";
    TypeCodes[c] = "BALLOON"; TypeNames[c++] = "Payment of Balloon Amount";
  }
  /// <summary>
  /// Consumes one transaction in a fixed order of element names and keeps session for the getters.
  /// TRNAMT, DTPOSTED and FITID go through ReadRequiredField, and the rest use ReadField with
  /// false. The image, payee, type and loan sections are each entered only when the matching wf
  /// check succeeds.
  /// </summary>
  public void ReadTransaction(OfxReader reader, OfxSession session) {
    this.session = session;
    // rawElement is filled from reader.wo() before any field is read, and GetRawElement returns it
    // unchanged.
    rawElement.H(reader.wo());
    OfxElementBase.ReadRequiredField(reader, "TRNAMT", amount);
    OfxElementBase.ReadField(reader, "CHECKNUM", this.checkNumber, false);
    OfxElementBase.ReadField(reader, "DTUSER", this.userDate, false);
    OfxElementBase.ReadRequiredField(reader, "DTPOSTED", this.datePosted);
    OfxElementBase.ReadRequiredField(reader, "FITID", this.fitId);
    OfxElementBase.ReadField(reader, "CORRECTFITID", this.correctFitId, false);
    OfxElementBase.ReadField(reader, "CORRECTACTION", this.correctAction, false);
    OfxElementBase.ReadField(reader, "MEMO", this.memo, false);
    TextBuffer typeCode;
    int index;
    // When wf("IMAGEDATA") succeeds, we("IMAGEDATA") comes before the two image reads and we("..")
    // comes after them. Otherwise both image fields are given empty strings, so values from an
    // earlier call on the same instance do not survive.
    bool skip = !reader.wf("IMAGEDATA");
    if (!skip) {
      reader.we("IMAGEDATA");
      OfxElementBase.ReadField(reader, "IMAGEREF", this.imageRef, false);
      OfxElementBase.ReadField(reader, "IMAGEREFTYPE", this.imageRefType, false);
      reader.we("..");
    } else {
      this.imageRef.H("");
      this.imageRefType.H("");
    }
    // A plain NAME is tried first. PAYEE/NAME is read into the same buffer only when name.r() is 0
    // afterwards, and the following we("..") runs only if that second read made name.r() positive.
    OfxElementBase.ReadField(reader, "NAME", this.name, false);
    skip = !(this.name.r() == 0);
    if (!skip) {
      OfxElementBase.ReadField(reader, "PAYEE/NAME", this.name, false);
      skip = this.name.r() <= 0;
      if (!skip) { reader.we(".."); }
    }
    // typeCode is a fresh buffer on each call. TRNTYPE is read when its wf check succeeds;
    // otherwise LOANTRNTYPE is attempted behind a further wf check.
    typeCode = new TextBuffer();
    skip = !reader.wf("TRNTYPE");
    if (!skip) {
      OfxElementBase.ReadField(reader, "TRNTYPE", typeCode, true);
    } else {
      skip = !reader.wf("");
      if (!skip) { OfxElementBase.ReadField(reader, "LOANTRNTYPE", typeCode, true); }
    }
    // OTHER is tested before the table so that it maps straight to 255. Otherwise the 19 codes are
    // tried in table order, and the first one for which P succeeds sets typeIndex. When none
    // succeeds, typeIndex keeps its previous value, which is 255 on a fresh instance.
    skip = !typeCode.P("OTHER");
    if (!skip) {
      typeIndex = 255;
    } else {
      for (index = 0; index < 19; index++) {
        skip = !typeCode.P(StatementTransaction.TypeCodes[index]);
        if (!skip) { typeIndex = index; break; }
      }
    }
    // Loan amounts are read only inside a LOANTRNAMT block: principal and interest with true,
    // escrow with false, followed by we("..").
    skip = !reader.wf("LOANTRNAMT");
    if (!skip) {
      OfxElementBase.ReadField(reader, "LOANTRNAMT/PRINAMT", this.principalAmount, true);
      OfxElementBase.ReadField(reader, "INTAMT", this.interestAmount, true);
      OfxElementBase.ReadField(reader, "ESCRWAMT/ESCRWTOTAL", this.escrowAmount, false);
      reader.we("..");
    }
  }
  public int GetTypeIndex() { return typeIndex; }
  public string GetRawElement() { return rawElement.S(); }
  public string GetCheckNumber() { return this.checkNumber.S(); }
  public string GetFitId() { return this.fitId.S(); }
  public string GetCorrectFitId() { return this.correctFitId.S(); }
  public string GetCorrectAction() { return this.correctAction.S(); }
  public string GetImageRef() { return this.imageRef.S(); }
  public string GetImageRefType() { return this.imageRefType.S(); }
  public string GetMemo() { return this.memo.S(); }
  public string GetName() { return this.name.S(); }
  /// <summary>
  /// The amount getters pass the raw text to session.FormatAmount on each call, so the output
  /// follows the session's formatting. They return an empty string before ReadTransaction has run.
  /// </summary>
  public string GetAmount() { if (session == null) return ""; else return session.FormatAmount(amount.S()); }
  public string GetPrincipalAmount() { if (session == null) return ""; else return session.FormatAmount(this.principalAmount.S()); }
  public string GetInterestAmount() { if (session == null) return ""; else return session.FormatAmount(this.interestAmount.S()); }
  public string GetEscrowAmount() { if (session == null) return ""; else return session.FormatAmount(this.escrowAmount.S()); }
  /// <summary>
  /// The date getters reuse a per-field scratch buffer with FormatDateInto. Like the amount
  /// getters, they return an empty string while session is null.
  /// </summary>
  public string GetUserDate() { if (session == null) return ""; else return session.FormatDateInto(this.userDateBuffer, this.userDate.S()); }
  public string GetDatePosted() { if (session == null) return ""; else return session.FormatDateInto(this.datePostedBuffer, this.datePosted.S()); }
  /// <summary>
  /// 255 yields the literal Other, and any other value indexes TypeNames, so typeIndex must stay
  /// within 0 to 18 or equal 255. For example, a DIRECTDEP transaction gets index 13 and the name
  /// Direct Deposit.
  /// </summary>
  public string GetTypeName() { if (typeIndex == 255) { return "Other"; } else return TypeNames[typeIndex]; }
  /// <summary>
  /// Static, so all StatementTransaction instances share one copy, which each constructor call
  /// rewrites with identical contents.
  /// </summary>
  static private string[] TypeCodes = new string[19];
  static private string[] TypeNames = new string[19];
}
internal sealed partial class AccountTransfer : OfxElementBase, System.ICloneable {
  /// <summary>
  /// Account types are integers from 0 to 4. This is the range accepted by SetOriginAccountType and
  /// SetDestinationAccountType, and the range GetLength produces.
  /// </summary>
  private int originAccountType;
  private int destinationAccountType;
  /// <summary>
  /// Maps an account-type string to the integer scale: CHECKING 0, SAVINGS 1, MONEYMRKT 2,
  /// CREDITLINE 3, CREDITCARD 4. The strings are tested through P in that order, stopping at the
  /// first success. Anything unmatched returns 0, the same as CHECKING, so an unknown type cannot
  /// be told apart from checking afterwards.
  /// </summary>
  public static int GetLength(string value) {
    TextBuffer c = new TextBuffer();
    c.H(value);
    bool l = !c.P("CHECKING");
    if (!l) return 0; else {
      l = !c.P("SAVINGS");
      if (!l) return 1; else {
        l = !c.P("MONEYMRKT");
        if (!l) return 2; else {
          l = !c.P("CREDITLINE");
          if (!l) return 3; else {
            l = !c.P("CREDITCARD");
            if (!l) return 4; else return 0;
          }
        }
      }
    }
  }
  private TextBuffer originBankId = new TextBuffer();
  private TextBuffer originBranchId = new TextBuffer();
  private TextBuffer originAccountId = new TextBuffer();
  private TextBuffer originAccountKey = new TextBuffer();
  private TextBuffer destinationBankId = new TextBuffer();
  private TextBuffer destinationBranchId = new TextBuffer();
  private TextBuffer destinationAccountId = new TextBuffer();
  private TextBuffer destinationAccountKey = new TextBuffer();
  private TextBuffer amount = new TextBuffer();
  private TextBuffer dueDate = new TextBuffer();
  private TextBuffer dueDateBuffer = new TextBuffer();
  private TextBuffer datePosted = new TextBuffer();
  private TextBuffer datePostedBuffer = new TextBuffer();
  private TextBuffer projectedDate = new TextBuffer();
  private TextBuffer projectedDateBuffer = new TextBuffer();
  private TextBuffer processedDate = new TextBuffer();
  private TextBuffer processedDateBuffer = new TextBuffer();
  private TextBuffer requestId = new TextBuffer();
  private TextBuffer currency = new TextBuffer();
  private TextBuffer serverTransactionId = new TextBuffer();
  private TextBuffer processCode = new TextBuffer();
  private TextBuffer status = new TextBuffer();
  /// <summary>
  /// Scratch buffer for the ACCTTYPE text of both the destination and the origin account in
  /// ReadTransfer. GetLength converts its contents immediately after each read, so only the last
  /// type read remains in it.
  /// </summary>
  private TextBuffer accountTypeBuffer = new TextBuffer();
  /// <summary>
  /// Set by ReadTransfer. The formatted-date getters return an empty string until then.
  /// </summary>
  private OfxSession session = null;
  /// <summary>
  /// The default account types are origin 0 and destination 1. The other constructors do not chain
  /// to this one, so they skip these f() calls, and any account type they do not set stays at the
  /// int default of 0.
  /// </summary>
  public AccountTransfer() {
    this.requestId.f(); this.amount.f(); this.currency.f(); originBankId.f(); originBranchId.f();
    this.originAccountId.f(); this.originAccountKey.f(); this.originAccountType = 0; this.destinationBankId.f();
    this.destinationBranchId.f(); this.destinationAccountId.f(); this.destinationAccountKey.f(); this.destinationAccountType = 1;
    this.serverTransactionId.f(); this.processCode.f(); this.dueDate.f(); this.dueDateBuffer.f(); this.datePosted.f();
    this.datePostedBuffer.f(); this.projectedDate.f(); this.projectedDateBuffer.f(); this.processedDate.f();
    this.processedDateBuffer.f(); this.status.f();
  }
  /// <summary>
  /// Reads one transfer response and records its outcome in status. The add and modify responses
  /// set ADDED or MODIFIED and go on to read the server ID, dates, currency, the XFERINFO amount
  /// and both accounts, then optional processing details. The cancel responses set CANCELLED and
  /// read only SRVRTID. If no wf check succeeds, only requestId is filled before the closing
  /// we("..").
  /// </summary>
  public void ReadTransfer(OfxReader reader, OfxSession session) {
    this.session = session;
    this.requestId.H(reader.wo());
    // flag is false when any of the four add or modify names passes wf, which selects this path.
    // The nested checks then split it into add (INTRARS, INTERRS) and modify (INTRAMODRS,
    // INTERMODRS).
    bool flag = !reader.wf("INTRARS") && !reader.wf("INTRAMODRS") && !reader.wf("INTERRS") && !reader.wf("INTERMODRS");
    if (!flag) {
      flag = !reader.wf("INTRARS") && !reader.wf("INTERRS");
      if (!flag) {
        flag = !reader.wf("INTRARS");
        // When the INTRARS check fails at this point, the INTERRS check must have succeeded to get
        // here, so INTERRS is entered without a second test. The modify branch below relies on the
        // same reasoning.
        if (!flag) { reader.we("INTRARS"); } else { reader.we("INTERRS"); }
        this.status.H("ADDED");
      } else {
        flag = !reader.wf("INTRAMODRS");
        if (!flag) { reader.we("INTRAMODRS"); } else { reader.we("INTERMODRS"); }
        this.status.H("MODIFIED");
      }
      // SRVRTID and, inside XFERINFO, TRNAMT are required; the dates and currency are optional.
      OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
      OfxElementBase.ReadField(reader, "DTPOSTED", this.datePosted, false);
      OfxElementBase.ReadField(reader, "DTXFERPRJ", this.projectedDate, false);
      OfxElementBase.ReadField(reader, "CURDEF", this.currency, false);
      reader.we("XFERINFO");
      OfxElementBase.ReadRequiredField(reader, "TRNAMT", this.amount);
      OfxElementBase.ReadField(reader, "DTDUE", this.dueDate, false);
      // Unlike the other dates, the due date is formatted here at read time through
      // session.AppendFormattedDate and written back into dueDate. GetDueDate therefore returns
      // the session's formatting, while the posted, projected and processed dates are formatted
      // only when their getters run. This line dereferences session, so this path needs a non-null
      // session.
      this.dueDate.H(session.AppendFormattedDate(this.dueDateBuffer, this.dueDate));
      // A BANKACCTTO destination carries a bank ID, an optional branch and an ACCTTYPE converted
      // through GetLength. The other path enters CCACCTTO and reads no type, leaving
      // destinationAccountType at its earlier value, which is 1 for a default-constructed
      // instance. Both paths then share the ACCTID and ACCTKEY reads.
      flag = !reader.wf("BANKACCTTO");
      if (!flag) {
        reader.we("BANKACCTTO");
        OfxElementBase.ReadRequiredField(reader, "BANKID", this.destinationBankId);
        OfxElementBase.ReadField(reader, "BRANCHID", this.destinationBranchId, false);
        OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", accountTypeBuffer);
        this.destinationAccountType = GetLength(accountTypeBuffer.S());
      } else {
        reader.we("CCACCTTO");
      }
      OfxElementBase.ReadRequiredField(reader, "ACCTID", this.destinationAccountId);
      OfxElementBase.ReadField(reader, "ACCTKEY", this.destinationAccountKey, false);
      reader.we("..");
      flag = !reader.wf("");
      if (!flag) {
        reader.we("");
        OfxElementBase.ReadRequiredField(reader, "BANKID", originBankId);
        OfxElementBase.ReadField(reader, "BRANCHID", originBranchId, false);
        OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", accountTypeBuffer);
        this.originAccountType = GetLength(accountTypeBuffer.S());
      } else {
        reader.we("");
      }
      // The origin ACCTID is required and ACCTKEY is optional, mirroring the destination reads.
      // The ../.. that follows climbs two levels before the optional processing block.
      OfxElementBase.ReadRequiredField(reader, "ACCTID", this.originAccountId);
      OfxElementBase.ReadField(reader, "ACCTKEY", this.originAccountKey, false);
      reader.we("../..");
      flag = !reader.wf("");
      if (!flag) {
        reader.we("");
        // XFERPRCCODE and DTXFERPRC are both optional within this block.
        OfxElementBase.ReadField(reader, "XFERPRCCODE", this.processCode, false);
        OfxElementBase.ReadField(reader, "DTXFERPRC", this.processedDate, false);
        reader.we("..");
      }
    } else {
      // Cancel responses set both status and processCode to CANCELLED, so GetTransferProcessCode
      // reports CANCELLED even though no XFERPRCCODE is read.
      flag = !reader.wf("INTRACANRS") && !reader.wf("INTERCANRS");
      if (!flag) {
        flag = !reader.wf("INTRACANRS");
        if (!flag) { reader.we("INTRACANRS"); } else { reader.we("INTERCANRS"); }
        this.status.H("CANCELLED");
        this.processCode.H("CANCELLED");
        OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
      }
    }
    // Runs on every path, including when no response name passed wf, so each call ends with one
    // closing step.
    reader.we("..");
  }
  /// <summary>
  /// Builds a transfer identified only by its server transaction ID; the origin and destination
  /// types remain 0.
  /// </summary>
  public AccountTransfer(string serverTransactionId) { this.SetServerTransactionId(serverTransactionId); }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
  }
  /// <summary>
  /// The constructor overloads differ only in which setters they call. Type arguments go through
  /// the range-checked setters, so an account type outside 0 to 4 throws OfxException 202 during
  /// construction.
  /// </summary>
  public AccountTransfer(string originBankId, string originBranchId, string originAccountId, int originAccountType, string originAccountKey, string destinationBankId, string destinationBranchId, string destinationAccountId, int destinationAccountType, string destinationAccountKey, string amount, string dueDate) {
    this.SetOriginBankId(originBankId); this.SetOriginBranchId(originBranchId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetOriginAccountKey(originAccountKey); this.SetDestinationBankId(destinationBankId); this.SetDestinationBranchId(destinationBranchId);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetDestinationAccountKey(destinationAccountKey);
    this.SetAmount(amount); this.SetDueDate(dueDate);
  }
  public AccountTransfer(string originBankId, string originBranchId, string originAccountId, int originAccountType, string originAccountKey, string destinationBankId, string destinationBranchId, string destinationAccountId, int destinationAccountType, string destinationAccountKey, string amount) {
    this.SetOriginBankId(originBankId); this.SetOriginBranchId(originBranchId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetOriginAccountKey(originAccountKey); this.SetDestinationBankId(destinationBankId); this.SetDestinationBranchId(destinationBranchId);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetDestinationAccountKey(destinationAccountKey);
    this.SetAmount(amount);
  }
  public AccountTransfer(string serverTransactionId, string originBankId, string originAccountId, int originAccountType, string destinationBankId, string destinationAccountId, int destinationAccountType, string amount, string dueDate) {
    this.SetServerTransactionId(serverTransactionId); this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetDestinationBankId(destinationBankId); this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType);
    this.SetAmount(amount); this.SetDueDate(dueDate);
  }
  public AccountTransfer(string serverTransactionId, string originBankId, string originAccountId, int originAccountType, string destinationAccountId, int destinationAccountType, string amount, string dueDate) {
    this.SetServerTransactionId(serverTransactionId); this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetAmount(amount); this.SetDueDate(dueDate);
  }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType, string destinationBankId, string destinationAccountId, int destinationAccountType, string amount, string dueDate) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType); this.SetDestinationBankId(destinationBankId);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetAmount(amount); this.SetDueDate(dueDate);
  }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType, string destinationAccountId, int destinationAccountType, string amount, string dueDate) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetAmount(amount); this.SetDueDate(dueDate);
  }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType, string destinationBankId, string destinationAccountId, int destinationAccountType, string amount) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType); this.SetDestinationBankId(destinationBankId);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetAmount(amount);
  }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType, string destinationAccountId, int destinationAccountType, string amount) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
    this.SetDestinationAccountId(destinationAccountId); this.SetDestinationAccountType(destinationAccountType); this.SetAmount(amount);
  }
  /// <summary>
  /// The string setters store the given value and return 0 on every call; they apply no validation
  /// to IDs, amounts or dates.
  /// </summary>
  public int SetOriginBankId(string value) { originBankId.H(value); return 0; }
  public int SetOriginBranchId(string value) { originBranchId.H(value); return 0; }
  public int SetOriginAccountId(string value) { this.originAccountId.H(value); return 0; }
  public int SetOriginAccountKey(string value) { this.originAccountKey.H(value); return 0; }
  public int SetDestinationBankId(string value) { this.destinationBankId.H(value); return 0; }
  public int SetDestinationBranchId(string value) { this.destinationBranchId.H(value); return 0; }
  public int SetDestinationAccountId(string value) { this.destinationAccountId.H(value); return 0; }
  public int SetDestinationAccountKey(string value) { this.destinationAccountKey.H(value); return 0; }
  public int SetAmount(string value) { this.amount.H(value); return 0; }
  public int SetDueDate(string value) { this.dueDate.H(value); return 0; }
  public int SetServerTransactionId(string value) { this.serverTransactionId.H(value); return 0; }
  /// <summary>
  /// Accepts 0 to 4 inclusive. For example, 4 passes, while 5 or -1 throws OfxException with code
  /// 202.
  /// </summary>
  public void SetOriginAccountType(int value) {
    if (!(value < 0 ? false : value < 5)) throw new OfxException(202, "Origin AccountType is invalid.");
    this.originAccountType = value;
  }
  public void SetDestinationAccountType(int value) {
    if (!(value < 0 ? false : value < 5)) throw new OfxException(202, "Destination AccountType is invalid.");
    this.destinationAccountType = value;
  }
  public string GetOriginBankId() { return originBankId.S(); }
  public string GetOriginBranchId() { return originBranchId.S(); }
  public string GetOriginAccountId() { return this.originAccountId.S(); }
  public int GetOriginAccountType() { return this.originAccountType; }
  public string GetOriginAccountKey() { return this.originAccountKey.S(); }
  public string GetDestinationBankId() { return this.destinationBankId.S(); }
  public string GetDestinationBranchId() { return this.destinationBranchId.S(); }
  public string GetDestinationAccountId() { return this.destinationAccountId.S(); }
  public int GetDestinationAccountType() { return this.destinationAccountType; }
  public string GetDestinationAccountKey() { return this.destinationAccountKey.S(); }
  /// <summary>
  /// Returns the amount text as stored, without the session formatting that StatementTransaction
  /// applies.
  /// </summary>
  public string GetAmount() { return this.amount.S(); }
  public string GetCurrency() { return this.currency.S(); }
  public string GetRequestId() { return this.requestId.S(); }
  public string GetServerTransactionId() { return this.serverTransactionId.S(); }
  public string GetTransferProcessCode() { return this.processCode.S(); }
  public string GetStatusText() { return this.status.S(); }
  public string GetDueDate() { return this.dueDate.S(); }
  /// <summary>
  /// Formats on each call into a dedicated scratch buffer. It returns an empty string while session
  /// is null, that is, before ReadTransfer.
  /// </summary>
  public string GetFormattedDatePosted() { if (session == null) return ""; else return session.AppendFormattedDate(this.datePostedBuffer, this.datePosted); }
  public string GetFormattedProcessedDate() { if (session == null) return ""; else return session.AppendFormattedDate(this.processedDateBuffer, this.processedDate); }
  public string GetFormattedProjectedDate() { if (session == null) return ""; else return session.AppendFormattedDate(this.projectedDateBuffer, this.projectedDate); }
}
/// <summary>
/// Holds bank account identification fields as TextBuffers, and each getter returns the S() text of
/// its buffer.
/// </summary>
internal sealed class BankAccount : OfxElementBase {
  private TextBuffer bankId = new TextBuffer();
  private TextBuffer branchId = new TextBuffer();
  private TextBuffer accountId = new TextBuffer();
  private TextBuffer accountKey = new TextBuffer();
  private TextBuffer accountType = new TextBuffer();
  private TextBuffer accountSubtype = new TextBuffer();
  private TextBuffer routingCode = new TextBuffer();
  private TextBuffer secondaryKey = new TextBuffer();
  private TextBuffer countryCode = new TextBuffer();
  private TextBuffer addressLine = new TextBuffer();
  private TextBuffer memoText = new TextBuffer();
  private TextBuffer holderName = new TextBuffer();
  private TextBuffer ownerDescription = new TextBuffer();
  public BankAccount() {
    this.bankId.f(); this.branchId.f(); this.accountId.f(); this.accountKey.f(); this.accountType.f();
    // countryCode starts as US, while every other field goes through f().
    this.accountSubtype.f(); this.routingCode.f(); this.secondaryKey.f(); this.countryCode.H("US");
    this.addressLine.f(); this.memoText.f(); this.holderName.f(); this.ownerDescription.f();
  }
  public string GetBankId() { return this.bankId.S(); }
  public string GetBranchId() { return this.branchId.S(); }
  public string GetAccountId() { return this.accountId.S(); }
  public string GetAccountKey() { return this.accountKey.S(); }
  public string GetAccountType() { return this.accountType.S(); }
  public string GetAccountSubtype() { return this.accountSubtype.S(); }
  public string GetRoutingCode() { return this.routingCode.S(); }
  public string GetSecondaryKey() { return this.secondaryKey.S(); }
  public string GetCountryCode() { return this.countryCode.S(); }
  public string GetAddressLine() { return this.addressLine.S(); }
  public string GetMemoText() { return this.memoText.S(); }
  public string GetHolderName() { return this.holderName.S(); }
  public string GetOwnerDescription() { return this.ownerDescription.S(); }
}
/// <summary>
/// Holds broken-down date and time fields plus a whole-hour UTC offset, and renders them through
/// letter patterns in FormatInto. The fields are copied from a DateTime at construction or set one
/// at a time, with no range checks. Values that DateTime rejects therefore surface only in
/// RecomputeUtcOffset and ToLocalDateTime.
/// </summary>
internal sealed class OfxDateTime {
  static private string[] ZoneNames;
  static private string[] ShortMonthNames;
  static private string[] LongMonthNames;
  static private string[] MinDayNames;
  static private string[] ShortDayNames;
  static private string[] LongDayNames;
  /// <summary>
  /// A DateTime with zero ticks marks an empty date. The constructor leaves all fields at 0 for it,
  /// and GetUtcOffsetHours uses the current time instead.
  /// </summary>
  static private System.DateTime EmptyDate = new System.DateTime(0L);
  public OfxDateTime() : this(false) { }
  private bool IsEmpty(System.DateTime value) { return value == EmptyDate; }
  /// <summary>
  /// Returns only the Hours component of the local zone's offset, so an offset such as +5:30 gives
  /// 5 and the minutes are dropped. An empty date asks for the offset at DateTime.Now, and any
  /// other value asks at that moment, so daylight saving then is reflected.
  /// </summary>
  public int GetUtcOffsetHours(System.DateTime value) {
    System.TimeZone zone = System.TimeZone.CurrentTimeZone;
    int hours = zone.GetUtcOffset(this.IsEmpty(value) ? System.DateTime.Now : value).Hours;
    return hours;
  }
  /// <summary>
  /// Rebuilds a DateTime from the stored fields to refresh utcOffset after they change. The
  /// DateTime constructor throws ArgumentOutOfRangeException for out-of-range fields, for example
  /// year 0 or month 0 on an empty instance.
  /// </summary>
  public void RecomputeUtcOffset() {
    System.DateTime value = new System.DateTime(year, month, day, hour, minute, this.second, this.millisecond);
    this.utcOffset = this.GetUtcOffsetHours(value);
  }
  /// <summary>
  /// true captures the current local time. false gives an empty instance whose fields stay 0 but
  /// whose utcOffset still comes from the current time.
  /// </summary>
  public OfxDateTime(bool useNow) : this(useNow ? System.DateTime.Now : EmptyDate) { }
  private int year = 0;
  private int month = 0;
  private int day = 0;
  private int dayOfWeek = 0;
  private int hour = 0;
  private int minute = 0;
  private int second = 0;
  private int millisecond = 0;
  /// <summary>
  /// Kept in step with hour by SetFrom, SetHour and GetHour12; it is true for hours 0 to 11.
  /// </summary>
  private bool isAm = true;
  private int utcOffset = 0;
  /// <summary>
  /// The offset is computed before the empty check, so even an empty instance gets the current
  /// zone's offset.
  /// </summary>
  public OfxDateTime(System.DateTime value) {
    this.utcOffset = this.GetUtcOffsetHours(value);
    if (!this.IsEmpty(value)) { this.SetFrom(value); }
  }
  private void SetFrom(System.DateTime value) {
    year = value.Year; month = value.Month; day = value.Day; dayOfWeek = (int)value.DayOfWeek;
    isAm = value.Hour < 12; hour = value.Hour; minute = value.Minute; this.second = value.Second; this.millisecond = value.Millisecond;
  }
  /// <summary>
  /// Converts to the 12-hour value and refreshes isAm: hour 0 and hour 12 both give 0, 13 gives 1,
  /// and 23 gives 11. FormatInto prints the 0 result as 12.
  /// </summary>
  public int GetHour12() { isAm = hour < 12; return hour - (isAm ? 0 : 12); }
  public void SetYear(int value) { year = value; }
  public void SetMonth(int value) { month = value; }
  public void SetDay(int value) { day = value; }
  public void SetHour(int value) { isAm = value < 12; hour = value; }
  public void SetMinute(int value) { minute = value; }
  public void SetSecond(int value) { this.second = value; }
  public void SetMillisecond(int value) { this.millisecond = value; }
  public void SetUtcOffset(int value) { this.utcOffset = value; }
  /// <summary>
  /// Indexes the 25-entry ZoneNames table at utcOffset + 12, so -12 maps to 0, 0 maps to 12 and +12
  /// maps to 24. An offset of 13 is routed to index 14 instead. Offsets below -12 or above 13 fall
  /// outside the table.
  /// </summary>
  public string GetZoneAbbreviation() {
    if (this.utcOffset == 13) { return ZoneNames[this.utcOffset + 1]; } else { return ZoneNames[this.utcOffset + 12]; }
  }
  /// <summary>
  /// Walks the pattern in runs of identical characters, using each run's length as count. Each
  /// letter selects a field and count selects a width or name style, while any other character is
  /// copied count times. For example, yyyy-MM-dd asks for a truncated year of width 4, a month and
  /// a day of width 2, and two literal dashes. The return value is 0 on every call.
  /// </summary>
  public int FormatInto(TextBuffer output, string format) {
    int result = 0;
    int hour12 = 0;
    int offset = 0;
    TextBuffer pattern = new TextBuffer();
    pattern.H(format);
    for (int v = 0; v < pattern.r(); v++) {
      int count = 1;
      char ch = pattern.Go(v);
      // Extends the run while the next character matches, advancing v, so yyyy is handled once
      // with count 4 rather than four times with count 1.
      while (v + 1 < pattern.r() && pattern.Go(v + 1) == ch) { v++; count++; }
      switch (ch) {
        case 'y': case 'Y':
          switch (count) {
            // Years are truncated: counts 1 to 3 request width 2, and 4 or more request width 4.
            // With year 2024, yy and yyy keep only the last two digits, giving 24.
            case 1: case 2: case 3: this.AppendNumberTruncated(output, year, Min(count, 2), '0'); break;
            default: this.AppendNumberTruncated(output, year, Min(count, 4), '0'); break;
          }
          break;
        case 'M':
          switch (count) {
            case 1: case 2: this.AppendNumberTruncated(output, month, Min(count, 2), '0'); break;
            // MMM and longer patterns index the name tables with month - 1, so month must be 1 to
            // 12 there. Numeric M and MM accept any value.
            case 3: output.U(ShortMonthNames[month - 1]); break;
            default: output.U(LongMonthNames[month - 1]); break;
          }
          break;
        case 'm': this.AppendNumber(output, minute, Min(count, 2), '0', false); break;
        case 'd': this.AppendNumber(output, day, Min(count, 2), '0', false); break;
        case 'D':
          switch (count) {
            case 1: output.U(MinDayNames[dayOfWeek]); break;
            case 2: output.U(ShortDayNames[dayOfWeek]); break;
            default: output.U(LongDayNames[dayOfWeek]); break;
          }
          break;
        // h shows both midnight and noon as 12, since GetHour12 returns 0 for hours 0 and 12. Hour
        // 14 with hh gives 02.
        case 'h':
          hour12 = this.GetHour12();
          if (!(hour12 == 0)) this.AppendNumber(output, hour12, Min(count, 2), '0', false);
          else this.AppendNumber(output, 12, Min(count, 2), '0', false);
          break;
        case 'a': case 'A':
          switch (count) {
            case 1: output.U(isAm ? "A" : "P"); break;
            default: output.U(isAm ? "AM" : "PM"); break;
          }
          break;
        case 'H': this.AppendNumber(output, hour, Min(count, 2), '0', false); break;
        // G writes a sign, then the absolute offset hours at a width of up to 2. Three or more G
        // add a literal 00 for minutes, so an offset of -5 gives -05 with GG and -0500 with GGGG.
        case 'G':
          offset = this.utcOffset;
          if (!(offset >= 0)) { output.V('-'); offset = -offset; } else { output.V('+'); }
          this.AppendNumber(output, offset, Min(count, 2), '0', false);
          if (!(count <= 2)) output.U("00");
          break;
        case 'Z': output.U(this.GetZoneAbbreviation()); break;
        case 's': this.AppendNumber(output, this.second, Min(count, 2), '0', false); break;
        // Milliseconds are padded to width 3 whatever the count, so x and xxx print the same.
        case 'x': this.AppendNumber(output, this.millisecond, 3, '0', false); break;
        // Unrecognised characters, including separators and spaces, are emitted as literals
        // repeated count times, so -- stays --.
        default:
          for (; count-- > 0;) { output.V(ch); }
          break;
      }
    }
    return result;
  }
  static private int Min(int a, int b) { return a <= b ? a : b; }
  /// <summary>
  /// Formats the current local time in a single call by building an OfxDateTime from DateTime.Now.
  /// </summary>
  public static int FormatNow(TextBuffer output, string format) {
    OfxDateTime now = new OfxDateTime(true);
    return now.FormatInto(output, format);
  }
  private int AppendNumberTruncated(TextBuffer output, int value, int width, char pad) {
    return this.AppendNumber(output, value, width, pad, true);
  }
  /// <summary>
  /// Handles the sign first, then pads to width with pad, then, when truncate is set and the digits
  /// exceed width, removes the leading excess. Padding and truncation never both apply to one
  /// value. For -5 at width 2, the sign comes ahead of the padding, giving -05.
  /// </summary>
  private int AppendNumber(TextBuffer output, int value, int width, char pad, bool truncate) {
    TextBuffer digits = new TextBuffer();
    int l;
    if (value < 0) { output.U("-"); value = -value; }
    digits.K(value);
    for (l = 0; l < width - digits.r(); l++) { output.V(pad); }
    if (truncate && width < digits.r()) { digits.RemoveFirst(digits.r() - width); }
    return output.U(digits.S());
  }
  /// <summary>
  /// Shifts the stored fields back by utcOffset hours toward UTC and passes the result to
  /// TimeZone.ToLocalTime. For example, 10:00 at offset -5 becomes 15:00 before conversion. Fields
  /// outside DateTime's ranges throw, as in RecomputeUtcOffset.
  /// </summary>
  public System.DateTime ToLocalDateTime() {
    System.DateTime value = new System.DateTime(year, month, day, hour, minute, this.second, this.millisecond);
    System.TimeZone zone = System.TimeZone.CurrentTimeZone;
    value = value.AddHours((double)(-this.utcOffset));
    return zone.ToLocalTime(value);
  }
  /// <summary>
  /// Fills the shared name tables once for the type. ZoneNames has 25 entries for offsets -12 to
  /// +12, as GetZoneAbbreviation uses them. The month tables start at January for index 0, and the
  /// day tables start at Sunday for index 0, matching the DayOfWeek cast in SetFrom.
  /// </summary>
  static OfxDateTime() {
    ZoneNames = new string[25];
    ZoneNames[0] = "IDLW"; ZoneNames[1] = "NT "; ZoneNames[2] = "AHST"; ZoneNames[3] = "YST"; ZoneNames[4] = "PST";
    ZoneNames[5] = "MST"; ZoneNames[6] = "CST"; ZoneNames[7] = "EST"; ZoneNames[8] = "EDT"; ZoneNames[9] = "";
    ZoneNames[10] = "AT "; ZoneNames[11] = "WAT"; ZoneNames[12] = "GMT"; ZoneNames[13] = "CET"; ZoneNames[14] = "EET";
    ZoneNames[15] = "BT "; ZoneNames[16] = ""; ZoneNames[17] = ""; ZoneNames[18] = ""; ZoneNames[19] = "";
    ZoneNames[20] = "CCT"; ZoneNames[21] = "JST"; ZoneNames[22] = "GST"; ZoneNames[23] = ""; ZoneNames[24] = "IDLE";
    ShortMonthNames = new string[12];
    ShortMonthNames[0] = "Jan"; ShortMonthNames[1] = "Feb"; ShortMonthNames[2] = "Mar"; ShortMonthNames[3] = "Apr";
    ShortMonthNames[4] = "May"; ShortMonthNames[5] = "Jun"; ShortMonthNames[6] = "Jul"; ShortMonthNames[7] = "Aug";
    ShortMonthNames[8] = "Sep"; ShortMonthNames[9] = "Oct"; ShortMonthNames[10] = "Nov"; ShortMonthNames[11] = "Dec";
    LongMonthNames = new string[12];
    LongMonthNames[0] = "January"; LongMonthNames[1] = "February"; LongMonthNames[2] = "March"; LongMonthNames[3] = "April";
    LongMonthNames[4] = "May"; LongMonthNames[5] = "June"; LongMonthNames[6] = "July"; LongMonthNames[7] = "August";
    LongMonthNames[8] = "September"; LongMonthNames[9] = "October"; LongMonthNames[10] = "November"; LongMonthNames[11] = "December";
    MinDayNames = new string[7];
    MinDayNames[0] = "Su"; MinDayNames[1] = "Mo"; MinDayNames[2] = "Tu"; MinDayNames[3] = "We";
    MinDayNames[4] = "Th"; MinDayNames[5] = "Fr"; MinDayNames[6] = "Sa";
    ShortDayNames = new string[7];
    ShortDayNames[0] = "Sun"; ShortDayNames[1] = "Mon"; ShortDayNames[2] = "Tue"; ShortDayNames[3] = "Wed";
    ShortDayNames[4] = "Thu"; ShortDayNames[5] = "Fri"; ShortDayNames[6] = "Sat";
    LongDayNames = new string[7];
    LongDayNames[0] = "Sunday"; LongDayNames[1] = "Monday"; LongDayNames[2] = "Tuesday"; LongDayNames[3] = "Wednesday";
    LongDayNames[4] = "Thursday"; LongDayNames[5] = "Friday"; LongDayNames[6] = "Saturday";
  }
}
/// <summary>
/// Expands templates in which ~ delimits tokens: ~~ emits a single ~, and the text between two ~
/// goes through e to pick an entry of values. The pattern is set with SetPattern and can then be
/// expanded repeatedly.
/// </summary>
internal sealed class TildeEscaper {
  private char escapeChar;
  private TextBuffer pattern = new TextBuffer();
  public TildeEscaper() { this.escapeChar = '~'; }
  public int SetPattern(string value) { return pattern.H(value); }
  /// <summary>
  /// Copies pattern characters to output and replaces delimited tokens; clear decides whether
  /// output.f() runs first. For example, pattern a~~b gives a~b, and x~0~ consumes the closing
  /// tilde and uses e on the token 0 to choose from values. x~ab never closes, so its token text ab
  /// is written without the tilde, giving xab.
  /// </summary>
  public void ExpandTokens(TextBuffer output, string[] values, int count, bool clear) {
    int position = 0;
    TextBuffer token;
    char ch;
    int index;
    if (clear) output.f();
    token = new TextBuffer();
    while (position < pattern.r()) {
      ch = pattern.Go(position++);
      if (ch == this.escapeChar) {
        if (pattern.Go(position) == this.escapeChar) {
          output.V(pattern.Go(position++));
        } else {
          token.f();
          // Collects token characters up to the closing ~, which is consumed. position then sits
          // just past that tilde, which lets the next check tell a closed token from one cut off
          // by the end of the pattern.
          while (position < pattern.r() && !(pattern.Go(position++) == this.escapeChar)) { token.V(pattern.Go(position - 1)); }
          // A token counts as unterminated only when the pattern has ended and its last character
          // is not ~. In that case the raw token text is emitted instead of a lookup.
          if (position == pattern.r() && !(pattern.Go(position - 1) == this.escapeChar)) { output.U(token.S()); } else { index = token.e(); output.U(values[index]); }
        }
      } else {
        output.V(ch);
      }
    }
  }
}
}
namespace nsoftware.InEBank {
  /// <summary>
  ///   The exception thrown when an InEBank Account exception occurs.
  /// </summary>
  [System.Serializable]
  public class InEBankAccountException : InEBankException {
    public InEBankAccountException() : base() { }
    public InEBankAccountException(string msg) : base(msg) { }
    public InEBankAccountException(string msg, System.Exception e) : base(msg, e) { }
    /// <summary>
    /// The serialization constructor and GetObjectData pass straight to the base, since this type
    /// adds no fields of its own.
    /// </summary>
    protected InEBankAccountException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { base.GetObjectData(info, context); }
    /// <summary>
    /// Wraps an OfxException, such as code 202 from the account-type setters, by passing it to the
    /// base constructor.
    /// </summary>
    internal InEBankAccountException(App.Records.OfxException e): base(e) {}
  }

  /// <summary>
  ///   The event args class for ConnectionStatus event.
  /// </summary>
  public class AccountConnectionStatusEventArgs : System.EventArgs {
    /// <summary>
    /// Charset and the underscored fields are internal, and the public properties expose them
    /// read-only.
    /// </summary>
    internal string Charset = null;
    internal string _ConnectionEvent = null;
    internal int _StatusCode = 0;
    internal string _Description = null;

    ///<summary>The type of connection event that occurred.</summary>
    public string ConnectionEvent {
      get { return _ConnectionEvent; }
    }
    /// <summary>A standard code which corresponds to the ConnectionEvent and Description.</summary>
    public int StatusCode {
      get { return _StatusCode; }
    }
    /// <summary>A human readable description of the connection event that occurred.</summary>
    public string Description {
      get { return _Description; }
    }
  }

  /// <summary>
  ///   The event args class for Error event.
  /// </summary>
  public class AccountErrorEventArgs : System.EventArgs {
    /// <summary>
    /// Same layout as the connection-status args: internal backing fields behind read-only public
    /// properties.
    /// </summary>
    internal string Charset = null;
    internal int _ErrorCode = 0;
    internal string _Description = null;

    /// <summary>The error code.</summary>
    public int ErrorCode {
      get { return _ErrorCode; }
    }
    /// <summary>A human readable description of the error.</summary>
    public string Description {
      get { return _Description; }
    }
  }

  /// <summary>
  ///   The event args class for SSLServerAuthentication event.
  /// </summary>
  public class AccountSSLServerAuthenticationEventArgs : System.EventArgs {
    /// <summary>
    /// Charset is the encoding name that CertEncoded hands to ByteStringConverter.BytesToString.
    /// </summary>
    internal string Charset = null;
    internal byte[] _CertEncodedB = null;
    public byte[] CertEncodedB {
      get { return _CertEncodedB; }
    }
    /// <summary>
    /// Converts CertEncodedB on every access with no caching, so the result reflects the current
    /// Charset and byte array.
    /// </summary>
    public string CertEncoded {
      get { return App.Records.ByteStringConverter.BytesToString(CertEncodedB, Charset); }
    }
    internal string _CertSubject = null;
    /// <summary>The subject of the received server certificate.</summary>
    public string CertSubject {
      get { return _CertSubject; }
    }
    internal string _CertIssuer = null;
    /// <summary>The name of the Certificate Authority that issued the server certificate.</summary>
    public string CertIssuer {
      get { return _CertIssuer; }
    }
    internal string _Status = null;
    /// <summary>The status of the certificate validation.</summary>
    public string Status {
      get { return _Status; }
    }
    /// <summary>
    /// Accept is the only writable member among these event-args types, so it is the one value an
    /// event handler can set; it starts as false.
    /// </summary>
    internal bool _Accept = false;
    /// <summary>Whether or not to accept the server certificate.</summary>
    public bool Accept {
      get { return _Accept; }
      set { _Accept = value; }
    }
  }

  /// <summary>
  ///   The event args class for SSLStatus event.
  /// </summary>
  public class AccountSSLStatusEventArgs : System.EventArgs {
    /// <summary>
    /// Holds the server's status text in an internal field, which Message exposes read-only.
    /// </summary>
    internal string Charset = null;
    internal string _Message = null;
    /// <summary>The TLS/SSL status message, sent by the remote server.</summary>
    public string Message {
      get { return _Message; }
    }
  }
}
