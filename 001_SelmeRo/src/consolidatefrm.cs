/*
 * Merges one ledger record into another and then deletes the source: a chart-of-accounts entry, a
 * vendor or a cost center. The hidden consolidatetype box picks the mode ("VENDOR", "COSTCTR",
 * anything else means accounts), and for accounts the hidden typeid box picks the table and the
 * ACCT range. On Load the "from" list is filled. Each change of the "from" value refills the "to"
 * list without the chosen record. Ok asks for confirmation, has dbutil move the data onto the
 * target, deletes the source row, then hides and disposes the form. Both hidden boxes are read in
 * Load, so their Text must be set before the form is shown. Every database helper opens and closes
 * its own OleDb connection to mainfrm.currentledger.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX.EditControls;

namespace selmero
{
	public class consolidatefrm : Form
	{
		private IContainer components;

		private MultiColumnCombo from_acct;

		private MultiColumnCombo to_acct;

		private Label from_lbl;

		private Label to_lbl;

		private Janus.Windows.EditControls.UIButton cancelbtn;

		private Janus.Windows.EditControls.UIButton okbtn;

		private EditBox groupid;

		private EditBox typeid;

		private EditBox acctid;

		private EditBox consolidatetype;

		public consolidatefrm()
		{
			InitializeComponent();
			// Subscribed after InitializeComponent, so the designer's SelectedIndex = -1
			// assignment never reaches the handler. The "to" list is filled only from this
			// handler, so it stays empty until from_acct's value changes.
			from_acct.ValueChanged += from_acct_ValueChanged;
		}

		private void from_acct_ValueChanged(object sender, EventArgs e)
		{
			// The same upper-cased dispatch is used in Load and Ok, so a type of "vendor" or
			// "Vendor" behaves like "VENDOR".
			string text = consolidatetype.Text.ToUpper();
			if (text == "VENDOR")
			{
				filltovendorlist();
			}
			else if (text == "COSTCTR")
			{
				filltocostctrlist();
			}
			else
			{
				filltoacctlist();
			}
		}

		private void cancelbtn_Click(object sender, EventArgs e)
		{
			// The form is disposed after hiding, so an instance cannot be shown again after Cancel
			// or Ok.
			Hide();
			Dispose();
		}

		private void okbtn_Click(object sender, EventArgs e)
		{
			// The consolidate method for the mode runs, and the form closes afterwards whether or
			// not the user confirmed. Answering No therefore closes the dialog with nothing
			// changed.
			string text = consolidatetype.Text.ToUpper();
			if (text == "VENDOR")
			{
				consolidate_vendor();
			}
			else if (text == "COSTCTR")
			{
				consolidate_costcenter();
			}
			else
			{
				consolidate_acct();
			}
			Hide();
			Dispose();
		}

		/// <summary>
		/// Merges the selected source account into the target account. It optionally sums their
		/// beginning balances first, then has dbutil combine the records and journals, and finally
		/// deletes the source row. Worked example: the source BEG_BAL is 1500 and the target is
		/// 250; the target is rewritten to 1750 before the source is removed.
		/// </summary>
		private void consolidate_acct()
		{
			dbutil dbutil = new dbutil();
			double begbalfrom = 0.0;
			double begbalto = 0.0;
			double num = 0.0;
			string text = "";
			string text2 = typeid.Text;
			// Same mapping as the switches below: "1" gives assets, "2" liabilty, "3" equity, and
			// "4", "5" and "6" all give "acount ". Any other value leaves text empty.
			if (!(text2 == "1"))
			{
				if (text2 == "2")
				{
					text = "liabilty";
				}
				else if (text2 == "3")
				{
					text = "equity";
				}
				else if (!(text2 == "4"))
				{
					if (!(text2 == "5"))
					{
						if (text2 == "6")
						{
							text = "acount ";
						}
					}
					else
					{
						text = "acount ";
					}
				}
				else
				{
					text = "acount ";
				}
			}
			else
			{
				text = "assets";
			}
			if (MessageBox.Show("Are you sure you want to combine " + from_acct.Text + " with " + to_acct.Text, "Are you sure?", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			// Only the three balance-sheet tables get the beginning-balance prompt. Types 4 to 6
			// (and an unmatched typeid) go straight to consolidation.
			if (text == "assets" || text == "liabilty" || text == "equity")
			{
				if (MessageBox.Show("Do you wish to combine beginning balances?", "Combine Balances?", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Both balances are read by SEQUENCE, taken from the hidden column of each
					// combo's current row.
					begbalfrom = dbutil.getbegbal(text, from_acct.DropDownList.GetValue("SEQUENCE").ToString());
					begbalto = dbutil.getbegbal(text, to_acct.DropDownList.GetValue("SEQUENCE").ToString());
					num = begbalfrom + begbalto;
					// The sum is passed as text through num.ToString(), which uses the current
					// culture's number format. It is written to the target row only, because the
					// source row is deleted a few lines later.
					updatebegbal(num.ToString(), to_acct.DropDownList.GetValue("SEQUENCE").ToString());
				}
			}
			Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
			// This must run before deleteacct. deleteacct reads the source SEQUENCE from the same
			// combo row, so the selection must not change in between.
			dbutil.consolidateaccts(from_acct.DropDownList.GetValue("SEQUENCE").ToString(), to_acct.DropDownList.GetValue("SEQUENCE").ToString(), combinejournals: true);
			deleteacct();
			Cursor = Cursors.Default;
			MessageBox.Show("Consolidation Complete", "Account Consolidation");
		}

		private void consolidatefrm_Load(object sender, EventArgs e)
		{
			// For accounts the labels keep their designer text. Only the vendor and cost-center
			// modes relabel them.
			string text = consolidatetype.Text.ToUpper();
			if (text == "VENDOR")
			{
				fillfromvendorlist();
				from_lbl.Text = "Vendor to Delete:";
				to_lbl.Text = "Vendor to Consolidate to:";
			}
			else if (text == "COSTCTR")
			{
				fillfromcostctrlist();
				from_lbl.Text = "Cost Center to Delete:";
				to_lbl.Text = "Cost Center to Consolidate to:";
			}
			else
			{
				fillfromacctlist();
			}
		}

		/// <summary>
		/// Fills the "from" combo with the accounts of the table chosen by typeid. Types 4 to 6
		/// share one table and are split by val(ACCT) ranges. Example: ACCT "4100" appears for type
		/// 4. ACCT "5200" with ACCT_TYPE 30 appears for type 6 but not type 5. ACCT "12000" with
		/// ACCT_TYPE 10 appears for neither.
		/// </summary>
		private void fillfromacctlist()
		{
			string text = "";
			string text2 = "";
			switch (typeid.Text)
			{
			case "1":
				text = "assets";
				text2 = "";
				break;
			case "2":
				text = "liabilty";
				text2 = "";
				break;
			case "3":
				text = "equity";
				text2 = "";
				break;
			case "4":
				text = "acount ";
				text2 = " and val(ACCT)>=4000 and val(ACCT)<=4999";
				break;
			case "5":
				text = "acount ";
				text2 = " and val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30";
				break;
			case "6":
				text = "acount ";
				text2 = " and val(ACCT)>=5000 and val(ACCT_TYPE)=30";
				break;
			}
			// The "to" combo's structure is cleared here as well, so columns from an earlier fill
			// don't linger before filltoacctlist rebuilds it.
			from_acct.DropDownList.ClearStructure();
			from_acct.DropDownList.Columns.Clear();
			from_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			from_acct.DropDownList.ColumnAutoResize = true;
			from_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			DataSet dataSet = new DataSet();
			// text2 starts with " and", so it attaches straight after the GROUP_SEQ test. Only
			// rows with a non-empty GROUP_SEQ are listed. ACCTNAME joins ACCT and SUB_ACCT with "
			// - ". TRIM(ACCT) sorts as text, so "1000" comes before "200".
			string text3 = "SELECT SEQUENCE,ACCT & ' - ' & SUB_ACCT AS ACCTNAME FROM " + text + " WHERE LEN(GROUP_SEQ) >0 AND [GROUP_SEQ] IS NOT NULL" + text2 + " ORDER BY TRIM(ACCT)";
			oleDbCommand.CommandText = text3;
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			// Binding goes through the DataSet's view manager, with DataMember naming the table
			// that Fill created under the same name.
			from_acct.DataSource = dataSet.DefaultViewManager;
			from_acct.DataMember = text;
			from_acct.DisplayMember = "ACCTNAME";
			from_acct.ValueMember = "SEQUENCE";
			from_acct.DropDownList.Columns.Add("ACCTNAME", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["ACCTNAME"].Visible = true;
			// SEQUENCE is added as a hidden column. The other methods read the record key from it
			// through DropDownList.GetValue("SEQUENCE").
			from_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			// Selecting the first row changes from_acct's value. That is the route by which the
			// "to" list gets its first fill through from_acct_ValueChanged.
			from_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Builds the "to" list from the same table and range as the "from" list, leaving out the
		/// record whose SEQUENCE is currently selected in from_acct. That way an account cannot be
		/// merged into itself.
		/// </summary>
		private void filltoacctlist()
		{
			string text = "";
			string text2 = "";
			switch (typeid.Text)
			{
			case "1":
				text = "assets";
				text2 = "";
				break;
			case "2":
				text = "liabilty";
				text2 = "";
				break;
			case "3":
				text = "equity";
				text2 = "";
				break;
			case "4":
				text = "acount ";
				text2 = " and val(ACCT)>=4000 and val(ACCT)<=4999";
				break;
			case "5":
				text = "acount ";
				text2 = " and val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30";
				break;
			case "6":
				text = "acount ";
				text2 = " and val(ACCT)>=5000 and val(ACCT_TYPE)=30";
				break;
			}
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			DataSet dataSet = new DataSet();
			// The ? placeholder is bound by position, not by the "@SEQUENCE" name. Any extra ?
			// added to text2 would need a parameter inserted in matching order.
			string text3 = "SELECT SEQUENCE,ACCT & ' - ' & SUB_ACCT AS ACCTNAME FROM " + text + " WHERE LEN(GROUP_SEQ) >0 AND [GROUP_SEQ] IS NOT NULL AND SEQUENCE<>? " + text2 + " ORDER BY TRIM(ACCT)";
			oleDbCommand.CommandText = text3;
			// Convert.ToString yields an empty string when GetValue returns null, so no exception
			// is thrown here.
			oleDbCommand.Parameters.AddWithValue("@SEQUENCE", Convert.ToString(from_acct.DropDownList.GetValue("SEQUENCE")));
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			to_acct.DataSource = dataSet.DefaultViewManager;
			to_acct.DataMember = text;
			to_acct.DisplayMember = "ACCTNAME";
			to_acct.ValueMember = "SEQUENCE";
			to_acct.DropDownList.Columns.Add("ACCTNAME", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["ACCTNAME"].Visible = true;
			to_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			to_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Deletes the source account row by the SEQUENCE selected in from_acct, in the table
		/// chosen by typeid.
		/// </summary>
		private void deleteacct()
		{
			string text = "";
			string text2 = "";
			switch (typeid.Text)
			{
			case "1":
				text = "assets";
				break;
			case "2":
				text = "liabilty";
				break;
			case "3":
				text = "equity";
				break;
			case "4":
				text = "acount ";
				break;
			case "5":
				text = "acount ";
				break;
			case "6":
				text = "acount ";
				break;
			}
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			new DataSet();
			text2 = "DELETE FROM " + text + " WHERE SEQUENCE=?";
			oleDbCommand.CommandText = text2;
			oleDbCommand.Parameters.AddWithValue("@SEQUENCE", from_acct.DropDownList.GetValue("SEQUENCE").ToString());
			// The command is only stored on the adapter and executed directly. No DataSet update
			// takes place.
			oleDbDataAdapter.UpdateCommand = oleDbCommand;
			oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
			oleDbConnection.Close();
		}

		/// <summary>
		/// Removes the source vendor. Both the upper-cased NAME and the SEQUENCE must match, so a
		/// row renamed since the list was loaded is not deleted.
		/// </summary>
		private void deletevendor()
		{
			string text = "";
			string text2 = "";
			text = "VENDOR";
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			new DataSet();
			text2 = "DELETE FROM " + text + " WHERE UCASE(NAME)=? AND SEQUENCE=?";
			oleDbCommand.CommandText = text2;
			// OleDb binds these in the order added, which must follow NAME then SEQUENCE as they
			// appear in the SQL.
			oleDbCommand.Parameters.AddWithValue("@NAME", from_acct.Text.ToUpper());
			oleDbCommand.Parameters.AddWithValue("@SEQUENCE", from_acct.DropDownList.GetValue("SEQUENCE").ToString());
			oleDbDataAdapter.UpdateCommand = oleDbCommand;
			oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
			oleDbConnection.Close();
		}

		/// <summary>
		/// Same as deletevendor but on the COSTCTR table.
		/// </summary>
		private void deletecostctr()
		{
			string text = "";
			string text2 = "";
			text = "COSTCTR";
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			new DataSet();
			text2 = "DELETE FROM " + text + " WHERE UCASE(NAME)=? AND SEQUENCE=?";
			oleDbCommand.CommandText = text2;
			oleDbCommand.Parameters.AddWithValue("@NAME", from_acct.Text.ToUpper());
			oleDbCommand.Parameters.AddWithValue("@SEQUENCE", from_acct.DropDownList.GetValue("SEQUENCE").ToString());
			oleDbDataAdapter.UpdateCommand = oleDbCommand;
			oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
			oleDbConnection.Close();
		}

		/// <summary>
		/// Overwrites BEG_BAL on the row with the given SEQUENCE. The value arrives as text and the
		/// provider converts it. The table comes from the same typeid mapping as the other account
		/// helpers.
		/// </summary>
		private void updatebegbal(string begbal, string seq)
		{
			string text = "";
			string text2 = "";
			switch (typeid.Text)
			{
			case "1":
				text = "assets";
				break;
			case "2":
				text = "liabilty";
				break;
			case "3":
				text = "equity";
				break;
			case "4":
				text = "acount ";
				break;
			case "5":
				text = "acount ";
				break;
			case "6":
				text = "acount ";
				break;
			}
			OleDbConnection oleDbConnection = new OleDbConnection(new dbutil().getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			new DataSet();
			text2 = "UPDATE " + text + " SET BEG_BAL=? WHERE SEQUENCE=?";
			oleDbCommand.CommandText = text2;
			oleDbCommand.Parameters.AddWithValue("@BEG_BAL", begbal);
			oleDbCommand.Parameters.AddWithValue("@SEQUENCE", seq);
			oleDbDataAdapter.UpdateCommand = oleDbCommand;
			oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
			oleDbConnection.Close();
		}

		/// <summary>
		/// Lists every vendor, unfiltered and sorted by trimmed name. Like fillfromacctlist, it
		/// resets both combos and selects the first row.
		/// </summary>
		private void fillfromvendorlist()
		{
			string text = "";
			DataSet dataSet = default(DataSet);
			string text2 = "";
			text = "VENDOR";
			from_acct.DropDownList.ClearStructure();
			from_acct.DropDownList.Columns.Clear();
			from_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			from_acct.DropDownList.ColumnAutoResize = true;
			from_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			text2 = "SELECT [SEQUENCE],[NAME] FROM " + text + " ORDER BY TRIM(NAME)";
			oleDbCommand.CommandText = text2;
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			from_acct.DataSource = dataSet.DefaultViewManager;
			from_acct.DataMember = text;
			from_acct.DisplayMember = "NAME";
			from_acct.ValueMember = "SEQUENCE";
			from_acct.DropDownList.Columns.Add("NAME", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["NAME"].Visible = true;
			from_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			from_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Cost-center counterpart of fillfromvendorlist, reading the COSTCTR table.
		/// </summary>
		private void fillfromcostctrlist()
		{
			string text = "";
			DataSet dataSet = default(DataSet);
			string text2 = "";
			text = "COSTCTR";
			from_acct.DropDownList.ClearStructure();
			from_acct.DropDownList.Columns.Clear();
			from_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			from_acct.DropDownList.ColumnAutoResize = true;
			from_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			text2 = "SELECT [SEQUENCE],[NAME] FROM " + text + " ORDER BY TRIM(NAME)";
			oleDbCommand.CommandText = text2;
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			from_acct.DataSource = dataSet.DefaultViewManager;
			from_acct.DataMember = text;
			from_acct.DisplayMember = "NAME";
			from_acct.ValueMember = "SEQUENCE";
			from_acct.DropDownList.Columns.Add("NAME", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["NAME"].Visible = true;
			from_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			from_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			from_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Refills the "to" vendor list with every vendor whose NAME differs from the selected
		/// source's display text. Exclusion is by name, not SEQUENCE. Example: with two vendors
		/// both named "ACME", picking either hides both from the target list.
		/// </summary>
		private void filltovendorlist()
		{
			string text = "";
			DataSet dataSet = default(DataSet);
			string text2 = "";
			OleDbDataAdapter oleDbDataAdapter = default(OleDbDataAdapter);
			OleDbCommand oleDbCommand = default(OleDbCommand);
			string text3 = "";
			// No selection yet, as when the designer resets the index, leaves the "to" list
			// untouched.
			if (from_acct.SelectedIndex == -1)
			{
				return;
			}
			try
			{
				// The result is discarded. The call only serves as a check: if the row has no
				// SEQUENCE value, ToString throws and the method returns without refilling.
				from_acct.DropDownList.GetValue("SEQUENCE").ToString();
				text3 = from_acct.Text;
			}
			catch (Exception)
			{
				return;
			}
			text = "VENDOR";
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			oleDbCommand = oleDbConnection.CreateCommand();
			oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			text2 = "SELECT [SEQUENCE],[NAME] FROM " + text + " WHERE [NAME]<>? ORDER BY TRIM(NAME)";
			oleDbCommand.CommandText = text2;
			oleDbCommand.Parameters.AddWithValue("@NAME", text3);
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			to_acct.DataSource = dataSet.DefaultViewManager;
			to_acct.DataMember = text;
			to_acct.DisplayMember = "NAME";
			to_acct.ValueMember = "SEQUENCE";
			to_acct.DropDownList.Columns.Add("NAME", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["NAME"].Visible = true;
			to_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			to_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Cost-center counterpart of filltovendorlist, with the same early exits and the same
		/// exclusion by NAME.
		/// </summary>
		private void filltocostctrlist()
		{
			string text = "";
			DataSet dataSet = default(DataSet);
			string text2 = "";
			OleDbDataAdapter oleDbDataAdapter = default(OleDbDataAdapter);
			OleDbCommand oleDbCommand = default(OleDbCommand);
			string text3 = "";
			if (from_acct.SelectedIndex == -1)
			{
				return;
			}
			try
			{
				from_acct.DropDownList.GetValue("SEQUENCE").ToString();
				text3 = from_acct.Text;
			}
			catch (Exception)
			{
				return;
			}
			text = "COSTCTR";
			to_acct.DropDownList.ClearStructure();
			to_acct.DropDownList.Columns.Clear();
			to_acct.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			to_acct.DropDownList.ColumnAutoResize = true;
			to_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
			oleDbConnection.Open();
			oleDbCommand = oleDbConnection.CreateCommand();
			oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			text2 = "SELECT [SEQUENCE],[NAME] FROM " + text + " WHERE [NAME]<>? ORDER BY TRIM(NAME)";
			oleDbCommand.CommandText = text2;
			oleDbCommand.Parameters.AddWithValue("@NAME", text3);
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, text);
			DataTable dataTable = dataSet.Tables[text];
			to_acct.DataSource = dataSet.DefaultViewManager;
			to_acct.DataMember = text;
			to_acct.DisplayMember = "NAME";
			to_acct.ValueMember = "SEQUENCE";
			to_acct.DropDownList.Columns.Add("NAME", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["NAME"].Visible = true;
			to_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			to_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
			to_acct.SelectedIndex = 0;
			oleDbConnection.Close();
		}

		/// <summary>
		/// Proceeds unless the user answers No. dbutil receives both SEQUENCE keys plus the
		/// target's display name. The source row is deleted only after that call returns.
		/// </summary>
		private void consolidate_vendor()
		{
			dbutil dbutil = new dbutil();
			if (MessageBox.Show("Are you sure you want to combine " + from_acct.Text + " with " + to_acct.Text, "Are you sure?", MessageBoxButtons.YesNo) != DialogResult.No)
			{
				Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
				dbutil.consolidatevendors(from_acct.DropDownList.GetValue("SEQUENCE").ToString(), to_acct.DropDownList.GetValue("SEQUENCE").ToString(), to_acct.Text);
				deletevendor();
				Cursor = Cursors.Default;
				MessageBox.Show("Consolidation Complete", "Vendor Consolidation");
			}
		}

		/// <summary>
		/// Same flow as consolidate_vendor, calling dbutil.consolidatecostctrs and deletecostctr.
		/// </summary>
		private void consolidate_costcenter()
		{
			dbutil dbutil = new dbutil();
			if (MessageBox.Show("Are you sure you want to combine " + from_acct.Text + " with " + to_acct.Text, "Are you sure?", MessageBoxButtons.YesNo) != DialogResult.No)
			{
				Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
				dbutil.consolidatecostctrs(from_acct.DropDownList.GetValue("SEQUENCE").ToString(), to_acct.DropDownList.GetValue("SEQUENCE").ToString(), to_acct.Text);
				deletecostctr();
				Cursor = Cursors.Default;
				MessageBox.Show("Consolidation Complete", "Cost Center Consolidation");
			}
		}

		/// <summary>
		/// Disposes the designer's component container along with the form. cancelbtn_Click and
		/// okbtn_Click reach this through Dispose().
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The two combos load their grid layouts from the form's resources. The
		/// four pink edit boxes are invisible and out of the tab order; they serve only as carriers
		/// for values such as typeid and consolidatetype. Load is wired here, while ValueChanged is
		/// wired in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout GridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(selmero.consolidatefrm));
			Janus.Windows.GridEX.GridEXLayout GridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
			this.from_acct = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.to_acct = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.from_lbl = new System.Windows.Forms.Label();
			this.to_lbl = new System.Windows.Forms.Label();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.okbtn = new Janus.Windows.EditControls.UIButton();
			this.groupid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.typeid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.consolidatetype = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.from_acct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.to_acct)).BeginInit();
			this.SuspendLayout();
			// 
			// from_acct
			// 
			GridEXLayout.LayoutString = componentResourceManager.GetString("from_acct_DesignTimeLayout.LayoutString");
			this.from_acct.DesignTimeLayout = GridEXLayout;
			this.from_acct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.from_acct.Location = new System.Drawing.Point(12, 47);
			this.from_acct.Name = "from_acct";
			this.from_acct.SelectedIndex = -1;
			this.from_acct.SelectedItem = null;
			this.from_acct.Size = new System.Drawing.Size(289, 18);
			this.from_acct.TabIndex = 2;
			// 
			// to_acct
			// 
			GridEXLayout2.LayoutString = componentResourceManager.GetString("to_acct_DesignTimeLayout.LayoutString");
			this.to_acct.DesignTimeLayout = GridEXLayout2;
			this.to_acct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.to_acct.Location = new System.Drawing.Point(12, 118);
			this.to_acct.Name = "to_acct";
			this.to_acct.SelectedIndex = -1;
			this.to_acct.SelectedItem = null;
			this.to_acct.Size = new System.Drawing.Size(289, 18);
			this.to_acct.TabIndex = 3;
			// 
			// from_lbl
			// 
			this.from_lbl.AutoSize = true;
			this.from_lbl.Location = new System.Drawing.Point(12, 31);
			this.from_lbl.Name = "from_lbl";
			this.from_lbl.Size = new System.Drawing.Size(90, 13);
			this.from_lbl.TabIndex = 4;
			this.from_lbl.Text = "Acount to Delete:";
			// 
			// to_lbl
			// 
			this.to_lbl.AutoSize = true;
			this.to_lbl.Location = new System.Drawing.Point(12, 102);
			this.to_lbl.Name = "to_lbl";
			this.to_lbl.Size = new System.Drawing.Size(126, 13);
			this.to_lbl.TabIndex = 5;
			this.to_lbl.Text = "Acount to Consolidate to:";
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(176, 155);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(52, 26);
			this.cancelbtn.TabIndex = 7;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// okbtn
			// 
			this.okbtn.Location = new System.Drawing.Point(83, 155);
			this.okbtn.Name = "okbtn";
			this.okbtn.Size = new System.Drawing.Size(52, 26);
			this.okbtn.TabIndex = 6;
			this.okbtn.Text = "&Ok";
			this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
			// 
			// groupid
			// 
			this.groupid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.groupid.Location = new System.Drawing.Point(12, 71);
			this.groupid.Name = "groupid";
			this.groupid.Size = new System.Drawing.Size(144, 20);
			this.groupid.TabIndex = 29;
			this.groupid.TabStop = false;
			this.groupid.Visible = false;
			// 
			// typeid
			// 
			this.typeid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.typeid.Location = new System.Drawing.Point(225, 95);
			this.typeid.Name = "typeid";
			this.typeid.Size = new System.Drawing.Size(75, 20);
			this.typeid.TabIndex = 28;
			this.typeid.TabStop = false;
			this.typeid.Visible = false;
			// 
			// acctid
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.acctid.Location = new System.Drawing.Point(157, 71);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(144, 20);
			this.acctid.TabIndex = 30;
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// consolidatetype
			// 
			this.consolidatetype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.consolidatetype.Location = new System.Drawing.Point(144, 95);
			this.consolidatetype.Name = "consolidatetype";
			this.consolidatetype.Size = new System.Drawing.Size(75, 20);
			this.consolidatetype.TabIndex = 31;
			this.consolidatetype.TabStop = false;
			this.consolidatetype.Visible = false;
			// 
			// consolidatefrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 190);
			this.Controls.Add(this.consolidatetype);
			this.Controls.Add(this.acctid);
			this.Controls.Add(this.groupid);
			this.Controls.Add(this.typeid);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.okbtn);
			this.Controls.Add(this.to_lbl);
			this.Controls.Add(this.from_lbl);
			this.Controls.Add(this.to_acct);
			this.Controls.Add(this.from_acct);
			this.Name = "consolidatefrm";
			this.Text = "Consolidate Accounts";
			this.Load += new System.EventHandler(this.consolidatefrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.from_acct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.to_acct)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
