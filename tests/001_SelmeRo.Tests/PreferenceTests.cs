using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The preferences kept in the profile's selmero.edb: the financial institutions (pref_banks),
	/// check printing (pref_check) as the check reports read it, and the Schedule F notice that the
	/// tax forms show (schedfnotice).
	/// </summary>
	public class PreferenceTests
	{
		static List<string> banks()
		{
			using (pref_banks f = new pref_banks())
			{
				f.Show();
				List<string> list = new List<string>();
				foreach (GridEXRow r in Dialogs.Find<GridEX>(f, "bankgrid").GetRows())
					list.Add(r.Cells["NAME"].Value + "|" + r.Cells["ROUTING"].Value + "|" + r.Cells["TELEPHONE"].Value + "|" + r.Cells["CITY"].Value);
				return list;
			}
		}

		static void fill(Form f, params string[] boxes)
		{
			for (int i = 0; i < boxes.Length; i += 2)
				Dialogs.Find<Control>(f, boxes[i]).Text = boxes[i + 1];
		}

		[Fact]
		public void BanksAreAddedEditedAndDeletedInTheInstitutionList()
		{
			Session.Ledger("Bank Farm");
			List<string> before = banks();
			using (pref_banks f = new pref_banks())
			{
				f.Show();
				Dialogs.Click(f, "newbtn");
				fill(f, "name", "First Farm Bank", "routingnum", "123456789", "city", "Ames", "phone", "555-0101");
				Dialogs.Click(f, "savebtn");
				// a bank needs a name
				Dialogs.Click(f, "newbtn");
				fill(f, "routingnum", "987654321");
				Assert.Equal(new[] { "Please enter the name of the institution" }, Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
			}
			List<string> added = banks();
			Assert.Equal(before.Count + 1, added.Count);
			Assert.Contains("First Farm Bank|123456789|555-0101|Ames", added);

			using (pref_banks f = new pref_banks())
			{
				f.Show();
				GridEX grid = Dialogs.Find<GridEX>(f, "bankgrid");
				grid.Row = added.IndexOf("First Farm Bank|123456789|555-0101|Ames");
				Dialogs.Click(f, "editbtn");
				Assert.Equal("Ames", Dialogs.Find<Control>(f, "city").Text);
				fill(f, "phone", "555-0202");
				Dialogs.Click(f, "savebtn");
			}
			Assert.Contains("First Farm Bank|123456789|555-0202|Ames", banks());

			using (pref_banks f = new pref_banks())
			{
				f.Show();
				Dialogs.Find<GridEX>(f, "bankgrid").Row = banks().IndexOf("First Farm Bank|123456789|555-0202|Ames");
				Assert.Equal(new[] { "Delete First Farm Bank?" }, Dialogs.Answer(() => Dialogs.Click(f, "deletebtn"), "No"));
				Assert.Equal(before.Count + 1, Dialogs.Find<GridEX>(f, "bankgrid").RowCount);
				Dialogs.Answer(() => Dialogs.Click(f, "deletebtn"), "Yes");
			}
			Assert.Equal(before, banks());
		}

		[Fact]
		public void TheCheckSetupIsKeptAndReadByTheCheckPrint()
		{
			string ledger = Session.Ledger("Check Farm");
			dbutil db = new dbutil();
			using (pref_check f = new pref_check())
			{
				f.Show();
				formlist(f).SelectedValue = "14";
				Dialogs.Find<CheckBox>(f, "prtvendor").Checked = true;
				Dialogs.Find<CheckBox>(f, "prtnumber").Checked = false;
				Dialogs.Find<NumericEditBox>(f, "ptradj").Value = 12;
				Dialogs.Click(f, "savebtn");
			}
			// the transaction window's print reads the form number so (fillcheckprefs), 14 being form 9901
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, "select P_TYPE,FORM,TOP_BOT,PRINTCK,PRT_VENDOR,PRT_NUMBER,COPIES from SYSDATA").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal("14", r["FORM"].ToString());
			}
			using (pref_check f = new pref_check())
			{
				f.Show();
				Assert.Equal("Form 9901", formlist(f).Text);
				Assert.True(Dialogs.Find<CheckBox>(f, "prtvendor").Checked);
				Assert.False(Dialogs.Find<CheckBox>(f, "prtnumber").Checked);
				Assert.Equal(12.0, Convert.ToDouble(Dialogs.Find<NumericEditBox>(f, "ptradj").Value));
			}

			// a check printed on form 9901 as the transaction window builds it
			string connstr = db.getconnectionstring(ledger, true);
			using (DbConnection c = Jet.Open(connstr))
			{
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CHK','1010','Checking',1,'BANK')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME,ADDRESS,CITYSTZIP) VALUES ('V1','Feed Mill','1 Mill Rd','Town, ST 00000')").ExecuteNonQuery();
			}
			db.insertmasterrecord("T1", "1", "1001", DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), "V1", "Feed Mill", "CHK", "125.50", "", "feed");
			string sql = "select TRANMSTR.[SEQUENCE],TRANMSTR.VENDOR,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS CHECKDATE,TRANMSTR.AMOUNT,TRANMSTR.[MEMO],TRANMSTR.TRANS_NUM,ASSETS.ACCT&' - '&ASSETS.SUB_ACCT AS ACCTNAME, TRANMSTR.VENDOR_SEQ from TRANMSTR,ASSETS where TRANMSTR.[SEQUENCE] in ('T1') AND TRANMSTR.ACCT_SEQ=ASSETS.[SEQUENCE]  order by VAL(TRANMSTR.TRANS_NUM),TRANMSTR.DATE,TRANMSTR.INSERTED";
			rpt_check_9901 rpt = new rpt_check_9901(null, connstr, sql);
			ExternalDataSource ds = new ExternalDataSource();
			foreach (string field in new[] { "SEQUENCE", "VENDOR", "VENDOR_SEQ", "CHECKDATE", "TRANS_NUM", "ACCTNAME", "MEMO" })
				ds.AddDataFieldSchema(field, TypeCode.String);
			ds.AddDataFieldSchema("AMOUNT", TypeCode.Double);
			rpt.DataSource = ds;
			Section header = null;
			foreach (Section s in rpt.Sections)
			{
				if (s is PageHeader)
					header = s;
			}
			float height = header.Height;
			rpt.Generate();
			string text = ReportText.Of(rpt.Document);
			Assert.Contains("Feed Mill\n1 Mill Rd", text);
			Assert.DoesNotContain("1001", text);
			// the vertical adjustment moves the check down
			Assert.Equal(height + 12, header.Height);
		}

		static Janus.Windows.EditControls.UIComboBox formlist(Form f)
		{
			return Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, "formlist");
		}

		[Fact]
		public void TheScheduleFNoticeShowsUntilItIsToldNotTo()
		{
			Session.Ledger("Notice Farm");
			List<string> notices = new List<string>();
			Action<Form> answer = w =>
			{
				if (!(w is schedfnotice))
					return;
				notices.Add(w.Controls["message"].Text);
				Dialogs.Find<CheckBox>(w, "dontshow").Checked = notices.Count == 2;
				Dialogs.Click(w, "okbtn");
			};
			using (rptctl_tax f = new rptctl_tax())
			{
				f.Show();
				MultiColumnCombo types = Dialogs.Find<MultiColumnCombo>(f, "rpttypelist");
				foreach (string type in new[] { "f1040sfd", "f1040sf", "f1040sfd", "f1040sf", "f1040sfd" })
					Dialogs.Answer(() => types.Value = type, answer);
			}
			Assert.Equal(2, notices.Count);
			Assert.StartsWith("The IRS has added some categories to the Schedule F", notices[0]);
			Assert.Equal("1", new dbutil().getmiscvalue("SCHEDFNOTICE"));
		}

		/// <summary>
		/// Payroll defaults (pref_payroll, an MDI child of the main window as its menu opens it): the
		/// rates typed are kept in the profile's settings and shown again, also the overtime rate
		/// after a second save, and "apply to all" gives each employee of the ledger the employee's
		/// shares.
		/// </summary>
		[Fact]
		public void PayrollDefaultsAreKeptAndAppliedToTheEmployees()
		{
			string ledger = Session.Ledger("Payroll Default Farm");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
				Jet.Command(c, "INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,FICA,FED_TAX) VALUES ('EMP1','E1',0,0)").ExecuteNonQuery();
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "payrollToolStripMenuItem_Click")));
				Form f = m.MdiChildren[0];
				fill(f, "fica_emp", "6.2", "fica", "6.2", "medi_emp", "1.45", "medi", "1.45", "fed", "10", "OTval", "150");
				Dialogs.Find<CheckBox>(f, "applytoall").Checked = true;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));

				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "payrollToolStripMenuItem_Click")));
				f = m.MdiChildren[0];
				Assert.Equal(6.2, Convert.ToDouble(Dialogs.Find<NumericEditBox>(f, "fica_emp").Value));
				Assert.Equal(10.0, Convert.ToDouble(Dialogs.Find<NumericEditBox>(f, "fed").Value));
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
			}
			Assert.Equal(1.5, Convert.ToDouble(new dbutil().getsysdatavalue("OVERTIME")));
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
			using (DbDataReader r = Jet.Command(c, "select FICA,MEDICARE,FED_TAX from EMPLOYEE").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(6.2, Convert.ToDouble(r["FICA"]));
				Assert.Equal(1.45, Convert.ToDouble(r["MEDICARE"]));
				Assert.Equal(10.0, Convert.ToDouble(r["FED_TAX"]));
			}
		}

		/// <summary>
		/// Invoice preferences (pref_invoice, as its menu opens it): the first number, footer,
		/// terms, tax rates and account order are kept for the ledger and shown again; a sales tax
		/// type added through New Sales Tax Type is listed, and one chosen is deleted.
		/// </summary>
		[Fact]
		public void InvoicePreferencesAndSalesTaxTypesAreKeptForTheLedger()
		{
			string ledger = Session.Ledger("Invoice Preference Farm");
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "invoiceToolStripMenuItem_Click")));
				Form f = m.MdiChildren[0];
				fill(f, "startnum", "1001", "footertext", "Thank you for your business");
				Dialogs.Find<MultiColumnCombo>(f, "paymenttermlist").Value = 30;
				Dialogs.Find<NumericEditBox>(f, "tax1val").Value = 7.5m;
				Dialogs.Find<RadioButton>(f, "sortbynamerb").Checked = true;
				foreach (string tax in new[] { "County", "City" })
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "addtaxtypebtn"), w =>
					{
						fill(w, "name", tax);
						Dialogs.Find<NumericEditBox>(w, "taxrate").Value = 0.015m;
						Dialogs.Click(w, "savebtn");
					}));
				GridEX taxes = Dialogs.Find<GridEX>(f, "staxtypelist");
				Assert.Equal(2, taxes.RowCount);
				taxes.Row = Array.FindIndex(taxes.GetRows(), r => r.Cells["NAME"].Value.ToString() == "City");
				Dialogs.Click(f, "deltaxtypebtn");
				Assert.Equal("County", Assert.Single(taxes.GetRows()).Cells["NAME"].Value);
				Dialogs.Click(f, "savebtn");

				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "invoiceToolStripMenuItem_Click")));
				f = m.MdiChildren[0];
				Assert.Equal("1001", Dialogs.Find<Control>(f, "startnum").Text);
				Assert.Equal("Thank you for your business", Dialogs.Find<Control>(f, "footertext").Text);
				Assert.Equal("Net 30", Dialogs.Find<MultiColumnCombo>(f, "paymenttermlist").Text);
				Assert.Equal(7.5, Convert.ToDouble(Dialogs.Find<NumericEditBox>(f, "tax1val").Value), 6);
				Assert.True(Dialogs.Find<RadioButton>(f, "sortbynamerb").Checked);
			}
			dbutil db = new dbutil();
			Assert.Equal(0.075, double.Parse(db.getinvprefvalue("TAX1")), 6);
			using (DbConnection c = Jet.Open(db.getconnectionstring(ledger, true)))
				Assert.Equal(0.015, Convert.ToDouble(Jet.Command(c, "select RATE from SALESTAXTYPE where NAME='County'").ExecuteScalar()), 6);
		}
	}
}
