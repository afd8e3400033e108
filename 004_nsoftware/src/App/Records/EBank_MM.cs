using System;
using System.Drawing;
using System.ComponentModel;
using nsoftware.InEBank;
using App.Records;
namespace App.Records {
internal sealed class StatementTransaction : OfxElementBase {
  private TextBuffer rawElement = new TextBuffer();
  private TextBuffer amount = new TextBuffer();
  private TextBuffer checkNumber = new TextBuffer();
  private TextBuffer userDate = new TextBuffer();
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
  private int typeIndex = 255;
  private OfxSession session = null;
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
  public void ReadTransaction(IOfxReader reader, OfxSession session) {
    this.session = session;
    rawElement.Set(reader.GetRawXml());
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
    bool skip = !reader.Exists("IMAGEDATA");
    if (!skip) {
      reader.MoveTo("IMAGEDATA");
      OfxElementBase.ReadField(reader, "IMAGEREF", this.imageRef, false);
      OfxElementBase.ReadField(reader, "IMAGEREFTYPE", this.imageRefType, false);
      reader.MoveTo("..");
    } else {
      this.imageRef.Set("");
      this.imageRefType.Set("");
    }
    OfxElementBase.ReadField(reader, "NAME", this.name, false);
    skip = !(this.name.Length() == 0);
    if (!skip) {
      OfxElementBase.ReadField(reader, "PAYEE/NAME", this.name, false);
      skip = this.name.Length() <= 0;
      if (!skip) { reader.MoveTo(".."); }
    }
    typeCode = new TextBuffer();
    skip = !reader.Exists("TRNTYPE");
    if (!skip) {
      OfxElementBase.ReadField(reader, "TRNTYPE", typeCode, true);
    } else {
      skip = !reader.Exists("");
      if (!skip) { OfxElementBase.ReadField(reader, "LOANTRNTYPE", typeCode, true); }
    }
    skip = !typeCode.Matches("OTHER");
    if (!skip) {
      typeIndex = 255;
    } else {
      for (index = 0; index < 19; index++) {
        skip = !typeCode.Matches(StatementTransaction.TypeCodes[index]);
        if (!skip) { typeIndex = index; break; }
      }
    }
    skip = !reader.Exists("LOANTRNAMT");
    if (!skip) {
      OfxElementBase.ReadField(reader, "LOANTRNAMT/PRINAMT", this.principalAmount, true);
      OfxElementBase.ReadField(reader, "INTAMT", this.interestAmount, true);
      OfxElementBase.ReadField(reader, "ESCRWAMT/ESCRWTOTAL", this.escrowAmount, false);
      reader.MoveTo("..");
    }
  }
  public int GetTypeIndex() { return typeIndex; }
  public string GetRawElement() { return rawElement.GetText(); }
  public string GetCheckNumber() { return this.checkNumber.GetText(); }
  public string GetFitId() { return this.fitId.GetText(); }
  public string GetCorrectFitId() { return this.correctFitId.GetText(); }
  public string GetCorrectAction() { return this.correctAction.GetText(); }
  public string GetImageRef() { return this.imageRef.GetText(); }
  public string GetImageRefType() { return this.imageRefType.GetText(); }
  public string GetMemo() { return this.memo.GetText(); }
  public string GetName() { return this.name.GetText(); }
  public string GetAmount() { if (session == null) return ""; else return session.FormatAmount(amount.GetText()); }
  public string GetPrincipalAmount() { if (session == null) return ""; else return session.FormatAmount(this.principalAmount.GetText()); }
  public string GetInterestAmount() { if (session == null) return ""; else return session.FormatAmount(this.interestAmount.GetText()); }
  public string GetEscrowAmount() { if (session == null) return ""; else return session.FormatAmount(this.escrowAmount.GetText()); }
  public string GetUserDate() { if (session == null) return ""; else return session.FormatDateInto(this.userDateBuffer, this.userDate.GetText()); }
  public string GetDatePosted() { if (session == null) return ""; else return session.FormatDateInto(this.datePostedBuffer, this.datePosted.GetText()); }
  public string GetTypeName() { if (typeIndex == 255) { return "Other"; } else return TypeNames[typeIndex]; }
  static private string[] TypeCodes = new string[19];
  static private string[] TypeNames = new string[19];
}
internal sealed partial class AccountTransfer : OfxElementBase, System.ICloneable {
  private int originAccountType;
  private int destinationAccountType;
  public static int GetLength(string value) {
    TextBuffer c = new TextBuffer();
    c.Set(value);
    bool l = !c.Matches("CHECKING");
    if (!l) return 0; else {
      l = !c.Matches("SAVINGS");
      if (!l) return 1; else {
        l = !c.Matches("MONEYMRKT");
        if (!l) return 2; else {
          l = !c.Matches("CREDITLINE");
          if (!l) return 3; else {
            l = !c.Matches("CREDITCARD");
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
  private TextBuffer accountTypeBuffer = new TextBuffer();
  private OfxSession session = null;
  public AccountTransfer() {
    this.requestId.Clear(); this.amount.Clear(); this.currency.Clear(); originBankId.Clear(); originBranchId.Clear();
    this.originAccountId.Clear(); this.originAccountKey.Clear(); this.originAccountType = 0; this.destinationBankId.Clear();
    this.destinationBranchId.Clear(); this.destinationAccountId.Clear(); this.destinationAccountKey.Clear(); this.destinationAccountType = 1;
    this.serverTransactionId.Clear(); this.processCode.Clear(); this.dueDate.Clear(); this.dueDateBuffer.Clear(); this.datePosted.Clear();
    this.datePostedBuffer.Clear(); this.projectedDate.Clear(); this.projectedDateBuffer.Clear(); this.processedDate.Clear();
    this.processedDateBuffer.Clear(); this.status.Clear();
  }
  public void ReadTransfer(IOfxReader reader, OfxSession session) {
    this.session = session;
    this.requestId.Set(reader.GetRawXml());
    bool flag = !reader.Exists("INTRARS") && !reader.Exists("INTRAMODRS") && !reader.Exists("INTERRS") && !reader.Exists("INTERMODRS");
    if (!flag) {
      flag = !reader.Exists("INTRARS") && !reader.Exists("INTERRS");
      if (!flag) {
        flag = !reader.Exists("INTRARS");
        if (!flag) { reader.MoveTo("INTRARS"); } else { reader.MoveTo("INTERRS"); }
        this.status.Set("ADDED");
      } else {
        flag = !reader.Exists("INTRAMODRS");
        if (!flag) { reader.MoveTo("INTRAMODRS"); } else { reader.MoveTo("INTERMODRS"); }
        this.status.Set("MODIFIED");
      }
      OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
      OfxElementBase.ReadField(reader, "DTPOSTED", this.datePosted, false);
      OfxElementBase.ReadField(reader, "DTXFERPRJ", this.projectedDate, false);
      OfxElementBase.ReadField(reader, "CURDEF", this.currency, false);
      reader.MoveTo("XFERINFO");
      OfxElementBase.ReadRequiredField(reader, "TRNAMT", this.amount);
      OfxElementBase.ReadField(reader, "DTDUE", this.dueDate, false);
      this.dueDate.Set(session.AppendFormattedDate(this.dueDateBuffer, this.dueDate));
      flag = !reader.Exists("BANKACCTTO");
      if (!flag) {
        reader.MoveTo("BANKACCTTO");
        OfxElementBase.ReadRequiredField(reader, "BANKID", this.destinationBankId);
        OfxElementBase.ReadField(reader, "BRANCHID", this.destinationBranchId, false);
        OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", accountTypeBuffer);
        this.destinationAccountType = GetLength(accountTypeBuffer.GetText());
      } else {
        reader.MoveTo("CCACCTTO");
      }
      OfxElementBase.ReadRequiredField(reader, "ACCTID", this.destinationAccountId);
      OfxElementBase.ReadField(reader, "ACCTKEY", this.destinationAccountKey, false);
      reader.MoveTo("..");
      flag = !reader.Exists("");
      if (!flag) {
        reader.MoveTo("");
        OfxElementBase.ReadRequiredField(reader, "BANKID", originBankId);
        OfxElementBase.ReadField(reader, "BRANCHID", originBranchId, false);
        OfxElementBase.ReadRequiredField(reader, "ACCTTYPE", accountTypeBuffer);
        this.originAccountType = GetLength(accountTypeBuffer.GetText());
      } else {
        reader.MoveTo("");
      }
      OfxElementBase.ReadRequiredField(reader, "ACCTID", this.originAccountId);
      OfxElementBase.ReadField(reader, "ACCTKEY", this.originAccountKey, false);
      reader.MoveTo("../..");
      flag = !reader.Exists("");
      if (!flag) {
        reader.MoveTo("");
        OfxElementBase.ReadField(reader, "XFERPRCCODE", this.processCode, false);
        OfxElementBase.ReadField(reader, "DTXFERPRC", this.processedDate, false);
        reader.MoveTo("..");
      }
    } else {
      flag = !reader.Exists("INTRACANRS") && !reader.Exists("INTERCANRS");
      if (!flag) {
        flag = !reader.Exists("INTRACANRS");
        if (!flag) { reader.MoveTo("INTRACANRS"); } else { reader.MoveTo("INTERCANRS"); }
        this.status.Set("CANCELLED");
        this.processCode.Set("CANCELLED");
        OfxElementBase.ReadRequiredField(reader, "SRVRTID", this.serverTransactionId);
        reader.MoveTo("..");
      }
    }
    reader.MoveTo("..");
  }
  public AccountTransfer(string serverTransactionId) { this.SetServerTransactionId(serverTransactionId); }
  public AccountTransfer(string originBankId, string originAccountId, int originAccountType) {
    this.SetOriginBankId(originBankId); this.SetOriginAccountId(originAccountId); this.SetOriginAccountType(originAccountType);
  }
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
  public int SetOriginBankId(string value) { originBankId.Set(value); return 0; }
  public int SetOriginBranchId(string value) { originBranchId.Set(value); return 0; }
  public int SetOriginAccountId(string value) { this.originAccountId.Set(value); return 0; }
  public int SetOriginAccountKey(string value) { this.originAccountKey.Set(value); return 0; }
  public int SetDestinationBankId(string value) { this.destinationBankId.Set(value); return 0; }
  public int SetDestinationBranchId(string value) { this.destinationBranchId.Set(value); return 0; }
  public int SetDestinationAccountId(string value) { this.destinationAccountId.Set(value); return 0; }
  public int SetDestinationAccountKey(string value) { this.destinationAccountKey.Set(value); return 0; }
  public int SetAmount(string value) { this.amount.Set(value); return 0; }
  public int SetDueDate(string value) { this.dueDate.Set(value); return 0; }
  public int SetServerTransactionId(string value) { this.serverTransactionId.Set(value); return 0; }
  public void SetOriginAccountType(int value) {
    if (!(value < 0 ? false : value < 5)) throw new OfxException(202, "Origin AccountType is invalid.");
    this.originAccountType = value;
  }
  public void SetDestinationAccountType(int value) {
    if (!(value < 0 ? false : value < 5)) throw new OfxException(202, "Destination AccountType is invalid.");
    this.destinationAccountType = value;
  }
  public string GetOriginBankId() { return originBankId.GetText(); }
  public string GetOriginBranchId() { return originBranchId.GetText(); }
  public string GetOriginAccountId() { return this.originAccountId.GetText(); }
  public int GetOriginAccountType() { return this.originAccountType; }
  public string GetOriginAccountKey() { return this.originAccountKey.GetText(); }
  public string GetDestinationBankId() { return this.destinationBankId.GetText(); }
  public string GetDestinationBranchId() { return this.destinationBranchId.GetText(); }
  public string GetDestinationAccountId() { return this.destinationAccountId.GetText(); }
  public int GetDestinationAccountType() { return this.destinationAccountType; }
  public string GetDestinationAccountKey() { return this.destinationAccountKey.GetText(); }
  public string GetAmount() { return this.amount.GetText(); }
  public string GetCurrency() { return this.currency.GetText(); }
  public string GetRequestId() { return this.requestId.GetText(); }
  public string GetServerTransactionId() { return this.serverTransactionId.GetText(); }
  public string GetTransferProcessCode() { return this.processCode.GetText(); }
  public string GetStatusText() { return this.status.GetText(); }
  public string GetDueDate() { return this.dueDate.GetText(); }
  public string GetFormattedDatePosted() { if (session == null) return ""; else return session.AppendFormattedDate(this.datePostedBuffer, this.datePosted); }
  public string GetFormattedProcessedDate() { if (session == null) return ""; else return session.AppendFormattedDate(this.processedDateBuffer, this.processedDate); }
  public string GetFormattedProjectedDate() { if (session == null) return ""; else return session.AppendFormattedDate(this.projectedDateBuffer, this.projectedDate); }
}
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
    this.bankId.Clear(); this.branchId.Clear(); this.accountId.Clear(); this.accountKey.Clear(); this.accountType.Clear();
    this.accountSubtype.Clear(); this.routingCode.Clear(); this.secondaryKey.Clear(); this.countryCode.Set("US");
    this.addressLine.Clear(); this.memoText.Clear(); this.holderName.Clear(); this.ownerDescription.Clear();
  }
  public string GetBankId() { return this.bankId.GetText(); }
  public string GetBranchId() { return this.branchId.GetText(); }
  public string GetAccountId() { return this.accountId.GetText(); }
  public string GetAccountKey() { return this.accountKey.GetText(); }
  public string GetAccountType() { return this.accountType.GetText(); }
  public string GetAccountSubtype() { return this.accountSubtype.GetText(); }
  public string GetRoutingCode() { return this.routingCode.GetText(); }
  public string GetSecondaryKey() { return this.secondaryKey.GetText(); }
  public string GetCountryCode() { return this.countryCode.GetText(); }
  public string GetAddressLine() { return this.addressLine.GetText(); }
  public string GetMemoText() { return this.memoText.GetText(); }
  public string GetHolderName() { return this.holderName.GetText(); }
  public string GetOwnerDescription() { return this.ownerDescription.GetText(); }
}
internal sealed class OfxDateTime {
  static private string[] ZoneNames;
  static private string[] ShortMonthNames;
  static private string[] LongMonthNames;
  static private string[] MinDayNames;
  static private string[] ShortDayNames;
  static private string[] LongDayNames;
  static private System.DateTime EmptyDate = new System.DateTime(0L);
  public OfxDateTime() : this(false) { }
  private bool IsEmpty(System.DateTime value) { return value == EmptyDate; }
  public int GetUtcOffsetHours(System.DateTime value) {
    System.TimeZone zone = System.TimeZone.CurrentTimeZone;
    int hours = zone.GetUtcOffset(this.IsEmpty(value) ? System.DateTime.Now : value).Hours;
    return hours;
  }
  public void RecomputeUtcOffset() {
    System.DateTime value = new System.DateTime(year, month, day, hour, minute, this.second, this.millisecond);
    this.utcOffset = this.GetUtcOffsetHours(value);
  }
  public OfxDateTime(bool useNow) : this(useNow ? System.DateTime.Now : EmptyDate) { }
  private int year = 0;
  private int month = 0;
  private int day = 0;
  private int dayOfWeek = 0;
  private int hour = 0;
  private int minute = 0;
  private int second = 0;
  private int millisecond = 0;
  private bool isAm = true;
  private int utcOffset = 0;
  public OfxDateTime(System.DateTime value) {
    this.utcOffset = this.GetUtcOffsetHours(value);
    if (!this.IsEmpty(value)) { this.SetFrom(value); }
  }
  private void SetFrom(System.DateTime value) {
    year = value.Year; month = value.Month; day = value.Day; dayOfWeek = (int)value.DayOfWeek;
    isAm = value.Hour < 12; hour = value.Hour; minute = value.Minute; this.second = value.Second; this.millisecond = value.Millisecond;
  }
  public int GetHour12() { isAm = hour < 12; return hour - (isAm ? 0 : 12); }
  public void SetYear(int value) { year = value; }
  public void SetMonth(int value) { month = value; }
  public void SetDay(int value) { day = value; }
  public void SetHour(int value) { isAm = value < 12; hour = value; }
  public void SetMinute(int value) { minute = value; }
  public void SetSecond(int value) { this.second = value; }
  public void SetMillisecond(int value) { this.millisecond = value; }
  public void SetUtcOffset(int value) { this.utcOffset = value; }
  public string GetZoneAbbreviation() {
    if (this.utcOffset == 13) { return ZoneNames[this.utcOffset + 1]; } else { return ZoneNames[this.utcOffset + 12]; }
  }
  public int FormatInto(TextBuffer output, string format) {
    int result = 0;
    int hour12 = 0;
    int offset = 0;
    TextBuffer pattern = new TextBuffer();
    pattern.Set(format);
    for (int v = 0; v < pattern.Length(); v++) {
      int count = 1;
      char ch = pattern.CharAt(v);
      while (v + 1 < pattern.Length() && pattern.CharAt(v + 1) == ch) { v++; count++; }
      switch (ch) {
        case 'y': case 'Y':
          switch (count) {
            case 1: case 2: case 3: this.AppendNumberTruncated(output, year, Min(count, 2), '0'); break;
            default: this.AppendNumberTruncated(output, year, Min(count, 4), '0'); break;
          }
          break;
        case 'M':
          switch (count) {
            case 1: case 2: this.AppendNumberTruncated(output, month, Min(count, 2), '0'); break;
            case 3: output.Append(ShortMonthNames[month - 1]); break;
            default: output.Append(LongMonthNames[month - 1]); break;
          }
          break;
        case 'm': this.AppendNumber(output, minute, Min(count, 2), '0', false); break;
        case 'd': this.AppendNumber(output, day, Min(count, 2), '0', false); break;
        case 'D':
          switch (count) {
            case 1: output.Append(MinDayNames[dayOfWeek]); break;
            case 2: output.Append(ShortDayNames[dayOfWeek]); break;
            default: output.Append(LongDayNames[dayOfWeek]); break;
          }
          break;
        case 'h':
          hour12 = this.GetHour12();
          if (!(hour12 == 0)) this.AppendNumber(output, hour12, Min(count, 2), '0', false);
          else this.AppendNumber(output, 12, Min(count, 2), '0', false);
          break;
        case 'a': case 'A':
          switch (count) {
            case 1: output.Append(isAm ? "A" : "P"); break;
            default: output.Append(isAm ? "AM" : "PM"); break;
          }
          break;
        case 'H': this.AppendNumber(output, hour, Min(count, 2), '0', false); break;
        case 'G':
          offset = this.utcOffset;
          if (!(offset >= 0)) { output.AppendChar('-'); offset = -offset; } else { output.AppendChar('+'); }
          this.AppendNumber(output, offset, Min(count, 2), '0', false);
          if (!(count <= 2)) output.Append("00");
          break;
        case 'Z': output.Append(this.GetZoneAbbreviation()); break;
        case 's': this.AppendNumber(output, this.second, Min(count, 2), '0', false); break;
        case 'x': this.AppendNumber(output, this.millisecond, 3, '0', false); break;
        default:
          for (; count-- > 0;) { output.AppendChar(ch); }
          break;
      }
    }
    return result;
  }
  static private int Min(int a, int b) { return a <= b ? a : b; }
  public static int FormatNow(TextBuffer output, string format) {
    OfxDateTime now = new OfxDateTime(true);
    return now.FormatInto(output, format);
  }
  private int AppendNumberTruncated(TextBuffer output, int value, int width, char pad) {
    return this.AppendNumber(output, value, width, pad, true);
  }
  private int AppendNumber(TextBuffer output, int value, int width, char pad, bool truncate) {
    TextBuffer digits = new TextBuffer();
    int l;
    if (value < 0) { output.Append("-"); value = -value; }
    digits.SetInt(value);
    for (l = 0; l < width - digits.Length(); l++) { output.AppendChar(pad); }
    if (truncate && width < digits.Length()) { digits.RemoveFirst(digits.Length() - width); }
    return output.Append(digits.GetText());
  }
  public System.DateTime ToLocalDateTime() {
    System.DateTime value = new System.DateTime(year, month, day, hour, minute, this.second, this.millisecond);
    System.TimeZone zone = System.TimeZone.CurrentTimeZone;
    value = value.AddHours((double)(-this.utcOffset));
    return zone.ToLocalTime(value);
  }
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
internal sealed class TildeEscaper {
  private char escapeChar;
  private TextBuffer pattern = new TextBuffer();
  public TildeEscaper() { this.escapeChar = '~'; }
  public int SetPattern(string value) { return pattern.Set(value); }
  public void ExpandTokens(TextBuffer output, string[] values, int count, bool clear) {
    int position = 0;
    TextBuffer token;
    char ch;
    int index;
    if (clear) output.Clear();
    token = new TextBuffer();
    while (position < pattern.Length()) {
      ch = pattern.CharAt(position++);
      if (ch == this.escapeChar) {
        if (pattern.CharAt(position) == this.escapeChar) {
          output.AppendChar(pattern.CharAt(position++));
        } else {
          token.Clear();
          while (position < pattern.Length() && !(pattern.CharAt(position++) == this.escapeChar)) { token.AppendChar(pattern.CharAt(position - 1)); }
          if (position == pattern.Length()) { output.Append(token.GetText()); } else { index = token.ToInt(); output.Append(values[index]); }
        }
      } else {
        output.AppendChar(ch);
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
    protected InEBankAccountException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { base.GetObjectData(info, context); }
    internal InEBankAccountException(App.Records.OfxException e): base(e) {}
  }

  /// <summary>
  ///   The event args class for ConnectionStatus event.
  /// </summary>
  public class AccountConnectionStatusEventArgs : System.EventArgs {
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
    internal string Charset = null;
    internal byte[] _CertEncodedB = null;
    public byte[] CertEncodedB {
      get { return _CertEncodedB; }
    }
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
    internal string Charset = null;
    internal string _Message = null;
    /// <summary>The TLS/SSL status message, sent by the remote server.</summary>
    public string Message {
      get { return _Message; }
    }
  }
}
