using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The transaction window (transmainfrm) as the main window's Transactions menu opens it, behind
	/// the licence check, on a ledger made by ledgerfrm whose chart of accounts is made in the chart's
	/// own dialogs (editCOA, COAgroup, COAacct): checks, deposits and transfers with their
	/// distribution lines, the register and its running balance, editing and deleting, the partner
	/// shares of a line, a check printed to the viewer, a payroll check, a loan's principal payment,
	/// a payee's deposit distributed to checks. Each test runs in a process of its own whose
	/// program folder is the program's (StartRunner), as the main window looks for its templates there.
	/// </summary>
	public class TransactionRegisterTests
	{
		[Fact]
		public void ChecksDepositsAndTransfersGoToTheRegisterWithItsRunningBalance()
		{
			StartTests.runner("transactions");
		}

		[Fact]
		public void ATransactionIsEditedThroughItsLinesAndDeletedOrVoidedWhenTheUserConfirms()
		{
			StartTests.runner("transactionedit");
		}

		[Fact]
		public void ThePartnerSharesOfALineAreTotalledAndADifferenceFromTheLineIsTold()
		{
			StartTests.runner("transactionpartners");
		}

		[Fact]
		public void AMarkedCheckIsPrintedToTheViewerAndStampedPrinted()
		{
			StartTests.runner("transactionprint");
		}

		[Fact]
		public void APayrollCheckOpensItsPayrollEntryWhichKeepsItsPayrollRow()
		{
			StartTests.runner("transactionpayroll");
		}

		[Fact]
		public void APrincipalPaymentShowsInTheLoanActivityReportWithTheBalanceAfterIt()
		{
			StartTests.runner("transactionloan");
		}

		[Fact]
		public void OnlyADepositFromAPayeeWithADistributionAsksForItsChecks()
		{
			StartTests.runner("transactiondistribution");
		}

		[Fact]
		public void BehindTheBillingCheckAnInvoiceIsCreatedPrintedPaidInPartAndMarkedPaid()
		{
			StartTests.runner("transactioninvoice");
		}

		[Fact]
		public void ACreditCardStatementOfTwoChargesIsProcessedIntoItsTransactions()
		{
			StartTests.runner("transactioncard");
		}

		[Fact]
		public void ALivestockAdjustmentIsSaved()
		{
			StartTests.runner("transactionlivestock");
		}

		/// <summary>Runs the scenario of that name in StartRunner's process; false when there is none.</summary>
		internal static bool scenario(string name)
		{
			MethodInfo m = typeof(TransactionRegisterTests).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
			if (m == null || !name.StartsWith("transaction"))
				return false;
			try
			{
				m.Invoke(null, null);
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
			return true;
		}

		internal static void transactions()
		{
			mainfrm m = start("Checkbook Farm");
			// the window isn't opened without the contra accounts: the chart is, to add them
			List<string> shown = menu(m, "transactionsToolStripMenuItem_Click", null, "OK");
			Assert.Contains("INCOME CONTRA\nEXPENSE CONTRA\n", shown[0]);
			transmainfrm t = open(m, chart(m, find<editCOA>()));

			// a class chosen lists its accounts; the asset class's first is chosen
			choose(t, "Income");
			Assert.Equal(new[] { "CORN SALES", "INCOME CONTRA", "TRANSFER IN" }, column(get<MultiColumnCombo>(t, "acctlist").DropDownList, "SUB_ACCT"));
			choose(t, "Asset");
			Assert.Equal("FARM CHECKING", get<MultiColumnCombo>(t, "acctlist").Text);
			Assert.Equal("Check", get<UIComboBox>(t, "trn_trantype").Text);

			// a check is saved only when its lines take up its amount
			begin(t, 0, "Farmers Co-op", "101", 2, 500);
			line(t, "5010", 300);
			Assert.Equal(-200d, get<NumericEditBox>(t, "trn_amtremaining").Value);
			Assert.False(get<Control>(t, "trn_save").Enabled);
			line(t, "5020", 200);
			Assert.Equal(0d, get<NumericEditBox>(t, "trn_amtremaining").Value);
			click(t, "trn_save");

			begin(t, 1, "North Elevator", "", 5, 1200);
			line(t, "4010", 1200);
			click(t, "trn_save");

			// a withdrawal to the transfer account goes on to the savings account chosen
			begin(t, 2, "Move to savings", "", 9, 250);
			line(t, "9950", 250);
			Assert.True(get<Control>(t, "opentry").Visible);
			Assert.Equal("TRANSFER FROM FARM CHECKING", get<Control>(t, "opentry_payee").Text);
			get<MultiColumnCombo>(t, "opentryacctlist").Value = "1020";
			click(t, "opentrysave");
			click(t, "trn_save");

			Assert.Equal(new[] { "101|Farmers Co-op|500||-500", "|North Elevator||1200|700", "|Move to savings|250||450" }, register(t));
			get<MultiColumnCombo>(t, "acctlist").Value = "1020";
			Assert.Equal(new[] { "|TRANSFER FROM FARM CHECKING||250|250" }, register(t));
			leave(m);
		}

		internal static void transactionedit()
		{
			mainfrm m = start("Edit Farm");
			transmainfrm t = open(m, chart(m, null));
			begin(t, 0, "Farmers Co-op", "101", 2, 500);
			line(t, "5010", 300);
			line(t, "5020", 200);
			click(t, "trn_save");
			begin(t, 1, "North Elevator", "", 5, 1200);
			// a line needs an account
			click(t, "trndtl_add");
			get<NumericEditBox>(t, "addeditamt").Value = 1200d;
			Assert.Equal(new[] { "Invalid Account Information - Please re-enter" }, Dialogs.Answer(() => click(t, "addeditsave"), "OK"));
			line(t, "4010", 1200);
			click(t, "trn_save");

			// the check opened from the register: its seed line and its amount raised by 50
			GridEX raw = get<GridEX>(t, "rawdata");
			raw.Row = 0;
			handler(t, "rawdata_doubleclick");
			Assert.Equal("EDIT", get<Control>(t, "trnmode").Text);
			GridEX lines = get<GridEX>(t, "trn_trandetail");
			lines.Row = 1;
			handler(t, "trndtl_edit_Click");
			Assert.Equal("5020", get<MultiColumnCombo>(t, "addeditacct").Value);
			get<NumericEditBox>(t, "addeditamt").Value = 250d;
			click(t, "addeditsave");
			get<NumericEditBox>(t, "trn_amount").Value = 550d;
			Assert.Equal(new[] { "5010|300", "5020|250" }, rows(lines, "ACCOUNT", "AMOUNT"));
			click(t, "trn_save");
			Assert.Equal(new[] { "101|Farmers Co-op|550||-550", "|North Elevator||1200|650" }, register(t));

			// a delete is asked first: No keeps the deposit, Yes deletes it and its line
			raw.Row = 1;
			Assert.Equal(new[] { "You are about to DELETE this transaction\n\nAre You Sure?" }, Dialogs.Answer(() => click(t, "trandelbtn"), "No"));
			Assert.Equal(2, raw.RowCount);
			raw.Row = 1;
			Dialogs.Answer(() => click(t, "trandelbtn"), "Yes");
			Assert.Equal(new[] { "101|Farmers Co-op|550||-550" }, register(t));
			Assert.Equal(1, count("TRANMSTR"));
			Assert.Equal(2, count("TRANDETL"));

			// a voided check keeps its number, loses its amount and its lines
			raw.Row = 0;
			Assert.Equal(new[] { "You are about to VOID this transaction\n\nAre You Sure?" }, Dialogs.Answer(() => click(t, "tranvoidbtn"), "Yes"));
			Assert.Equal(new[] { "101|***  VOID  ***|||0" }, register(t));
			Assert.Equal(0, count("TRANDETL"));
			leave(m);
		}

		internal static void transactionpartners()
		{
			mainfrm m = start("Partner Farm");
			transmainfrm t = open(m, chart(m, null));
			begin(t, 1, "North Elevator", "", 5, 1200);
			line(t, "4010", 1200);
			click(t, "trn_save");
			// two partners of 60 and 40 percent, and their shares of the period's lines
			menu(m, "partnersToolStripMenuItem_Click", w =>
			{
				foreach (string[] partner in new[] { new[] { "Ann", "60" }, new[] { "Bob", "40" } })
				{
					Dialogs.Click(w, "newbtn");
					Dialogs.Find<Control>(w, "name").Text = partner[0];
					Dialogs.Find<NumericEditBox>(w, "percent").Value = double.Parse(partner[1]);
					Dialogs.Click(w, "savebtn");
				}
				w.Close();
			});
			menu(m, "massRecalculateToolStripMenuItem_Click", w =>
			{
				Dialogs.Click(w, "recalcbtn");
				w.BeginInvoke((Action)(() => Dialogs.Click(w, "closebtn")));
			}, "Yes", "OK");

			// the deposit's line has partners: their tab lists the shares and totals them
			GridEX raw = get<GridEX>(t, "rawdata");
			raw.Row = 0;
			GridEX lines = get<GridEX>(t, "trn_trandetail");
			lines.Row = 0;
			handler(t, "trn_trandetail_click");
			UITab tabs = get<UITab>(t, "accttrantabs");
			Assert.Equal("Partners", tabs.TabPages["detail3"].Text);
			tabs.SelectedTab = tabs.TabPages["detail3"];
			GridEX shares = get<GridEX>(t, "detail3_dtlgrid");
			Assert.Equal(new[] { "Ann|720", "Bob|480" }, rows(shares, "NAME", "AMOUNT"));
			Assert.Equal(1200d, shares.GetTotalRow().Cells["AMOUNT"].Value);

			// a share changed so that they no longer make the line's amount is told, and saved
			shares.Row = 0;
			click(t, "detail3_edit");
			Assert.Equal("Ann", get<Control>(t, "partname").Text);
			get<NumericEditBox>(t, "partamt").Value = 700d;
			Assert.Equal(new[] { "The sum of the partner amounts does not equal the original transaction amount" }, Dialogs.Answer(() => click(t, "partsavebtn"), "OK"));
			Assert.Equal(1180d, shares.GetTotalRow().Cells["AMOUNT"].Value);
			shares.Row = 1;
			click(t, "detail3_edit");
			get<NumericEditBox>(t, "partamt").Value = 500d;
			Assert.Empty(Dialogs.Answer(() => click(t, "partsavebtn")));
			Assert.Equal(new[] { "Ann|700", "Bob|500" }, rows(shares, "NAME", "AMOUNT"));
			Assert.Equal(1200d, shares.GetTotalRow().Cells["AMOUNT"].Value);
			tabs.SelectedTab = tabs.TabPages["main"];
			leave(m);
		}

		internal static void transactionprint()
		{
			mainfrm m = start("Print Farm");
			transmainfrm t = open(m, chart(m, null));
			begin(t, 0, "Farmers Co-op", "101", 2, 500, "12 Elevator Rd");
			line(t, "5010", 500);
			click(t, "trn_save");
			UIButton print = get<UIButton>(t, "printbtn");
			// nothing marked, nothing printed
			Assert.Equal(new[] { "No Transactions are Selected for Printing" }, Dialogs.Answer(() => print.DropDownContextMenu.Items[0].PerformClick(), "OK"));

			// the check form chosen in Check Setup, with the payee's address, the check marked, previewed
			menu(m, "checkPrintingToolStripMenuItem_Click", null);
			pref_check setup = find<pref_check>();
			Dialogs.Find<UIComboBox>(setup, "formlist").SelectedValue = "14";
			Dialogs.Find<UICheckBox>(setup, "prtvendor").Checked = true;
			Dialogs.Click(setup, "savebtn");
			GridEX raw = get<GridEX>(t, "rawdata");
			raw.GetRow(0).Cells["printed"].Value = 1;
			string text = null;
			Assert.Empty(Dialogs.Answer(() => print.DropDownContextMenu.Items[0].PerformClick(), later(w =>
			{
				if (w is print_checks)
				{
					Dialogs.Click(w, "previewbtn");
					return;
				}
				text = ReportText.Of((ReportDocument)((rpt_viewer)w).printViewer1.Document);
				w.Close();
			})));
			// the address block names the payee once, then its address
			Assert.StartsWith("Farmers Co-op\n12 Elevator Rd\n", text);
			Assert.Contains(date(2) + "\n500.00\n", text);
			Assert.Contains("Five hundred dollars and zero cents", text);
			Assert.Equal(DateTime.Today, (DateTime)raw.GetRow(0).Cells["PRINTDATE"].Value);
			leave(m);
		}

		internal static void transactionpayroll()
		{
			mainfrm m = start("Payroll Check Farm");
			menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
			editCOA coa = find<editCOA>();
			add(coa, "6", "7000", "WAGES");
			UIButton addbtn = Dialogs.Find<UIButton>(coa, "addbtn");
			Assert.Empty(Dialogs.Answer(() => addbtn.DropDownContextMenu.Items[1].PerformClick(), later(w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "acctgrouplist").Text = "WAGES";
				Dialogs.Find<Control>(w, "acctnum").Text = "7010";
				Dialogs.Find<Control>(w, "acctname").Text = "HIRED HAND";
				Dialogs.Find<MultiColumnCombo>(w, "accttype").Text = "PAYROLL";
				Dialogs.Click(w, "savebtn");
			}), "OK"));
			transmainfrm t = open(m, chart(m, coa));
			// a check's line on the payroll account asks regular or advance: regular opens the payroll entry
			begin(t, 0, "Hired Hand", "102", 6, 800);
			click(t, "trndtl_add");
			get<MultiColumnCombo>(t, "addeditacct").Value = "7010";
			get<NumericEditBox>(t, "addeditamt").Value = 800d;
			Assert.Empty(Dialogs.Answer(() => click(t, "addeditsave"), later(w => Dialogs.Click(w, "regularbtn"))));
			Assert.True(get<Control>(t, "detail1_payrollbox").Visible);
			get<NumericEditBox>(t, "detail1_addedit_grosswages").Value = 800d;
			// the federal tax withheld makes the net check
			get<NumericEditBox>(t, "detail1_addedit_prfederalamt").Value = 80d;
			click(t, "detail1_addedit_prsavebtn");
			Assert.Empty(Dialogs.Answer(() => click(t, "trn_save")));
			Assert.Equal(new[] { "102|Hired Hand|720||-720" }, register(t));
			Assert.Equal(1, count("PAYROLL"));
			leave(m);
		}

		internal static void transactionloan()
		{
			mainfrm m = start("Loan Payment Farm");
			menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
			editCOA coa = find<editCOA>();
			add(coa, "1", "1000", "CASH ACCOUNTS", "1010|FARM CHECKING|CHECKING");
			add(coa, "2", "2000", "LOANS");
			command(coa, 1, w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "acctgrouplist").Text = "LOANS";
				Dialogs.Find<Control>(w, "acctnum").Text = "2010";
				Dialogs.Find<Control>(w, "acctname").Text = "BANK LOAN";
				Dialogs.Find<MultiColumnCombo>(w, "accttype").Text = "LOAN";
				Dialogs.Find<MultiColumnCombo>(w, "acctterm").SelectedIndex = 0;
				Dialogs.Find<NumericEditBox>(w, "liab_begbal").Value = 5000d;
				Dialogs.Click(w, "savebtn");
			});
			add(coa, "4", "4000", "FARM INCOME", "4900|INCOME CONTRA|CONTRA");
			add(coa, "5", "5000", "FARM EXPENSE", "5900|LOAN PRINCIPAL|PRINCIPLE PAYMENT", "9900|EXPENSE CONTRA|CONTRA");
			coa.Close();
			transmainfrm t = open(m, coa);

			// a check's principal line goes on to the loan chosen
			begin(t, 0, "First Bank", "103", 15, 1000);
			line(t, "5900", 1000);
			Assert.True(get<Control>(t, "opentry").Visible);
			get<MultiColumnCombo>(t, "opentryacctlist").Value = "2010";
			click(t, "opentrysave");
			click(t, "trn_save");

			// the loan activity report: the payment under Principle, and the loan's balance after it
			AccountingReportTests.print<selmero.Reports.rptctl_loan_activity>(f => Dialogs.Find<GridEX>(f, "acctgrid").CheckAllRecords());
			Assert.Equal("$1,000.00", AccountingReportTests.cell(date(15), "Principle"));
			Assert.Equal("$4,000.00", AccountingReportTests.cell(date(15), "Balance"));
			leave(m);
		}

		internal static void transactiondistribution()
		{
			mainfrm m = start("Distribution Farm");
			editCOA coa = chart(m, null);
			// a split of the payee's deposits (the vendor form's, TYPE 0) and a distribution of another
			// payee's to a landlord's checks (the recurring window's, TYPE 1), as they save them
			string fert;
			using (System.Data.Common.DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
			{
				fert = Jet.Command(c, "SELECT [SEQUENCE] FROM ACOUNT WHERE ACCT='5010'").ExecuteScalar().ToString();
				foreach (string[] v in new[] { new[] { "SPLIT", "Split Payee" }, new[] { "DIST", "Dist Payee" }, new[] { "LANDLORD", "Landlord" } })
					Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES (?,?)", v[0], v[1]).ExecuteNonQuery();
				foreach (string[] v in new[] { new[] { "VM1", "SPLIT", "Corn split", "0" }, new[] { "VM2", "DIST", "Rent share", "1" } })
					Jet.Command(c, "INSERT INTO VENDMSTR ([SEQUENCE],VENDOR_SEQ,TRANS_NAME,TRANS_TYPE,AMOUNT,FREQ,WEEK_VAL,WEEKDAYS,MONTH_VAL,MONTHS,YEAR_DATE,NTHDAY,THEDAY,MONTHLY_TYPE,START_DATE,[TYPE]) VALUES (?,?,?,2,0,0,1,'0000000',1,'000000000000','',1,1,-1,'',?)", v[0], v[1], v[2], v[3]).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO VENDDETL ([SEQUENCE],VM_SEQ,VENDOR_SEQ,ACCT_SEQ,[PERCENT]) VALUES ('VD1','VM2','LANDLORD',?,25)", fert).ExecuteNonQuery();
			}
			transmainfrm t = open(m, coa);
			begin(t, 1, "Split Payee", "", 5, 1200);
			line(t, "4010", 1200);
			string asked = null;
			Assert.Empty(Dialogs.Answer(() => click(t, "trn_save"), later(w =>
			{
				asked = w.Name;
				w.Close();
			})));
			Assert.Null(asked);
			begin(t, 1, "Dist Payee", "", 6, 1000);
			line(t, "4010", 1000);
			Assert.Empty(Dialogs.Answer(() => click(t, "trn_save"), later(w =>
			{
				Dialogs.Find<Control>(w, "starttrnnum").Text = "201";
				Dialogs.Click(w, "yesbtn");
			})));
			Assert.Equal(new[] { "|Split Payee||1200|1200", "|Dist Payee||1000|2200", "201|Landlord|250||1950" }, register(t));
			leave(m);
		}

		internal static void transactioninvoice()
		{
			mainfrm m = start("Billing Farm");
			menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
			editCOA coa = find<editCOA>();
			add(coa, "1", "1000", "CURRENT ASSETS", "1010|FARM CHECKING|CHECKING", "1100|CUSTOMER BILLING|BILL-ARANDUE");
			// the stock that the invoice income accounts sell from
			command(coa, 1, w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "acctgrouplist").Text = "CURRENT ASSETS";
				Dialogs.Find<Control>(w, "acctnum").Text = "1200";
				Dialogs.Find<Control>(w, "acctname").Text = "HAY INVENTORY";
				Dialogs.Find<MultiColumnCombo>(w, "accttype").Text = "CROP";
				Dialogs.Find<MultiColumnCombo>(w, "acctterm").SelectedIndex = 0;
				Dialogs.Find<UICheckBox>(w, "aracct").Checked = true;
				Dialogs.Click(w, "savebtn");
			});
			add(coa, "2", "2000", "CURRENT LIABILITIES", "2490|SALES TAX|SALES TAX");
			add(coa, "4", "4000", "FARM INCOME", "4900|INCOME CONTRA|CONTRA");
			command(coa, 1, w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "acctgrouplist").Text = "FARM INCOME";
				Dialogs.Find<Control>(w, "acctnum").Text = "4010";
				Dialogs.Find<Control>(w, "acctname").Text = "HAY SALES";
				Dialogs.Find<MultiColumnCombo>(w, "accttype").Text = "INVOICE";
				Dialogs.Find<MultiColumnCombo>(w, "inventoryacctlist").Text = "1200-HAY INVENTORY";
				Dialogs.Click(w, "savebtn");
			});
			add(coa, "5", "5000", "FARM EXPENSE", "9900|EXPENSE CONTRA|CONTRA");
			// closed once it is enabled again after its last dialog (Mono keeps a disabled window open)
			Application.DoEvents();
			coa.Close();
			transmainfrm t = open(m, coa);

			// the billing account is turned down: the licence has no Billing module
			MultiColumnCombo accts = get<MultiColumnCombo>(t, "acctlist");
			Assert.Equal(new[] { "Your license does not include the Billing Module" }, Dialogs.Answer(() => accts.Value = "1100", "OK"));
			Assert.Equal("FARM CHECKING", accts.Text);
			// behind the check: the billing account chosen as the licensed branch leaves the window
			EventHandler chosen = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), t, typeof(transmainfrm).GetMethod("acctlist_ValueChanged", BindingFlags.NonPublic | BindingFlags.Instance));
			Action billing = () =>
			{
				accts.ValueChanged -= chosen;
				accts.Value = "1100";
				accts.ValueChanged += chosen;
				get<Control>(t, "createinvoicebtn").Visible = true;
				t.fillregister("1100", null);
			};
			billing();

			// the first invoice asks for the invoice preferences: terms, a sales tax of 6.5%
			Assert.Equal(new[] { "The invoice preferences need to be setup first" }, Dialogs.Answer(() => click(t, "createinvoicebtn"), later(w =>
			{
				if (w is pref_invoice)
				{
					Dialogs.Find<NumericEditBox>(w, "startnum").Value = (short)1001;
					Dialogs.Click(w, "addtaxtypebtn");
					Dialogs.Click(w, "savebtn");
				}
				else if (w is picklist_salestaxtype)
				{
					Dialogs.Find<Control>(w, "name").Text = "STATE";
					Dialogs.Find<NumericEditBox>(w, "taxrate").Value = 0.065m;
					Dialogs.Click(w, "savebtn");
				}
			}), "OK"));
			Assert.Equal("1001", get<Control>(t, "invoicenum").Text);
			// the window is enabled again once the dialogs have gone (Program.KeepOwnersEnabled)
			Application.DoEvents();

			// submitted before a customer is chosen, it is told and the lines stay open
			Assert.Equal(new[] { "You must select a customer/vendor" }, Dialogs.Answer(() => click(t, "invoicesubmit"), "OK"));
			Assert.True(get<GridEX>(t, "invoicegrid").Enabled);

			// a customer and two lines, the first taxed
			MultiColumnCombo billto = get<MultiColumnCombo>(t, "invoicebilltolist");
			billto.Text = "Miller Dairy";
			Assert.Empty(Dialogs.Answer(() => click(t, "invoiceaddbilltovendor"), later(w => Dialogs.Click(w, "savebtn"))));
			Assert.Equal("Miller Dairy", billto.Text);
			GridEX lines = get<GridEX>(t, "invoicegrid");
			Livestock.cell(lines, 0, "acct", "HAY SALES - [4010]");
			Livestock.cell(lines, 0, "trandesc", "Hay, large rounds");
			Livestock.cell(lines, 0, "unitprice", "50");
			Livestock.cell(lines, 0, "itemqty", "20");
			Livestock.cell(lines, 0, "taxable", "6.5% STATE");
			Livestock.cell(lines, 1, "acct", "HAY SALES - [4010]");
			Livestock.cell(lines, 1, "trandesc", "Delivery");
			Livestock.cell(lines, 1, "unitprice", "100");
			Livestock.cell(lines, 1, "itemqty", "2");
			Assert.Equal(new[] { "65|1065", "0|200" }, rows(lines, "tax", "totalprice"));
			Assert.Empty(Dialogs.Answer(() => click(t, "invoicesubmit")));
			Assert.Equal(new[] { "1001|Miller Dairy Invoice #1001||1265|1265" }, register(t));

			// printed to the viewer
			string text = null;
			Assert.Empty(Dialogs.Answer(() => click(t, "invoiceprintbtn"), later(w =>
			{
				text = ReportText.Of((ReportDocument)((rpt_viewer)w).printViewer1.Document);
				w.Close();
			})));
			Assert.Contains("Miller Dairy", text);
			Assert.Contains("Tax\n$65.00\n\nBalance Due:\n$1,265.00\n", text);
			click(t, "invoiceclosebtn");

			// a part payment deposited: its line to the billing account opens the invoice payment
			accts.Value = "1010";
			get<UIComboBox>(t, "trn_trantype").SelectedIndex = 1;
			click(t, "trn_new");
			get<MultiColumnCombo>(t, "trn_payee").Text = "Miller Dairy";
			// the payee list is the window's own: the payee button finds the customer
			Assert.Equal(new[] { "Miller Dairy already exists in the vendor database" }, Dialogs.Answer(() => click(t, "trn_payeeeditbtn"), later(w => Dialogs.Click(w, "savebtn")), "OK"));
			Application.DoEvents();
			get<Control>(t, "trn_date").Text = date(20);
			get<NumericEditBox>(t, "trn_amount").Value = 500d;
			click(t, "trndtl_add");
			get<MultiColumnCombo>(t, "addeditacct").Value = "1100";
			get<NumericEditBox>(t, "addeditamt").Value = 500d;
			Assert.Empty(Dialogs.Answer(() => click(t, "addeditsave")));
			Assert.True(get<Control>(t, "invpaymntbox").Visible);
			MultiColumnCombo invoices = get<MultiColumnCombo>(t, "invpaymntnumlist");
			invoices.Text = "1001 - Miller Dairy";
			Assert.Equal(1265d, get<NumericEditBox>(t, "invpaymnttotal").Value);
			Assert.Equal(765d, get<NumericEditBox>(t, "invpaymntbal").Value);
			click(t, "invpaymntsave");
			click(t, "trn_save");
			Assert.Equal(new[] { "|Miller Dairy||500|500" }, register(t));

			// the invoice opened from the billing register, owing 765, and marked paid
			billing();
			Assert.Equal(new[] { "|Miller Dairy (INV#1001 PAYMENT)|500||-500", "1001|Miller Dairy Invoice #1001||1265|765" }, register(t));
			GridEX raw = get<GridEX>(t, "rawdata");
			raw.Row = 1;
			handler(t, "rawdata_doubleclick");
			click(t, "editinvoicebtn");
			Assert.StartsWith("Due ", get<Control>(t, "invoicepaystatus").Text);
			click(t, "invoicepaidbtn");
			Assert.Equal(3, count("INVOICE WHERE PAID_DATE IS NOT NULL"));

			// a second invoice, opened again and given the first one's number: the number is
			// refused and the invoice stays as it was
			click(t, "invoicecancel");
			click(t, "createinvoicebtn");
			Assert.Equal("1002", get<Control>(t, "invoicenum").Text);
			billto.Text = "Miller Dairy";
			Livestock.cell(lines, 0, "acct", "HAY SALES - [4010]");
			Livestock.cell(lines, 0, "trandesc", "Straw");
			Livestock.cell(lines, 0, "unitprice", "30");
			Livestock.cell(lines, 0, "itemqty", "1");
			Assert.Empty(Dialogs.Answer(() => click(t, "invoicesubmit")));
			click(t, "invoiceclosebtn");
			raw.Row = Array.IndexOf(column(raw, "TRANS_NUM"), "1002");
			handler(t, "rawdata_doubleclick");
			click(t, "editinvoicebtn");
			get<Control>(t, "invoicenum").Text = "1001";
			Assert.Equal(new[] { "That invoice number already exists" }, Dialogs.Answer(() => click(t, "invoicesubmit"), "OK"));
			Assert.Equal(1, count("INVOICE WHERE INV_NUM='1002'"));
			// kept at its own number, it saves
			get<Control>(t, "invoicenum").Text = "1002";
			Assert.Empty(Dialogs.Answer(() => click(t, "invoicesubmit")));
			Assert.Equal(1, count("INVOICE WHERE INV_NUM='1002'"));
			billing();
			Assert.Single(column(raw, "TRANS_NUM"), "1002");
			leave(m);
		}

		internal static void transactioncard()
		{
			mainfrm m = start("Card Farm");
			menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
			editCOA coa = find<editCOA>();
			add(coa, "1", "1000", "CASH ACCOUNTS", "1010|FARM CHECKING|CHECKING");
			add(coa, "2", "2000", "CURRENT LIABILITIES", "2100|FARM VISA|CREDIT CARD");
			add(coa, "4", "4000", "FARM INCOME", "4900|INCOME CONTRA|CONTRA");
			add(coa, "5", "5000", "FARM EXPENSE", "5010|FUEL|OTHER", "5020|REPAIRS|OTHER", "9900|EXPENSE CONTRA|CONTRA");
			Application.DoEvents();
			coa.Close();
			transmainfrm t = open(m, coa);
			choose(t, "Liability");
			Assert.Equal("FARM VISA", get<MultiColumnCombo>(t, "acctlist").Text);
			// the stores charged, added as payees
			foreach (string vendor in new[] { "Co-op Fuel", "Valley Implement" })
			{
				click(t, "trn_new");
				get<MultiColumnCombo>(t, "trn_payee").Text = vendor;
				Assert.Empty(Dialogs.Answer(() => click(t, "trn_payeeeditbtn"), later(w => Dialogs.Click(w, "savebtn"))));
				Application.DoEvents();
			}

			// the card's statement: each charge begun at the new-record row on top, then finished on its line
			click(t, "ccstmntprocess");
			GridEX charges = get<GridEX>(t, "CCchargegrid");
			string[][] lines = { new[] { date(3), "Diesel", "Co-op Fuel", "FUEL - [5010]", "250" }, new[] { date(9), "Baler belt", "Valley Implement", "REPAIRS - [5020]", "85.5" } };
			for (int i = 0; i < lines.Length; i++)
			{
				Livestock.cell(charges, 0, "trandate", lines[i][0]);
				Livestock.cell(charges, i + 1, "trandesc", lines[i][1]);
				Livestock.cell(charges, i + 1, "vendor", lines[i][2]);
				Livestock.cell(charges, i + 1, "acct", lines[i][3]);
				Livestock.cell(charges, i + 1, "amount", lines[i][4]);
			}
			Assert.Empty(Dialogs.Answer(() => click(t, "ccstmntsubmit")));
			Assert.Equal(new[] { "|Co-op Fuel||250|250", "|Valley Implement||85.5|335.5" }, register(t));
			Assert.Equal(2, count("TRANDETL WHERE ACCT_SEQ IN (SELECT [SEQUENCE] FROM ACOUNT WHERE ACCT IN ('5010','5020'))"));
			leave(m);
		}

		internal static void transactionlivestock()
		{
			mainfrm m = start("Cattle Farm");
			menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
			editCOA coa = find<editCOA>();
			add(coa, "1", "1000", "CURRENT ASSETS", "1010|FARM CHECKING|CHECKING", "1300|FEEDER CALVES|Market Livestock");
			add(coa, "4", "4000", "FARM INCOME", "4900|INCOME CONTRA|CONTRA");
			add(coa, "5", "5000", "FARM EXPENSE", "9900|EXPENSE CONTRA|CONTRA");
			Application.DoEvents();
			coa.Close();
			transmainfrm t = open(m, coa);
			get<MultiColumnCombo>(t, "acctlist").Value = "1300";
			begin(t, 1, "Herd count", "", 12, 400);
			// the livestock panel repaints the active window: the main window, which the user clicks
			System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + m.Handle.ToInt64()).WaitForExit();
			for (int i = 0; i < 100 && Form.ActiveForm != m; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			// its line: the panel presets the income contra, which its account list holds
			click(t, "trndtl_add");
			Assert.True(get<Control>(t, "detail1_lvstkbox").Visible);
			Assert.Equal("INCOME CONTRA", get<MultiColumnCombo>(t, "lvstk_acctlist").Text);
			get<UIRadioButton>(t, "lvstk_adjrb").Checked = true;
			get<NumericEditBox>(t, "lvstk_qty").Value = 12d;
			get<NumericEditBox>(t, "lvstk_total").Value = 400d;
			Assert.Empty(Dialogs.Answer(() => click(t, "lvstk_savebtn")));
			Assert.Equal(new[] { "4900|400" }, rows(get<GridEX>(t, "trn_trandetail"), "ACCOUNT", "AMOUNT"));
			click(t, "trn_save");
			Assert.Equal(new[] { "|Herd count||400|400" }, register(t));
			Assert.Equal(1, count("LVSTKTRN WHERE TRNTYPE=6 AND AMOUNT=400"));
			// the adjustment's line stands on the contra: the calves' head count takes it
			dbutil db = new dbutil();
			Assert.Equal(12d, db.getlvstkqty(db.get_acct_seq("ASSETS", "1300", ""), null, null));
			leave(m);
		}

		// ---- the program as a user reaches it ----

		/// <summary>The main window behind the licence check on that ledger, a premium edition.</summary>
		static mainfrm start(string ledger)
		{
			Session.Ledger(ledger);
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			license.applevel = "PREM";
			return m;
		}

		/// <summary>
		/// The user leaves without a backup. The dialogs that the program hid and left undisposed go
		/// first: Mono would dispose them as the process ends, after the fonts they lay out with.
		/// </summary>
		static void leave(mainfrm m)
		{
			foreach (Form f in windows)
				f.Dispose();
			Dialogs.Answer(m.Close, f => Dialogs.Click(f, "nobtn"));
		}

		static readonly List<Form> windows = new List<Form>();

		/// <summary>A window's handling, run once the window has loaded; the window is kept for leave.</summary>
		static Action<Form> later(Action<Form> window)
		{
			return w =>
			{
				windows.Add(w);
				if (window != null)
					w.BeginInvoke((Action)(() => window(w)));
			};
		}

		/// <summary>A menu item's handler on the main window, its windows and message boxes answered.</summary>
		static List<string> menu(mainfrm m, string name, Action<Form> window, params string[] answers)
		{
			return Dialogs.Answer(() => handler(m, name), later(window), answers);
		}

		static void handler(object window, string name)
		{
			MethodInfo h = window.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
			try
			{
				h.Invoke(window, new object[] { null, EventArgs.Empty });
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
		}

		static T find<T>() where T : Form
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f is T)
					return (T)f;
			}
			return null;
		}

		/// <summary>
		/// The chart made in the chart of accounts window (the one given, else the menu's): a group
		/// of each class used, and under it the accounts, with their types, through Add Group and
		/// Add Sub-Account. The window is closed.
		/// </summary>
		static editCOA chart(mainfrm m, editCOA coa)
		{
			if (coa == null)
			{
				menu(m, "chartOfAccountsToolStripMenuItem_Click", null);
				coa = find<editCOA>();
			}
			add(coa, "1", "1000", "CASH ACCOUNTS", "1010|FARM CHECKING|CHECKING", "1020|FARM SAVINGS|SAVINGS");
			add(coa, "4", "4000", "FARM INCOME", "4010|CORN SALES|OTHER", "4900|INCOME CONTRA|CONTRA", "4950|TRANSFER IN|TRANSFER IN");
			add(coa, "5", "5000", "FARM EXPENSE", "5010|FERTILIZER|OTHER", "5020|SEED|OTHER", "9900|EXPENSE CONTRA|CONTRA", "9950|TRANSFER OUT|TRANSFER OUT");
			// each account as it was given: the contra types that the program adds take ids that
			// the chart gives no meaning of its own
			Dialogs.Find<MultiColumnCombo>(coa, "accttypelist").Value = "5";
			Assert.Equal(new[] { "5000|", "5010|FERTILIZER", "5020|SEED", "9900|EXPENSE CONTRA", "9950|TRANSFER OUT" }, rows(Dialogs.Find<GridEX>(coa, "acctgrid"), "ACCT", "SUB_ACCT"));
			coa.Close();
			return coa;
		}

		/// <summary>A group of the class, then its accounts, each given as "number|name|type".</summary>
		static void add(editCOA coa, string cls, string number, string group, params string[] accounts)
		{
			Dialogs.Find<MultiColumnCombo>(coa, "accttypelist").Value = cls;
			command(coa, 0, w =>
			{
				w.Controls["acctnum"].Text = number;
				w.Controls["groupname"].Text = group;
				Dialogs.Click(w, "savebtn");
			});
			foreach (string account in accounts)
			{
				string[] parts = account.Split('|');
				command(coa, 1, w =>
				{
					Dialogs.Find<MultiColumnCombo>(w, "acctgrouplist").Text = group;
					Dialogs.Find<Control>(w, "acctnum").Text = parts[0];
					Dialogs.Find<Control>(w, "acctname").Text = parts[1];
					Dialogs.Find<MultiColumnCombo>(w, "accttype").Text = parts[2];
					if (cls == "1" || cls == "2")
						Dialogs.Find<MultiColumnCombo>(w, "acctterm").SelectedIndex = 0;
					Dialogs.Click(w, "savebtn");
				});
			}
		}

		/// <summary>The chart's Add button's command (0 Add Group, 1 Add Sub-Account), its dialog filled and saved.</summary>
		static void command(editCOA coa, int command, Action<Form> fill)
		{
			UIButton add = Dialogs.Find<UIButton>(coa, "addbtn");
			Assert.Empty(Dialogs.Answer(() => add.DropDownContextMenu.Items[command].PerformClick(), later(fill)));
			// the chart is enabled again once the dialog has gone (Program.KeepOwnersEnabled); a
			// disabled window ignores Close
			Application.DoEvents();
		}

		/// <summary>The transaction window that the Transactions menu opens.</summary>
		static transmainfrm open(mainfrm m, editCOA closed)
		{
			Assert.True(closed.IsDisposed);
			Assert.Empty(menu(m, "transactionsToolStripMenuItem_Click", null));
			transmainfrm t = find<transmainfrm>();
			Assert.Equal("Transactions for " + mainfrm.currentledgerdba, t.Text);
			return t;
		}

		/// <summary>The class's button of the window's class list, clicked.</summary>
		static void choose(transmainfrm t, string cls)
		{
			foreach (Control c in get<UIPanelGroup>(t, "transtypepanel").Controls)
			{
				foreach (Control b in c.Controls)
				{
					if (b is Button && b.Text == cls)
						((Button)b).PerformClick();
				}
			}
			Assert.Equal(cls, get<UIPanelGroup>(t, "transtypepanel").SelectedPanel.Text);
		}

		static T get<T>(transmainfrm t, string name) where T : class
		{
			return (T)typeof(transmainfrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(t);
		}

		static void click(transmainfrm t, string button)
		{
			get<Button>(t, button).PerformClick();
		}

		/// <summary>This year's date, that many days into March.</summary>
		static string date(int day)
		{
			DateTime beg = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			return new DateTime(beg.Year, 3, day).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A new transaction of the type at that place of the type list: its payee (a vendor that
		/// isn't listed yet is added through the vendor button, as a user adds one, unless it is a
		/// withdrawal's), number, date and amount.
		/// </summary>
		static void begin(transmainfrm t, int type, string payee, string number, int day, double amount, string address = null)
		{
			UIComboBox types = get<UIComboBox>(t, "trn_trantype");
			if (types.SelectedIndex != type)
				types.SelectedIndex = type;
			click(t, "trn_new");
			MultiColumnCombo payees = get<MultiColumnCombo>(t, "trn_payee");
			payees.Text = payee;
			if (payees.Value == null && type < 2)
			{
				Assert.Empty(Dialogs.Answer(() => click(t, "trn_payeeeditbtn"), later(w =>
				{
					if (address != null)
						Dialogs.Find<Control>(w, "addr1").Text = address;
					Dialogs.Click(w, "savebtn");
				})));
				Assert.Equal(payee, payees.Text);
			}
			get<Control>(t, "trn_num").Text = number;
			get<Control>(t, "trn_date").Text = date(day);
			get<NumericEditBox>(t, "trn_amount").Value = amount;
		}

		/// <summary>A distribution line of the account of that number and amount, added and saved.</summary>
		static void line(transmainfrm t, string account, double amount)
		{
			click(t, "trndtl_add");
			Assert.True(get<Control>(t, "addedittrans").Visible);
			get<MultiColumnCombo>(t, "addeditacct").Value = account;
			get<NumericEditBox>(t, "addeditamt").Value = amount;
			Assert.Empty(Dialogs.Answer(() => click(t, "addeditsave")));
		}

		/// <summary>The register's rows: number, payee, withdrawal, deposit, running balance.</summary>
		static string[] register(transmainfrm t)
		{
			return rows(get<GridEX>(t, "rawdata"), "TRANS_NUM", "VENDOR", "WITHDRAWAL", "DEPOSIT", "balance").ToArray();
		}

		static List<string> rows(GridEX grid, params string[] columns)
		{
			List<string> list = new List<string>();
			foreach (GridEXRow r in grid.GetRows())
			{
				List<string> cells = new List<string>();
				foreach (string c in columns)
					cells.Add(Convert.ToString(r.Cells[c].Value, CultureInfo.InvariantCulture));
				list.Add(string.Join("|", cells));
			}
			return list;
		}

		static int count(string table)
		{
			using (System.Data.Common.DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				return Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM " + table).ExecuteScalar());
		}

		static string[] column(GridEX grid, string column)
		{
			return rows(grid, column).ToArray();
		}
	}
}
