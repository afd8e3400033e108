/*
 * AccountInfo takes one account entry from an OFX response node and exposes its parts through
 * string and yes/no getters. ReadFrom first takes the node's value from node.wo() and the optional
 * DESC and PHONE children. It then tests node.wf for BANKACCTINFO, CCACCTINFO, INVACCTINFO and
 * BPACCTINFO in that order and reads only the first that passes, recording a service kind such as
 * BANKING or INVESTMENT. Each Is* getter passes "Y" to P on one stored field.
 */
namespace App.Records
{
	internal sealed class AccountInfo : OfxElementBase
	{
		private TextBuffer name = new TextBuffer();

		private TextBuffer accountType = new TextBuffer();

		private TextBuffer bankId = new TextBuffer();

		private TextBuffer branchId = new TextBuffer();

		private TextBuffer checking = new TextBuffer();

		private TextBuffer description = new TextBuffer();

		private TextBuffer accountId = new TextBuffer();

		private TextBuffer transferDestination = new TextBuffer();

		private TextBuffer transferSource = new TextBuffer();

		private TextBuffer accountKey = new TextBuffer();

		private TextBuffer phone = new TextBuffer();

		private TextBuffer serviceKind = new TextBuffer();

		private TextBuffer serviceStatus = new TextBuffer();

		private TextBuffer supportsDownload = new TextBuffer();

		private TextBuffer productType = new TextBuffer();

		/// <summary>
		/// A missing required child throws OfxException 2000 from ReadRequiredField partway through
		/// a branch, so fields read before it keep their new values and later ones keep whatever
		/// they held before.
		/// </summary>
		public void ReadFrom(OfxReader node)
		{
			this.name.H(node.wo());
			OfxElementBase.ReadField(node, "DESC", this.description, false);
			OfxElementBase.ReadField(node, "PHONE", this.phone, false);
			if (node.wf("BANKACCTINFO"))
			{
				// The bank branch calls node.we("BANKACCTINFO"), reads the four service fields,
				// calls node.we(""), reads the account ids, and then calls node.we(".."). The
				// final node.we("..") below follows it.
				this.serviceKind.H("BANKING");
				node.we("BANKACCTINFO");
				OfxElementBase.ReadRequiredField(node, "XFERDEST", this.transferDestination);
				OfxElementBase.ReadRequiredField(node, "XFERSRC", this.transferSource);
				OfxElementBase.ReadRequiredField(node, "SUPTXDL", this.supportsDownload);
				OfxElementBase.ReadRequiredField(node, "SVCSTATUS", this.serviceStatus);
				node.we("");
				OfxElementBase.ReadRequiredField(node, "ACCTTYPE", this.accountType);
				OfxElementBase.ReadRequiredField(node, "BANKID", this.bankId);
				OfxElementBase.ReadField(node, "BRANCHID", this.branchId, false);
				OfxElementBase.ReadRequiredField(node, "ACCTID", this.accountId);
				OfxElementBase.ReadField(node, "ACCTKEY", this.accountKey, false);
				node.we("..");
			}
			else if (node.wf("CCACCTINFO"))
			{
				// Credit card blocks supply no ACCTTYPE element, so the account type is fixed here
				// instead of being read.
				this.accountType.H("CREDITCARD");
				this.serviceKind.H("CREDITCARD");
				node.we("CCACCTINFO");
				OfxElementBase.ReadRequiredField(node, "XFERDEST", this.transferDestination);
				OfxElementBase.ReadRequiredField(node, "XFERSRC", this.transferSource);
				OfxElementBase.ReadRequiredField(node, "SUPTXDL", this.supportsDownload);
				OfxElementBase.ReadRequiredField(node, "SVCSTATUS", this.serviceStatus);
				node.we("");
				OfxElementBase.ReadRequiredField(node, "ACCTID", this.accountId);
				OfxElementBase.ReadField(node, "ACCTKEY", this.accountKey, false);
				node.we("..");
			}
			else if (node.wf("INVACCTINFO"))
			{
				this.serviceKind.H("INVESTMENT");
				node.we("INVACCTINFO");
				// INVACCTTYPE is optional, so for investment accounts the account type may be
				// cleared while CHECKING and USPRODUCTTYPE are required.
				OfxElementBase.ReadField(node, "INVACCTTYPE", this.accountType, false);
				OfxElementBase.ReadRequiredField(node, "CHECKING", this.checking);
				OfxElementBase.ReadRequiredField(node, "SVCSTATUS", this.serviceStatus);
				OfxElementBase.ReadRequiredField(node, "USPRODUCTTYPE", this.productType);
				node.we("");
				OfxElementBase.ReadRequiredField(node, "ACCTID", this.accountId);
				// The broker id is stored in the bank id field, so GetBankId returns BROKERID for
				// investment accounts.
				OfxElementBase.ReadRequiredField(node, "BROKERID", this.bankId);
				node.we("..");
			}
			else if (node.wf("BPACCTINFO"))
			{
				// Unlike the other three branches, the payment branch reads only SVCSTATUS and
				// makes no node.we call of its own after reading.
				this.serviceKind.H("PAYMENT");
				node.we("BPACCTINFO");
				OfxElementBase.ReadRequiredField(node, "SVCSTATUS", this.serviceStatus);
			}
			// This call runs on every path, including when none of the four child names passes
			// node.wf. In that case only name, description and phone are refreshed.
			node.we("..");
		}

		public string GetName()
		{
			return this.name.S();
		}

		public string GetAccountType()
		{
			return this.accountType.S();
		}

		public string GetBankId()
		{
			return this.bankId.S();
		}

		public string GetBranchId()
		{
			return this.branchId.S();
		}

		public string GetDescription()
		{
			return this.description.S();
		}

		public string GetAccountId()
		{
			return this.accountId.S();
		}

		public string GetAccountKey()
		{
			return this.accountKey.S();
		}

		public string GetPhone()
		{
			return this.phone.S();
		}

		public string GetServiceKind()
		{
			return this.serviceKind.S();
		}

		public string GetServiceStatus()
		{
			return this.serviceStatus.S();
		}

		public string GetProductType()
		{
			return this.productType.S();
		}

		/// <summary>
		/// CHECKING is read only by the investment branch.
		/// </summary>
		public bool IsChecking()
		{
			return this.checking.P("Y");
		}

		public bool IsTransferDestination()
		{
			return this.transferDestination.P("Y");
		}

		public bool IsTransferSource()
		{
			return this.transferSource.P("Y");
		}

		/// <summary>
		/// SUPTXDL is read only by the bank and credit card branches.
		/// </summary>
		public bool IsTaxable()
		{
			return this.supportsDownload.P("Y");
		}
	}
}
