/*
 * Parses one open-order investment transaction from an OfxReader and exposes its fields.
 * ReadTransaction compares the current tag name with eleven tags to pick a type index and sets 255
 * when the tag is OTHER. It then reads the order fields and builds the security id from its two
 * parts. The tag and name tables are static but are written by the instance constructor, so they
 * hold values only once an instance exists; GetTypeName maps the index back to a display name.
 */
namespace App.Records
{
	internal sealed class InvestmentTransaction: OfxElementBase
	{
		public InvestmentTransaction()
		:base()
		{
			// Each constructor call rewrites the same eleven static slots with the same values.
			// Slot i of TypeTags pairs with slot i of TypeNames, for example slot 4 is OOBUYSTOCK
			// and "Buy Stock".
			int index = 0;
			TypeTags[index] = "OOBUYDEBT";
			TypeNames[index++] = "Buy Debt";
			TypeTags[index] = "OOBUYMF";
			TypeNames[index++] = "Buy Mutual Fund";
			TypeTags[index] = "OOBUYOPT";
			TypeNames[index++] = "Buy Option";
			TypeTags[index] = "OOBUYOTHER";
			TypeNames[index++] = "Buy Other";
			TypeTags[index] = "OOBUYSTOCK";
			TypeNames[index++] = "Buy Stock";
			TypeTags[index] = "OOSELLDEBT";
			TypeNames[index++] = "Sell Debt";
			TypeTags[index] = "OOSELLMF";
			TypeNames[index++] = "Sell Mutual Fund";
			TypeTags[index] = "OOSELLOPT";
			TypeNames[index++] = "Sell Option";
			TypeTags[index] = "OOSELLOTHER";
			TypeNames[index++] = "Sell Other";
			TypeTags[index] = "OOSELLSTOCK";
			TypeNames[index++] = "Sell Stock";
			TypeTags[index] = "SWITCHMF";
			TypeNames[index++] = "Switch to Mutual Fund";
		}
		public void ReadTransaction(OfxReader reader, OfxSession session)
		{
			TextBuffer tag = new TextBuffer();
			this.session = session;
			// trnUid is taken with wo, and the tag name with wL, before the reader moves.
			this.trnUid.H(reader.wo());
			tag.H(reader.wL());
			bool skip = !tag.P("OTHER");
			if (!skip)
			{
				this.typeIndex = 255;
			}
			else
			{
				// The bound 11 matches both table lengths, and the first match wins. If nothing
				// matches, typeIndex keeps its prior value, which is 255 on a fresh instance.
				for (int index = 0; index < 11; index++)
				{
					skip = !tag.P(InvestmentTransaction.TypeTags[index]);
					if (!skip)
					{
						this.typeIndex = index;
						break;
					}
				}
			}
			// BUYTYPE, SELLTYPE and UNITTYPE are all optional, since a buy, a sell or a switch
			// carries different ones.
			OfxElementBase.ReadField(reader, "BUYTYPE", this.buyType, false);
			OfxElementBase.ReadField(reader, "SELLTYPE", this.sellType, false);
			OfxElementBase.ReadField(reader, "UNITTYPE", this.unitType, false);
			reader.we("OO");
			OfxElementBase.ReadRequiredField(reader, "DTPLACED", this.datePlaced);
			OfxElementBase.ReadRequiredField(reader, "DURATION", this.duration);
			OfxElementBase.ReadRequiredField(reader, "FITID", this.fitId);
			OfxElementBase.ReadField(reader, "MEMO", this.memo, false);
			OfxElementBase.ReadRequiredField(reader, "RESTRICTION", this.restriction);
			OfxElementBase.ReadRequiredField(reader, "SUBACCT", this.subAccount);
			OfxElementBase.ReadRequiredField(reader, "UNITS", this.units);
			// The wf results from UNIQUEIDTYPE and from UNIQUEID go into the one securityId
			// buffer, with ":" placed between them in the call order.
			reader.we("SECID/UNIQUEIDTYPE");
			this.securityId.H(reader.wf());
			this.securityId.U(":");
			reader.we("../UNIQUEID");
			this.securityId.U(reader.wf());
			reader.we("../..");
			reader.we("..");
		}
		public int GetTypeIndex()
		{
			return this.typeIndex;
		}
		public string GetTrnUid()
		{
			return this.trnUid.S();
		}
		public string GetBuyType()
		{
			return this.buyType.S();
		}
		public string GetDuration()
		{
			return this.duration.S();
		}
		public string GetFitId()
		{
			return this.fitId.S();
		}
		public string GetMemo()
		{
			return this.memo.S();
		}
		public string GetRestriction()
		{
			return this.restriction.S();
		}
		public string GetSecurityId()
		{
			return this.securityId.S();
		}
		public string GetSellType()
		{
			return this.sellType.S();
		}
		public string GetSubAccount()
		{
			return this.subAccount.S();
		}
		public string GetUnits()
		{
			return this.units.S();
		}
		public string GetUnitType()
		{
			return this.unitType.S();
		}
		/// <summary>
		/// Returns datePlaced formatted by the session's FormatDateInto with datePlacedBuffer. The
		/// result is an empty string until ReadTransaction has stored a session.
		/// </summary>
		public string GetPriceText()
		{
			if (this.session == null)
			    return "";
			return this.session.FormatDateInto(this.datePlacedBuffer, this.datePlaced.S());
		}
		/// <summary>
		/// 255 maps to "Other". Any other index is used on TypeNames directly, so it must be one
		/// that the 0 to 10 loop set.
		/// </summary>
		public string GetTypeName()
		{
			if (this.typeIndex == 255)
			{
				return "Other";
			}
			return InvestmentTransaction.TypeNames[this.typeIndex];
		}
		/// <summary>
		/// Static, but filled by the instance constructor, not by a static initializer.
		/// </summary>
		private static string[] TypeTags = new string[11];
		private static string[] TypeNames = new string[11];
		/// <summary>
		/// 255 stands for OTHER and is also the starting value before any match.
		/// </summary>
		private int typeIndex = 255;
		private TextBuffer trnUid = new TextBuffer();
		private TextBuffer buyType = new TextBuffer();
		private TextBuffer datePlaced = new TextBuffer();
		private TextBuffer datePlacedBuffer = new TextBuffer();
		private TextBuffer duration = new TextBuffer();
		private TextBuffer fitId = new TextBuffer();
		private TextBuffer memo = new TextBuffer();
		private TextBuffer restriction = new TextBuffer();
		private TextBuffer securityId = new TextBuffer();
		private TextBuffer sellType = new TextBuffer();
		private TextBuffer subAccount = new TextBuffer();
		private TextBuffer units = new TextBuffer();
		private TextBuffer unitType = new TextBuffer();
		private OfxSession session = null;
	}
}
