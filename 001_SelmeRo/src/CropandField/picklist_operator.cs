/*
 * Edits one operator row in F_EMPL: name, wage, wage unit and reference number (CERT_NO). Load
 * first fills the unit drop-down with five fixed units. Then, if the hidden operatorid box holds a
 * key, it reads the row with that sequence into a hidden card grid and copies its columns into the
 * edit boxes. A caller can set either operatorid or listid, because listid's TextChanged copies
 * its text into operatorid. Save updates the row when operatorid has a key and inserts a new one
 * otherwise, using the hidden oper_type box for OPER_TYPE. Each query opens and closes its own
 * OleDb connection, and both buttons hide and dispose the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace selmero.CropandField
{
	/// <summary>
	/// Summary description for picklist_operator.
	/// </summary>
	public class picklist_operator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label wagelbl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		/// <summary>
		/// Reference number saved to and loaded from CERT_NO.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox refnum;
		/// <summary>
		/// Its Value is passed as an object to WAGE_HOUR; the designer starts it at 0m, displayed
		/// as currency (C2).
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox wage;
		/// <summary>
		/// Unit picker; DisplayMember and ValueMember are both "Unit", so the stored OPER_UNIT
		/// string is the same text the user sees.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo wageunitlist;
		private Janus.Windows.GridEX.EditControls.EditBox operatorname;
		/// <summary>
		/// Hidden key box: its text is the SEQUENCE of the row being edited, and empty text makes
		/// Save insert.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox operatorid;
		private Janus.Windows.GridEX.GridEX operatorinfo;
		/// <summary>
		/// Hidden box a caller can set instead of operatorid, mirrored into it on every change.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Hidden; its text is used only by the insert as OPER_TYPE, and the update leaves
		/// OPER_TYPE unchanged.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox oper_type;

		public picklist_operator()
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

		private void picklist_operator_Load(object sender, System.EventArgs e)
		{
			// The unit items are added before filloperatorinfo assigns wageunitlist.Value, so the
			// loaded OPER_UNIT has items to match against.
			fillwageunitlist();
			if(this.operatorid.Text.Length > 0)
			{
				filloperatorinfo();
			}
		}
		private void filloperatorinfo()
		{
			string recname = "";
			string recid = "";
			DataSet myDataSet;
			string recsql = "";

			operatorinfo.ClearStructure();




			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			recname = "F_EMPL";
			recid = operatorid.Text;

			OleDbDataAdapter appdet_data;
			OleDbCommand appdet_cmd;
			OleDbConnection atcon = new OleDbConnection(proptouse);
			atcon.Open();
			appdet_cmd= atcon.CreateCommand();

			appdet_data = new OleDbDataAdapter();

			myDataSet = new DataSet();

			// The key is bound through the single "?" marker rather than joined into the SQL text.
			recsql = "select * from " +  recname + " where sequence=?";
  
 
			appdet_cmd.CommandText= recsql;
			appdet_cmd.Parameters.AddWithValue("?", recid);
			appdet_data.SelectCommand = appdet_cmd;
  
			appdet_data.Fill(myDataSet, recname);
  
			DataTable recTable = myDataSet.Tables[recname];
   			
			operatorinfo.DataSource = myDataSet.DefaultViewManager;
			operatorinfo.DataMember = recname;
			operatorinfo.RetrieveStructure();
			atcon.Close();

			// With no matching row, the boxes keep their defaults: empty name and reference, wage
			// 0, and the first unit.
			if(operatorinfo.RowCount >0 )
			{
				
				operatorname.Text = operatorinfo.GetValue("OPERATOR").ToString();
				wage.Value = operatorinfo.GetValue("WAGE_HOUR");
				wageunitlist.Value = operatorinfo.GetValue("OPER_UNIT").ToString();
				refnum.Text = operatorinfo.GetValue("CERT_NO").ToString();


			}
		}
		private void fillwageunitlist()
		{


			// The list is filled by hand in unbound mode. Clearing items and columns first keeps a
			// repeated call from duplicating entries.
			wageunitlist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			wageunitlist.DropDownList.ClearItems();
			wageunitlist.DropDownList.Columns.Clear();

			wageunitlist.DropDownList.Columns.Add("Unit");

			wageunitlist.DropDownList.AddItem(new object[] {"Hour"});
			wageunitlist.DropDownList.AddItem(new object[] {"Bu"});
			wageunitlist.DropDownList.AddItem(new object[] {"Cwt"});
			wageunitlist.DropDownList.AddItem(new object[] {"Trip"});
			wageunitlist.DropDownList.AddItem(new object[] {"Acre"});

			wageunitlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDown;
			wageunitlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;

			wageunitlist.DisplayMember = "Unit";
			wageunitlist.ValueMember = "Unit";

			// Selecting index 0 makes "Hour" the default unit for a new operator.
			wageunitlist.SelectedIndex = 0;
		}

		private void updateoperator()
		{
			string recsql = "";
			string recname = "";
			OleDbCommand recupdatecmd;
			OleDbDataAdapter recupdateda;


			recname = "f_empl";

			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			OleDbConnection acon = new OleDbConnection(proptouse);
			acon.Open();
			recupdatecmd= acon.CreateCommand();

			recupdateda = new OleDbDataAdapter();

 
			// The five "?" markers are filled in AddWithValue order: OPERATOR, WAGE_HOUR, CERT_NO,
			// OPER_UNIT, then the SEQUENCE key for the WHERE clause.
			recsql = "update " + recname +" SET " +
				" OPERATOR=?" +
				",WAGE_HOUR=?" +
				",CERT_NO=?" +
				",OPER_UNIT=?" +
				" where [SEQUENCE]=?";

  
			recupdatecmd.CommandText= recsql;
			recupdatecmd.Parameters.AddWithValue("?", operatorname.Text);
			recupdatecmd.Parameters.AddWithValue("?", wage.Value);
			recupdatecmd.Parameters.AddWithValue("?", refnum.Text);
			recupdatecmd.Parameters.AddWithValue("?", wageunitlist.Value.ToString());
			recupdatecmd.Parameters.AddWithValue("?", operatorid.Text);
			recupdateda.UpdateCommand= recupdatecmd;
			recupdateda.UpdateCommand.ExecuteNonQuery(); 

			acon.Close();

		}

		private void insertoperator()
		{
			string recsql = "";
			string recname = "";
			OleDbCommand recupdatecmd;
			OleDbDataAdapter recupdateda;


			recname = "f_empl";

			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			OleDbConnection acon = new OleDbConnection(proptouse);
			acon.Open();
			recupdatecmd= acon.CreateCommand();

			recupdateda = new OleDbDataAdapter();

			// The new key is taken before the insert and written into operatorid after it, so operatorid
			// holds the new SEQUENCE afterward.
			string newsequence = propdb.getnextsequence();

 
			// The six markers follow the column list: new key, OPER_TYPE, OPERATOR, WAGE_HOUR,
			// CERT_NO, OPER_UNIT, which is the order the parameters are added below.
			recsql = "insert into " + recname + " ([SEQUENCE],OPER_TYPE,OPERATOR,WAGE_HOUR,CERT_NO,OPER_UNIT) VALUES " +
				"(?" +
				",?" +
				",?" +
				",?" +
				",?" +
				",?)";
  
			recupdatecmd.CommandText= recsql;
			recupdatecmd.Parameters.AddWithValue("?", newsequence);
			recupdatecmd.Parameters.AddWithValue("?", oper_type.Text);
			recupdatecmd.Parameters.AddWithValue("?", operatorname.Text);
			recupdatecmd.Parameters.AddWithValue("?", wage.Value);
			recupdatecmd.Parameters.AddWithValue("?", refnum.Text);
			recupdatecmd.Parameters.AddWithValue("?", wageunitlist.Value.ToString());
			recupdateda.InsertCommand= recupdatecmd;
			recupdateda.InsertCommand.ExecuteNonQuery(); 
			operatorid.Text = newsequence;

			acon.Close();
  

		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
	
			
			// A non-empty key means an existing row is being edited. An empty key, as on a fresh
			// form with neither operatorid nor listid set, creates a new row.
			if(this.operatorid.Text.Length > 0)
			{
				updateoperator();
			}
			else
			{			
				insertoperator();
			}
			// These lines run only if the update or insert returns. A database exception in either
			// propagates out before the form is hidden.
			this.Hide();
			this.Dispose();		
	
		}

		private void listid_TextChanged(object sender, System.EventArgs e)
		{
			// If listid is set before Load, operatorid holds that key when Load checks it, so that
			// row is read.
			operatorid.Text = listid.Text;
		}

		private void wageunitlist_ValueChanged(object sender, System.EventArgs e)
		{
			// The label follows the chosen unit; for example, picking "Cwt" shows "Wage/Cwt".
			wagelbl.Text = "Wage/" + wageunitlist.Text;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout wageunitlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_operator));
            this.label15 = new System.Windows.Forms.Label();
            this.wagelbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.refnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.wage = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.wageunitlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.operatorname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.operatorid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.operatorinfo = new Janus.Windows.GridEX.GridEX();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.oper_type = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.wageunitlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 113;
            this.label15.Text = "Reference No:";
            // 
            // wagelbl
            // 
            this.wagelbl.AutoSize = true;
            this.wagelbl.Location = new System.Drawing.Point(10, 68);
            this.wagelbl.Name = "wagelbl";
            this.wagelbl.Size = new System.Drawing.Size(41, 13);
            this.wagelbl.TabIndex = 112;
            this.wagelbl.Text = "Wage/";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 13);
            this.label4.TabIndex = 111;
            this.label4.Text = "Wage U/M (Hour, Bu, Cwt):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 110;
            this.label3.Text = "Operator Name:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(191, 146);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(79, 27);
            this.cancelbtn.TabIndex = 109;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(87, 146);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(79, 27);
            this.savebtn.TabIndex = 108;
            this.savebtn.Text = "Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // refnum
            // 
            this.refnum.Location = new System.Drawing.Point(148, 90);
            this.refnum.Name = "refnum";
            this.refnum.Size = new System.Drawing.Size(182, 20);
            this.refnum.TabIndex = 107;
            // 
            // wage
            // 
            this.wage.FormatString = "C2";
            this.wage.Location = new System.Drawing.Point(148, 65);
            this.wage.Name = "wage";
            this.wage.Size = new System.Drawing.Size(73, 20);
            this.wage.TabIndex = 106;
            this.wage.Text = "$0.00";
            this.wage.Value = ((object)(0m));
            // 
            // wageunitlist
            // 
            wageunitlist_DesignTimeLayout.LayoutString = resources.GetString("wageunitlist_DesignTimeLayout.LayoutString");
            this.wageunitlist.DesignTimeLayout = wageunitlist_DesignTimeLayout;
            this.wageunitlist.Location = new System.Drawing.Point(148, 38);
            this.wageunitlist.Name = "wageunitlist";
            this.wageunitlist.SelectedIndex = -1;
            this.wageunitlist.SelectedItem = null;
            this.wageunitlist.Size = new System.Drawing.Size(73, 20);
            this.wageunitlist.TabIndex = 105;
            this.wageunitlist.ValueChanged += new System.EventHandler(this.wageunitlist_ValueChanged);
            // 
            // operatorname
            // 
            this.operatorname.Location = new System.Drawing.Point(148, 12);
            this.operatorname.MaxLength = 20;
            this.operatorname.Name = "operatorname";
            this.operatorname.Size = new System.Drawing.Size(182, 20);
            this.operatorname.TabIndex = 104;
            // 
            // operatorid
            // 
            this.operatorid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.operatorid.Location = new System.Drawing.Point(276, 153);
            this.operatorid.Name = "operatorid";
            this.operatorid.Size = new System.Drawing.Size(75, 20);
            this.operatorid.TabIndex = 114;
            this.operatorid.Visible = false;
            // 
            // operatorinfo
            // 
            this.operatorinfo.CardWidth = 308;
            this.operatorinfo.Location = new System.Drawing.Point(9, 179);
            this.operatorinfo.Name = "operatorinfo";
            this.operatorinfo.Size = new System.Drawing.Size(334, 84);
            this.operatorinfo.TabIndex = 161;
            this.operatorinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.operatorinfo.Visible = false;
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(276, 127);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(75, 20);
            this.listid.TabIndex = 162;
            this.listid.Visible = false;
            this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
            // 
            // oper_type
            // 
            this.oper_type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.oper_type.Location = new System.Drawing.Point(276, 179);
            this.oper_type.Name = "oper_type";
            this.oper_type.Size = new System.Drawing.Size(75, 20);
            this.oper_type.TabIndex = 163;
            this.oper_type.Visible = false;
            // 
            // picklist_operator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 189);
            this.ControlBox = false;
            this.Controls.Add(this.oper_type);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.operatorinfo);
            this.Controls.Add(this.operatorid);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.wagelbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.refnum);
            this.Controls.Add(this.wage);
            this.Controls.Add(this.wageunitlist);
            this.Controls.Add(this.operatorname);
            this.Name = "picklist_operator";
            this.Text = "Operator...";
            this.Load += new System.EventHandler(this.picklist_operator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wageunitlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
