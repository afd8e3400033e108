/*
 * Holds one bill-pay payee record as text buffers, filled either through the Set methods or by
 * parsing a payee response. ReadPayeeResponse branches on whichever of PAYEERS, PAYEEMODRS or
 * PAYEEDELRS the reader reports. It records ADDED, MODIFIED or DELETED in status, and for the
 * first two it hands the same reader to ReadPayee, which walks the PMTINFO, EXTDPAYEE and PAYEE
 * parts into the fields. SetOrProcessPayeeList and GetLength take a raw text instead, build their
 * own OfxReader over it and also end in ReadPayee. rawData is shared by all these paths, and its
 * r() result decides whether a text is only stored or also parsed.
 */
namespace App.Records
{
	internal sealed class BillPayee: OfxElementBase, System.ICloneable
	{
		public BillPayee()
		:base()
		{
			// The constructor and ClearFields run the same list of calls on the same fields, so a
			// new payee and a cleared one start alike; country alone is given "US" through H,
			// while every other field gets f.
			this.payeeName.f();
			this.address1.f();
			this.address2.f();
			this.address3.f();
			this.city.f();
			this.state.f();
			this.postalCode.f();
			this.country.H("US");
			this.phone.f();
			this.payAccount.f();
			this.payeeId.f();
			this.idScope.f();
			this.payeeListRef.f();
			this.daysToPay.f();
		}
		/// <summary>
		/// rawData and status are not in this list, so a cleared payee keeps them, and
		/// SetOrProcessPayeeList still sees the old rawData; the return value is always 0.
		/// </summary>
		public int ClearFields()
		{
			this.payeeName.f();
			this.address1.f();
			this.address2.f();
			this.address3.f();
			this.city.f();
			this.state.f();
			this.postalCode.f();
			this.country.H("US");
			this.phone.f();
			this.payAccount.f();
			this.payeeId.f();
			this.idScope.f();
			this.payeeListRef.f();
			this.daysToPay.f();
			return 0;
		}
		/// <summary>
		/// Chains only to base(), not to the parameterless constructor, so country is not given
		/// "US" here and only the payee id is set.
		/// </summary>
		public BillPayee(string payeeId)
		:base()
		{
			this.SetPayeeId(payeeId);
		}
		/// <summary>
		/// Short form with no address2, address3, country or pay account; these keep their field
		/// initializers, and country does not get "US".
		/// </summary>
		public BillPayee(string payeeName, string address1, string city, string state, string postalCode, string phone)
		:base()
		{
			this.SetPayeeName(payeeName);
			this.SetAddress1(address1);
			this.SetCity(city);
			this.SetState(state);
			this.SetPostalCode(postalCode);
			this.SetPhone(phone);
		}
		public BillPayee(string payeeName, string address1, string address2, string address3, string city, string state, string postalCode, string country, string phone, string payAccount)
		:base()
		{
			this.SetPayeeName(payeeName);
			this.SetAddress1(address1);
			this.SetAddress2(address2);
			this.SetAddress3(address3);
			this.SetCity(city);
			this.SetState(state);
			this.SetPostalCode(postalCode);
			this.SetCountry(country);
			this.SetPhone(phone);
			this.SetPayAccount(payAccount);
		}
		/// <summary>
		/// Each setter forwards to H on its own buffer and returns H's int result unchanged.
		/// </summary>
		public int SetPayeeName(string value)
		{
			return this.payeeName.H(value);
		}
		public int SetAddress1(string value)
		{
			return this.address1.H(value);
		}
		public int SetAddress2(string value)
		{
			return this.address2.H(value);
		}
		public int SetAddress3(string value)
		{
			return this.address3.H(value);
		}
		public int SetCity(string value)
		{
			return this.city.H(value);
		}
		public int SetState(string value)
		{
			return this.state.H(value);
		}
		public int SetPostalCode(string value)
		{
			return this.postalCode.H(value);
		}
		public int SetCountry(string value)
		{
			return this.country.H(value);
		}
		public int SetPhone(string value)
		{
			return this.phone.H(value);
		}
		public int SetPayAccount(string value)
		{
			return this.payAccount.H(value);
		}
		public int SetPayeeId(string value)
		{
			return this.payeeId.H(value);
		}
		public int SetIdScope(string value)
		{
			return this.idScope.H(value);
		}
		public int SetPayeeListRef(string value)
		{
			return this.payeeListRef.H(value);
		}
		public int SetDaysToPay(string value)
		{
			return this.daysToPay.H(value);
		}
		/// <summary>
		/// When rawData.r() returns 0 the value is only stored in rawData; otherwise GetLength is
		/// called, which stores it as well and parses it, so the first call stores and a later one
		/// parses.
		/// </summary>
		public int SetOrProcessPayeeList(string value)
		{
			if (this.rawData.r() == 0)
				return this.rawData.H(value);
			else
				return this.GetLength(value);
		}
		public string GetPayeeName()
		{
			return this.payeeName.S();
		}
		public string GetAddress1()
		{
			return this.address1.S();
		}
		public string GetAddress2()
		{
			return this.address2.S();
		}
		public string GetAddress3()
		{
			return this.address3.S();
		}
		public string GetCity()
		{
			return this.city.S();
		}
		public string GetState()
		{
			return this.state.S();
		}
		public string GetCountry()
		{
			return this.country.S();
		}
		public string GetPostalCode()
		{
			return this.postalCode.S();
		}
		public string GetPhone()
		{
			return this.phone.S();
		}
		public string GetPayAccount()
		{
			return this.payAccount.S();
		}
		public string GetPayeeId()
		{
			return this.payeeId.S();
		}
		public string GetPayeeListRef()
		{
			return this.payeeListRef.S();
		}
		public string GetPayeeListId()
		{
			return this.rawData.S();
		}
		public string GetIdScope()
		{
			return this.idScope.S();
		}
		public string GetDaysToPay()
		{
			return this.daysToPay.S();
		}
		public string GetStatus()
		{
			return this.status.S();
		}
		/// <summary>
		/// Stores value in rawData and parses it only when rawData.r() is above 0; the result is 0
		/// in every case, whatever the parse does.
		/// </summary>
		public int GetLength(string value)
		{
			this.rawData.H(value);
			if (this.rawData.r() > 0)
			{
				// A new reader with a null owner and a fresh plain object is made on each call,
				// replacing any earlier one in the reader field, and it is configured before the
				// text is loaded with wx.
				this.reader = new OfxReader(null, new object());
				this.reader.Reset();
				this.reader.wQ(true);
				this.reader.wS(true);
				this.reader.wj(true);
				this.reader.wx(this.rawData.S());
				// The reader is moved to PAYEERS before ReadPayee runs, so ReadPayee starts inside
				// that response the same way it does when called from ReadPayeeResponse.
				this.reader.we("PAYEERS");
				this.ReadPayee(this.reader);
			}
			return 0;
		}
		/// <summary>
		/// Reads from wherever the reader stands: an optional PMTINFO, then PAYEELSTID and PAYACCT,
		/// then an optional EXTDPAYEE part and an optional PAYEE part.
		/// </summary>
		public void ReadPayee(OfxReader reader)
		{
			bool skip = !reader.wf("PMTINFO");
			if (!skip)
			{
				reader.we("PMTINFO");
			}
			// PAYEELSTID and PAYACCT are read whether or not PMTINFO was entered.
			OfxElementBase.ReadField(reader, "PAYEELSTID", this.payeeListRef, true);
			OfxElementBase.ReadField(reader, "PAYACCT", this.payAccount, false);
			skip = !reader.wf("EXTDPAYEE");
			if (!skip)
			{
				reader.we("EXTDPAYEE");
				OfxElementBase.ReadField(reader, "PAYEEID", this.payeeId, false);
				OfxElementBase.ReadField(reader, "IDSCOPE", this.idScope, false);
				OfxElementBase.ReadField(reader, "DAYSTOPAY", this.daysToPay, true);
				// NAME inside EXTDPAYEE is read only when wf reports it. The same payeeName buffer
				// is read again under PAYEE, so when both parts are present, the PAYEE name is
				// read last.
				skip = !reader.wf("NAME");
				if (!skip)
				{
					OfxElementBase.ReadField(reader, "NAME", this.payeeName, true);
				}
				reader.we("..");
			}
			skip = !reader.wf("PAYEE");
			if (!skip)
			{
				reader.we("PAYEE");
				// rawData gets the PAYEE part from wo only while rawData.r() is 0, so text stored
				// earlier by SetOrProcessPayeeList, GetLength or ReadPayeeResponse is not
				// replaced.
				skip = !(this.rawData.r() == 0);
				if (!skip)
					this.rawData.H(reader.wo());
				OfxElementBase.ReadField(reader, "NAME", this.payeeName, true);
				OfxElementBase.ReadField(reader, "ADDR1", this.address1, true);
				OfxElementBase.ReadField(reader, "ADDR2", this.address2, false);
				OfxElementBase.ReadField(reader, "ADDR3", this.address3, false);
				OfxElementBase.ReadField(reader, "CITY", this.city, true);
				OfxElementBase.ReadField(reader, "STATE", this.state, true);
				OfxElementBase.ReadField(reader, "POSTALCODE", this.postalCode, true);
				OfxElementBase.ReadField(reader, "COUNTRY", this.country, false);
				OfxElementBase.ReadField(reader, "PHONE", this.phone, true);
				reader.we("..");
			}
		}
		/// <summary>
		/// rawData is always overwritten with wo first, unlike in ReadPayee, so ReadPayee's later
		/// check finds it already set. PAYEERS is tested before PAYEEMODRS, and status is set
		/// before the fields are read.
		/// </summary>
		public void ReadPayeeResponse(OfxReader reader)
		{
			this.rawData.H(reader.wo());
			bool skip = !reader.wf("PAYEERS") && !reader.wf("PAYEEMODRS");
			if (!skip)
			{
				skip = !reader.wf("PAYEERS");
				if (!skip)
				{
					reader.we("PAYEERS");
					this.status.H("ADDED");
				}
				else
				{
					reader.we("PAYEEMODRS");
					this.status.H("MODIFIED");
				}
				this.ReadPayee(reader);
			}
			else
			{
				// Deletion reads only PAYEELSTID. When none of the three tags match, status keeps
				// its previous value.
				skip = !reader.wf("PAYEEDELRS");
				if (!skip)
				{
					reader.we("PAYEEDELRS");
					this.status.H("DELETED");
					OfxElementBase.ReadField(reader, "PAYEELSTID", this.payeeListRef, true);
				}
			}
			// Runs on every branch, including when no response tag matched.
			reader.we("..");
		}
		/// <summary>
		/// Shared by SetOrProcessPayeeList, GetLength, ReadPayee and ReadPayeeResponse, and
		/// returned by GetPayeeListId.
		/// </summary>
		private TextBuffer rawData = new TextBuffer();
		private TextBuffer payeeName = new TextBuffer();
		private TextBuffer address1 = new TextBuffer();
		private TextBuffer address2 = new TextBuffer();
		private TextBuffer address3 = new TextBuffer();
		private TextBuffer city = new TextBuffer();
		private TextBuffer state = new TextBuffer();
		private TextBuffer postalCode = new TextBuffer();
		private TextBuffer country = new TextBuffer();
		private TextBuffer phone = new TextBuffer();
		private TextBuffer payAccount = new TextBuffer();
		private TextBuffer payeeId = new TextBuffer();
		private TextBuffer idScope = new TextBuffer();
		private TextBuffer daysToPay = new TextBuffer();
		private TextBuffer payeeListRef = new TextBuffer();
		/// <summary>
		/// Written only by ReadPayeeResponse, as ADDED, MODIFIED or DELETED; neither the
		/// constructor nor ClearFields touches it.
		/// </summary>
		private TextBuffer status = new TextBuffer();
		/// <summary>
		/// Null until GetLength creates it.
		/// </summary>
		private OfxReader reader;
	}
}
