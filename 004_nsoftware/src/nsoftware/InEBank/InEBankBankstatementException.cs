namespace nsoftware.InEBank {
	using System;
	using System.Runtime.Serialization;
	using App.Records;

	/// <summary>
	/// Serializable with the protected deserialization constructor below, so the exception can
	/// cross serialization boundaries.
	/// </summary>
	[Serializable]
	public class InEBankBankstatementException : InEBankException {
	
	  public InEBankBankstatementException() {
		}
	  public InEBankBankstatementException(string msg) : base (msg) {
		}
	  public InEBankBankstatementException(string msg, Exception e) : base (msg, e) {
		}
	
		protected InEBankBankstatementException(SerializationInfo info, StreamingContext context) : base (info, context) {
	  }
	
		/// <span class="remarks"><para>Overloaded. Extracts data from the serialization stream and uses that data to initialize the values of this instance's fields.</para></span>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			// No extra state is added, so only the base data is written.
			base.GetObjectData(info, context);		
		}
	
		/// <summary>
		/// Internal wrapper for OfxException, used to expose library errors through the public
		/// exception type.
		/// </summary>
		internal InEBankBankstatementException(OfxException e) : base(e) {
		}
	}


	public class BankstatementConnectionStatusEventArgs : EventArgs {
		/// <summary>
		/// Charset is set by the firing code and is not public.
		/// </summary>
		internal string Charset = null;
		internal string _ConnectionEvent = null;
		/// <summary>Description of this particular connection event.</summary>
		public string ConnectionEvent { get { return _ConnectionEvent; } }

		/// <summary>
		/// StatusCode stays 0 when no HTTP code applies.
		/// </summary>
		internal int _StatusCode = 0;
		/// <summary>HTTP Error code (when applicable).</summary>
		public int StatusCode { get { return _StatusCode; } }

		internal string _Description = null;
		/// <summary>Escription of the connection event.  When the connection is fully established this will contain the negotiated paramaters.</summary>
		public string Description { get { return _Description; } }
	}

	public class BankstatementErrorEventArgs : EventArgs {
		internal string Charset = null;
		/// <summary>
		/// Fields are filled internally before the event is raised; the public properties are
		/// read-only.
		/// </summary>
		internal int _ErrorCode = 0;
		/// <summary>Error Code.</summary>
		public int ErrorCode { get { return _ErrorCode; } }

		internal string _Description = null;
		/// <summary>Error Description.</summary>
		public string Description { get { return _Description; } }
	}
}
