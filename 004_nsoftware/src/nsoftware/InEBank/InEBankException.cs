namespace nsoftware.InEBank {
	using System;
	using System.Runtime.Serialization;
	using App.Records;

	/// <summary>
	/// The exception thrown by every component of the library. Code holds the engine's error code
	/// (an OFX server status, or one of the component's own codes), Message its description.
	/// </summary>
	[Serializable]
	public class InEBankException : Exception {
		private int code = 0;

		public InEBankException() {
		}
		public InEBankException(string msg) : base (msg) {
		}
		public InEBankException(string msg, Exception e) : base (msg, e) {
		}

		protected InEBankException(SerializationInfo info, StreamingContext context) : base (info, context) {
			code = info.GetInt32("Code");
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("Code", code);
		}

		internal InEBankException(OfxException e) : base(e.GetDescription(), e) {
			code = e.GetCode();
		}

		/// <summary>The error code.</summary>
		public int Code {
			get { return code; }
		}
	}

	[Serializable]
	public class InEBankBanktransferException : InEBankException {
		public InEBankBanktransferException() { }
		public InEBankBanktransferException(string msg) : base(msg) { }
		public InEBankBanktransferException(string msg, Exception e) : base(msg, e) { }
		protected InEBankBanktransferException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		internal InEBankBanktransferException(OfxException e) : base(e) { }
	}

	[Serializable]
	public class InEBankBillpaymentException : InEBankException {
		public InEBankBillpaymentException() { }
		public InEBankBillpaymentException(string msg) : base(msg) { }
		public InEBankBillpaymentException(string msg, Exception e) : base(msg, e) { }
		protected InEBankBillpaymentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		internal InEBankBillpaymentException(OfxException e) : base(e) { }
	}

	[Serializable]
	public class InEBankFiprofileException : InEBankException {
		public InEBankFiprofileException() { }
		public InEBankFiprofileException(string msg) : base(msg) { }
		public InEBankFiprofileException(string msg, Exception e) : base(msg, e) { }
		protected InEBankFiprofileException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		internal InEBankFiprofileException(OfxException e) : base(e) { }
	}

	[Serializable]
	public class InEBankInvstatementException : InEBankException {
		public InEBankInvstatementException() { }
		public InEBankInvstatementException(string msg) : base(msg) { }
		public InEBankInvstatementException(string msg, Exception e) : base(msg, e) { }
		protected InEBankInvstatementException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		internal InEBankInvstatementException(OfxException e) : base(e) { }
	}

	[Serializable]
	public class InEBankLoanstatementException : InEBankException {
		public InEBankLoanstatementException() { }
		public InEBankLoanstatementException(string msg) : base(msg) { }
		public InEBankLoanstatementException(string msg, Exception e) : base(msg, e) { }
		protected InEBankLoanstatementException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		internal InEBankLoanstatementException(OfxException e) : base(e) { }
	}
}
