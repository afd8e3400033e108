using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// The contact manager: the ledger's employees (the payroll accounts with their EMPLOYEE rows),
	/// its vendors, or both, as contacttype says ("employee", "vendor", anything else all). A vendor
	/// is added and edited in the vendor form, an employee in the payroll account's form, as the
	/// pick lists and the transaction window open them.
	/// </summary>
	public partial class contactsfrm : Form
	{
		public contactsfrm()
		{
			InitializeComponent();
			this.contactgrid.DoubleClick += new EventHandler(this.editbtn_Click);
		}

		private void contactsfrm_Load(object sender, EventArgs e)
		{
			newvendorbtn.Visible = contacttype.Text != "employee";
			newemployeebtn.Visible = contacttype.Text != "vendor";
			fillcontactgrid();
		}

		private void fillcontactgrid()
		{
			string vendors = "select 'Vendor' AS CONTACTTYPE,[SEQUENCE],NAME,ADDRESS,CITYSTZIP,TELEPHONE,'' AS GROUP_SEQ,'' AS ACCT from VENDOR";
			string employees = "select 'Employee' AS CONTACTTYPE,ACOUNT.[SEQUENCE],ACOUNT.SUB_ACCT AS NAME,EMPLOYEE.ADDRESS,EMPLOYEE.CITYSTZIP,EMPLOYEE.TELEPHONE,ACOUNT.GROUP_SEQ,ACOUNT.ACCT from EMPLOYEE,ACOUNT where EMPLOYEE.ACCT_SEQ=ACOUNT.[SEQUENCE]";
			string sql;
			switch (contacttype.Text)
			{
				case "employee":
					sql = employees;
					break;
				case "vendor":
					sql = vendors;
					break;
				default:
					sql = vendors + " UNION ALL " + employees;
					break;
			}
			contactgrid.ClearStructure();
			dbutil db = new dbutil();
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = sql + " order by NAME";
			da.SelectCommand = cmd;
			da.Fill(ds, "CONTACTS");
			cn.Close();
			contactgrid.DataSource = ds.DefaultViewManager;
			contactgrid.DataMember = "CONTACTS";
			contactgrid.RetrieveStructure();
			for (int j = 0; j < contactgrid.RootTable.Columns.Count; j++)
			{
				contactgrid.RootTable.Columns[j].Selectable = false;
			}
			contactgrid.RootTable.Columns["SEQUENCE"].Visible = false;
			contactgrid.RootTable.Columns["GROUP_SEQ"].Visible = false;
			contactgrid.RootTable.Columns["ACCT"].Visible = false;
			contactgrid.RootTable.Columns["CONTACTTYPE"].Caption = "Type";
			contactgrid.RootTable.Columns["CONTACTTYPE"].Visible = contacttype.Text != "employee" && contacttype.Text != "vendor";
			contactgrid.RootTable.Columns["NAME"].Caption = "Name";
			contactgrid.RootTable.Columns["ADDRESS"].Caption = "Address";
			contactgrid.RootTable.Columns["CITYSTZIP"].Caption = "City, State Zip";
			contactgrid.RootTable.Columns["TELEPHONE"].Caption = "Telephone";
			contactgrid.GroupByBoxVisible = false;
			contactgrid.HideSelection = HideSelection.Highlight;
			contactgrid.SelectedInactiveFormatStyle.BackColor = contactgrid.SelectedFormatStyle.BackColor;
			contactgrid.SelectedInactiveFormatStyle.ForeColor = contactgrid.SelectedFormatStyle.ForeColor;
			contactgrid.AutoSizeColumns();
		}

		private void newvendorbtn_Click(object sender, EventArgs e)
		{
			picklist_vendor f = new picklist_vendor();
			f.Text = "New Vendor";
			f.Width = 305;
			f.Height = 495;
			f.StartPosition = FormStartPosition.CenterParent;
			f.Controls["recurringbtn"].Text = "Splits >>>";
			f.ShowDialog(this);
			fillcontactgrid();
		}

		/// <summary>A new employee is a new payroll sub-account; the account form asks for its group.</summary>
		private void newemployeebtn_Click(object sender, EventArgs e)
		{
			COAacct f = new COAacct();
			f.Text = "Add Sub-Account";
			f.Controls["groupid"].Text = "";
			f.Controls["typeid"].Text = "6";
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowDialog(this);
			fillcontactgrid();
		}

		private void editbtn_Click(object sender, EventArgs e)
		{
			if (contactgrid.RowCount <= 0 || contactgrid.Row < 0)
			{
				return;
			}
			int row = contactgrid.Row;
			if (contactgrid.GetValue("CONTACTTYPE").ToString() == "Vendor")
			{
				picklist_vendor f = new picklist_vendor();
				f.Controls["vendorid"].Text = contactgrid.GetValue("SEQUENCE").ToString();
				f.Text = "Edit Vendor";
				f.Width = 664;
				f.Height = 495;
				f.StartPosition = FormStartPosition.CenterParent;
				f.Controls["recurringbtn"].Text = "Splits <<<";
				f.ShowDialog(this);
			}
			else
			{
				COAacct f = new COAacct();
				f.Text = "Edit Employee Information";
				f.Controls["acctid"].Text = contactgrid.GetValue("SEQUENCE").ToString();
				f.Controls["groupid"].Text = contactgrid.GetValue("GROUP_SEQ").ToString();
				f.Controls["typeid"].Text = "6";
				f.Controls["origacctnum"].Text = contactgrid.GetValue("ACCT").ToString();
				f.StartPosition = FormStartPosition.CenterParent;
				f.ShowDialog(this);
			}
			fillcontactgrid();
			if (row < contactgrid.RowCount)
			{
				contactgrid.Row = row;
			}
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
