/*
 * BalanceDefinition reads one balance entry from an OFX node, with NAME, DESC, VALUE and BALTYPE
 * all required. It maps BALTYPE onto an index into shared key and label tables, with 255 standing
 * for OTHER. GetFormattedValue passes dollar values through the session given to ReadFrom and
 * returns all others as read.
 */
namespace App.Records
{
	internal sealed class BalanceDefinition : OfxElementBase
	{
		/// <summary>
		/// Both tables are static and shared by every instance. Each constructor call rewrites the
		/// same three entries, and keys and labels sit at matching indexes.
		/// </summary>
		private static string[] balanceTypeKeys = new string[3];

		private static string[] balanceTypeLabels = new string[3];

		private TextBuffer identifier = new TextBuffer();

		private TextBuffer description = new TextBuffer();

		private TextBuffer name = new TextBuffer();

		private TextBuffer value = new TextBuffer();

		/// <summary>
		/// 255 means Other, and 0 to 2 index the tables. For example, PERCENT gives 1 and the label
		/// Percent.
		/// </summary>
		private int balanceType = 255;

		private OfxSession session = null;

		public BalanceDefinition()
		{
			int index = 0;
			BalanceDefinition.balanceTypeKeys[index] = "DOLLAR";
			BalanceDefinition.balanceTypeLabels[index++] = "Dollar";
			BalanceDefinition.balanceTypeKeys[index] = "PERCENT";
			BalanceDefinition.balanceTypeLabels[index++] = "Percent";
			BalanceDefinition.balanceTypeKeys[index] = "NUMBER";
			BalanceDefinition.balanceTypeLabels[index++] = "Number";
		}

		public void ReadFrom(OfxReader node, OfxSession session)
		{
			TextBuffer balanceTypeName = new TextBuffer();
			this.session = session;
			this.identifier.H(node.wo());
			OfxElementBase.ReadRequiredField(node, "NAME", this.name);
			OfxElementBase.ReadRequiredField(node, "DESC", this.description);
			OfxElementBase.ReadRequiredField(node, "VALUE", this.value);
			OfxElementBase.ReadRequiredField(node, "BALTYPE", balanceTypeName);
			// If P is false for OTHER and for all three keys, balanceType keeps its earlier value,
			// which is 255 for a fresh object.
			if (balanceTypeName.P("OTHER"))
			{
				this.balanceType = 255;
			}
			else
			{
				for (int i = 0; i < 3; i++)
				{
					if (balanceTypeName.P(BalanceDefinition.balanceTypeKeys[i]))
					{
						this.balanceType = i;
						break;
					}
				}
			}
		}

		public int GetBalanceTypeIndex()
		{
			return this.balanceType;
		}

		public string GetIdentifier()
		{
			return this.identifier.S();
		}

		public string GetDescription()
		{
			return this.description.S();
		}

		public string GetName()
		{
			return this.name.S();
		}

		public string GetBalanceTypeLabel()
		{
			if (this.balanceType == 255)
			{
				return "Other";
			}
			return BalanceDefinition.balanceTypeLabels[this.balanceType];
		}

		public string GetFormattedValue()
		{
			// Only index 0 (DOLLAR) is formatted. Without a session it returns "" rather than the
			// raw value.
			if (this.balanceType == 0)
			{
				if (this.session == null)
				{
					return "";
				}
				return this.session.FormatAmount(this.value.S());
			}
			return this.value.S();
		}
	}
}
