/*
 * Edits one power-equipment row of F_POWER: machine name, lease rate, fuel rate, tare weight, and
 * a lease method picked with two radio buttons. The hidden powerequipid box holds the row's
 * SEQUENCE key. The hidden listid box mirrors it both ways through their TextChanged handlers. At
 * load, a non-empty key makes fillequipinfo read the row through the hidden single-card equipinfo
 * grid into the edit controls. Save then updates that row or, with no key, inserts a new one under
 * a sequence from dbutil, after which the form hides and disposes itself. Each database step opens
 * and closes its own OleDb connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace selmero.CropandField
{
	public class picklist_powerequip : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label fuelratelbl;
		private System.Windows.Forms.Label costlbl;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fuelrate;
		private Janus.Windows.GridEX.EditControls.EditBox machinename;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.NumericEditBox leaserate;
		private Janus.Windows.GridEX.EditControls.NumericEditBox tareweight;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Key of the edited F_POWER row; non-empty means Save updates, empty means Save inserts.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox powerequipid;
		private Janus.Windows.GridEX.GridEX equipinfo;
		/// <summary>
		/// Second key box, held equal to powerequipid by the two TextChanged handlers.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.EditControls.UIGroupBox unitbox;
		/// <summary>
		/// Checked state maps to LEASE_METH 1 and switches the cost and fuel captions.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton acresrb;
		/// <summary>
		/// Checked state maps to LEASE_METH 2.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton milesrb;


		public picklist_powerequip()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label15 = new System.Windows.Forms.Label();
			this.fuelratelbl = new System.Windows.Forms.Label();
			this.costlbl = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.fuelrate = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.machinename = new Janus.Windows.GridEX.EditControls.EditBox();
			this.leaserate = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.tareweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.powerequipid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.equipinfo = new Janus.Windows.GridEX.GridEX();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.unitbox = new Janus.Windows.EditControls.UIGroupBox();
			this.acresrb = new Janus.Windows.EditControls.UIRadioButton();
			this.milesrb = new Janus.Windows.EditControls.UIRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.equipinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitbox)).BeginInit();
			this.unitbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(17, 104);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(69, 13);
			this.label15.TabIndex = 123;
			this.label15.Text = "Tare Weight:";
			// 
			// fuelratelbl
			// 
			this.fuelratelbl.AutoSize = true;
			this.fuelratelbl.Location = new System.Drawing.Point(17, 78);
			this.fuelratelbl.Name = "fuelratelbl";
			this.fuelratelbl.Size = new System.Drawing.Size(84, 13);
			this.fuelratelbl.TabIndex = 122;
			this.fuelratelbl.Text = "Fuel Rate/Hour:";
			// 
			// costlbl
			// 
			this.costlbl.AutoSize = true;
			this.costlbl.Location = new System.Drawing.Point(17, 51);
			this.costlbl.Name = "costlbl";
			this.costlbl.Size = new System.Drawing.Size(59, 13);
			this.costlbl.TabIndex = 121;
			this.costlbl.Text = "Cost/Hour:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 120;
			this.label3.Text = "Machine Name:";
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(167, 145);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(79, 27);
			this.cancelbtn.TabIndex = 5;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(63, 145);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(79, 27);
			this.savebtn.TabIndex = 4;
			this.savebtn.Text = "Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// fuelrate
			// 
			this.fuelrate.FormatString = "N2";
			this.fuelrate.Location = new System.Drawing.Point(108, 72);
			this.fuelrate.Name = "fuelrate";
			this.fuelrate.Size = new System.Drawing.Size(73, 20);
			this.fuelrate.TabIndex = 2;
			this.fuelrate.Text = "0.00";
			this.fuelrate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// machinename
			// 
			this.machinename.Location = new System.Drawing.Point(108, 19);
			this.machinename.Name = "machinename";
			this.machinename.Size = new System.Drawing.Size(182, 20);
			this.machinename.TabIndex = 0;
			// 
			// leaserate
			// 
			this.leaserate.FormatString = "C2";
			this.leaserate.Location = new System.Drawing.Point(108, 46);
			this.leaserate.Name = "leaserate";
			this.leaserate.Size = new System.Drawing.Size(90, 20);
			this.leaserate.TabIndex = 1;
			this.leaserate.Text = "$0.00";
			this.leaserate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tareweight
			// 
			this.tareweight.FormatString = "N2";
			this.tareweight.Location = new System.Drawing.Point(108, 101);
			this.tareweight.Name = "tareweight";
			this.tareweight.Size = new System.Drawing.Size(138, 20);
			this.tareweight.TabIndex = 3;
			this.tareweight.Text = "0.00";
			this.tareweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(252, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 126;
			this.label1.Text = "Lbs";
			// 
			// powerequipid
			// 
			this.powerequipid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.powerequipid.Location = new System.Drawing.Point(255, 155);
			this.powerequipid.Name = "powerequipid";
			this.powerequipid.Size = new System.Drawing.Size(75, 20);
			this.powerequipid.TabIndex = 127;
			this.powerequipid.Visible = false;
			this.powerequipid.TextChanged += new System.EventHandler(this.powerequipid_TextChanged);
			// 
			// equipinfo
			// 
			this.equipinfo.CardWidth = 263;
			this.equipinfo.Location = new System.Drawing.Point(1, 178);
			this.equipinfo.Name = "equipinfo";
			this.equipinfo.Size = new System.Drawing.Size(289, 84);
			this.equipinfo.TabIndex = 161;
			this.equipinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.equipinfo.Visible = false;
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.listid.Location = new System.Drawing.Point(255, 130);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(75, 20);
			this.listid.TabIndex = 162;
			this.listid.Visible = false;
			this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
			// 
			// unitbox
			// 
			this.unitbox.Controls.Add(this.acresrb);
			this.unitbox.Controls.Add(this.milesrb);
			this.unitbox.Location = new System.Drawing.Point(205, 45);
			this.unitbox.Name = "unitbox";
			this.unitbox.Size = new System.Drawing.Size(85, 45);
			this.unitbox.TabIndex = 163;
			// 
			// acresrb
			// 
			this.acresrb.Location = new System.Drawing.Point(6, 10);
			this.acresrb.Name = "acresrb";
			this.acresrb.Size = new System.Drawing.Size(68, 14);
			this.acresrb.TabIndex = 0;
			this.acresrb.Text = "per Acre";
			this.acresrb.CheckedChanged += new System.EventHandler(this.acresrb_CheckedChanged);
			// 
			// milesrb
			// 
			this.milesrb.Location = new System.Drawing.Point(6, 27);
			this.milesrb.Name = "milesrb";
			this.milesrb.Size = new System.Drawing.Size(68, 14);
			this.milesrb.TabIndex = 1;
			this.milesrb.Text = "per Hour";
			this.milesrb.CheckedChanged += new System.EventHandler(this.milesrb_CheckedChanged);
			// 
			// picklist_powerequip
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(302, 187);
			this.ControlBox = false;
			this.Controls.Add(this.unitbox);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.equipinfo);
			this.Controls.Add(this.powerequipid);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tareweight);
			this.Controls.Add(this.leaserate);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.fuelratelbl);
			this.Controls.Add(this.costlbl);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.fuelrate);
			this.Controls.Add(this.machinename);
			this.Name = "picklist_powerequip";
			this.Text = "Power Equipment...";
			this.Load += new System.EventHandler(this.picklist_powerequip_Load);
			((System.ComponentModel.ISupportInitialize)(this.equipinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unitbox)).EndInit();
			this.unitbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		/// <summary>
		/// Closes without touching the database.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			Hide();
			this.Dispose();
		}
		/// <summary>
		/// Same update-or-insert choice as Load makes, keyed on powerequipid: "" inserts, and "7"
		/// updates SEQUENCE 7.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if(powerequipid.Text.Length > 0)
			{
				updatepowerequip();
			}//end if powerequipid
			else
			{
				insertpowerequip();
			}//end else
			Hide();
			this.Dispose();
		}
		private void picklist_powerequip_Load(object sender, System.EventArgs e)
		{
			if(powerequipid.Text.Length > 0)
			{
				fillequipinfo();
			}//end if powerequipid
		}
		/// <summary>
		/// Reads the F_POWER row matching powerequipid and spreads its columns over the edit
		/// controls and radio buttons.
		/// </summary>
		private void fillequipinfo()
		{
			string myid="";
			DataSet pwrset;

			string powertable="";
			string myselect="";
			equipinfo.ClearStructure();

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);

			powertable = "F_POWER";
			myid = powerequipid.Text;
                    	
				

				// Create the adapter and connection objects
			OleDbDataAdapter powersetadapter;
			OleDbCommand powersetcommand;
			OleDbConnection powersetconnection = new OleDbConnection(conStr);
			powersetconnection.Open();
			powersetcommand = powersetconnection.CreateCommand();
			powersetadapter = new OleDbDataAdapter();
			// Create the DataSet
			pwrset = new DataSet();
				
			// Positional ? marker; the parameter name below is ignored by OleDb.
			myselect = "select * from " + powertable + " where sequence=?";
			powersetcommand.CommandText = myselect;
			powersetcommand.Parameters.AddWithValue("@sequence", myid);
			powersetadapter.SelectCommand = powersetcommand;
			powersetadapter.Fill(pwrset,powertable);
			DataTable pwrtbl = pwrset.Tables[powertable];
			equipinfo.DataSource = pwrset.DefaultViewManager;
			equipinfo.DataMember=powertable;
			equipinfo.RetrieveStructure();
			powersetconnection.Close();         	
				
			if(equipinfo.RowCount > 0)
			{	
				machinename.Text = equipinfo.GetValue("POWER_EQIP").ToString();
				// Grid values are assigned to the numeric boxes as the objects read from the row.
				leaserate.Value = equipinfo.GetValue("LEASE");
				fuelrate.Value = equipinfo.GetValue("FUEL_HR");
				tareweight.Value = equipinfo.GetValue("TARE");
				//get radio button state when a record is called up
				if(equipinfo.GetValue("LEASE_METH").ToString() == "1")
				{
					acresrb.Checked = true;
				}
				if(equipinfo.GetValue("LEASE_METH").ToString() == "2")
				{
					milesrb.Checked = true;
				}
				
			}//end if pwrset

		}//end fillequipinfo	
		private void updatepowerequip()
		{
			//variables
			string myupdate = "";
			OleDbDataAdapter updatepwradapter;
			OleDbCommand updatepwrcommand;

			string powertable = "";
			powertable = "f_power";

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);
			// Create the adapter and connection objects
			OleDbConnection updatepwrconnection = new OleDbConnection(conStr);
			updatepwrconnection.Open();
			updatepwrcommand = updatepwrconnection.CreateCommand();
			updatepwradapter = new OleDbDataAdapter();

			// Lease method code from the buttons: acres only gives 1, hours only gives 2, and
			// neither gives 0. If both were checked, the later test would make it 2.
			int mymeth=0;
			if (acresrb.Checked == true)
			{
				mymeth = 1;
			}
			if (milesrb.Checked == true)
			{
				mymeth = 2;
			}
			// Parameters follow in the same order as these markers, with SEQUENCE last to match
			// the where clause.
			myupdate = "update " + powertable + " SET  POWER_EQIP=?" +
				",LEASE=?,FUEL_HR=?" +
				",TARE=?,LEASE_METH=? where [SEQUENCE]=?";
			updatepwrcommand.CommandText = myupdate;
			updatepwrcommand.Parameters.AddWithValue("@POWER_EQIP", machinename.Text);
			updatepwrcommand.Parameters.AddWithValue("@LEASE", leaserate.Value);
			updatepwrcommand.Parameters.AddWithValue("@FUEL_HR", fuelrate.Value);
			updatepwrcommand.Parameters.AddWithValue("@TARE", tareweight.Value);
			updatepwrcommand.Parameters.AddWithValue("@LEASE_METH", mymeth);
			updatepwrcommand.Parameters.AddWithValue("@SEQUENCE", powerequipid.Text);
			updatepwradapter.UpdateCommand = updatepwrcommand;
			updatepwradapter.UpdateCommand.ExecuteNonQuery();

			updatepwrconnection.Close();
			
		}
		private void insertpowerequip()
		{
			//variables
			string myinsert = "";
			OleDbDataAdapter insertpwradapter;
			OleDbCommand insertpwrcommand;

			string powertable = "";
			powertable = "f_power";

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);
			// Create the adapter and connection objects
			OleDbConnection insertpwrconnection = new OleDbConnection(conStr);
			insertpwrconnection.Open();
			insertpwrcommand = insertpwrconnection.CreateCommand();
			insertpwradapter = new OleDbDataAdapter();
			int mymeth=0;
			if (acresrb.Checked == true)
			{
				mymeth = 1;
			}
			if (milesrb.Checked == true)
			{
				mymeth = 2;
			}
          
			// The key is fetched before the insert so the same value can be stored in the row and
			// then shown in powerequipid.
			string newsequence = myutil.getnextsequence();
			myinsert = "insert into " + powertable + " ([SEQUENCE],POWER_EQIP,LEASE,FUEL_HR,TARE,LEASE_METH)"
				+ " VALUES (?,?,?,?,?,?)";
			insertpwrcommand.CommandText = myinsert;
			insertpwrcommand.Parameters.AddWithValue("@SEQUENCE", newsequence);
			insertpwrcommand.Parameters.AddWithValue("@POWER_EQIP", machinename.Text);
			insertpwrcommand.Parameters.AddWithValue("@LEASE", leaserate.Value);
			insertpwrcommand.Parameters.AddWithValue("@FUEL_HR", fuelrate.Value);
			insertpwrcommand.Parameters.AddWithValue("@TARE", tareweight.Value);
			insertpwrcommand.Parameters.AddWithValue("@LEASE_METH", mymeth);
			insertpwradapter.InsertCommand = insertpwrcommand;
			
			insertpwradapter.InsertCommand.ExecuteNonQuery();
			// Writing the key back also copies it into listid through powerequipid_TextChanged.
			powerequipid.Text = newsequence;
			insertpwrconnection.Close();
			
		}//end of insertrecord
		/// <summary>
		/// This handler and powerequipid_TextChanged copy each box into the other, so whichever key
		/// box is set, both end up with the same text.
		/// </summary>
		private void listid_TextChanged(object sender, System.EventArgs e)
		{
			powerequipid.Text = listid.Text;
		}

		private void powerequipid_TextChanged(object sender, System.EventArgs e)
		{
			listid.Text = powerequipid.Text;		
		}

		private void milesrb_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Relabels the captions for the chosen unit: when checked, the captions read "Cost/Acre:"
		/// and "Fuel Rate/Acre:"; when unchecked, each caption gets the text in its else branch.
		/// </summary>
		private void acresrb_CheckedChanged(object sender, System.EventArgs e)
		{
			if(acresrb.Checked == true)
			{
				costlbl.Text = "Cost/Acre:";
			}
			else
			{
				costlbl.Text = "Cost/Hour:";
			}
			if(acresrb.Checked == true)
			{
				fuelratelbl.Text = "Fuel Rate/Acre:";
			}
			else
			{
				fuelratelbl.Text = "Cost/Hour:";
			}
		}

		


	}
}
