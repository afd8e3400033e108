/*
 * Edits one item name in F_LIST, keyed by SEQUENCE in the hidden listid box. If listid is set
 * before the form is shown, Load reads that row through the hidden card-view grid and shows its
 * ITEMNAME. On save, a non-empty listid updates ITEMNAME of that row, while an empty one inserts a
 * new row under a key from dbutil with ITEMTYPE fixed at 8. Both save paths end by hiding and
 * disposing the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	public partial class picklist_scoutingprob : System.Windows.Forms.Form
	{

		public picklist_scoutingprob()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		




		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private void picklist_scoutingprob_Load(object sender, System.EventArgs e)
		{
			// With no key the text box starts empty and a later save inserts.
			if(this.listid.Text.Length > 0)
			{
				fillistinfo();
			}
		}

		private void fillistinfo()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);			
			DataSet mydataset;
			string mytable = "";
			string commandtext ="";
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);

			this.listinfo.ClearStructure();

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();
			mydataset = new DataSet();

			mytable = "F_LIST";
			commandtext = "SELECT * FROM " + mytable + " WHERE [SEQUENCE]=?";

			myoledbcommand.CommandText = commandtext;
			myoledbcommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			mydataadapter.SelectCommand = myoledbcommand;
			mydataadapter.Fill(mydataset,mytable);

			this.listinfo.DataSource = mydataset.DefaultViewManager;
			this.listinfo.DataMember = mytable;
			this.listinfo.RetrieveStructure();
			myoledbconnection.Close();

			if(this.listinfo.RowCount > 0)
			{
				// Positions the grid on its first row so GetValue reads from the fetched record.
				this.listinfo.Row = 0;
				this.listinfo.Col = 0;
				this.listvalue.Text = this.listinfo.GetValue("ITEMNAME").ToString();
			}
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			// No check is made on listvalue here, so an empty box is saved as an empty ITEMNAME.
			if(this.listid.Text.Length > 0)
			{
				updaterec();
			}
			else
			{
				insertrec();
			}
			this.Hide();
			this.Dispose();
		}
		private void updaterec()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);			
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);
			string commandtext ="";
			string mytable;

			mytable = "f_list";

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();

			// Only ITEMNAME is changed; the ITEMTYPE of an existing row is left as it was.
			commandtext = "update " + mytable + " SET  ITEMNAME=? where [SEQUENCE]=?";
			myoledbcommand.CommandText = commandtext;
			myoledbcommand.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
			myoledbcommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			mydataadapter.UpdateCommand = myoledbcommand;
			mydataadapter.UpdateCommand.ExecuteNonQuery();
			myoledbconnection.Close();
		}
		private void insertrec()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);			
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);
			string commandtext ="";
			string mytable;

			mytable = "f_list";

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();
			// The new key goes into listid before the insert runs, so it stays there even if the
			// insert then fails.
			this.listid.Text = mydbutil.getnextsequence();

			// Only SEQUENCE and ITEMNAME are parameters, and they must be added in that order to
			// match the two ? marks.
			commandtext = "insert into " + mytable + " ([SEQUENCE],ITEMTYPE,ITEMNAME)  VALUES (  ? ,8 ,?)";

			myoledbcommand.CommandText = commandtext;
			myoledbcommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			myoledbcommand.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
			mydataadapter.InsertCommand = myoledbcommand;
			
			try
			{
				mydataadapter.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// A failed insert shows the error text and returns normally, so savebtn_Click
				// still closes the form.
				MessageBox.Show(ex.Message);
			}
			myoledbconnection.Close();
		}
	}
}
