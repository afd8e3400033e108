using System;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>The event args class for the main control's SyncPayees event.</summary>
  public class BillpaymentSyncPayeesEventArgs : EventArgs {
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
    public string PayeeAggregate {
      // Expected to be Normal or Reply.
      get {return _PayeeAggregate;}
    }
    /// <summary>
    /// Every field of this class starts as null, and a handler may see null for any field that has
    /// not been set.
    /// </summary>
    internal string _PayeeAggregate = null;
		/// <summary>The payee transaction type.</summary>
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
    public string PayeeTxType {
      get {return _PayeeTxType;}
    }
    /// <summary>
    /// Expected to be Add, Inquiry, Delete or Update.
    /// </summary>
    internal string _PayeeTxType = null;
		/// <summary>The unique ID for the Payee.</summary>
		/// <remarks>
		/// This is the Payee ID.
		/// </remarks>
    public string PayeeId {
      get {return _PayeeId;}
    }
    /// <summary>
    /// PayeeId is read together with PayeeIdScope, which gives the scope of the identifier.
    /// </summary>
    internal string _PayeeId = null;
		/// <summary>The scope of the Payee element's unique identifier.</summary>
		/// <remarks>
		/// This is scope of the Payee element's unique identifier.
		/// </remarks>
    public string PayeeIdScope {
      get {return _PayeeIdScope;}
    }
    internal string _PayeeIdScope = null;
		/// <summary>The ID of the list that contains the payee information.</summary>
		/// <remarks>
		/// This is the payee list ID.
		/// </remarks>
    public string PayeeListId {
      get {return _PayeeListId;}
    }
    /// <summary>
    /// This is the list ID of the payee, which is separate from PayeeId.
    /// </summary>
    internal string _PayeeListId = null;
		/// <summary>The account number of the payee.</summary>
		/// <remarks>
		/// This is the payee account number.
		/// </remarks>
    public string PayeeAccount {
      get {return _PayeeAccount;}
    }
    /// <summary>
    /// The payee account number is kept as a string so that any leading zeros are preserved.
    /// </summary>
    internal string _PayeeAccount = null;
		/// <summary>The name of the payee.</summary>
		/// <remarks>
		/// This is the payee name.
		/// </remarks>
    public string PayeeName {
      get {return _PayeeName;}
    }
    internal string _PayeeName = null;
		/// <summary>The first line of the address of the payee.</summary>
		/// <remarks>
		/// This is the first line of the payee's address.
		/// 
		/// </remarks>
    public string PayeeAddr1 {
      get {return _PayeeAddr1;}
    }
    /// <summary>
    /// PayeeAddr1, PayeeAddr2 and PayeeAddr3 hold separate address lines, and any of them may be
    /// null.
    /// </summary>
    internal string _PayeeAddr1 = null;
		/// <summary>The second line of the address of the payee.</summary>
		/// <remarks>
		/// This is the second line of the payee's address.
		/// 
		/// </remarks>
    public string PayeeAddr2 {
      get {return _PayeeAddr2;}
    }
    internal string _PayeeAddr2 = null;
		/// <summary>The third line of the address of the payee.</summary>
		/// <remarks>
		/// This is the third line of the payee's address.
		/// 
		/// </remarks>
    public string PayeeAddr3 {
      get {return _PayeeAddr3;}
    }
    internal string _PayeeAddr3 = null;
		/// <summary>The city of the payee.</summary>
		/// <remarks>
		/// This is the payee's city.
		/// 
		/// </remarks>
    public string PayeeCity {
      get {return _PayeeCity;}
    }
    internal string _PayeeCity = null;
		/// <summary>The state or province of the payee.</summary>
		/// <remarks>
		/// This is the payee's state or province.
		/// 
		/// </remarks>
    public string PayeeState {
      get {return _PayeeState;}
    }
    internal string _PayeeState = null;
		/// <summary>The zip/postal code of the payee.</summary>
		/// <remarks>
		/// This is the payee's zip or postal code.
		/// 
		/// </remarks>
    public string PayeePostalCode {
      get {return _PayeePostalCode;}
    }
    /// <summary>
    /// The postal code is a string because postal codes can contain letters.
    /// </summary>
    internal string _PayeePostalCode = null;
		/// <summary>The country of the payee.</summary>
		/// <remarks>
		/// This is the payee's country.
		/// 
		/// </remarks>
    public string PayeeCountry {
      get {return _PayeeCountry;}
    }
    internal string _PayeeCountry = null;
		/// <summary>The phone number of the payee.</summary>
		/// <remarks>
		/// This is the payee's phone number.
		/// 
		/// </remarks>
    public string PayeePhone {
      get {return _PayeePhone;}
    }
    /// <summary>
    /// The phone number is kept as text and no format is enforced.
    /// </summary>
    internal string _PayeePhone = null;
    /// <summary>
    /// Charset is internal and no property of this class reads it.
    /// </summary>
    internal string Charset = null;
  } // BillpaymentSyncPayeesEventArgs
}
