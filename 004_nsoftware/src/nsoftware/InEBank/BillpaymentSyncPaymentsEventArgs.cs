using System;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>The event args class for the main control's SyncPayments event.</summary>
  public class BillpaymentSyncPaymentsEventArgs : EventArgs {
		/// <summary>The aggregate type of operation or data.</summary>
		/// <remarks>
		/// This is set to the aggregate type of operation or data.
		/// 
		/// Possible Values are:
		/// <ul>
		/// <li>Normal</li>
		/// <li>Reply</li>
		/// </ul>
		/// 
		/// </remarks>
    public string PaymentAggregate {
      // Expected to be Normal or Reply.
      get {return _PaymentAggregate;}
    }
    /// <summary>
    /// Every field of this class starts as null until it is set.
    /// </summary>
    internal string _PaymentAggregate = null;
		/// <summary>The payment transaction type.</summary>
		/// <remarks>
		/// This is set to the transaction type of the operation.
		/// 
		/// The possible values are as follows:
		/// <ul>
		///    <li><i>Add</i> - An add or create request.</li>
		///    <li><i>Inquiry</i> - A view or get request.</li>
		///    <li><i>Delete</i> - A deletion request.</li>
		///    <li><i>Update</i> - A modify or update request.</li>
		/// </ul>
		/// 
		/// </remarks>
    public string PaymentTxType {
      get {return _PaymentTxType;}
    }
    /// <summary>
    /// Expected to be Add, Inquiry, Delete or Update.
    /// </summary>
    internal string _PaymentTxType = null;
		/// <summary>The unique ID for the Payment.</summary>
		/// <remarks>
		/// This is the Payment ID.
		/// </remarks>
    public string PaymentId {
      get {return _PaymentId;}
    }
    internal string _PaymentId = null;
		/// <summary>The unique ID for the Payee.</summary>
		/// <remarks>
		/// This is the Payee ID.
		/// </remarks>
    public string PayeeId {
      get {return _PayeeId;}
    }
    /// <summary>
    /// PayeeId links this payment to a payee reported by SyncPayees.
    /// </summary>
    internal string _PayeeId = null;
		/// <summary>The ID of the list that contains the payee information.</summary>
		/// <remarks>
		/// This is the payee list ID.
		/// </remarks>
    public string PayeeListId {
      get {return _PayeeListId;}
    }
    internal string _PayeeListId = null;
		/// <summary>The account number of the payee.</summary>
		/// <remarks>
		/// This is the payee account number.
		/// </remarks>
    public string PayeeAccount {
      get {return _PayeeAccount;}
    }
    internal string _PayeeAccount = null;
		/// <summary>The aggregate status for the Payee.</summary>
		/// <remarks>
		/// This is the aggregate status that indicates the action to take for the payee.
		/// </remarks>
    public string PayeeAggregate {
      get {return _PayeeAggregate;}
    }
    /// <summary>
    /// This is the aggregate status for the payee, which is separate from PaymentAggregate.
    /// </summary>
    internal string _PayeeAggregate = null;
		/// <summary>The amount of the bank transaction.</summary>
		/// <remarks>
		/// This is the amount of the Payment.
		/// </remarks>
    public string PaymentAmount {
      get {return _PaymentAmount;}
    }
    /// <summary>
    /// The amount is held as a string, so callers have to parse it themselves.
    /// </summary>
    internal string _PaymentAmount = null;
		/// <summary>The account to be debited for the Payment.</summary>
		/// <remarks>
		/// This is the account to be debited.
		/// </remarks>
    public string FromAccountId {
      get {return _FromAccountId;}
    }
    internal string _FromAccountId = null;
		/// <summary>The Payment status.</summary>
		/// <remarks>
		/// This is the status of the Payment.
		/// </remarks>
    public string PaymentStatus {
      get {return _PaymentStatus;}
    }
    /// <summary>
    /// The status is free text.
    /// </summary>
    internal string _PaymentStatus = null;
		/// <summary>The Payment date.</summary>
		/// <remarks>
		/// This is the date of the Payment.
		/// </remarks>
    public string PaymentDate {
      get {return _PaymentDate;}
    }
    /// <summary>
    /// The date is held as a string and is not parsed here.
    /// </summary>
    internal string _PaymentDate = null;
    /// <summary>
    /// Charset is internal and no property of this class reads it.
    /// </summary>
    internal string Charset = null;
  } // BillpaymentSyncPaymentsEventArgs
}
