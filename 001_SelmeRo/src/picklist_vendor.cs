/*
 * Drives a vendor maintenance dialog that edits one row of the ledger's vendor table and the
 * vendor's split definitions. Vendor fields are read into a hidden grid on load and written back
 * through parameterised OleDb commands on save. A new vendor can also be copied into other ledgers
 * ticked in ledgerlist. Splits are VENDMSTR rows keyed by vendor; each owns VENDDETL distribution
 * lines that assign an account, percent or amount, cost center and tax type. The hidden id boxes
 * vendorid, masterid, detailid and acctid carry the keys of the vendor, split, line and account
 * being edited between handlers. Every database call opens its own connection from dbutil and
 * closes it before returning.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Data.OleDb;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using dbAutoTrack.DataReports.Viewer;

namespace selmero
{
	/// <summary>
	/// Summary description for picklist_vendor.
	/// </summary>
	public class picklist_vendor : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden card-view grid used only as a buffer: the load query binds it, and its first row
		/// is copied into the edit boxes.
		/// </summary>
		private Janus.Windows.GridEX.GridEX vendorinfo;
		/// <summary>
		/// Hidden box holding the vendor's SEQUENCE key. Empty means a new vendor, so save inserts
		/// instead of updating and the splits button stays disabled.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox vendorid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.MaskedEditBox telephone;
		private Janus.Windows.EditControls.UICheckBox misc1099;
		private Janus.Windows.GridEX.EditControls.EditBox name;
		private Janus.Windows.GridEX.EditControls.EditBox addr1;
		private Janus.Windows.GridEX.EditControls.EditBox addr2;
		private Janus.Windows.GridEX.EditControls.EditBox citystzip;
		private Janus.Windows.GridEX.EditControls.EditBox taxid;
		private Janus.Windows.GridEX.EditControls.EditBox memo;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		/// <summary>
		/// Lists the vendor's VENDMSTR split headers; its current row is what the edit, delete and
		/// default-checkbox handlers act on.
		/// </summary>
		private Janus.Windows.GridEX.GridEX splitgrid;
		private Janus.Windows.EditControls.UIButton splitadd;
		private Janus.Windows.EditControls.UIButton splitdel;
		private Janus.Windows.EditControls.UIButton splitedit;
		private Janus.Windows.EditControls.UIGroupBox splitbox;
		private Janus.Windows.EditControls.UIButton splitdtldel;
		private Janus.Windows.EditControls.UIButton splitdtledit;
		private Janus.Windows.EditControls.UIButton splitdtladd;
		/// <summary>
		/// Lists the VENDDETL lines of the split whose key is in masterid; its PERCENT column feeds
		/// updateamtremaining.
		/// </summary>
		private Janus.Windows.GridEX.GridEX splitdtlgrid;
		private Janus.Windows.GridEX.EditControls.NumericEditBox recurringamt;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.EditControls.UIGroupBox weekly;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Designer limits this to 1 through 4; recurringedit_Click loads it from WEEK_VAL.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.IntegerUpDown weeknum;
		private Janus.Windows.EditControls.UICheckBox suncb;
		private Janus.Windows.EditControls.UICheckBox satcb;
		private Janus.Windows.EditControls.UICheckBox fricb;
		private Janus.Windows.EditControls.UICheckBox thucb;
		private Janus.Windows.EditControls.UIGroupBox monthly;
		private Janus.Windows.EditControls.UICheckBox aprcb;
		private Janus.Windows.EditControls.UICheckBox marcb;
		private Janus.Windows.EditControls.UICheckBox febcb;
		private System.Windows.Forms.Label label15;
		private Janus.Windows.EditControls.UICheckBox jancb;
		private Janus.Windows.EditControls.UICheckBox wedcb;
		private Janus.Windows.EditControls.UICheckBox tuecb;
		private Janus.Windows.EditControls.UICheckBox moncb;
		private Janus.Windows.EditControls.UICheckBox deccb;
		private Janus.Windows.EditControls.UICheckBox novcb;
		private Janus.Windows.EditControls.UICheckBox octcb;
		private Janus.Windows.EditControls.UICheckBox sepcb;
		private Janus.Windows.EditControls.UICheckBox augcb;
		private Janus.Windows.EditControls.UICheckBox julcb;
		private Janus.Windows.EditControls.UICheckBox juncb;
		private Janus.Windows.EditControls.UICheckBox maycb;
		private Janus.Windows.EditControls.UIGroupBox monthdaybox;
		/// <summary>
		/// Designer limits this to 1 through 31; loaded from MONTH_VAL and saved as the month-day
		/// value.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.IntegerUpDown daynum;
		private Janus.Windows.EditControls.UIRadioButton monthdayrb2;
		private Janus.Windows.EditControls.UIRadioButton monthdayrb1;
		private Janus.Windows.EditControls.UIComboBox daycombo;
		private Janus.Windows.EditControls.UIComboBox nthcombo;
		private Janus.Windows.EditControls.UIComboBox recurringtrantype;
		private Janus.Windows.EditControls.UIComboBox recurringfreq;
		private Janus.Windows.EditControls.UIGroupBox yearly;
		private System.Windows.Forms.Label label17;
		private Janus.Windows.CalendarCombo.CalendarCombo dayofyear;
		/// <summary>
		/// Panel for adding or editing one distribution line; the add and edit handlers move it
		/// into splitbox over the detail grid.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox addeditdist;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditacct;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditacctlist;
		/// <summary>
		/// Hidden key of the chosen ACOUNT row, set by the two account combos' selection handlers
		/// and saved as ACCT_SEQ.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		/// <summary>
		/// Hidden key of the VENDDETL line being edited; empty means addeditsave_Click inserts a
		/// new line.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox detailid;
		private Janus.Windows.GridEX.EditControls.NumericEditBox addeditpct;
		private Janus.Windows.GridEX.EditControls.NumericEditBox addeditamt;
		private System.Windows.Forms.Label label98;
		private Janus.Windows.GridEX.EditControls.EditBox addeditmemo;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label95;
		private Janus.Windows.EditControls.UIButton addeditcancel;
		private Janus.Windows.EditControls.UIButton addeditsave;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label addedittranaddsub;
		private Janus.Windows.EditControls.UIButton recurringbtn;
		private Janus.Windows.EditControls.UICheckBox alldayscb;
		private Janus.Windows.EditControls.UICheckBox allmonthscb;
		/// <summary>
		/// Shows how far the detail PERCENT total is from 100; save enables and focus choices read
		/// it back.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox splitamtremaining;
		private System.Windows.Forms.Label label16;
		private Janus.Windows.EditControls.UIButton splitsave;
		private Janus.Windows.EditControls.UIButton splitcancel;
		/// <summary>
		/// Hidden key of the split header being edited; detail lines are read and written under
		/// this VM_SEQ.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox masterid;
		private Janus.Windows.GridEX.EditControls.EditBox splitname;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private Janus.Windows.CalendarCombo.CalendarCombo recurringstartdate;
		private System.Windows.Forms.Label label20;
		private Janus.Windows.GridEX.EditControls.EditBox acctnum;
		private Janus.Windows.GridEX.EditControls.NumericEditBox monthlyamt;
		/// <summary>
		/// Hidden flag; when its text is "1", saving also copies the vendor name into the owner's
		/// trn_payee control.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox closewinonsave;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// Detail-line tax type; filled from the shared lists table, and its value is the
		/// description text itself.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo vendortaxtype;
		/// <summary>
		/// Other ledgers a new vendor can be copied into on save; ticked rows each get their own
		/// insert.
		/// </summary>
		private Janus.Windows.GridEX.GridEX ledgerlist;
		/// <summary>
		/// Hidden box whose text changes are copied into vendorid.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private System.Windows.Forms.Label label159;
		/// <summary>
		/// Cost center picker for a detail line; its value is a COSTCTR SEQUENCE, and empty text
		/// saves an empty CC_SEQ.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo costcenter;
		private Janus.Windows.GridEX.EditControls.EditBox shipcitystzip;
		private Janus.Windows.GridEX.EditControls.EditBox shipaddr2;
		private Janus.Windows.GridEX.EditControls.EditBox shipaddr1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Default sales tax type for the vendor; its value is a SALESTAXTYPE SEQUENCE, saved as
		/// DEFSTAXSEQ.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo staxtypelist;
		private System.Windows.Forms.Label label25;
		private Janus.Windows.GridEX.EditControls.NumericEditBox begbal;
		private System.Windows.Forms.Label label26;
		private Janus.Windows.EditControls.UICheckBox usecheckmemo;
		/// <summary>
		/// Holds the amount, type and schedule controls; it is enabled only while recurringcb is
		/// checked.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox recurringbox;
		private Janus.Windows.EditControls.UICheckBox recurringcb;
		/// <summary>
		/// When the application-wide ENTERasTAB setting is on, the Enter key (code 13 in WParam) is
		/// turned into a Tab keystroke and marked handled, so Enter moves focus instead of pressing
		/// a default button.
		/// </summary>
		protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (mainfrm.ENTERasTAB == true)
			{
				if (msg.WParam.ToInt32() == 13)
				{
					SendKeys.Send("{Tab}");
					return true;
				}
			}
			// Any other key, or any key when the setting is off, gets normal form processing.
			return base.ProcessCmdKey(ref msg, keyData); // Base Form ProcessKeyDown processing
		}

		/// <summary>
		/// Designer setup first, then extra event wiring that the designer does not cover.
		/// </summary>
		public picklist_vendor()
		{
			InitializeComponent();

			recurringamt.ValueChanged += new EventHandler(recurringamt_ValueChanged);

			// Double-clicking either grid behaves like its Edit button.
			splitgrid.DoubleClick += new EventHandler(recurringgrid_DoubleClick);
			splitdtlgrid.DoubleClick += new EventHandler(recurringdtlgrid_DoubleClick);

			// Percent and amount are mutually exclusive on a detail line: changing one zeroes the
			// other through these two handlers.
			addeditamt.ValueChanged += new EventHandler(addeditamt_ValueChanged);
			addeditpct.ValueChanged += new EventHandler(addeditpct_ValueChanged);

		}

		/// <summary>
		/// Zeroes the amount when a percent is entered. The amount handler is detached around the
		/// assignment; otherwise setting the amount to 0 would fire it and zero the percent just
		/// typed.
		/// </summary>
		private void addeditpct_ValueChanged(object sender, EventArgs e)
		{
			addeditamt.ValueChanged -= new EventHandler(addeditamt_ValueChanged);
			addeditamt.Value = 0;
			addeditamt.ValueChanged += new EventHandler(addeditamt_ValueChanged);
		}

		/// <summary>
		/// Mirror of addeditpct_ValueChanged: a typed amount zeroes the percent, with the percent
		/// handler detached so it cannot zero the amount back.
		/// </summary>
		private void addeditamt_ValueChanged(object sender, EventArgs e)
		{
			addeditpct.ValueChanged -= new EventHandler(addeditpct_ValueChanged);
			addeditpct.Value = 0;
			addeditpct.ValueChanged += new EventHandler(addeditpct_ValueChanged);
		}

		private void recurringdtlgrid_DoubleClick(object sender, EventArgs e)
		{
			recurringdtledit_Click(null, null);
		}

		private void recurringgrid_DoubleClick(object sender, EventArgs e)
		{
			recurringedit_Click(null, null);
		}

		private void recurringgrid_SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Tax types come from the shared "selmero" database, not from the ledger. The DESCR text
		/// itself is the value member, so TAXTYPE on a detail line stores the description text.
		/// </summary>
		public void filltaxtypecombo()
		{

			// Columns are cleared before rebuilding because this runs on every add or edit of a
			// line; without it the drop-down would collect duplicate columns.
			vendortaxtype.DropDownList.ClearStructure();
			vendortaxtype.DropDownList.Columns.Clear();
			vendortaxtype.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			vendortaxtype.DropDownList.ColumnAutoResize = true;
			vendortaxtype.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;


			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			string MySelectQuery2;
			string tablename = "";
			string sqlcmd = "";

			OleDbCommand cmd2;
			DataSet ds2;


			// Reads from the shared "selmero" database rather than the current ledger, unlike the
			// other fill methods.
			MyConnection2 = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();
			ds2 = new System.Data.DataSet();

			tablename = "lists";
			sqlcmd = "select [DESC] AS DESCR,ID from " + tablename + " WHERE TYPE='TAXTYPE'";


			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			vendortaxtype.DataSource = ds2.DefaultViewManager;
			vendortaxtype.DataMember = tablename;
			vendortaxtype.DisplayMember = "DESCR";
			vendortaxtype.ValueMember = "DESCR";
			vendortaxtype.DropDownList.Columns.Add("DESCR");
			vendortaxtype.DropDownList.Columns["DESCR"].Visible = true;
			vendortaxtype.DropDownList.Columns.Add("ID");
			vendortaxtype.DropDownList.Columns["ID"].Visible = false;

			MyConnection2.Close();
			// Preselects the first tax type, so a new line gets it unless the user or
			// recurringdtledit_Click picks another.
			vendortaxtype.SelectedIndex = 0;



		}

		/// <summary>
		/// Loads the vendor named by vendorid, if any, into the edit boxes, then fills the split
		/// grid and ledger list. The caller must set vendorid (or listid) before the form loads for
		/// an edit to show existing data.
		/// </summary>
		private void picklist_vendor_Load(object sender, EventArgs e)
		{
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			string MySelectQuery2;
			string tablename = "";
			string sqlcmd = "";

			dbutil dbu = new dbutil();
			OleDbCommand cmd2;
			DataSet ds2;


			// The sales tax list is filled before the vendor is read, so assigning DEFSTAXSEQ to
			// staxtypelist.Value can match a loaded row.
			fillstaxlist();

			if (vendorid.Text.Length > 0)
			{

				// The hidden grid's columns come from the query via RetrieveStructure, so the old
				// structure is dropped first.
				vendorinfo.ClearStructure();

				MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
				MyConnection2.Open();
				cmd2 = MyConnection2.CreateCommand();
				MyCommand2 = new OleDbDataAdapter();

				ds2 = new System.Data.DataSet();

				tablename = "vendor";
				sqlcmd = "select * from " + tablename + " where sequence=?";

				MySelectQuery2 = sqlcmd;
				cmd2.CommandText = MySelectQuery2;
				// OleDb binds by position, so this single value fills the one ? in the query.
				cmd2.Parameters.AddWithValue("@SEQUENCE", vendorid.Text);
				MyCommand2.SelectCommand = cmd2;
				MyCommand2.Fill(ds2, tablename);

				DataTable dt2 = ds2.Tables[tablename];

				vendorinfo.DataSource = ds2.DefaultViewManager;
				vendorinfo.DataMember = tablename;
				vendorinfo.RetrieveStructure();

				// No match leaves the boxes at their designer defaults but still enables the
				// splits button.
				if (vendorinfo.RowCount > 0)
				{
					vendorinfo.Row = 0;
					vendorinfo.Col = 0;
					name.Text = vendorinfo.GetValue("NAME").ToString();
					telephone.Text = vendorinfo.GetValue("TELEPHONE").ToString();
					addr1.Text = vendorinfo.GetValue("ADDRESS").ToString();
					addr2.Text = vendorinfo.GetValue("ADDRESS_2").ToString();
					citystzip.Text = vendorinfo.GetValue("CITYSTZIP").ToString();
					shipaddr1.Text = vendorinfo.GetValue("SHIPADDRESS").ToString();
					shipaddr2.Text = vendorinfo.GetValue("SHIPADDRESS_2").ToString();
					shipcitystzip.Text = vendorinfo.GetValue("SHIPCITYSTZIP").ToString();
					misc1099.Checked = (bool)vendorinfo.GetValue("TEN99");
					monthlyamt.Value = vendorinfo.GetValue("AMOUNT").ToString();
					begbal.Value = vendorinfo.GetValue("BEGBAL").ToString();
					acctnum.Text = vendorinfo.GetValue("ACCT_NUM").ToString();
					taxid.Text = vendorinfo.GetValue("TAX_ID").ToString();
					memo.Text = vendorinfo.GetValue("MEMO").ToString();
					// The key is set as text; it selects the row whose SEQUENCE matches, or the
					// blank first row when DEFSTAXSEQ is empty.
					staxtypelist.Value = vendorinfo.GetValue("DEFSTAXSEQ").ToString();
				}

				recurringbtn.Enabled = true;

			}
			else
			{
				recurringbtn.Enabled = false;
			}

			// Resets the split editor's type and schedule pickers and the yearly date before any
			// split is opened.
			recurringtrantype.SelectedIndex = 0;
			recurringfreq.SelectedValue = 0;

			dayofyear.Value = System.DateTime.Now;

			// The split editor stays disabled until New or Edit opens a split.
			splitbox.Enabled = false;

			// Both fills run for new and existing vendors; with an empty vendorid the split query
			// matches no rows.
			fillrecurringgrid();
			fill_ledgerlist();

		}

		/// <summary>
		/// Closes without writing anything; edits already saved by the split and detail buttons
		/// stay in the database.
		/// </summary>
		private void cancelbtn_Click(object sender, EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Saves the vendor: updates when vendorid holds a key, otherwise inserts into the current
		/// ledger and each ticked ledger, unless dbutil reports the cleaned name as already
		/// existing.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			dbutil dbu = new dbutil();

			if (vendorid.Text.Length > 0)
			{
				updatevendor();
			}
			else
			{
				// The duplicate check is by name only; a match shows a message and nothing is
				// inserted anywhere.
				if (!dbu.vendorexists(dbu.cleanstr(name.Text)))
				{
					insertvendor(mainfrm.currentledger);

					// The current ledger is written first. Each ticked row then gets a fresh
					// insert into its DIRNAME ledger, so after the loop vendorid holds the key
					// from the last ledger written.
					for (int i = 0; i < ledgerlist.RowCount; i++)
					{
						ledgerlist.Row = i;

						if (ledgerlist.GetRow(i).IsChecked)
						{
							string ledgername = ledgerlist.GetValue("DIRNAME").ToString();
							// Clearing vendorid fires vendorid_TextChanged and disables the splits
							// button until insertvendor sets the new key.
							vendorid.Text = "";
							insertvendor(ledgername);
						}

					}
				}
				else
				{
					MessageBox.Show(name.Text + " already exists in the vendor database");
				}
			}

			// Only when the caller set closewinonsave to "1" is the saved name pushed into the
			// owner's trn_payee control, if the owner has one.
			if (closewinonsave.Text == "1")
			{
				if (this.Owner.Controls["trn_payee"] != null)
				{
					this.Owner.Controls["trn_payee"].Text = name.Text;
				}
				this.Hide();
				this.Dispose();
			}


			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Writes every edit box back to the vendor row whose SEQUENCE is in vendorid.
		/// </summary>
		private void updatevendor()
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "vendor";

			dbutil dbu = new dbutil();


			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			// AMOUNT, BEGBAL and TEN99 are spliced into the SQL text, with the checkbox becoming
			// the word True or False; all other fields are ? parameters. TAXTYPE is always written
			// as an empty string.
			sqlcmd = " update " + tablename + " SET NAME=?,ADDRESS=?,ADDRESS_2=?,CITYSTZIP=?,SHIPADDRESS=?,SHIPADDRESS_2=?,SHIPCITYSTZIP=?,TELEPHONE=?,TAX_ID=?,AMOUNT=" + monthlyamt.Value + ",BEGBAL=" + begbal.Value + ",ACCT_NUM=?,[MEMO]=?,[DEFSTAXSEQ]=?,TEN99=" + misc1099.Checked + ",TAXTYPE='' WHERE [SEQUENCE]=?";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@NAME", name.Text);
			myonecmd.Parameters.AddWithValue("@ADDRESS", addr1.Text);
			myonecmd.Parameters.AddWithValue("@ADDRESS_2", addr2.Text);
			myonecmd.Parameters.AddWithValue("@CITYSTZIP", citystzip.Text);
			myonecmd.Parameters.AddWithValue("@SHIPADDRESS", shipaddr1.Text);
			myonecmd.Parameters.AddWithValue("@SHIPADDRESS_2", shipaddr2.Text);
			myonecmd.Parameters.AddWithValue("@SHIPCITYSTZIP", shipcitystzip.Text);
			myonecmd.Parameters.AddWithValue("@TELEPHONE", telephone.Text);
			myonecmd.Parameters.AddWithValue("@TAX_ID", taxid.Text);
			myonecmd.Parameters.AddWithValue("@ACCT_NUM", acctnum.Text);
			myonecmd.Parameters.AddWithValue("@MEMO", memo.Text);
			// Parameters are added in the same order as the ? marks, because OleDb matches them by
			// position, not by name.
			myonecmd.Parameters.AddWithValue("@DEFSTAXSEQ", staxtypelist.Value.ToString());
			myonecmd.Parameters.AddWithValue("@SEQUENCE", vendorid.Text);
			myonedacommand.UpdateCommand = myonecmd;
			myonedacommand.UpdateCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Keeps at most one default split per vendor: first clears DEFAULT on every VENDMSTR row
		/// for vseq, then, if seq is not null, sets it on that one row. Passing null leaves the
		/// vendor with no default.
		/// </summary>
		private void updatedefaultsplit(string vseq, string seq)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "VENDMSTR";

			dbutil dbu = new dbutil();


			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			sqlcmd = " update " + tablename + " SET [DEFAULT]=false  WHERE [VENDOR_SEQ]=?";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@VENDOR_SEQ", vseq);
			myonedacommand.UpdateCommand = myonecmd;
			myonedacommand.UpdateCommand.ExecuteNonQuery();

			if (seq != null)
			{
				sqlcmd = " update " + tablename + " SET [DEFAULT]=true  WHERE [VENDOR_SEQ]=? AND [SEQUENCE]=?";

				myonecmd.CommandText = sqlcmd;
				// The same command object is reused, so the first statement's parameter must be
				// removed before the two new ones are bound.
				myonecmd.Parameters.Clear();
				myonecmd.Parameters.AddWithValue("@VENDOR_SEQ", vseq);
				myonecmd.Parameters.AddWithValue("@SEQUENCE", seq);
				myonedacommand.UpdateCommand = myonecmd;
				myonedacommand.UpdateCommand.ExecuteNonQuery();
			}

			oneconnection.Close();
		}

		/// <summary>
		/// Inserts the vendor into the named ledger under a new sequence from dbutil and stores
		/// that key in vendorid. It is called once per target ledger with the same form values.
		/// </summary>
		private void insertvendor(string ledgername)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "vendor";

			dbutil dbu = new dbutil();


			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(ledgername, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			string newsequence = dbu.getnextsequence();

			string staxtype;

			// staxtypelist.Value can be null when nothing is selected; the exception from ToString
			// is caught and an empty key is stored instead.
			try
			{
				staxtype = staxtypelist.Value.ToString();
			}
			catch (Exception)
			{
				staxtype = "";
			}

			// As in updatevendor, the amounts and the 1099 flag are spliced in as text and TAXTYPE
			// is always empty; the remaining values are positional parameters in column order.
			sqlcmd = "insert into " + tablename + " ([SEQUENCE],NAME,ADDRESS,ADDRESS_2,CITYSTZIP,SHIPADDRESS,SHIPADDRESS_2,SHIPCITYSTZIP,TELEPHONE,TAX_ID,AMOUNT,BEGBAL,ACCT_NUM,[MEMO],DEFSTAXSEQ,TEN99,TAXTYPE) VALUES (?,?,?,?,?,?,?,?,?,?," + monthlyamt.Value + "," + begbal.Value + ",?,?,?," + misc1099.Checked + ",'')";


			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@SEQUENCE", newsequence);
			myonecmd.Parameters.AddWithValue("@NAME", name.Text);
			myonecmd.Parameters.AddWithValue("@ADDRESS", addr1.Text);
			myonecmd.Parameters.AddWithValue("@ADDRESS_2", addr2.Text);
			myonecmd.Parameters.AddWithValue("@CITYSTZIP", citystzip.Text);
			myonecmd.Parameters.AddWithValue("@SHIPADDRESS", shipaddr1.Text);
			myonecmd.Parameters.AddWithValue("@SHIPADDRESS_2", shipaddr2.Text);
			myonecmd.Parameters.AddWithValue("@SHIPCITYSTZIP", shipcitystzip.Text);
			myonecmd.Parameters.AddWithValue("@TELEPHONE", telephone.Text);
			myonecmd.Parameters.AddWithValue("@TAX_ID", taxid.Text);
			myonecmd.Parameters.AddWithValue("@ACCT_NUM", acctnum.Text);
			myonecmd.Parameters.AddWithValue("@MEMO", memo.Text);
			myonecmd.Parameters.AddWithValue("@DEFSTAXSEQ", staxtype);
			myonedacommand.InsertCommand = myonecmd;
			myonedacommand.InsertCommand.ExecuteNonQuery();
			// Setting vendorid enables the splits button through vendorid_TextChanged.
			vendorid.Text = newsequence;

			oneconnection.Close();
		}

		private void citystzip_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Starts a new split: clears and enables the editor, then gives it a fresh master key.
		/// </summary>
		private void recurringadd_Click(object sender, EventArgs e)
		{
			dbutil dbu = new dbutil();


			splitbox.Enabled = true;

			// This must run before masterid is set, because clearrecurringinfo blanks masterid.
			clearrecurringinfo();
			splitname.Focus();
			// The key is only reserved here; the VENDMSTR row is written when the split is saved.
			masterid.Text = dbu.getnextsequence();

			recurringstartdate.Value = System.DateTime.Now;

			// With the detail grid cleared, the total is 0, so the display shows 100, Save is
			// disabled and Add is enabled.
			updateamtremaining();
		}

		/// <summary>
		/// Resets every split-editor control to its empty state. Several resets fire handlers:
		/// index 0 of the frequency list shows the monthly panel, unchecking recurringcb disables
		/// recurringbox, and unchecking the All boxes re-enables the day and month boxes.
		/// </summary>
		private void clearrecurringinfo()
		{
			splitname.Text = "";
			recurringtrantype.SelectedIndex = 0;
			// Index 0 is the Monthly item (value 2), so recurringfreq_SelectedIndexChanged shows
			// the monthly panel.
			recurringfreq.SelectedIndex = 0;
			recurringamt.Value = 0;
			masterid.Text = "";
			detailid.Text = "";
			acctid.Text = "";
			splitdtlgrid.ClearStructure();
			nthcombo.SelectedIndex = 0;
			daycombo.SelectedIndex = 0;
			daynum.Value = 1;
			weeknum.Value = 1;
			recurringstartdate.Text = "";
			recurringcb.Checked = false;
			alldayscb.Checked = false;
			moncb.Checked = false;
			tuecb.Checked = false;
			wedcb.Checked = false;
			thucb.Checked = false;
			fricb.Checked = false;
			satcb.Checked = false;
			suncb.Checked = false;
			allmonthscb.Checked = false;
			jancb.Checked = false;
			febcb.Checked = false;
			marcb.Checked = false;
			aprcb.Checked = false;
			maycb.Checked = false;
			juncb.Checked = false;
			julcb.Checked = false;
			augcb.Checked = false;
			sepcb.Checked = false;
			octcb.Checked = false;
			novcb.Checked = false;
			deccb.Checked = false;
		}

		/// <summary>
		/// Loads the current split grid row into the editor. The WEEKDAYS and MONTHS flag strings
		/// are unpacked into checkboxes, and the frequency-specific value is read from FREQ.
		/// </summary>
		private void recurringedit_Click(object sender, EventArgs e)
		{
			if (splitgrid.RowCount <= 0)
			{
				return;
			}

			clearrecurringinfo();

			// The editor is cleared first, so only flags set in the stored strings end up checked.
			masterid.Text = splitgrid.GetValue("SEQUENCE").ToString();

			splitbox.Enabled = true;

			recurringamt.Text = splitgrid.GetValue("AMOUNT").ToString();
			recurringtrantype.SelectedValue = splitgrid.GetValue("TRANS_TYPE");
			recurringfreq.SelectedValue = splitgrid.GetValue("FREQ");
			splitname.Text = splitgrid.GetValue("TRANS_NAME").ToString();

			masterid.Text = splitgrid.GetValue("SEQUENCE").ToString();

			recurringstartdate.Text = splitgrid.GetValue("START_DATE").ToString();

			// WEEKDAYS is seven 0/1 characters from Monday to Sunday. "1111111" checks the All
			// box, whose handler checks and locks every day. For example, "1010000" checks only
			// Monday and Wednesday.
			if (splitgrid.GetValue("WEEKDAYS").ToString().Length > 0)
			{
				if (splitgrid.GetValue("WEEKDAYS").ToString() == "1111111")
				{
					alldayscb.Checked = true;
				}
				else
				{
					// Each position is tested on its own, so a string shorter than seven
					// characters would throw on Substring; an empty string skips the block.
					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(0, 1) == "1")
					{
						moncb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(1, 1) == "1")
					{
						tuecb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(2, 1) == "1")
					{
						wedcb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(3, 1) == "1")
					{
						thucb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(4, 1) == "1")
					{
						fricb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(5, 1) == "1")
					{
						satcb.Checked = true;
					}

					if (splitgrid.GetValue("WEEKDAYS").ToString().Substring(6, 1) == "1")
					{
						suncb.Checked = true;
					}
				}
			}

			// MONTHS is twelve 0/1 characters from January to December, unpacked the same way. For
			// example, "100000100000" checks Jan and Jul, and all ones checks the All box.
			if (splitgrid.GetValue("MONTHS").ToString().Length > 0)
			{
				if (splitgrid.GetValue("MONTHS").ToString() == "111111111111")
				{
					allmonthscb.Checked = true;
				}
				else
				{
					if (splitgrid.GetValue("MONTHS").ToString().Substring(0, 1) == "1")
					{
						jancb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(1, 1) == "1")
					{
						febcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(2, 1) == "1")
					{
						marcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(3, 1) == "1")
					{
						aprcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(4, 1) == "1")
					{
						maycb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(5, 1) == "1")
					{
						juncb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(6, 1) == "1")
					{
						julcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(7, 1) == "1")
					{
						augcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(8, 1) == "1")
					{
						sepcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(9, 1) == "1")
					{
						octcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(10, 1) == "1")
					{
						novcb.Checked = true;
					}

					if (splitgrid.GetValue("MONTHS").ToString().Substring(11, 1) == "1")
					{
						deccb.Checked = true;
					}
				}
			}

			// FREQ 0 is a one-off split. 1, 2 and 3 mark it recurring and restore the week count,
			// day of month or yearly date respectively; other values leave the schedule fields at
			// their cleared values.
			switch (splitgrid.GetValue("FREQ").ToString())
			{
				case "0":
					recurringcb.Checked = false;
					break;
				case "1":
					recurringcb.Checked = true;
					weeknum.Value = int.Parse(splitgrid.GetValue("WEEK_VAL").ToString());
					break;
				case "2":
					recurringcb.Checked = true;
					daynum.Value = int.Parse(splitgrid.GetValue("MONTH_VAL").ToString());
					break;
				case "3":
					recurringcb.Checked = true;
					dayofyear.Text = splitgrid.GetValue("YEAR_DATE").ToString();
					break;
				default:
					break;
			}

			// The detail grid query uses masterid, so it runs after the key is loaded; the
			// remaining-percent display follows from the refreshed grid.
			fillrecurringdtlgrid();
			updateamtremaining();
		}

		/// <summary>
		/// Deletes the current split header and then all its detail lines (by VM_SEQ), then
		/// refreshes the list. The editor is not cleared.
		/// </summary>
		private void recurringdel_Click(object sender, EventArgs e)
		{
			if (splitgrid.RowCount <= 0)
			{
				return;
			}

			deletemasterrecord(splitgrid.GetValue("SEQUENCE").ToString());
			deletedetailrecord(null, splitgrid.GetValue("SEQUENCE").ToString());
			fillrecurringgrid();

		}

		/// <summary>
		/// The day-of-month number and the nth-weekday combos are alternatives; the checked radio
		/// button enables one pair and disables the other.
		/// </summary>
		private void monthdayrb1_CheckedChanged(object sender, EventArgs e)
		{
			if (monthdayrb1.Checked)
			{
				daynum.Enabled = true;
				nthcombo.Enabled = false;
				daycombo.Enabled = false;
			}
			else
			{
				daynum.Enabled = false;

				nthcombo.Enabled = true;
				daycombo.Enabled = true;
			}
		}

		/// <summary>
		/// Hides all three schedule panels, then shows the one matching the selected frequency
		/// value (1 weekly, 2 monthly, 3 yearly). The weekly and yearly panels are moved to the
		/// monthly panel's spot so all three share one place on screen.
		/// </summary>
		private void recurringfreq_SelectedIndexChanged(object sender, EventArgs e)
		{
			weekly.Visible = false;
			monthly.Visible = false;
			yearly.Visible = false;

			switch (recurringfreq.SelectedValue.ToString())
			{
				case "1":
					weekly.Location = monthly.Location;
					weekly.Visible = true;
					weeknum.Focus();
					break;
				case "2":
					// Monthly always reopens in day-of-month mode.
					monthdayrb1.Checked = true;
					monthly.Visible = true;
					break;
				case "3":
					yearly.Location = monthly.Location;
					yearly.Visible = true;
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// Opens the line editor as a new line. detailid is already empty from the last save or
		/// cancel, so addeditsave_Click will insert.
		/// </summary>
		private void recurringdtladd_Click(object sender, EventArgs e)
		{
			// The panel is reparented into the split box at a fixed offset so it covers the detail
			// area.
			addeditdist.Parent = splitbox;
			addeditdist.Top = 210;
			addeditdist.Left = 4;
			addeditdist.Visible = true;
			addeditdist.BringToFront();
			addeditacct.Focus();
			// Prefills the percent from the remaining-percent box's value, multiplied by 100 with
			// the sign dropped.
			addeditpct.Value = Math.Abs(((double)splitamtremaining.Value) * 100);

			// The combos are refilled on every open. The account fill also attaches its selection
			// handlers, which cancel and save detach again so they are not attached twice.
			fillcostcentercombo();
			filltaxtypecombo();
			filladdeditacctcombo();
		}

		/// <summary>
		/// Closes the line editor without writing and detaches the account-combo handlers, because
		/// the next open attaches them again.
		/// </summary>
		private void addeditcancel_Click(object sender, EventArgs e)
		{
			addeditdist.Visible = false;
			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(addeditacct_DropDownList_SelectionChanged);
			detailid.Text = "";
			acctid.Text = "";
			// A fully allocated split sends focus to the split Save button, otherwise to Add for
			// another line.
			if ((double)splitamtremaining.Value == 0)
			{
				splitsave.Focus();
			}
			else
			{
				splitdtladd.Focus();
			}
		}

		/// <summary>
		/// Widens the form to 664 to show the split panels, or narrows it to 305 to hide them,
		/// flipping the button caption each time; the caption text decides which way it goes.
		/// </summary>
		private void recurringbtn_Click(object sender, EventArgs e)
		{
			if (recurringbtn.Text == "Splits >>>")
			{
				this.Width = 664;
				this.Height = 495;
				recurringbtn.Text = "Splits <<<";
			}
			else
			{
				this.Width = 305;
				this.Height = 495;
				recurringbtn.Text = "Splits >>>";
			}
		}

		/// <summary>
		/// Binds both account combos to one query result: addeditacct shows account numbers,
		/// addeditacctlist shows sub-account names, and both return ACCT as their value. Their
		/// selection handlers keep the pair and acctid in step.
		/// </summary>
		public void filladdeditacctcombo()
		{
			addeditacctlist.DropDownList.ClearStructure();
			addeditacctlist.DropDownList.Columns.Clear();
			addeditacctlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			addeditacctlist.DropDownList.ColumnAutoResize = true;
			addeditacctlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;


			addeditacctlist.Text = "";

			addeditacct.DropDownList.ClearStructure();
			addeditacct.DropDownList.Columns.Clear();
			addeditacct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			addeditacct.DropDownList.ColumnAutoResize = true;
			addeditacct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;


			addeditacct.Text = "";

			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			string MySelectQuery2;
			string tablename = "";
			string sqlcmd = "";

			OleDbCommand cmd2;
			DataSet ds2;

			MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			tablename = "acount";
			// Only accounts with no GROUP value (empty or null) are offered.
			sqlcmd = "select SEQUENCE,ACCT,SUB_ACCT from " + tablename + " WHERE LEN([GROUP]) =0 OR [GROUP] IS NULL";


			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			// Both combos share the same DataSet view manager and table, so they list the same
			// rows in different column orders and sort keys.
			addeditacctlist.DataSource = ds2.DefaultViewManager;
			addeditacctlist.DataMember = tablename;
			addeditacctlist.DisplayMember = "SUB_ACCT";
			addeditacctlist.ValueMember = "ACCT";
			addeditacctlist.DropDownList.ColumnAutoResize = false;
			addeditacctlist.DropDownList.Columns.Add("SUB_ACCT");
			addeditacctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
			addeditacctlist.DropDownList.Columns["SUB_ACCT"].Position = 0;
			addeditacctlist.DropDownList.Columns.Add("ACCT");
			addeditacctlist.DropDownList.Columns["ACCT"].Visible = true;
			addeditacctlist.DropDownList.Columns["ACCT"].Position = 1;
			addeditacctlist.DropDownList.Columns.Add("SEQUENCE");
			addeditacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			addeditacctlist.DropDownList.SortKeys.Add("SUB_ACCT");

			addeditacct.DataSource = ds2.DefaultViewManager;
			addeditacct.DataMember = tablename;
			addeditacct.DisplayMember = "ACCT";
			addeditacct.ValueMember = "ACCT";
			addeditacct.DropDownList.ColumnAutoResize = false;
			addeditacct.DropDownList.Columns.Add("ACCT");
			addeditacct.DropDownList.Columns["ACCT"].Visible = true;
			addeditacct.DropDownList.Columns["ACCT"].Position = 0;
			addeditacct.DropDownList.Columns.Add("SUB_ACCT");
			addeditacct.DropDownList.Columns["SUB_ACCT"].Visible = true;
			addeditacct.DropDownList.Columns["SUB_ACCT"].Position = 1;
			addeditacct.DropDownList.Columns.Add("SEQUENCE");
			addeditacct.DropDownList.Columns["SEQUENCE"].Visible = false;
			addeditacct.DropDownList.SortKeys.Add("ACCT");



			MyConnection2.Close();

			// Attached only after both combos are bound, so binding does not run the handlers.
			addeditacctlist.DropDownList.SelectionChanged += new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged += new EventHandler(addeditacct_DropDownList_SelectionChanged);

		}

		/// <summary>
		/// Sums PERCENT over the detail grid and shows the distance from 100. Save is enabled only
		/// when the lines total exactly 100, or when the distance is 100 and lines exist, which is
		/// what lines that carry amounts with 0 percent produce.
		/// </summary>
		private void updateamtremaining()
		{
			int i;
			double amt = 0;
			double amtremain = 100;
			double amt1 = 0;


			// Moving the grid's current row is what makes GetValue read each line in turn.
			for (i = 0; i < splitdtlgrid.RowCount; i++)
			{
				splitdtlgrid.Row = i;
				amt += double.Parse(splitdtlgrid.GetValue("PERCENT").ToString());
			}

			amt1 = 100;

			// For example, lines of 60 and 25 give 85, so the display shows 15; lines of 60 and 40
			// give 0.
			amtremain = amt - amt1;
			amtremain = Math.Abs(amtremain);

			splitamtremaining.Text = amtremain.ToString();

			// With a distance of 0, Save takes focus and Add is disabled, since nothing is left to
			// allocate; the distance-100 case enables Save but leaves Add as it was.
			if (amtremain == 0 || (amtremain == 100 && splitdtlgrid.RowCount > 0))
			{
				splitsave.Enabled = true;
				if (amtremain == 0)
				{
					splitsave.Focus();
					splitdtladd.Enabled = false;
				}
			}
			else
			{
				splitsave.Enabled = false;
				splitdtladd.Enabled = true;
			}
		}

		/// <summary>
		/// Copies the chosen account's sub-account name into the other combo and its SEQUENCE into
		/// acctid. Both handlers are detached during the copy so that setting the other combo does
		/// not fire its handler and bounce back.
		/// </summary>
		private void addeditacct_DropDownList_SelectionChanged(object sender, EventArgs e)
		{
			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(addeditacct_DropDownList_SelectionChanged);
			if (addeditacct.DropDownList.GetValue("SUB_ACCT") != null)
			{
				addeditacctlist.Text = addeditacct.DropDownList.GetValue("SUB_ACCT").ToString();
			}
			else
			{
				addeditacctlist.Text = "";
			}

			// With no SEQUENCE in the selection, acctid keeps its previous value.
			if (addeditacct.DropDownList.GetValue("SEQUENCE") != null)
			{
				acctid.Text = addeditacct.DropDownList.GetValue("SEQUENCE").ToString();
			}

			addeditacctlist.DropDownList.SelectionChanged += new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged += new EventHandler(addeditacct_DropDownList_SelectionChanged);
		}

		/// <summary>
		/// Mirror of the account-number handler: the chosen ACCT is written into addeditacct and
		/// the SEQUENCE into acctid, with both handlers detached to stop the two combos from
		/// re-triggering each other.
		/// </summary>
		private void addeditacctlist_DropDownList_SelectionChanged(object sender, EventArgs e)
		{

			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(addeditacct_DropDownList_SelectionChanged);
			if (addeditacctlist.DropDownList.GetValue("ACCT") != null)
			{
				addeditacct.Value = addeditacctlist.DropDownList.GetValue("ACCT").ToString();
			}
			else
			{
				addeditacct.Value = "";
			}

			if (addeditacctlist.DropDownList.GetValue("SEQUENCE") != null)
			{
				acctid.Text = addeditacctlist.DropDownList.GetValue("SEQUENCE").ToString();
			}

			addeditacctlist.DropDownList.SelectionChanged += new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged += new EventHandler(addeditacct_DropDownList_SelectionChanged);
		}

		/// <summary>
		/// Checking All ticks and locks the seven day boxes; unchecking it clears and unlocks all
		/// seven, so a partial selection must be made after All is off.
		/// </summary>
		private void alldayscb_CheckedChanged(object sender, EventArgs e)
		{
			if (alldayscb.Checked)
			{
				moncb.Checked = true;
				tuecb.Checked = true;
				wedcb.Checked = true;
				thucb.Checked = true;
				fricb.Checked = true;
				satcb.Checked = true;
				suncb.Checked = true;

				moncb.Enabled = false;
				tuecb.Enabled = false;
				wedcb.Enabled = false;
				thucb.Enabled = false;
				fricb.Enabled = false;
				satcb.Enabled = false;
				suncb.Enabled = false;
			}
			else
			{
				moncb.Checked = false;
				tuecb.Checked = false;
				wedcb.Checked = false;
				thucb.Checked = false;
				fricb.Checked = false;
				satcb.Checked = false;
				suncb.Checked = false;

				moncb.Enabled = true;
				tuecb.Enabled = true;
				wedcb.Enabled = true;
				thucb.Enabled = true;
				fricb.Enabled = true;
				satcb.Enabled = true;
				suncb.Enabled = true;
			}
		}

		/// <summary>
		/// Same pattern for the twelve month boxes: All ticks and locks them, and unchecking clears
		/// and unlocks them.
		/// </summary>
		private void allmonthscb_CheckedChanged(object sender, EventArgs e)
		{
			if (allmonthscb.Checked)
			{
				jancb.Checked = true;
				febcb.Checked = true;
				marcb.Checked = true;
				aprcb.Checked = true;
				maycb.Checked = true;
				juncb.Checked = true;
				julcb.Checked = true;
				augcb.Checked = true;
				sepcb.Checked = true;
				octcb.Checked = true;
				novcb.Checked = true;
				deccb.Checked = true;

				jancb.Enabled = false;
				febcb.Enabled = false;
				marcb.Enabled = false;
				aprcb.Enabled = false;
				maycb.Enabled = false;
				juncb.Enabled = false;
				julcb.Enabled = false;
				augcb.Enabled = false;
				sepcb.Enabled = false;
				octcb.Enabled = false;
				novcb.Enabled = false;
				deccb.Enabled = false;
			}
			else
			{
				jancb.Checked = false;
				febcb.Checked = false;
				marcb.Checked = false;
				aprcb.Checked = false;
				maycb.Checked = false;
				juncb.Checked = false;
				julcb.Checked = false;
				augcb.Checked = false;
				sepcb.Checked = false;
				octcb.Checked = false;
				novcb.Checked = false;
				deccb.Checked = false;

				jancb.Enabled = true;
				febcb.Enabled = true;
				marcb.Enabled = true;
				aprcb.Enabled = true;
				maycb.Enabled = true;
				juncb.Enabled = true;
				julcb.Enabled = true;
				augcb.Enabled = true;
				sepcb.Enabled = true;
				octcb.Enabled = true;
				novcb.Enabled = true;
				deccb.Enabled = true;
			}
		}

		private void recurringamt_ValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Abandons the split edit: clears and disables the editor, detaches the account-combo
		/// handlers and blanks the line and account keys. Detail lines already saved under masterid
		/// are left in VENDDETL.
		/// </summary>
		private void recurringcancel_Click(object sender, EventArgs e)
		{
			clearrecurringinfo();
			splitbox.Enabled = false;

			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(addeditacct_DropDownList_SelectionChanged);

			detailid.Text = "";
			acctid.Text = "";
		}

		/// <summary>
		/// Writes the open distribution line at once under the current masterid, even before the
		/// split header itself is saved. It then closes the panel and refreshes the grid and
		/// remaining total.
		/// </summary>
		private void addeditsave_Click(object sender, EventArgs e)
		{
			dbutil dbu = new dbutil();

			// No detailid means a new line, so a fresh key is taken and the line is inserted.
			if (detailid.Text.Length <= 0)
			{
				detailid.Text = dbu.getnextsequence();

				// Values are passed as text; the amount and percent strings are spliced into the
				// SQL by the insert method.
				vendor_insertdetailrecord(detailid.Text, masterid.Text, acctid.Text, addeditamt.Value.ToString(), addeditpct.Value.ToString(), addeditmemo.Text, usecheckmemo.Checked.ToString(), vendortaxtype.Value.ToString());

			}
			else
			{
				// Editing keeps the line's key; the use-check-memo flag is read from the form
				// inside updatedetailrecord.
				updatedetailrecord(detailid.Text, masterid.Text, acctid.Text, addeditamt.Value.ToString(), addeditpct.Value.ToString(), addeditmemo.Text, vendortaxtype.Value.ToString());
			}

			addeditdist.Visible = false;
			fillrecurringdtlgrid();
			updateamtremaining();

			// Handlers are detached after the grid refresh so the next open, which attaches them
			// again, does not attach them twice.
			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(addeditacct_DropDownList_SelectionChanged);
			detailid.Text = "";
			acctid.Text = "";

			if ((double)splitamtremaining.Value == 0)
			{
				splitsave.Focus();
			}
			else
			{
				splitdtladd.Focus();
			}
		}

		/// <summary>
		/// Rewrites one VENDDETL line by its SEQUENCE. The amount and percent strings and the
		/// form's use-check-memo flag are spliced into the SQL; the other values are positional
		/// parameters.
		/// </summary>
		public void updatedetailrecord(string seq, string rmseq, string acctseq, string amt, string pct, string memo, string taxtype)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "VENDDETL";

			dbutil dbu = new dbutil();

			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			string controlstr = "";

			// An empty cost-center text stores an empty CC_SEQ instead of reading the combo's
			// value.
			if (costcenter.Text != "")
			{
				controlstr = costcenter.Value.ToString();
			}
			else
			{
				controlstr = "";
			}

			sqlcmd = "update " + tablename + " SET VM_SEQ=?,ACCT_SEQ=?,AMOUNT=" + amt + ",[PERCENT]=" + pct + ",[MEMO]=?,USECHECKMEMO=" + usecheckmemo.Checked + ",[CC_SEQ]=?,[TAXTYPE]=? WHERE [SEQUENCE]=?";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@VM_SEQ", rmseq);
			myonecmd.Parameters.AddWithValue("@ACCT_SEQ", acctseq);
			myonecmd.Parameters.AddWithValue("@MEMO", memo);
			myonecmd.Parameters.AddWithValue("@CC_SEQ", controlstr);
			myonecmd.Parameters.AddWithValue("@TAXTYPE", taxtype);
			myonecmd.Parameters.AddWithValue("@SEQUENCE", seq);
			// The adapter's InsertCommand slot only holds the command here; ExecuteNonQuery runs
			// whatever SQL text it carries, in this case an UPDATE.
			myonedacommand.InsertCommand = myonecmd;
			myonedacommand.InsertCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Inserts one VENDDETL line. The amount, percent and usecheckmemo strings are placed in
		/// the SQL text, so usecheckmemo must be a word the database reads as a boolean, such as
		/// the True or False that addeditsave_Click passes.
		/// </summary>
		public void vendor_insertdetailrecord(string seq, string rmseq, string acctseq, string amt, string pct, string memo, string usecheckmemo, string taxtype)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "VENDDETL";

			dbutil dbu = new dbutil();

			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			string controlstr = "";

			if (costcenter.Text != "")
			{
				controlstr = costcenter.Value.ToString();
			}
			else
			{
				controlstr = "";
			}


			// The ? marks run SEQUENCE, VM_SEQ, ACCT_SEQ, CC_SEQ, TAXTYPE, MEMO, which is the
			// order the parameters are added below.
			sqlcmd = "insert into " + tablename + " ([SEQUENCE],VM_SEQ,ACCT_SEQ,AMOUNT,[PERCENT],[CC_SEQ],[TAXTYPE],[MEMO],[USECHECKMEMO]) VALUES (?,?,?," + amt + "," + pct + ",?,?,?," + usecheckmemo + ")";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@SEQUENCE", seq);
			myonecmd.Parameters.AddWithValue("@VM_SEQ", rmseq);
			myonecmd.Parameters.AddWithValue("@ACCT_SEQ", acctseq);
			myonecmd.Parameters.AddWithValue("@CC_SEQ", controlstr);
			myonecmd.Parameters.AddWithValue("@TAXTYPE", taxtype);
			myonecmd.Parameters.AddWithValue("@MEMO", memo);
			myonedacommand.InsertCommand = myonecmd;
			myonedacommand.InsertCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Inserts a VENDMSTR split header. The numeric and schedule codes are spliced into the
		/// SQL, while the key, vendor, name, flag strings and dates are positional parameters. TYPE
		/// is always written as 0, which fillrecurringgrid's filter accepts.
		/// </summary>
		public void insertmasterrecord(string seq, string vendseq, string tname, string ttype, string amt, string freq, string weekval, string weekdays, string monthval, string months, string yeardate, string nthday, string theday, string mtype, string startdate)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "VENDMSTR";

			dbutil dbu = new dbutil();

			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			// An unchecked Recurring box stores FREQ 0, whatever frequency is selected.
			if (!recurringcb.Checked)
			{
				freq = "0";
			}

			sqlcmd = "insert into " + tablename + " ([SEQUENCE],VENDOR_SEQ,TRANS_NAME,TRANS_TYPE,AMOUNT,FREQ,WEEK_VAL,WEEKDAYS, MONTH_VAL,MONTHS,YEAR_DATE,NTHDAY,THEDAY,MONTHLY_TYPE,START_DATE,[TYPE]) VALUES (?,?,?," + ttype + "," + amt + "," + freq + "," + weekval + ",?," + monthval + ",?,?," + nthday + "," + theday + "," + mtype + ",?,0)";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@SEQUENCE", seq);
			myonecmd.Parameters.AddWithValue("@VENDOR_SEQ", vendseq);
			myonecmd.Parameters.AddWithValue("@TRANS_NAME", tname);
			myonecmd.Parameters.AddWithValue("@WEEKDAYS", weekdays);
			myonecmd.Parameters.AddWithValue("@MONTHS", months);
			myonecmd.Parameters.AddWithValue("@YEAR_DATE", yeardate);
			myonecmd.Parameters.AddWithValue("@START_DATE", startdate);
			myonedacommand.InsertCommand = myonecmd;
			myonedacommand.InsertCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Rewrites a split header by its SEQUENCE with the same values and the same non-recurring
		/// FREQ rule as insertmasterrecord; TYPE is left unchanged.
		/// </summary>
		public void updatemasterrecord(string seq, string vendseq, string tname, string ttype, string amt, string freq, string weekval, string weekdays, string monthval, string months, string yeardate, string nthday, string theday, string mtype, string startdate)
		{
			string sqlcmd = "";
			OleDbDataAdapter myonedacommand;
			OleDbCommand myonecmd;
			string tablename = "";

			tablename = "VENDMSTR";

			dbutil dbu = new dbutil();

			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			myonedacommand = new OleDbDataAdapter();

			if (!recurringcb.Checked)
			{
				freq = "0";
			}

			sqlcmd = "update " + tablename + " SET VENDOR_SEQ=?,TRANS_NAME=?,TRANS_TYPE=" + ttype + ",AMOUNT=" + amt + ",FREQ=" + freq + ",WEEK_VAL=" + weekval + ",WEEKDAYS=?,MONTH_VAL=" + monthval + ",MONTHS=?,YEAR_DATE=?,NTHDAY=" + nthday + ",THEDAY=" + theday + ",MONTHLY_TYPE=" + mtype + ",START_DATE=? WHERE [SEQUENCE]=?";

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@VENDOR_SEQ", vendseq);
			myonecmd.Parameters.AddWithValue("@TRANS_NAME", tname);
			myonecmd.Parameters.AddWithValue("@WEEKDAYS", weekdays);
			myonecmd.Parameters.AddWithValue("@MONTHS", months);
			myonecmd.Parameters.AddWithValue("@YEAR_DATE", yeardate);
			myonecmd.Parameters.AddWithValue("@START_DATE", startdate);
			myonecmd.Parameters.AddWithValue("@SEQUENCE", seq);
			myonedacommand.InsertCommand = myonecmd;
			myonedacommand.InsertCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Saves the split header: packs the day and month checkboxes into flag strings, then
		/// updates the header if dbutil finds masterid, or inserts it otherwise. The editor is then
		/// cleared and disabled, and the list reloaded.
		/// </summary>
		private void recurringsave_Click(object sender, EventArgs e)
		{
			dbutil dbu = new dbutil();
			string weekdays = "";
			string monthstr = "";

			// Builds WEEKDAYS as seven 0/1 characters from Monday to Sunday, the layout
			// recurringedit_Click unpacks; for example, Monday and Friday give "1000100".
			if (moncb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (tuecb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (wedcb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (thucb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (fricb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (satcb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}

			if (suncb.Checked)
			{
				weekdays += "1";
			}
			else
			{
				weekdays += "0";
			}


			// Builds MONTHS as twelve characters from January to December; for example, January
			// and July give "100000100000".
			if (jancb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (febcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (marcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (aprcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (maycb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (juncb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (julcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (augcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (sepcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (octcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (novcb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			if (deccb.Checked)
			{
				monthstr += "1";
			}
			else
			{
				monthstr += "0";
			}

			// MONTHLY_TYPE is always passed as "-1"; the nth and weekday combo values are saved
			// even when day-of-month mode is used.
			if (dbu.rectranexists(masterid.Text))
			{
				updatemasterrecord(masterid.Text, vendorid.Text, splitname.Text, recurringtrantype.SelectedValue.ToString(), recurringamt.Value.ToString(), recurringfreq.SelectedValue.ToString(), weeknum.Value.ToString(), weekdays, daynum.Value.ToString(), monthstr, dayofyear.Text, nthcombo.SelectedValue.ToString(), daycombo.SelectedValue.ToString(), "-1", recurringstartdate.Text);
			}
			else
			{
				insertmasterrecord(masterid.Text, vendorid.Text, splitname.Text, recurringtrantype.SelectedValue.ToString(), recurringamt.Value.ToString(), recurringfreq.SelectedValue.ToString(), weeknum.Value.ToString(), weekdays, daynum.Value.ToString(), monthstr, dayofyear.Text, nthcombo.SelectedValue.ToString(), daycombo.SelectedValue.ToString(), "-1", recurringstartdate.Text);
			}
			clearrecurringinfo();
			splitbox.Enabled = false;

			fillrecurringgrid();
		}

		/// <summary>
		/// Reloads the vendor's split headers, shows only the default checkbox and name, and
		/// computes a hidden frequency description per row. A vendor with exactly one split has it
		/// made the default automatically.
		/// </summary>
		private void fillrecurringgrid()
		{
			DataSet ds2;
			string tablename = "";
			string sqlcmd = "";

			tablename = "VENDMSTR";

			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			OleDbCommand cmd2;
			string MySelectQuery2;

			MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			// Only rows with TYPE 0 or null are listed for the vendor in vendorid.
			sqlcmd = "SELECT * FROM " + tablename + " WHERE VENDOR_SEQ=? AND ([TYPE]=0 OR TYPE IS NULL)";

			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			cmd2.Parameters.AddWithValue("@VENDOR_SEQ", vendorid.Text);
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			splitgrid.DataSource = ds2.DefaultViewManager;
			splitgrid.DataMember = tablename;
			splitgrid.RetrieveStructure();

			MyConnection2.Close();

			splitgrid.GroupByBoxVisible = false;
			splitgrid.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			splitgrid.ColumnAutoResize = true;
			splitgrid.GridLines = GridLines.Both;
			splitgrid.AlternatingColors = true;
			splitgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			splitgrid.SelectedInactiveFormatStyle.BackColor = splitgrid.SelectedFormatStyle.BackColor;
			splitgrid.SelectedInactiveFormatStyle.ForeColor = splitgrid.SelectedFormatStyle.ForeColor;

			int i;

			// Every bound column is hidden and made unselectable first, and then the few wanted
			// columns are turned back on.
			for (i = 0; i < splitgrid.RootTable.Columns.Count; i++)
			{
				GridEXColumn col0 = splitgrid.RootTable.Columns.GetColumnInPosition(i);
				col0.Visible = false;
				col0.Selectable = false;
			}

			// DEFAULT is the only selectable column, which makes it the only cell users can edit;
			// edits go through splitgrid_EditingCell and recurringgrid_CellValueChanged.
			GridEXColumn col2 = splitgrid.RootTable.Columns["DEFAULT"];
			col2.Position = 0;
			col2.Visible = true;
			col2.Caption = "";
			col2.Selectable = true;

			GridEXColumn col3 = splitgrid.RootTable.Columns["TRANS_NAME"];
			col3.Position = 1;
			col3.Visible = true;
			col3.Caption = "Transaction Name";

			GridEXColumn col4 = splitgrid.RootTable.Columns["AMOUNT"];
			col4.Position = 2;
			col4.Visible = false;
			col4.Caption = "Amount";
			col4.FormatString = "C2";

			// An unbound column is filled row by row from dbutil's description of each row's
			// schedule fields.
			splitgrid.RootTable.Columns.Add("freqstr");
			GridEXColumn col5 = splitgrid.RootTable.Columns["freqstr"];
			col5.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
			col5.Caption = "Frequency";
			col5.Position = 3;
			col5.Selectable = false;
			col5.Visible = false;

			for (i = 0; i < splitgrid.RowCount; i++)
			{
				splitgrid.Row = i;
				splitgrid.SetValue("freqstr", dbu.buildrecurringfreqstring(splitgrid.GetValue("FREQ").ToString(), splitgrid.GetValue("WEEK_VAL").ToString(), "", splitgrid.GetValue("MONTH_VAL").ToString(), "", splitgrid.GetValue("YEAR_DATE").ToString(), splitgrid.GetValue("NTHDAY").ToString(), splitgrid.GetValue("THEDAY").ToString(), "-1"));
			}

			splitgrid.RootTable.Columns["TRANS_NAME"].AutoSize();
			splitgrid.RootTable.Columns["AMOUNT"].AutoSize();
			splitgrid.RootTable.Columns["default"].AutoSize();

			// A single split is made default both in the grid and in VENDMSTR, and its lines are
			// loaded; with several splits the stored defaults are shown as they are.
			if (splitgrid.RowCount > 0)
			{
				splitgrid.Row = 0;

				if (splitgrid.RowCount == 1)
				{
					splitgrid.SetValue("DEFAULT", true);
					updatedefaultsplit(splitgrid.GetValue("VENDOR_SEQ").ToString(), splitgrid.GetValue("SEQUENCE").ToString());
					fillrecurringdtlgrid();
				}
			}

			// Removing before adding keeps exactly one subscription, however many times the grid
			// is refilled.
			splitgrid.CellValueChanged -= new ColumnActionEventHandler(recurringgrid_CellValueChanged);
			splitgrid.CellValueChanged += new ColumnActionEventHandler(recurringgrid_CellValueChanged);

		}

		/// <summary>
		/// Enforces a single default split when a DEFAULT box is toggled: every row is cleared, and
		/// then the edited row is set again if it was checked. The choice is saved through
		/// updatedefaultsplit, and a null key clears the vendor's default.
		/// </summary>
		private void recurringgrid_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			// Detached while the loop calls SetValue on other rows, so those changes do not
			// re-enter this handler.
			splitgrid.CellValueChanged -= new ColumnActionEventHandler(recurringgrid_CellValueChanged);
			int i, j;
			bool defchecked;

			// The new value is read before the loop, because the loop clears it on every row.
			defchecked = (bool)splitgrid.GetValue("Default");

			j = splitgrid.Row;
			// The edited row's index is saved so the current row can be restored after the loop
			// moves through the grid.
			for (i = 0; i < splitgrid.RowCount; i++)
			{
				splitgrid.Row = i;
				splitgrid.SetValue("Default", false);
			}
			splitgrid.Row = j;

			if (defchecked)
			{
				splitgrid.SetValue("Default", true);
				updatedefaultsplit(splitgrid.GetValue("VENDOR_SEQ").ToString(), splitgrid.GetValue("SEQUENCE").ToString());
				fillrecurringdtlgrid();
			}
			else
			{
				splitgrid.SetValue("Default", false);
				updatedefaultsplit(splitgrid.GetValue("VENDOR_SEQ").ToString(), null);
				fillrecurringdtlgrid();
			}
			splitgrid.CellValueChanged += new ColumnActionEventHandler(recurringgrid_CellValueChanged);
		}

		/// <summary>
		/// Loads the lines of the split in masterid, joined to ACOUNT so that account number and
		/// name can be shown.
		/// </summary>
		private void fillrecurringdtlgrid()
		{
			DataSet ds2;
			string tablename = "";
			string sqlcmd = "";

			tablename = "VENDDETL";

			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			OleDbCommand cmd2;
			string MySelectQuery2;

			MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			// The join keeps only lines whose ACCT_SEQ matches an ACOUNT SEQUENCE, so a line
			// pointing at a removed account is not listed or counted.
			sqlcmd = "SELECT VENDDETL.SEQUENCE,VM_SEQ,ACCT_SEQ,AMOUNT,PERCENT,[MEMO],USECHECKMEMO,ACCT,SUB_ACCT,CC_SEQ,TAXTYPE FROM VENDDETL,ACOUNT WHERE VM_SEQ=? AND VENDDETL.ACCT_SEQ=ACOUNT.SEQUENCE";

			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			cmd2.Parameters.AddWithValue("@VM_SEQ", masterid.Text);
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			splitdtlgrid.DataSource = ds2.DefaultViewManager;
			splitdtlgrid.DataMember = tablename;
			splitdtlgrid.RetrieveStructure();
			splitdtlgrid.ColumnAutoResize = true;

			MyConnection2.Close();

			splitdtlgrid.GroupByBoxVisible = false;
			splitdtlgrid.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;

			int i;

			// All columns are hidden, and then account, description, amount and percent are shown
			// in that order.
			for (i = 0; i < splitdtlgrid.RootTable.Columns.Count; i++)
			{
				GridEXColumn col0 = splitdtlgrid.RootTable.Columns.GetColumnInPosition(i);
				col0.Visible = false;
				col0.Selectable = false;
			}

			GridEXColumn col3 = splitdtlgrid.RootTable.Columns["ACCT"];
			col3.Position = 0;
			col3.Visible = true;
			col3.Caption = "Acct #";

			GridEXColumn col4 = splitdtlgrid.RootTable.Columns["SUB_ACCT"];
			col4.Position = 1;
			col4.Visible = true;
			col4.Caption = "Description";

			GridEXColumn col5 = splitdtlgrid.RootTable.Columns["AMOUNT"];
			col5.Position = 2;
			col5.Visible = true;
			col5.Caption = "Amount";
			col5.FormatString = "C2";

			GridEXColumn col6 = splitdtlgrid.RootTable.Columns["PERCENT"];
			col6.Position = 3;
			col6.Visible = true;
			col6.Caption = "% of Total";
			col6.FormatString = "N2";

			GridEXColumn col7 = splitdtlgrid.RootTable.Columns["MEMO"];
			col7.Position = 4;
			col7.Visible = false;
			col7.Caption = "Memo";

			splitdtlgrid.ColumnAutoResize = true;
			splitdtlgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
			splitdtlgrid.AutoSizeColumns();

			splitdtlgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			splitdtlgrid.SelectedInactiveFormatStyle.BackColor = splitdtlgrid.SelectedFormatStyle.BackColor;
			splitdtlgrid.SelectedInactiveFormatStyle.ForeColor = splitdtlgrid.SelectedFormatStyle.ForeColor;

			// The first line becomes current, so Edit and Delete act on it when nothing else has
			// been picked.
			splitdtlgrid.MoveFirst();

			if (splitdtlgrid.RowCount > 0)
			{
				splitdtlgrid.Row = 0;
			}

		}

		/// <summary>
		/// Deletes one VENDMSTR header by SEQUENCE; its lines are removed separately through
		/// deletedetailrecord.
		/// </summary>
		private void deletemasterrecord(string sequence)
		{
			string sqlcmd;
			OleDbCommand myonecmd;
			string tablename = "";

			// The WHERE clause is carried inside the table-name string and appended after DELETE
			// FROM.
			tablename = "VENDMSTR where SEQUENCE=?";


			dbutil dbu = new dbutil();
			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			OleDbDataAdapter myonedacommand = new OleDbDataAdapter();

			sqlcmd = "DELETE FROM " + tablename;

			myonecmd.CommandText = sqlcmd;
			myonecmd.Parameters.AddWithValue("@SEQUENCE", sequence);
			myonedacommand.DeleteCommand = myonecmd;
			myonedacommand.DeleteCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Deletes one line when sequence is given, or every line of the vm_seq header when
		/// sequence is null; exactly one parameter is bound to match the chosen clause.
		/// </summary>
		private void deletedetailrecord(string sequence, string vm_seq)
		{
			string sqlcmd;
			OleDbCommand myonecmd;
			string tablename = "";

			if (sequence != null)
			{
				tablename = "VENDDETL where SEQUENCE=?";
			}
			else
			{
				tablename = "VENDDETL where VM_SEQ=?";
			}
			dbutil dbu = new dbutil();
			OleDbConnection oneconnection;
			oneconnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			oneconnection.Open();
			myonecmd = oneconnection.CreateCommand();
			OleDbDataAdapter myonedacommand = new OleDbDataAdapter();

			sqlcmd = "DELETE FROM " + tablename;

			myonecmd.CommandText = sqlcmd;
			if (sequence != null)
			{
				myonecmd.Parameters.AddWithValue("@SEQUENCE", sequence);
			}
			else
			{
				myonecmd.Parameters.AddWithValue("@VM_SEQ", vm_seq);
			}
			myonedacommand.DeleteCommand = myonecmd;
			myonedacommand.DeleteCommand.ExecuteNonQuery();

			oneconnection.Close();
		}

		/// <summary>
		/// Deletes the current detail line, reloads the grid, recomputes the remaining percent and
		/// moves focus the same way as after a save.
		/// </summary>
		private void recurringdtldel_Click(object sender, EventArgs e)
		{
			if (splitdtlgrid.RowCount <= 0)
			{
				return;
			}

			deletedetailrecord(splitdtlgrid.GetValue("SEQUENCE").ToString(), null);
			fillrecurringdtlgrid();
			updateamtremaining();
			if ((double)splitamtremaining.Value == 0)
			{
				splitsave.Focus();
			}
			else
			{
				splitdtladd.Focus();
			}

		}

		private void recurringdtlgrid_FormattingRow(object sender, RowLoadEventArgs e)
		{

		}

		private void detailid_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens the line editor the same way as Add, then overwrites its fields with the current
		/// detail row and sets detailid, so the next save updates that line.
		/// </summary>
		private void recurringdtledit_Click(object sender, EventArgs e)
		{
			if (splitdtlgrid.RowCount <= 0)
			{
				return;
			}

			addeditdist.Parent = splitbox;
			addeditdist.Top = 210;
			addeditdist.Left = 4;
			addeditdist.Visible = true;
			addeditdist.BringToFront();
			addeditacct.Focus();
			// This prefill is overwritten a few lines below by the stored percent.
			addeditpct.Value = Math.Abs(((double)splitamtremaining.Value) * 100);

			fillcostcentercombo();
			filltaxtypecombo();
			filladdeditacctcombo();

			// The combos are filled above, so these values can match their rows; both account
			// combos take ACCT as their value.
			addeditacct.Value = splitdtlgrid.GetValue("ACCT");
			addeditacctlist.Value = splitdtlgrid.GetValue("ACCT");
			// Percent is set before amount, and each assignment fires the handler that zeroes the
			// other box, so the final values depend on this order.
			addeditpct.Value = splitdtlgrid.GetValue("PERCENT");
			addeditamt.Value = splitdtlgrid.GetValue("AMOUNT");
			addeditmemo.Text = splitdtlgrid.GetValue("MEMO").ToString();
			// USECHECKMEMO is cast straight to bool.
			usecheckmemo.Checked = (bool)splitdtlgrid.GetValue("USECHECKMEMO");
			detailid.Text = splitdtlgrid.GetValue("SEQUENCE").ToString();
			acctid.Text = splitdtlgrid.GetValue("ACCT_SEQ").ToString();
			costcenter.Value = splitdtlgrid.GetValue("CC_SEQ").ToString();
			vendortaxtype.Value = splitdtlgrid.GetValue("TAXTYPE").ToString();
		}

		/// <summary>
		/// Splits are stored under the vendor's key, so the splits button is available only once
		/// vendorid holds one.
		/// </summary>
		private void vendorid_TextChanged(object sender, EventArgs e)
		{
			if (vendorid.Text.Length > 0)
			{
				recurringbtn.Enabled = true;
			}
			else
			{
				recurringbtn.Enabled = false;
			}
		}

		/// <summary>
		/// Lists other ledgers from the shared "selmero" database as tickable copy targets for a
		/// new vendor, all starting unticked.
		/// </summary>
		private void fill_ledgerlist()
		{
			DataSet ds2;
			string tablename = "";
			string sqlcmd = "";

			dbutil dbu = new dbutil();

			ledgerlist.ClearStructure();

			ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;

			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			OleDbCommand cmd2;
			string MySelectQuery2;

			MyConnection2 = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			tablename = "ledger";
			// Excludes the SAMPLE ledger and the current ledger, so a vendor is never copied into
			// the ledger it is being saved to.
			sqlcmd = "select DBA,DIRNAME from " + tablename + " where DIRNAME<>'SAMPLE' AND DIRNAME<>?";

			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			cmd2.Parameters.AddWithValue("@DIRNAME", mainfrm.currentledger);
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			ledgerlist.DataSource = ds2.DefaultViewManager;
			ledgerlist.DataMember = tablename;
			ledgerlist.RetrieveStructure();
			// DBA is the visible caption column with row checkboxes; DIRNAME is hidden but read by
			// savebtn_Click as the target ledger name.
			ledgerlist.RootTable.Columns["DBA"].Caption = "Copy To:";
			ledgerlist.RootTable.Columns["DBA"].ShowRowSelector = true;
			ledgerlist.RootTable.Columns["DIRNAME"].Visible = false;

			MyConnection2.Close();

			int i;

			for (i = 0; i < ledgerlist.RowCount; i++)
			{
				ledgerlist.GetRow(i).IsChecked = false;
			}
		}

		private void addeditamt_Click(object sender, EventArgs e)
		{

		}

		private void label95_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Lets a caller pass the vendor key through listid; the copy into vendorid also updates
		/// the splits button.
		/// </summary>
		private void listid_TextChanged(object sender, EventArgs e)
		{
			vendorid.Text = listid.Text;
		}

		/// <summary>
		/// Fills the cost center picker from COSTCTR, showing NAME and returning SEQUENCE.
		/// </summary>
		public void fillcostcentercombo()
		{

			costcenter.DropDownList.ClearStructure();
			costcenter.DropDownList.Columns.Clear();
			costcenter.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			costcenter.DropDownList.ColumnAutoResize = true;
			costcenter.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;


			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			string MySelectQuery2;
			string tablename = "";
			string sqlcmd = "";

			OleDbCommand cmd2;
			DataSet ds2;


			MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			tablename = "COSTCTR";
			sqlcmd = "select [SEQUENCE],NAME from " + tablename;


			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			costcenter.DataSource = ds2.DefaultViewManager;
			costcenter.DataMember = tablename;
			costcenter.DisplayMember = "NAME";
			costcenter.ValueMember = "SEQUENCE";
			costcenter.DropDownList.Columns.Add("NAME");
			costcenter.DropDownList.Columns["NAME"].Visible = true;
			costcenter.DropDownList.Columns.Add("SEQUENCE");
			costcenter.DropDownList.Columns["SEQUENCE"].Visible = false;
			MyConnection2.Close();
			// No preselection, so a new line has an empty cost center unless one is picked.
			costcenter.SelectedIndex = -1;
		}

		/// <summary>
		/// Fills the default sales tax picker from SALESTAXTYPE with a leading blank choice,
		/// showing a description and returning SEQUENCE.
		/// </summary>
		private void fillstaxlist()
		{
			DataSet ds2;
			string tablename = "";
			string sqlcmd = "";

			staxtypelist.DropDownList.ClearStructure();
			staxtypelist.DropDownList.Columns.Clear();
			staxtypelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			staxtypelist.DropDownList.ColumnAutoResize = true;
			staxtypelist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;

			dbutil dbu = new dbutil();
			OleDbConnection MyConnection2;
			OleDbDataAdapter MyCommand2;
			OleDbCommand cmd2;
			string MySelectQuery2;

			MyConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			MyConnection2.Open();
			cmd2 = MyConnection2.CreateCommand();
			MyCommand2 = new OleDbDataAdapter();

			ds2 = new System.Data.DataSet();

			tablename = "SALESTAXTYPE";

			// The first SELECT yields the same all-blank row once per table row, and UNION
			// collapses those copies into a single blank choice. The second builds a label from
			// the name and the rate times 100; for example, NAME "State" with RATE 0.06 gives
			// "State (6%)". An empty table yields no rows at all, blank included.
			sqlcmd = "select '' as SEQUENCE,'' as NAME,null as RATE,'' AS DESCR from " + tablename + " UNION select SEQUENCE,NAME,RATE,NAME&' '&'('&RATE*100&'%)' AS DESCR from " + tablename;

			MySelectQuery2 = sqlcmd;
			cmd2.CommandText = MySelectQuery2;
			MyCommand2.SelectCommand = cmd2;
			MyCommand2.Fill(ds2, tablename);

			DataTable dt2 = ds2.Tables[tablename];

			staxtypelist.DataSource = ds2.DefaultViewManager;
			staxtypelist.DataMember = tablename;
			staxtypelist.DisplayMember = "DESCR";
			staxtypelist.ValueMember = "SEQUENCE";
			staxtypelist.DropDownList.Columns.Add("DESCR");
			staxtypelist.DropDownList.Columns["DESCR"].Visible = true;
			staxtypelist.DropDownList.Columns.Add("SEQUENCE");
			staxtypelist.DropDownList.Columns["SEQUENCE"].Visible = false;
			staxtypelist.DropDownList.Columns.Add("NAME");
			staxtypelist.DropDownList.Columns["NAME"].Visible = false;
			staxtypelist.DropDownList.Columns.Add("RATE");
			staxtypelist.DropDownList.Columns["RATE"].Visible = false;
			staxtypelist.SelectInDataSource = true;
			MyConnection2.Close();
			// Nothing is selected until the load sets the vendor's stored key.
			staxtypelist.SelectedIndex = -1;

		}

		/// <summary>
		/// The amount and schedule group can be used only for splits marked recurring.
		/// </summary>
		private void recurringcb_CheckedChanged(object sender, EventArgs e)
		{
			if (recurringcb.Checked)
			{
				recurringbox.Enabled = true;
			}
			else
			{
				recurringbox.Enabled = false;
			}
		}

		/// <summary>
		/// Blocks editing any cell of a row with FREQ above 0, and since DEFAULT is the only
		/// selectable column, a recurring split cannot be marked default.
		/// </summary>
		private void splitgrid_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
		{
			if (int.Parse(splitgrid.GetValue("FREQ").ToString()) > 0)
			{
				MessageBox.Show("Recurring transactions cannot be a default split");
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Leaving the split amount box recomputes the remaining percent and the Save and Add
		/// buttons.
		/// </summary>
		private void recurringamt_Validated(object sender, EventArgs e)
		{
			updateamtremaining();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose; the base class then
			// disposes the form's controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
	
		/// <summary>
		/// Creates and lays out every control. Notable values: transaction types Check=1,
		/// Deposit=2, Withdrawal=3; the frequency list holds only Monthly=2 and Yearly=3; weeknum
		/// runs 1–4 and daynum 1–31. The weekly and yearly panels and the nth/day combos are placed
		/// away from the split box until code moves or shows them.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.GridEX.GridEXLayout costcenter_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_vendor));
			Janus.Windows.GridEX.GridEXLayout addeditacct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout addeditacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout vendortaxtype_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout staxtypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.vendorinfo = new Janus.Windows.GridEX.GridEX();
			this.vendorid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.telephone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
			this.misc1099 = new Janus.Windows.EditControls.UICheckBox();
			this.name = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr1 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr2 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.citystzip = new Janus.Windows.GridEX.EditControls.EditBox();
			this.taxid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.memo = new Janus.Windows.GridEX.EditControls.EditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.splitgrid = new Janus.Windows.GridEX.GridEX();
			this.splitadd = new Janus.Windows.EditControls.UIButton();
			this.splitdel = new Janus.Windows.EditControls.UIButton();
			this.splitedit = new Janus.Windows.EditControls.UIButton();
			this.splitbox = new Janus.Windows.EditControls.UIGroupBox();
			this.splitcancel = new Janus.Windows.EditControls.UIButton();
			this.recurringcb = new Janus.Windows.EditControls.UICheckBox();
			this.splitsave = new Janus.Windows.EditControls.UIButton();
			this.splitname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recurringbox = new Janus.Windows.EditControls.UIGroupBox();
			this.recurringtrantype = new Janus.Windows.EditControls.UIComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.recurringamt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.recurringstartdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.recurringfreq = new Janus.Windows.EditControls.UIComboBox();
			this.monthly = new Janus.Windows.EditControls.UIGroupBox();
			this.allmonthscb = new Janus.Windows.EditControls.UICheckBox();
			this.monthdaybox = new Janus.Windows.EditControls.UIGroupBox();
			this.daynum = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.monthdayrb1 = new Janus.Windows.EditControls.UIRadioButton();
			this.deccb = new Janus.Windows.EditControls.UICheckBox();
			this.novcb = new Janus.Windows.EditControls.UICheckBox();
			this.octcb = new Janus.Windows.EditControls.UICheckBox();
			this.sepcb = new Janus.Windows.EditControls.UICheckBox();
			this.augcb = new Janus.Windows.EditControls.UICheckBox();
			this.julcb = new Janus.Windows.EditControls.UICheckBox();
			this.juncb = new Janus.Windows.EditControls.UICheckBox();
			this.maycb = new Janus.Windows.EditControls.UICheckBox();
			this.aprcb = new Janus.Windows.EditControls.UICheckBox();
			this.marcb = new Janus.Windows.EditControls.UICheckBox();
			this.febcb = new Janus.Windows.EditControls.UICheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.jancb = new Janus.Windows.EditControls.UICheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.masterid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.splitamtremaining = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.splitdtldel = new Janus.Windows.EditControls.UIButton();
			this.splitdtledit = new Janus.Windows.EditControls.UIButton();
			this.splitdtladd = new Janus.Windows.EditControls.UIButton();
			this.splitdtlgrid = new Janus.Windows.GridEX.GridEX();
			this.label16 = new System.Windows.Forms.Label();
			this.daycombo = new Janus.Windows.EditControls.UIComboBox();
			this.nthcombo = new Janus.Windows.EditControls.UIComboBox();
			this.monthdayrb2 = new Janus.Windows.EditControls.UIRadioButton();
			this.weekly = new Janus.Windows.EditControls.UIGroupBox();
			this.alldayscb = new Janus.Windows.EditControls.UICheckBox();
			this.wedcb = new Janus.Windows.EditControls.UICheckBox();
			this.tuecb = new Janus.Windows.EditControls.UICheckBox();
			this.moncb = new Janus.Windows.EditControls.UICheckBox();
			this.suncb = new Janus.Windows.EditControls.UICheckBox();
			this.satcb = new Janus.Windows.EditControls.UICheckBox();
			this.fricb = new Janus.Windows.EditControls.UICheckBox();
			this.thucb = new Janus.Windows.EditControls.UICheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.weeknum = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.yearly = new Janus.Windows.EditControls.UIGroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.dayofyear = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.addeditdist = new Janus.Windows.EditControls.UIGroupBox();
			this.usecheckmemo = new Janus.Windows.EditControls.UICheckBox();
			this.label159 = new System.Windows.Forms.Label();
			this.costcenter = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.addeditacct = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.addeditacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.detailid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addeditpct = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.addeditamt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.vendortaxtype = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.addeditmemo = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label96 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.addeditcancel = new Janus.Windows.EditControls.UIButton();
			this.addeditsave = new Janus.Windows.EditControls.UIButton();
			this.label94 = new System.Windows.Forms.Label();
			this.addedittranaddsub = new System.Windows.Forms.Label();
			this.recurringbtn = new Janus.Windows.EditControls.UIButton();
			this.label20 = new System.Windows.Forms.Label();
			this.acctnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.monthlyamt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.closewinonsave = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ledgerlist = new Janus.Windows.GridEX.GridEX();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.shipcitystzip = new Janus.Windows.GridEX.EditControls.EditBox();
			this.shipaddr2 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.shipaddr1 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.staxtypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label25 = new System.Windows.Forms.Label();
			this.begbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label26 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.vendorinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitbox)).BeginInit();
			this.splitbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recurringbox)).BeginInit();
			this.recurringbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.monthly)).BeginInit();
			this.monthly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.monthdaybox)).BeginInit();
			this.monthdaybox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitdtlgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.weekly)).BeginInit();
			this.weekly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yearly)).BeginInit();
			this.yearly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.addeditdist)).BeginInit();
			this.addeditdist.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.costcenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addeditacct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addeditacctlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendortaxtype)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.staxtypelist)).BeginInit();
			this.SuspendLayout();
			// 
			// vendorinfo
			// 
			this.vendorinfo.CardWidth = 238;
			this.vendorinfo.Location = new System.Drawing.Point(369, 478);
			this.vendorinfo.Name = "vendorinfo";
			this.vendorinfo.Size = new System.Drawing.Size(264, 266);
			this.vendorinfo.TabIndex = 0;
			this.vendorinfo.TabStop = false;
			this.vendorinfo.View = Janus.Windows.GridEX.View.CardView;
			this.vendorinfo.Visible = false;
			// 
			// vendorid
			// 
			this.vendorid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.vendorid.Location = new System.Drawing.Point(225, 286);
			this.vendorid.Name = "vendorid";
			this.vendorid.Size = new System.Drawing.Size(75, 20);
			this.vendorid.TabIndex = 1;
			this.vendorid.TabStop = false;
			this.vendorid.Visible = false;
			this.vendorid.TextChanged += new System.EventHandler(this.vendorid_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label1.Location = new System.Drawing.Point(44, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Vendor Name:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(62, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Address 1:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(2, 315);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Monthly Amount:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(77, 137);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Tax ID:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(58, 109);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Telephone:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(40, 83);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "City, State, Zip:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(62, 57);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Address 2:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(49, 340);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(39, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "Memo:";
			// 
			// telephone
			// 
			this.telephone.Location = new System.Drawing.Point(125, 106);
			this.telephone.Mask = "!(###) 000-0000";
			this.telephone.Name = "telephone";
			this.telephone.Size = new System.Drawing.Size(83, 20);
			this.telephone.TabIndex = 5;
			// 
			// misc1099
			// 
			this.misc1099.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.misc1099.Location = new System.Drawing.Point(105, 236);
			this.misc1099.Name = "misc1099";
			this.misc1099.Size = new System.Drawing.Size(54, 22);
			this.misc1099.TabIndex = 7;
			this.misc1099.Text = "1099";
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(125, 2);
			this.name.MaxLength = 127;
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(170, 20);
			this.name.TabIndex = 1;
			// 
			// addr1
			// 
			this.addr1.Location = new System.Drawing.Point(125, 28);
			this.addr1.Name = "addr1";
			this.addr1.Size = new System.Drawing.Size(170, 20);
			this.addr1.TabIndex = 2;
			// 
			// addr2
			// 
			this.addr2.Location = new System.Drawing.Point(125, 54);
			this.addr2.Name = "addr2";
			this.addr2.Size = new System.Drawing.Size(170, 20);
			this.addr2.TabIndex = 3;
			// 
			// citystzip
			// 
			this.citystzip.Location = new System.Drawing.Point(125, 80);
			this.citystzip.Name = "citystzip";
			this.citystzip.Size = new System.Drawing.Size(170, 20);
			this.citystzip.TabIndex = 4;
			this.citystzip.TextChanged += new System.EventHandler(this.citystzip_TextChanged);
			// 
			// taxid
			// 
			this.taxid.Location = new System.Drawing.Point(125, 134);
			this.taxid.MaxLength = 12;
			this.taxid.Name = "taxid";
			this.taxid.Size = new System.Drawing.Size(83, 20);
			this.taxid.TabIndex = 6;
			// 
			// memo
			// 
			this.memo.Location = new System.Drawing.Point(91, 337);
			this.memo.MaxLength = 29;
			this.memo.Name = "memo";
			this.memo.Size = new System.Drawing.Size(204, 20);
			this.memo.TabIndex = 9;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(12, 376);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(56, 25);
			this.savebtn.TabIndex = 10;
			this.savebtn.Text = "Sa&ve";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(12, 407);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(56, 25);
			this.cancelbtn.TabIndex = 11;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// splitgrid
			// 
			this.splitgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.splitgrid.Location = new System.Drawing.Point(301, 2);
			this.splitgrid.Name = "splitgrid";
			this.splitgrid.Size = new System.Drawing.Size(234, 94);
			this.splitgrid.TabIndex = 13;
			this.splitgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.splitgrid.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.splitgrid_EditingCell);
			// 
			// splitadd
			// 
			this.splitadd.Location = new System.Drawing.Point(541, 3);
			this.splitadd.Name = "splitadd";
			this.splitadd.Size = new System.Drawing.Size(67, 25);
			this.splitadd.TabIndex = 14;
			this.splitadd.Text = "&New";
			this.splitadd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitadd.Click += new System.EventHandler(this.recurringadd_Click);
			// 
			// splitdel
			// 
			this.splitdel.Location = new System.Drawing.Point(541, 70);
			this.splitdel.Name = "splitdel";
			this.splitdel.Size = new System.Drawing.Size(67, 25);
			this.splitdel.TabIndex = 16;
			this.splitdel.Text = "&Delete";
			this.splitdel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitdel.Click += new System.EventHandler(this.recurringdel_Click);
			// 
			// splitedit
			// 
			this.splitedit.Location = new System.Drawing.Point(541, 37);
			this.splitedit.Name = "splitedit";
			this.splitedit.Size = new System.Drawing.Size(67, 25);
			this.splitedit.TabIndex = 15;
			this.splitedit.Text = "&Edit";
			this.splitedit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitedit.Click += new System.EventHandler(this.recurringedit_Click);
			// 
			// splitbox
			// 
			this.splitbox.Controls.Add(this.splitcancel);
			this.splitbox.Controls.Add(this.recurringcb);
			this.splitbox.Controls.Add(this.splitsave);
			this.splitbox.Controls.Add(this.splitname);
			this.splitbox.Controls.Add(this.recurringbox);
			this.splitbox.Controls.Add(this.label18);
			this.splitbox.Controls.Add(this.masterid);
			this.splitbox.Controls.Add(this.splitamtremaining);
			this.splitbox.Controls.Add(this.splitdtldel);
			this.splitbox.Controls.Add(this.splitdtledit);
			this.splitbox.Controls.Add(this.splitdtladd);
			this.splitbox.Controls.Add(this.splitdtlgrid);
			this.splitbox.Controls.Add(this.label16);
			this.splitbox.Location = new System.Drawing.Point(301, 101);
			this.splitbox.Name = "splitbox";
			this.splitbox.Size = new System.Drawing.Size(353, 357);
			this.splitbox.TabIndex = 17;
			// 
			// splitcancel
			// 
			this.splitcancel.Location = new System.Drawing.Point(281, 23);
			this.splitcancel.Name = "splitcancel";
			this.splitcancel.Size = new System.Drawing.Size(62, 20);
			this.splitcancel.TabIndex = 32;
			this.splitcancel.Text = "&Cancel";
			this.splitcancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitcancel.Click += new System.EventHandler(this.recurringcancel_Click);
			// 
			// recurringcb
			// 
			this.recurringcb.Location = new System.Drawing.Point(7, 44);
			this.recurringcb.Name = "recurringcb";
			this.recurringcb.Size = new System.Drawing.Size(84, 22);
			this.recurringcb.TabIndex = 36;
			this.recurringcb.Text = "Recurring";
			this.recurringcb.CheckedChanged += new System.EventHandler(this.recurringcb_CheckedChanged);
			// 
			// splitsave
			// 
			this.splitsave.Location = new System.Drawing.Point(213, 23);
			this.splitsave.Name = "splitsave";
			this.splitsave.Size = new System.Drawing.Size(62, 20);
			this.splitsave.TabIndex = 31;
			this.splitsave.Text = "&Save";
			this.splitsave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitsave.Click += new System.EventHandler(this.recurringsave_Click);
			// 
			// splitname
			// 
			this.splitname.Location = new System.Drawing.Point(5, 23);
			this.splitname.MaxLength = 11;
			this.splitname.Name = "splitname";
			this.splitname.Size = new System.Drawing.Size(149, 20);
			this.splitname.TabIndex = 17;
			// 
			// recurringbox
			// 
			this.recurringbox.Controls.Add(this.recurringtrantype);
			this.recurringbox.Controls.Add(this.label19);
			this.recurringbox.Controls.Add(this.recurringamt);
			this.recurringbox.Controls.Add(this.recurringstartdate);
			this.recurringbox.Controls.Add(this.label10);
			this.recurringbox.Controls.Add(this.label9);
			this.recurringbox.Controls.Add(this.label11);
			this.recurringbox.Controls.Add(this.recurringfreq);
			this.recurringbox.Controls.Add(this.monthly);
			this.recurringbox.Enabled = false;
			this.recurringbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Bottom;
			this.recurringbox.Location = new System.Drawing.Point(4, 68);
			this.recurringbox.Name = "recurringbox";
			this.recurringbox.Size = new System.Drawing.Size(345, 133);
			this.recurringbox.TabIndex = 112;
			// 
			// recurringtrantype
			// 
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "Check";
			uiComboBoxItem1.Value = 1;
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "Deposit";
			uiComboBoxItem2.Value = 2;
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "Withdrawal";
			uiComboBoxItem3.Value = 3;
			this.recurringtrantype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
			this.recurringtrantype.Location = new System.Drawing.Point(209, 88);
			this.recurringtrantype.Name = "recurringtrantype";
			this.recurringtrantype.Size = new System.Drawing.Size(87, 20);
			this.recurringtrantype.TabIndex = 19;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(173, 147);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(55, 13);
			this.label19.TabIndex = 35;
			this.label19.Text = "Start Date";
			this.label19.Visible = false;
			// 
			// recurringamt
			// 
			this.recurringamt.EditMode = Janus.Windows.GridEX.NumericEditMode.AutoAppend;
			this.recurringamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.recurringamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
			this.recurringamt.FormatString = "C2";
			this.recurringamt.Location = new System.Drawing.Point(210, 45);
			this.recurringamt.Name = "recurringamt";
			this.recurringamt.Size = new System.Drawing.Size(75, 20);
			this.recurringamt.TabIndex = 20;
			this.recurringamt.Text = "$0.00";
			this.recurringamt.Value = 0M;
			this.recurringamt.Validated += new System.EventHandler(this.recurringamt_Validated);
			// 
			// recurringstartdate
			// 
			// 
			// 
			// 
			this.recurringstartdate.DropDownCalendar.FirstMonth = new System.DateTime(2012, 9, 1, 0, 0, 0, 0);
			this.recurringstartdate.DropDownCalendar.Name = "";
			this.recurringstartdate.DropDownColumns = 2;
			this.recurringstartdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.recurringstartdate.Location = new System.Drawing.Point(174, 164);
			this.recurringstartdate.Name = "recurringstartdate";
			this.recurringstartdate.Nullable = true;
			this.recurringstartdate.Size = new System.Drawing.Size(88, 20);
			this.recurringstartdate.TabIndex = 18;
			this.recurringstartdate.Value = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.recurringstartdate.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(210, 27);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 23;
			this.label10.Text = "Amount";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(209, 72);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Transaction Type";
			this.label9.Visible = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(104, 148);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(57, 13);
			this.label11.TabIndex = 24;
			this.label11.Text = "Frequency";
			this.label11.Visible = false;
			// 
			// recurringfreq
			// 
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "Monthly";
			uiComboBoxItem4.Value = 2;
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "Yearly";
			uiComboBoxItem5.Value = 3;
			this.recurringfreq.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5});
			this.recurringfreq.Location = new System.Drawing.Point(97, 164);
			this.recurringfreq.Name = "recurringfreq";
			this.recurringfreq.Size = new System.Drawing.Size(71, 20);
			this.recurringfreq.TabIndex = 21;
			this.recurringfreq.Visible = false;
			this.recurringfreq.SelectedIndexChanged += new System.EventHandler(this.recurringfreq_SelectedIndexChanged);
			// 
			// monthly
			// 
			this.monthly.Controls.Add(this.allmonthscb);
			this.monthly.Controls.Add(this.monthdaybox);
			this.monthly.Controls.Add(this.deccb);
			this.monthly.Controls.Add(this.novcb);
			this.monthly.Controls.Add(this.octcb);
			this.monthly.Controls.Add(this.sepcb);
			this.monthly.Controls.Add(this.augcb);
			this.monthly.Controls.Add(this.julcb);
			this.monthly.Controls.Add(this.juncb);
			this.monthly.Controls.Add(this.maycb);
			this.monthly.Controls.Add(this.aprcb);
			this.monthly.Controls.Add(this.marcb);
			this.monthly.Controls.Add(this.febcb);
			this.monthly.Controls.Add(this.label15);
			this.monthly.Controls.Add(this.jancb);
			this.monthly.FrameStyle = Janus.Windows.EditControls.FrameStyle.Bottom;
			this.monthly.Location = new System.Drawing.Point(5, 0);
			this.monthly.Name = "monthly";
			this.monthly.Size = new System.Drawing.Size(177, 117);
			this.monthly.TabIndex = 27;
			this.monthly.Visible = false;
			// 
			// allmonthscb
			// 
			this.allmonthscb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.allmonthscb.Location = new System.Drawing.Point(97, 31);
			this.allmonthscb.Name = "allmonthscb";
			this.allmonthscb.Size = new System.Drawing.Size(34, 17);
			this.allmonthscb.TabIndex = 40;
			this.allmonthscb.Text = "All";
			this.allmonthscb.CheckedChanged += new System.EventHandler(this.allmonthscb_CheckedChanged);
			// 
			// monthdaybox
			// 
			this.monthdaybox.Controls.Add(this.daynum);
			this.monthdaybox.Controls.Add(this.monthdayrb1);
			this.monthdaybox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Bottom;
			this.monthdaybox.Location = new System.Drawing.Point(6, -1);
			this.monthdaybox.Name = "monthdaybox";
			this.monthdaybox.Size = new System.Drawing.Size(173, 35);
			this.monthdaybox.TabIndex = 39;
			// 
			// daynum
			// 
			this.daynum.Location = new System.Drawing.Point(45, 8);
			this.daynum.Maximum = 31;
			this.daynum.Minimum = 1;
			this.daynum.Name = "daynum";
			this.daynum.Size = new System.Drawing.Size(39, 20);
			this.daynum.TabIndex = 2;
			this.daynum.Value = 1;
			// 
			// monthdayrb1
			// 
			this.monthdayrb1.Location = new System.Drawing.Point(0, 8);
			this.monthdayrb1.Name = "monthdayrb1";
			this.monthdayrb1.Size = new System.Drawing.Size(41, 20);
			this.monthdayrb1.TabIndex = 0;
			this.monthdayrb1.Text = "Day";
			this.monthdayrb1.CheckedChanged += new System.EventHandler(this.monthdayrb1_CheckedChanged);
			// 
			// deccb
			// 
			this.deccb.Location = new System.Drawing.Point(137, 94);
			this.deccb.Name = "deccb";
			this.deccb.Size = new System.Drawing.Size(37, 17);
			this.deccb.TabIndex = 38;
			this.deccb.Text = "Dec";
			// 
			// novcb
			// 
			this.novcb.Location = new System.Drawing.Point(137, 71);
			this.novcb.Name = "novcb";
			this.novcb.Size = new System.Drawing.Size(37, 17);
			this.novcb.TabIndex = 37;
			this.novcb.Text = "Nov";
			// 
			// octcb
			// 
			this.octcb.Location = new System.Drawing.Point(137, 50);
			this.octcb.Name = "octcb";
			this.octcb.Size = new System.Drawing.Size(34, 17);
			this.octcb.TabIndex = 36;
			this.octcb.Text = "Oct";
			// 
			// sepcb
			// 
			this.sepcb.Location = new System.Drawing.Point(97, 94);
			this.sepcb.Name = "sepcb";
			this.sepcb.Size = new System.Drawing.Size(36, 17);
			this.sepcb.TabIndex = 35;
			this.sepcb.Text = "Sep";
			// 
			// augcb
			// 
			this.augcb.Location = new System.Drawing.Point(97, 71);
			this.augcb.Name = "augcb";
			this.augcb.Size = new System.Drawing.Size(36, 17);
			this.augcb.TabIndex = 34;
			this.augcb.Text = "Aug";
			// 
			// julcb
			// 
			this.julcb.Location = new System.Drawing.Point(97, 50);
			this.julcb.Name = "julcb";
			this.julcb.Size = new System.Drawing.Size(30, 17);
			this.julcb.TabIndex = 33;
			this.julcb.Text = "Jul";
			// 
			// juncb
			// 
			this.juncb.Location = new System.Drawing.Point(54, 94);
			this.juncb.Name = "juncb";
			this.juncb.Size = new System.Drawing.Size(34, 17);
			this.juncb.TabIndex = 32;
			this.juncb.Text = "Jun";
			// 
			// maycb
			// 
			this.maycb.Location = new System.Drawing.Point(54, 71);
			this.maycb.Name = "maycb";
			this.maycb.Size = new System.Drawing.Size(37, 17);
			this.maycb.TabIndex = 31;
			this.maycb.Text = "May";
			// 
			// aprcb
			// 
			this.aprcb.Location = new System.Drawing.Point(54, 50);
			this.aprcb.Name = "aprcb";
			this.aprcb.Size = new System.Drawing.Size(33, 17);
			this.aprcb.TabIndex = 30;
			this.aprcb.Text = "Apr";
			// 
			// marcb
			// 
			this.marcb.Location = new System.Drawing.Point(10, 94);
			this.marcb.Name = "marcb";
			this.marcb.Size = new System.Drawing.Size(35, 17);
			this.marcb.TabIndex = 29;
			this.marcb.Text = "Mar";
			// 
			// febcb
			// 
			this.febcb.Location = new System.Drawing.Point(10, 71);
			this.febcb.Name = "febcb";
			this.febcb.Size = new System.Drawing.Size(35, 17);
			this.febcb.TabIndex = 28;
			this.febcb.Text = "Feb";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(7, 33);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(79, 13);
			this.label15.TabIndex = 27;
			this.label15.Text = "Of the month(s)";
			// 
			// jancb
			// 
			this.jancb.Location = new System.Drawing.Point(10, 50);
			this.jancb.Name = "jancb";
			this.jancb.Size = new System.Drawing.Size(34, 17);
			this.jancb.TabIndex = 26;
			this.jancb.Text = "Jan";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(2, 8);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(94, 13);
			this.label18.TabIndex = 33;
			this.label18.Text = "Transaction Name";
			// 
			// masterid
			// 
			this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.masterid.Location = new System.Drawing.Point(70, 259);
			this.masterid.Name = "masterid";
			this.masterid.Size = new System.Drawing.Size(84, 20);
			this.masterid.TabIndex = 26;
			this.masterid.TabStop = false;
			this.masterid.Visible = false;
			// 
			// splitamtremaining
			// 
			this.splitamtremaining.BackColor = System.Drawing.SystemColors.ControlLight;
			this.splitamtremaining.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.splitamtremaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.splitamtremaining.ForeColor = System.Drawing.Color.Blue;
			this.splitamtremaining.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
			this.splitamtremaining.FormatString = "P2";
			this.splitamtremaining.Location = new System.Drawing.Point(13, 334);
			this.splitamtremaining.Name = "splitamtremaining";
			this.splitamtremaining.Size = new System.Drawing.Size(67, 18);
			this.splitamtremaining.TabIndex = 28;
			this.splitamtremaining.TabStop = false;
			this.splitamtremaining.Text = "0.00 %";
			this.splitamtremaining.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.splitamtremaining.Value = 0;
			this.splitamtremaining.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// splitdtldel
			// 
			this.splitdtldel.Location = new System.Drawing.Point(311, 331);
			this.splitdtldel.Name = "splitdtldel";
			this.splitdtldel.Size = new System.Drawing.Size(36, 20);
			this.splitdtldel.TabIndex = 24;
			this.splitdtldel.Text = "&Delete";
			this.splitdtldel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitdtldel.Click += new System.EventHandler(this.recurringdtldel_Click);
			// 
			// splitdtledit
			// 
			this.splitdtledit.Location = new System.Drawing.Point(270, 331);
			this.splitdtledit.Name = "splitdtledit";
			this.splitdtledit.Size = new System.Drawing.Size(40, 20);
			this.splitdtledit.TabIndex = 23;
			this.splitdtledit.Text = "&Edit";
			this.splitdtledit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitdtledit.Click += new System.EventHandler(this.recurringdtledit_Click);
			// 
			// splitdtladd
			// 
			this.splitdtladd.Location = new System.Drawing.Point(228, 331);
			this.splitdtladd.Name = "splitdtladd";
			this.splitdtladd.Size = new System.Drawing.Size(41, 20);
			this.splitdtladd.TabIndex = 22;
			this.splitdtladd.Text = "&Add";
			this.splitdtladd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.splitdtladd.Click += new System.EventHandler(this.recurringdtladd_Click);
			// 
			// splitdtlgrid
			// 
			this.splitdtlgrid.Location = new System.Drawing.Point(6, 229);
			this.splitdtlgrid.Name = "splitdtlgrid";
			this.splitdtlgrid.Size = new System.Drawing.Size(337, 99);
			this.splitdtlgrid.TabIndex = 21;
			this.splitdtlgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.splitdtlgrid.TabStop = false;
			this.splitdtlgrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.recurringdtlgrid_FormattingRow);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 215);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(34, 13);
			this.label16.TabIndex = 29;
			this.label16.Text = "Detail";
			// 
			// daycombo
			// 
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.IsSeparator = false;
			uiComboBoxItem6.Text = "Monday";
			uiComboBoxItem6.Value = 1;
			uiComboBoxItem7.FormatStyle.Alpha = 0;
			uiComboBoxItem7.IsSeparator = false;
			uiComboBoxItem7.Text = "Tuesday";
			uiComboBoxItem7.Value = 2;
			uiComboBoxItem8.FormatStyle.Alpha = 0;
			uiComboBoxItem8.IsSeparator = false;
			uiComboBoxItem8.Text = "Wednesday";
			uiComboBoxItem8.Value = 3;
			uiComboBoxItem9.FormatStyle.Alpha = 0;
			uiComboBoxItem9.IsSeparator = false;
			uiComboBoxItem9.Text = "Thursday";
			uiComboBoxItem9.Value = 4;
			uiComboBoxItem10.FormatStyle.Alpha = 0;
			uiComboBoxItem10.IsSeparator = false;
			uiComboBoxItem10.Text = "Friday";
			uiComboBoxItem10.Value = 5;
			uiComboBoxItem11.FormatStyle.Alpha = 0;
			uiComboBoxItem11.IsSeparator = false;
			uiComboBoxItem11.Text = "Saturday";
			uiComboBoxItem11.Value = 6;
			uiComboBoxItem12.FormatStyle.Alpha = 0;
			uiComboBoxItem12.IsSeparator = false;
			uiComboBoxItem12.Text = "Sunday";
			uiComboBoxItem12.Value = "7";
			this.daycombo.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
			this.daycombo.Location = new System.Drawing.Point(918, 209);
			this.daycombo.Name = "daycombo";
			this.daycombo.Size = new System.Drawing.Size(67, 20);
			this.daycombo.TabIndex = 4;
			this.daycombo.Visible = false;
			// 
			// nthcombo
			// 
			uiComboBoxItem13.FormatStyle.Alpha = 0;
			uiComboBoxItem13.IsSeparator = false;
			uiComboBoxItem13.Text = "1st";
			uiComboBoxItem13.Value = 1;
			uiComboBoxItem14.FormatStyle.Alpha = 0;
			uiComboBoxItem14.IsSeparator = false;
			uiComboBoxItem14.Text = "2nd";
			uiComboBoxItem14.Value = 2;
			uiComboBoxItem15.FormatStyle.Alpha = 0;
			uiComboBoxItem15.IsSeparator = false;
			uiComboBoxItem15.Text = "3rd";
			uiComboBoxItem15.Value = 3;
			uiComboBoxItem16.FormatStyle.Alpha = 0;
			uiComboBoxItem16.IsSeparator = false;
			uiComboBoxItem16.Text = "4th";
			uiComboBoxItem16.Value = 4;
			uiComboBoxItem17.FormatStyle.Alpha = 0;
			uiComboBoxItem17.IsSeparator = false;
			uiComboBoxItem17.Text = "5th";
			uiComboBoxItem17.Value = 5;
			this.nthcombo.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16,
            uiComboBoxItem17});
			this.nthcombo.Location = new System.Drawing.Point(859, 209);
			this.nthcombo.Name = "nthcombo";
			this.nthcombo.Size = new System.Drawing.Size(53, 20);
			this.nthcombo.TabIndex = 3;
			this.nthcombo.Visible = false;
			// 
			// monthdayrb2
			// 
			this.monthdayrb2.Location = new System.Drawing.Point(814, 210);
			this.monthdayrb2.Name = "monthdayrb2";
			this.monthdayrb2.Size = new System.Drawing.Size(41, 20);
			this.monthdayrb2.TabIndex = 1;
			this.monthdayrb2.Text = "The";
			this.monthdayrb2.Visible = false;
			// 
			// weekly
			// 
			this.weekly.Controls.Add(this.alldayscb);
			this.weekly.Controls.Add(this.wedcb);
			this.weekly.Controls.Add(this.tuecb);
			this.weekly.Controls.Add(this.moncb);
			this.weekly.Controls.Add(this.suncb);
			this.weekly.Controls.Add(this.satcb);
			this.weekly.Controls.Add(this.fricb);
			this.weekly.Controls.Add(this.thucb);
			this.weekly.Controls.Add(this.label14);
			this.weekly.Controls.Add(this.label13);
			this.weekly.Controls.Add(this.label12);
			this.weekly.Controls.Add(this.weeknum);
			this.weekly.FrameStyle = Janus.Windows.EditControls.FrameStyle.Bottom;
			this.weekly.Location = new System.Drawing.Point(930, 14);
			this.weekly.Name = "weekly";
			this.weekly.Size = new System.Drawing.Size(177, 140);
			this.weekly.TabIndex = 25;
			this.weekly.Visible = false;
			// 
			// alldayscb
			// 
			this.alldayscb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alldayscb.Location = new System.Drawing.Point(12, 54);
			this.alldayscb.Name = "alldayscb";
			this.alldayscb.Size = new System.Drawing.Size(86, 21);
			this.alldayscb.TabIndex = 1;
			this.alldayscb.Text = "All";
			this.alldayscb.CheckedChanged += new System.EventHandler(this.alldayscb_CheckedChanged);
			// 
			// wedcb
			// 
			this.wedcb.Location = new System.Drawing.Point(12, 117);
			this.wedcb.Name = "wedcb";
			this.wedcb.Size = new System.Drawing.Size(86, 21);
			this.wedcb.TabIndex = 4;
			this.wedcb.Text = "Wednesday";
			// 
			// tuecb
			// 
			this.tuecb.Location = new System.Drawing.Point(12, 96);
			this.tuecb.Name = "tuecb";
			this.tuecb.Size = new System.Drawing.Size(86, 21);
			this.tuecb.TabIndex = 3;
			this.tuecb.Text = "Tuesday";
			// 
			// moncb
			// 
			this.moncb.Location = new System.Drawing.Point(12, 75);
			this.moncb.Name = "moncb";
			this.moncb.Size = new System.Drawing.Size(86, 21);
			this.moncb.TabIndex = 2;
			this.moncb.Text = "Monday";
			// 
			// suncb
			// 
			this.suncb.Location = new System.Drawing.Point(105, 117);
			this.suncb.Name = "suncb";
			this.suncb.Size = new System.Drawing.Size(75, 21);
			this.suncb.TabIndex = 8;
			this.suncb.Text = "Sunday";
			// 
			// satcb
			// 
			this.satcb.Location = new System.Drawing.Point(105, 96);
			this.satcb.Name = "satcb";
			this.satcb.Size = new System.Drawing.Size(75, 21);
			this.satcb.TabIndex = 7;
			this.satcb.Text = "Saturday";
			// 
			// fricb
			// 
			this.fricb.Location = new System.Drawing.Point(105, 75);
			this.fricb.Name = "fricb";
			this.fricb.Size = new System.Drawing.Size(75, 21);
			this.fricb.TabIndex = 6;
			this.fricb.Text = "Friday";
			// 
			// thucb
			// 
			this.thucb.Location = new System.Drawing.Point(105, 54);
			this.thucb.Name = "thucb";
			this.thucb.Size = new System.Drawing.Size(75, 21);
			this.thucb.TabIndex = 5;
			this.thucb.Text = "Thursday";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(1, 34);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(179, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "Select the day(s) of the week below:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(87, 12);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(38, 13);
			this.label13.TabIndex = 25;
			this.label13.Text = "weeks";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(4, 12);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 24;
			this.label12.Text = "Every";
			// 
			// weeknum
			// 
			this.weeknum.Location = new System.Drawing.Point(44, 9);
			this.weeknum.Maximum = 4;
			this.weeknum.Minimum = 1;
			this.weeknum.Name = "weeknum";
			this.weeknum.Size = new System.Drawing.Size(39, 20);
			this.weeknum.TabIndex = 0;
			this.weeknum.Value = 1;
			// 
			// yearly
			// 
			this.yearly.Controls.Add(this.label17);
			this.yearly.Controls.Add(this.dayofyear);
			this.yearly.FrameStyle = Janus.Windows.EditControls.FrameStyle.Bottom;
			this.yearly.Location = new System.Drawing.Point(699, 14);
			this.yearly.Name = "yearly";
			this.yearly.Size = new System.Drawing.Size(177, 140);
			this.yearly.TabIndex = 28;
			this.yearly.Visible = false;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(9, 30);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(162, 13);
			this.label17.TabIndex = 28;
			this.label17.Text = "Select the day of the year below:";
			// 
			// dayofyear
			// 
			this.dayofyear.CustomFormat = "MM/dd";
			this.dayofyear.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.dayofyear.DropDownCalendar.FirstMonth = new System.DateTime(2012, 9, 1, 0, 0, 0, 0);
			this.dayofyear.DropDownCalendar.Name = "";
			this.dayofyear.DropDownColumns = 3;
			this.dayofyear.DropDownRows = 4;
			this.dayofyear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dayofyear.Location = new System.Drawing.Point(65, 65);
			this.dayofyear.Name = "dayofyear";
			this.dayofyear.Size = new System.Drawing.Size(63, 20);
			this.dayofyear.TabIndex = 0;
			this.dayofyear.Value = new System.DateTime(2007, 12, 5, 0, 0, 0, 0);
			// 
			// addeditdist
			// 
			this.addeditdist.Controls.Add(this.usecheckmemo);
			this.addeditdist.Controls.Add(this.label159);
			this.addeditdist.Controls.Add(this.costcenter);
			this.addeditdist.Controls.Add(this.addeditacct);
			this.addeditdist.Controls.Add(this.addeditacctlist);
			this.addeditdist.Controls.Add(this.acctid);
			this.addeditdist.Controls.Add(this.detailid);
			this.addeditdist.Controls.Add(this.addeditpct);
			this.addeditdist.Controls.Add(this.addeditamt);
			this.addeditdist.Controls.Add(this.label21);
			this.addeditdist.Controls.Add(this.label98);
			this.addeditdist.Controls.Add(this.vendortaxtype);
			this.addeditdist.Controls.Add(this.addeditmemo);
			this.addeditdist.Controls.Add(this.label96);
			this.addeditdist.Controls.Add(this.label95);
			this.addeditdist.Controls.Add(this.addeditcancel);
			this.addeditdist.Controls.Add(this.addeditsave);
			this.addeditdist.Controls.Add(this.label94);
			this.addeditdist.Controls.Add(this.addedittranaddsub);
			this.addeditdist.Location = new System.Drawing.Point(16, 485);
			this.addeditdist.Name = "addeditdist";
			this.addeditdist.Size = new System.Drawing.Size(345, 142);
			this.addeditdist.TabIndex = 29;
			this.addeditdist.Visible = false;
			// 
			// usecheckmemo
			// 
			this.usecheckmemo.Location = new System.Drawing.Point(234, 59);
			this.usecheckmemo.Name = "usecheckmemo";
			this.usecheckmemo.Size = new System.Drawing.Size(102, 17);
			this.usecheckmemo.TabIndex = 40;
			this.usecheckmemo.Text = "Use Check Memo";
			// 
			// label159
			// 
			this.label159.AutoSize = true;
			this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label159.Location = new System.Drawing.Point(130, 80);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(62, 13);
			this.label159.TabIndex = 39;
			this.label159.Text = "Cost Center";
			// 
			// costcenter
			// 
			costcenter_DesignTimeLayout.LayoutString = resources.GetString("costcenter_DesignTimeLayout.LayoutString");
			this.costcenter.DesignTimeLayout = costcenter_DesignTimeLayout;
			this.costcenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.costcenter.Location = new System.Drawing.Point(192, 77);
			this.costcenter.Name = "costcenter";
			this.costcenter.SelectedIndex = -1;
			this.costcenter.SelectedItem = null;
			this.costcenter.Size = new System.Drawing.Size(95, 20);
			this.costcenter.TabIndex = 7;
			// 
			// addeditacct
			// 
			addeditacct_DesignTimeLayout.LayoutString = resources.GetString("addeditacct_DesignTimeLayout.LayoutString");
			this.addeditacct.DesignTimeLayout = addeditacct_DesignTimeLayout;
			this.addeditacct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.addeditacct.Location = new System.Drawing.Point(67, 23);
			this.addeditacct.Name = "addeditacct";
			this.addeditacct.SelectedIndex = -1;
			this.addeditacct.SelectedItem = null;
			this.addeditacct.Size = new System.Drawing.Size(53, 18);
			this.addeditacct.TabIndex = 1;
			// 
			// addeditacctlist
			// 
			addeditacctlist_DesignTimeLayout.LayoutString = resources.GetString("addeditacctlist_DesignTimeLayout.LayoutString");
			this.addeditacctlist.DesignTimeLayout = addeditacctlist_DesignTimeLayout;
			this.addeditacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.addeditacctlist.Location = new System.Drawing.Point(123, 23);
			this.addeditacctlist.Name = "addeditacctlist";
			this.addeditacctlist.SelectedIndex = -1;
			this.addeditacctlist.SelectedItem = null;
			this.addeditacctlist.Size = new System.Drawing.Size(134, 18);
			this.addeditacctlist.TabIndex = 2;
			// 
			// acctid
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.acctid.Location = new System.Drawing.Point(168, 101);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(68, 20);
			this.acctid.TabIndex = 18;
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// detailid
			// 
			this.detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.detailid.Location = new System.Drawing.Point(91, 101);
			this.detailid.Name = "detailid";
			this.detailid.Size = new System.Drawing.Size(79, 20);
			this.detailid.TabIndex = 16;
			this.detailid.TabStop = false;
			this.detailid.Visible = false;
			this.detailid.TextChanged += new System.EventHandler(this.detailid_TextChanged);
			// 
			// addeditpct
			// 
			this.addeditpct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.addeditpct.FormatString = "N2";
			this.addeditpct.Location = new System.Drawing.Point(67, 41);
			this.addeditpct.Name = "addeditpct";
			this.addeditpct.Size = new System.Drawing.Size(46, 18);
			this.addeditpct.TabIndex = 3;
			this.addeditpct.Text = "0.00";
			this.addeditpct.Value = 0M;
			// 
			// addeditamt
			// 
			this.addeditamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.addeditamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
			this.addeditamt.FormatString = "C2";
			this.addeditamt.Location = new System.Drawing.Point(169, 41);
			this.addeditamt.Name = "addeditamt";
			this.addeditamt.Size = new System.Drawing.Size(66, 18);
			this.addeditamt.TabIndex = 4;
			this.addeditamt.Text = "$0.00";
			this.addeditamt.Value = 0;
			this.addeditamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.addeditamt.Click += new System.EventHandler(this.addeditamt_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(7, 80);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(58, 13);
			this.label21.TabIndex = 35;
			this.label21.Text = "1099 Type";
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(7, 44);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(54, 13);
			this.label98.TabIndex = 10;
			this.label98.Text = "% of Total";
			// 
			// vendortaxtype
			// 
			vendortaxtype_DesignTimeLayout.LayoutString = resources.GetString("vendortaxtype_DesignTimeLayout.LayoutString");
			this.vendortaxtype.DesignTimeLayout = vendortaxtype_DesignTimeLayout;
			this.vendortaxtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.vendortaxtype.Location = new System.Drawing.Point(67, 78);
			this.vendortaxtype.Name = "vendortaxtype";
			this.vendortaxtype.SelectedIndex = -1;
			this.vendortaxtype.SelectedItem = null;
			this.vendortaxtype.Size = new System.Drawing.Size(60, 18);
			this.vendortaxtype.TabIndex = 6;
			// 
			// addeditmemo
			// 
			this.addeditmemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.addeditmemo.Location = new System.Drawing.Point(67, 59);
			this.addeditmemo.MaxLength = 30;
			this.addeditmemo.Name = "addeditmemo";
			this.addeditmemo.Size = new System.Drawing.Size(161, 18);
			this.addeditmemo.TabIndex = 5;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(25, 61);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(36, 13);
			this.label96.TabIndex = 4;
			this.label96.Text = "Memo";
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(120, 44);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(43, 13);
			this.label95.TabIndex = 3;
			this.label95.Text = "Amount";
			this.label95.Click += new System.EventHandler(this.label95_Click);
			// 
			// addeditcancel
			// 
			this.addeditcancel.Location = new System.Drawing.Point(293, 110);
			this.addeditcancel.Name = "addeditcancel";
			this.addeditcancel.Size = new System.Drawing.Size(43, 20);
			this.addeditcancel.TabIndex = 9;
			this.addeditcancel.Text = "&Cancel";
			this.addeditcancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.addeditcancel.Click += new System.EventHandler(this.addeditcancel_Click);
			// 
			// addeditsave
			// 
			this.addeditsave.Location = new System.Drawing.Point(241, 110);
			this.addeditsave.Name = "addeditsave";
			this.addeditsave.Size = new System.Drawing.Size(46, 20);
			this.addeditsave.TabIndex = 8;
			this.addeditsave.Text = "&Save";
			this.addeditsave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.addeditsave.Click += new System.EventHandler(this.addeditsave_Click);
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(14, 25);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(47, 13);
			this.label94.TabIndex = 0;
			this.label94.Text = "Account";
			// 
			// addedittranaddsub
			// 
			this.addedittranaddsub.AutoSize = true;
			this.addedittranaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addedittranaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.addedittranaddsub.Location = new System.Drawing.Point(237, 39);
			this.addedittranaddsub.Name = "addedittranaddsub";
			this.addedittranaddsub.Size = new System.Drawing.Size(22, 24);
			this.addedittranaddsub.TabIndex = 16;
			this.addedittranaddsub.Text = "+";
			this.addedittranaddsub.Visible = false;
			// 
			// recurringbtn
			// 
			this.recurringbtn.Location = new System.Drawing.Point(12, 438);
			this.recurringbtn.Name = "recurringbtn";
			this.recurringbtn.Size = new System.Drawing.Size(283, 25);
			this.recurringbtn.TabIndex = 12;
			this.recurringbtn.Text = "&Splits >>>";
			this.recurringbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.recurringbtn.Click += new System.EventHandler(this.recurringbtn_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(-2, 289);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(90, 13);
			this.label20.TabIndex = 30;
			this.label20.Text = "Account Number:";
			// 
			// acctnum
			// 
			this.acctnum.Location = new System.Drawing.Point(91, 286);
			this.acctnum.MaxLength = 19;
			this.acctnum.Name = "acctnum";
			this.acctnum.Size = new System.Drawing.Size(113, 20);
			this.acctnum.TabIndex = 7;
			// 
			// monthlyamt
			// 
			this.monthlyamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.monthlyamt.FormatString = "C2";
			this.monthlyamt.Location = new System.Drawing.Point(91, 312);
			this.monthlyamt.Name = "monthlyamt";
			this.monthlyamt.Size = new System.Drawing.Size(68, 20);
			this.monthlyamt.TabIndex = 8;
			this.monthlyamt.Text = "$0.00";
			this.monthlyamt.Value = 0M;
			// 
			// closewinonsave
			// 
			this.closewinonsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.closewinonsave.Location = new System.Drawing.Point(2, 337);
			this.closewinonsave.Name = "closewinonsave";
			this.closewinonsave.Size = new System.Drawing.Size(25, 20);
			this.closewinonsave.TabIndex = 33;
			this.closewinonsave.TabStop = false;
			this.closewinonsave.Visible = false;
			// 
			// ledgerlist
			// 
			this.ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.ledgerlist.ColumnAutoResize = true;
			ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
			this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
			this.ledgerlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ledgerlist.GroupByBoxVisible = false;
			this.ledgerlist.Location = new System.Drawing.Point(91, 368);
			this.ledgerlist.Name = "ledgerlist";
			this.ledgerlist.Size = new System.Drawing.Size(204, 64);
			this.ledgerlist.TabIndex = 36;
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(225, 263);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(75, 20);
			this.listid.TabIndex = 37;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
			// 
			// shipcitystzip
			// 
			this.shipcitystzip.Location = new System.Drawing.Point(125, 213);
			this.shipcitystzip.Name = "shipcitystzip";
			this.shipcitystzip.Size = new System.Drawing.Size(170, 20);
			this.shipcitystzip.TabIndex = 41;
			// 
			// shipaddr2
			// 
			this.shipaddr2.Location = new System.Drawing.Point(125, 187);
			this.shipaddr2.Name = "shipaddr2";
			this.shipaddr2.Size = new System.Drawing.Size(170, 20);
			this.shipaddr2.TabIndex = 40;
			// 
			// shipaddr1
			// 
			this.shipaddr1.Location = new System.Drawing.Point(125, 161);
			this.shipaddr1.Name = "shipaddr1";
			this.shipaddr1.Size = new System.Drawing.Size(170, 20);
			this.shipaddr1.TabIndex = 38;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(24, 190);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(101, 13);
			this.label22.TabIndex = 43;
			this.label22.Text = "Shipping Address 2:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(2, 216);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(123, 13);
			this.label23.TabIndex = 42;
			this.label23.Text = "Shipping City, State, Zip:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(24, 164);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(101, 13);
			this.label24.TabIndex = 39;
			this.label24.Text = "Shipping Address 1:";
			// 
			// staxtypelist
			// 
			this.staxtypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			staxtypelist_DesignTimeLayout.LayoutString = resources.GetString("staxtypelist_DesignTimeLayout.LayoutString");
			this.staxtypelist.DesignTimeLayout = staxtypelist_DesignTimeLayout;
			this.staxtypelist.Location = new System.Drawing.Point(127, 261);
			this.staxtypelist.Name = "staxtypelist";
			this.staxtypelist.SelectedIndex = -1;
			this.staxtypelist.SelectedItem = null;
			this.staxtypelist.Size = new System.Drawing.Size(168, 20);
			this.staxtypelist.TabIndex = 108;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(4, 264);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(121, 13);
			this.label25.TabIndex = 109;
			this.label25.Text = "Default Sales Tax Type:";
			// 
			// begbal
			// 
			this.begbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.begbal.FormatString = "C2";
			this.begbal.Location = new System.Drawing.Point(232, 311);
			this.begbal.Name = "begbal";
			this.begbal.Size = new System.Drawing.Size(64, 20);
			this.begbal.TabIndex = 111;
			this.begbal.Text = "$0.00";
			this.begbal.Value = 0M;
			this.begbal.Visible = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(163, 314);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(68, 13);
			this.label26.TabIndex = 110;
			this.label26.Text = "Beg Balance";
			this.label26.Visible = false;
			// 
			// picklist_vendor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1297, 671);
			this.Controls.Add(this.yearly);
			this.Controls.Add(this.weekly);
			this.Controls.Add(this.daycombo);
			this.Controls.Add(this.nthcombo);
			this.Controls.Add(this.addeditdist);
			this.Controls.Add(this.monthdayrb2);
			this.Controls.Add(this.begbal);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.staxtypelist);
			this.Controls.Add(this.shipcitystzip);
			this.Controls.Add(this.shipaddr2);
			this.Controls.Add(this.shipaddr1);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.ledgerlist);
			this.Controls.Add(this.closewinonsave);
			this.Controls.Add(this.monthlyamt);
			this.Controls.Add(this.acctnum);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.recurringbtn);
			this.Controls.Add(this.splitedit);
			this.Controls.Add(this.splitdel);
			this.Controls.Add(this.splitadd);
			this.Controls.Add(this.splitbox);
			this.Controls.Add(this.splitgrid);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.memo);
			this.Controls.Add(this.taxid);
			this.Controls.Add(this.citystzip);
			this.Controls.Add(this.addr2);
			this.Controls.Add(this.addr1);
			this.Controls.Add(this.name);
			this.Controls.Add(this.misc1099);
			this.Controls.Add(this.telephone);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.vendorid);
			this.Controls.Add(this.vendorinfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "picklist_vendor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vendors";
			this.Load += new System.EventHandler(this.picklist_vendor_Load);
			((System.ComponentModel.ISupportInitialize)(this.vendorinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitbox)).EndInit();
			this.splitbox.ResumeLayout(false);
			this.splitbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recurringbox)).EndInit();
			this.recurringbox.ResumeLayout(false);
			this.recurringbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.monthly)).EndInit();
			this.monthly.ResumeLayout(false);
			this.monthly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.monthdaybox)).EndInit();
			this.monthdaybox.ResumeLayout(false);
			this.monthdaybox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitdtlgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.weekly)).EndInit();
			this.weekly.ResumeLayout(false);
			this.weekly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.yearly)).EndInit();
			this.yearly.ResumeLayout(false);
			this.yearly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.addeditdist)).EndInit();
			this.addeditdist.ResumeLayout(false);
			this.addeditdist.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.costcenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addeditacct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addeditacctlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendortaxtype)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.staxtypelist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
