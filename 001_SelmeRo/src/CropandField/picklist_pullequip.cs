/*
 * Edits one pull-equipment row of F_EQUIP. The hidden equipid box holds the row's SEQUENCE key;
 * when it is set before the form loads, fillequipinfo queries that row into the hidden card-view
 * grid and copies its columns into the edit boxes. Setting listid also sets equipid, so a caller
 * may pass the key through either box. On save, a non-empty equipid leads to an UPDATE of that row
 * and an empty one to an INSERT under a new sequence from dbutil. Width and speed feed a read-only
 * acres-per-hour figure, and the lease method radio pair is stored as LEASE_METH 1 or 2.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	public partial class picklist_pullequip : System.Windows.Forms.Form
	{

		public picklist_pullequip()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}



		private void picklist_pullequip_Load(object sender, System.EventArgs e)
		{
			// Load runs when the form is first shown, so the key must already be in place by then;
			// with no key the fields keep their designer defaults and a later save inserts.
			if(this.equipid.Text.Length > 0)
			{
				fillequipinfo();
			}
		}
		private void fillequipinfo()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);
			string mytablename ="";
			string mysequence = "";
			DataSet mydataset;
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);
			string commandtext ="";

			// Drops the grid's columns from any earlier binding so RetrieveStructure rebuilds them
			// from this query's result.
			this.equipinfo.ClearStructure();

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();
			mydataset = new DataSet();

			mytablename = "F_EQUIP";
			mysequence = this.equipid.Text;

			commandtext ="select * from " + mytablename + " where sequence=?";
			myoledbcommand.CommandText = commandtext;
			// OleDb binds ? placeholders by position, not by name, so the parameter name here is
			// only a label.
			myoledbcommand.Parameters.AddWithValue("@sequence", mysequence);
			mydataadapter.SelectCommand = myoledbcommand;
			mydataadapter.Fill(mydataset,mytablename);

			 
			this.equipinfo.DataSource = mydataset.DefaultViewManager;
			this.equipinfo.DataMember = mytablename;
			this.equipinfo.RetrieveStructure();
			myoledbconnection.Close();

			if(this.equipinfo.RowCount > 0)
			{
				// Reads from the grid's current row; if the key matches no row, RowCount is 0 and
				// the form stays at its defaults.
				this.equipname.Text = this.equipinfo.GetValue("PULL_EQUIP").ToString();
				this.lease.Value = this.equipinfo.GetValue("LEASE");
				this.width.Value = this.equipinfo.GetValue("WIDTH");
				this.speed.Value = this.equipinfo.GetValue("MPH");

				// LEASE_METH 1 selects per-acre and 2 per-hour; any other value leaves both radios
				// unchecked, and savebtn_Click then refuses to save until one is chosen.
				if(this.equipinfo.GetValue("LEASE_METH").ToString() == "1")
				{
					this.acresrb.Checked = true;
				}
				if(this.equipinfo.GetValue("LEASE_METH").ToString() == "2")
				{
					this.milesrb.Checked = true;
				}
			}
		}

		private void updatepullequip()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);			
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);
			string commandtext ="";
			string mytable;

			mytable = "f_equip";

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();

			int temp = 0;
			if(this.acresrb.Checked)
			{
				temp = 1;
			}
			if(this.milesrb.Checked)
			{
				temp = 2;
			}
			commandtext = "update " + mytable + " SET  PULL_EQUIP=?,LEASE=?,WIDTH=?,MPH=?,LEASE_METH=? where [SEQUENCE]=?";
			myoledbcommand.CommandText = commandtext;
			// These Add calls must follow the order of the ? marks in the SQL text, with SEQUENCE
			// last to match the WHERE clause.
			myoledbcommand.Parameters.AddWithValue("@PULL_EQUIP", this.equipname.Text);
			myoledbcommand.Parameters.AddWithValue("@LEASE", this.lease.Value);
			myoledbcommand.Parameters.AddWithValue("@WIDTH", this.width.Value);
			myoledbcommand.Parameters.AddWithValue("@MPH", this.speed.Value);
			myoledbcommand.Parameters.AddWithValue("@LEASE_METH", temp);
			myoledbcommand.Parameters.AddWithValue("@SEQUENCE", this.equipid.Text);
			mydataadapter.UpdateCommand = myoledbcommand;
			mydataadapter.UpdateCommand.ExecuteNonQuery();
			myoledbconnection.Close();
		}
		private void insertpullequip()
		{
			dbutil mydbutil = new dbutil();
			string myconnectionstring = mydbutil.getconnectionstring("selmero",false);			
			OleDbDataAdapter mydataadapter;
			OleDbCommand myoledbcommand;
			OleDbConnection myoledbconnection = new OleDbConnection(myconnectionstring);
			string commandtext ="";
			string mytable;

			mytable = "f_equip";

			myoledbconnection.Open();
			myoledbcommand = myoledbconnection.CreateCommand();
			mydataadapter = new OleDbDataAdapter();
			// The new key is fetched before the insert but written into equipid only after
			// ExecuteNonQuery returns, so if the insert throws, equipid stays empty.
			string newsequence = mydbutil.getnextsequence();
			int temp = 0;
			if(this.acresrb.Checked)
			{
				temp = 1;
			}
			if(this.milesrb.Checked)
			{
				temp = 2;
			}

			commandtext = "insert into " + mytable + " ([SEQUENCE],PULL_EQUIP,LEASE,WIDTH,MPH,LEASE_METH) VALUES (?,?,?,?,?,?)";
			myoledbcommand.CommandText = commandtext;
			myoledbcommand.Parameters.AddWithValue("@SEQUENCE", newsequence);
			myoledbcommand.Parameters.AddWithValue("@PULL_EQUIP", this.equipname.Text);
			myoledbcommand.Parameters.AddWithValue("@LEASE", this.lease.Value);
			myoledbcommand.Parameters.AddWithValue("@WIDTH", this.width.Value);
			myoledbcommand.Parameters.AddWithValue("@MPH", this.speed.Value);
			myoledbcommand.Parameters.AddWithValue("@LEASE_METH", temp);
			mydataadapter.InsertCommand = myoledbcommand;
			mydataadapter.InsertCommand.ExecuteNonQuery();
			this.equipid.Text = newsequence;
			myoledbconnection.Close();
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			// With both radios unchecked the stored LEASE_METH would be 0, which fillequipinfo
			// cannot map back to either radio, so saving is blocked.
			if(!this.acresrb.Checked && !this.milesrb.Checked)
			{
				MessageBox.Show("Please select a lease method", "Missing Information");
			} else
			{
				if(this.equipid.Text.Length > 0)
				{
					updatepullequip();
				}
				else
				{
					insertpullequip();
				}
				// Both save paths end here with the form hidden and disposed, so the instance
				// cannot be shown again after saving.
				this.Hide();
				this.Dispose();
			}
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private void listid_TextChanged(object sender, System.EventArgs e)
		{
			this.equipid.Text = this.listid.Text;
		}

		private void label4_Click(object sender, System.EventArgs e)
		{
		}

		private void width_Click(object sender, System.EventArgs e)
		{
		}

		private void unitbox_Click(object sender, System.EventArgs e)
		{
		}

		private void speed_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Runs on width and speed changes. For example, width 16.5 and speed 5.0 give 16.5 / 8.25
		/// * 5.0 = 10.0 acres per hour.
		/// </summary>
		private void calcacresperhour(object sender, System.EventArgs e)
		{
			this.acresperhour.Value = (double)this.width.Value / 8.25 * (double)this.speed.Value;
		
		}

		private void acresrb_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only acresrb has a CheckedChanged handler; choosing per Hour updates the label
			// through acresrb becoming unchecked.
			if(this.acresrb.Checked)
			{
				this.costlbl.Text = "Cost/Acre:";
			}
			else
			{	this.costlbl.Text = "Cost/Hour:"; }
		
		}
		
		
	}
}
