/*
 * Edits default breeding values stored under the breed key 'DEFAULT'. These are a grid of dam age
 * adjustment rows from LSMGR_DAMAGEADJ, plus male and female birth weights and gestation days from
 * LSMGR_DEFWEIGHTS. On load, filldamageadjgrid binds the grid to a fresh DataSet and
 * fillweightvalues fills the three numeric boxes. Save replaces both tables' DEFAULT rows inside
 * one transaction, then closes the form through cancelbtn_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;

namespace selmero.LivestockManager
{
	public class lsmgr_weights : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Janus.Windows.EditControls.UIGroupBox stdweightbox;
		private Janus.Windows.GridEX.GridEX damageadjgrid;
		
        private Janus.Windows.EditControls.UIGroupBox damageadjbox;
		private Janus.Windows.EditControls.UIGroupBox gestbox;
		private Janus.Windows.GridEX.EditControls.NumericEditBox gestperiod;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.NumericEditBox femalebirthweight;
		private Janus.Windows.GridEX.EditControls.NumericEditBox malebirthweight;
		private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;

		public lsmgr_weights()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}

		private void malebirthweight_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The grid is filled before the weights, so if the grid query throws, fillweightvalues is
		/// skipped and the boxes keep their designer values of 75, 65 and 275. The form still opens
		/// after showing the message.
		/// </summary>
		private void lsmgr_weights_Load(object sender, System.EventArgs e)
		{
			dbutil md = new dbutil();
			
			try
			{

				filldamageadjgrid("DEFAULT");
				fillweightvalues("DEFAULT");






			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		/// <summary>
		/// Each of the three values is read with getbreedvalue using table, column and breed key.
		/// An empty result means nothing is stored, so the box gets a fixed fallback (75, 65 or
		/// 275) that matches its designer value. Otherwise the stored text is shown; each value is
		/// fetched twice, once for the test and once for the assignment.
		/// </summary>
		private void fillweightvalues(string seq)
		{
			dbutil md = new dbutil();
			lsmgr_common lcmo = new lsmgr_common();

			if (lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","M_BIRTHWEIGHT",seq) == "")
			{
				md.debugmessage(lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","M_BIRTHWEIGHT",seq));
				this.malebirthweight.Text = "75";
			}
			else
			{
				this.malebirthweight.Text = lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","M_BIRTHWEIGHT",seq);
			}
			if (lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","F_BIRTHWEIGHT",seq) == "")
			{
				md.debugmessage(lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","F_BIRTHWEIGHT",seq));
				this.femalebirthweight.Text = "65";
			}
			else
			{
				this.femalebirthweight.Text = lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","F_BIRTHWEIGHT",seq);
			}
			if (lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","GEST",seq) == "")
			{
				md.debugmessage(lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","GEST",seq));
				this.gestperiod.Text = "275";
			}
			else
			{
				this.gestperiod.Text = lcmo.getbreedvalue("LSMGR_DEFWEIGHTS","GEST",seq);
			}
		}

		/// <summary>
		/// ClearStructure runs first so columns from any earlier binding are dropped before
		/// RetrieveStructure rebuilds them from the new DataSet. The connection is closed once the
		/// data is loaded, and the grid then works on the disconnected DataSet only.
		/// </summary>
		private void filldamageadjgrid(string seq)
		{
			DataSet myds;
			string mytable;
            string selstmt = "";
			
			mytable = "LSMGR_DAMAGEADJ";
            
			damageadjgrid.ClearStructure();
			damageadjgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataCellsAndColumnHeaders;

			dbutil md = new dbutil();
			OleDbDataAdapter mydatacmd = new OleDbDataAdapter();
			OleDbCommand cmd;

			OleDbConnection msqlconn = new OleDbConnection(md.getconnectionstring("selmero", false));
			msqlconn.Open();
			cmd = msqlconn.CreateCommand();
			mydatacmd = new OleDbDataAdapter();
			myds = new DataSet();

			selstmt = "select * from " + mytable + " where breed_seq=? ";
            
			cmd.CommandText = selstmt;
			// OleDb binds parameters by position, so this value fills the single ? placeholder and
			// the name is not used for matching. A null key is sent as an empty string.
			cmd.Parameters.AddWithValue("breed_seq", seq ?? "");
			mydatacmd.SelectCommand = cmd;
			mydatacmd.Fill(myds,mytable);
			
			DataTable mytabled = myds.Tables[mytable];
			damageadjgrid.DataSource = myds.DefaultViewManager; 
			damageadjgrid.DataMember = mytable;
			damageadjgrid.RetrieveStructure();
			msqlconn.Close();
			
			damageadjgrid.GroupByBoxVisible = false;
			damageadjgrid.RecordNavigator = false;
			
			//ST_DATE
			try
			{
				// Each column gets its own try block, so a missing column only reports its own
				// name and the later columns are still configured. The two day columns are placed
				// first and are not selectable.
				GridEXColumn mcol2 = damageadjgrid.RootTable.Columns["ST_DATE"];
				mcol2.Caption  = "Start Day";
				mcol2.Visible = true;
				mcol2.Selectable = false;
				mcol2.Position = 0;
				
			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
				MessageBox.Show("ST_DATE");
			}
			//END_DATE
			try
			{
				GridEXColumn mcol2 = damageadjgrid.RootTable.Columns["END_DATE"];
				mcol2.Caption  = "End Day";
				mcol2.Visible = true;
				mcol2.Selectable = false;
				mcol2.Position = 1;
			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
				MessageBox.Show("END_DATE");
			}
			//BRTH_WT
			try
			{
				// The three weight columns are selectable but not sortable, and keep positions 2
				// to 4 after the day columns.
				GridEXColumn mcol2 = damageadjgrid.RootTable.Columns["BRTH_WT"];
				mcol2.Caption  = "Birth Weight (+)";
				mcol2.Visible = true;
				mcol2.Selectable = true;
				mcol2.Position = 2;
				mcol2.AllowSort = false;
			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
				MessageBox.Show("BRTH_WT");
			}
			//WEAN_M
			try
			{
				GridEXColumn mcol2 = damageadjgrid.RootTable.Columns["WEAN_M"];
				mcol2.Caption  = "Wean Weight (Male)";
				mcol2.Visible = true;
				mcol2.Selectable = true;
				mcol2.Position = 3;
				mcol2.AllowSort = false;
			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
				MessageBox.Show("WEAN_M");
			}
			//WEAN_F		
			try
			{
				GridEXColumn mcol2 = damageadjgrid.RootTable.Columns["WEAN_F"];
				mcol2.Caption  = "Wean Weight (Female)";
				mcol2.Visible = true;
				mcol2.Selectable = true;
				mcol2.Position = 4;
				mcol2.AllowSort = false;
			}
			catch(Exception f)
			{
				MessageBox.Show(f.Message);
				MessageBox.Show("WEAN_F");
			}


			// The first row is selected only when the query returned rows, because an empty grid
			// has no row 0.
			if (damageadjgrid.RowCount>0)
			{					  
				damageadjgrid.Row = 0;
			}

			damageadjgrid.GridLines = GridLines.Both;
			damageadjgrid.AlternatingColors = true;
			damageadjgrid.HideSelection = HideSelection.Highlight;
			// Copying the selected colours into the inactive style keeps the current row looking
			// selected after the grid loses focus.
			damageadjgrid.SelectedInactiveFormatStyle.BackColor = damageadjgrid.SelectedFormatStyle.BackColor;
			damageadjgrid.SelectedInactiveFormatStyle.ForeColor = damageadjgrid.SelectedFormatStyle.ForeColor;
			damageadjgrid.AutoSizeColumns();
		
		
		}

		/// <summary>
		/// The form is disposed after hiding, so a closed instance cannot be shown again; save also
		/// closes the form through this handler.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();	
		
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			dbutil md = new dbutil();

			string myquery;
			OleDbConnection msqlconn;
			OleDbDataAdapter mydatacmd = new OleDbDataAdapter();
			OleDbCommand cmd;

			msqlconn = new OleDbConnection(md.getconnectionstring("selmero", false));
			msqlconn.Open();
			// Every command below gets this transaction assigned, because OleDb rejects commands
			// on a connection that has a pending transaction unless they are enlisted in it.
			OleDbTransaction trans = msqlconn.BeginTransaction();
			try
			{

			// Deleting all DEFAULT rows before reinserting makes the grid the full new set, so
			// rows removed in the grid disappear from the table.
			myquery = "delete * from lsmgr_damageadj where BREED_SEQ='DEFAULT'";
			cmd = msqlconn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = myquery;
			cmd.ExecuteNonQuery();
			
			myquery = "delete * from lsmgr_defweights where BREED_SEQ='DEFAULT'";
			cmd = msqlconn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = myquery;
			cmd.ExecuteNonQuery();
	
			string strsql="";
			// One insert is run per grid row; the five cells bind by position to the five
			// placeholders, and BREED_SEQ is fixed to 'DEFAULT'.
			foreach(GridEXRow mr1 in damageadjgrid.GetRows())
			{	 
				strsql = "INSERT INTO lsmgr_damageadj (ST_DATE,END_DATE,BRTH_WT,WEAN_M,WEAN_F,BREED_SEQ) VALUES ";
				strsql = strsql + " (?,?,?,?,?,'DEFAULT')";
				cmd = msqlconn.CreateCommand();
				cmd.Transaction = trans;
				cmd.CommandText = strsql;
				cmd.Parameters.AddWithValue("ST_DATE", mr1.Cells["ST_DATE"].Value);
				cmd.Parameters.AddWithValue("END_DATE", mr1.Cells["END_DATE"].Value);
				cmd.Parameters.AddWithValue("BRTH_WT", mr1.Cells["BRTH_WT"].Value);
				cmd.Parameters.AddWithValue("WEAN_M", mr1.Cells["WEAN_M"].Value);
				cmd.Parameters.AddWithValue("WEAN_F", mr1.Cells["WEAN_F"].Value);
				mydatacmd.InsertCommand = cmd;
				mydatacmd.InsertCommand.ExecuteNonQuery();
			}
			
			strsql = "INSERT INTO lsmgr_defweights (M_BIRTHWEIGHT,F_BIRTHWEIGHT,GEST,BREED_SEQ) VALUES (?,?,?,'DEFAULT')";
			
			cmd = msqlconn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = strsql;
			// The boxes' Value properties supply the numbers, not their display Text.
			cmd.Parameters.AddWithValue("M_BIRTHWEIGHT", this.malebirthweight.Value);
			cmd.Parameters.AddWithValue("F_BIRTHWEIGHT", this.femalebirthweight.Value);
			cmd.Parameters.AddWithValue("GEST", this.gestperiod.Value);
			mydatacmd.InsertCommand = cmd;
			mydatacmd.InsertCommand.ExecuteNonQuery();
			trans.Commit();
			}
			catch(Exception f)
			{
				// After a rollback neither table has been changed. The early return leaves the
				// form open with the entered values so the save can be retried.
				trans.Rollback();
				msqlconn.Close();
				MessageBox.Show(f.Message);
				return;
			}
			msqlconn.Close();

			// Closing is reached only after a successful commit, through the same hide-and-dispose
			// path as Cancel.
			cancelbtn_Click(null,null);
		}



 




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
        /// ControlBox is off, so the Save and Cancel buttons are the only way to close the form.
        /// The initial box values 75, 65 and 275 match the fallbacks in fillweightvalues.
        /// </summary>
        private void InitializeComponent()
        {
            this.stdweightbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.femalebirthweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.malebirthweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.damageadjgrid = new Janus.Windows.GridEX.GridEX();
            this.damageadjbox = new Janus.Windows.EditControls.UIGroupBox();
            this.gestbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gestperiod = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.stdweightbox)).BeginInit();
            this.stdweightbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.damageadjgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.damageadjbox)).BeginInit();
            this.damageadjbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestbox)).BeginInit();
            this.gestbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // stdweightbox
            // 
            this.stdweightbox.Controls.Add(this.label3);
            this.stdweightbox.Controls.Add(this.label2);
            this.stdweightbox.Controls.Add(this.femalebirthweight);
            this.stdweightbox.Controls.Add(this.malebirthweight);
            this.stdweightbox.Location = new System.Drawing.Point(12, 172);
            this.stdweightbox.Name = "stdweightbox";
            this.stdweightbox.Size = new System.Drawing.Size(162, 77);
            this.stdweightbox.TabIndex = 0;
            this.stdweightbox.Text = "Standard Birth Weights";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Female";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Male";
            // 
            // femalebirthweight
            // 
            this.femalebirthweight.FormatString = "N0";
            this.femalebirthweight.Location = new System.Drawing.Point(83, 45);
            this.femalebirthweight.Name = "femalebirthweight";
            this.femalebirthweight.Size = new System.Drawing.Size(50, 20);
            this.femalebirthweight.TabIndex = 2;
            this.femalebirthweight.Text = "65";
            this.femalebirthweight.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
            // 
            // malebirthweight
            // 
            this.malebirthweight.FormatString = "N0";
            this.malebirthweight.Location = new System.Drawing.Point(83, 19);
            this.malebirthweight.Name = "malebirthweight";
            this.malebirthweight.Size = new System.Drawing.Size(50, 20);
            this.malebirthweight.TabIndex = 1;
            this.malebirthweight.Text = "75";
            this.malebirthweight.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.malebirthweight.Click += new System.EventHandler(this.malebirthweight_Click);
            // 
            // damageadjgrid
            // 
            this.damageadjgrid.Location = new System.Drawing.Point(5, 19);
            this.damageadjgrid.Name = "damageadjgrid";
            this.damageadjgrid.Size = new System.Drawing.Size(465, 127);
            this.damageadjgrid.TabIndex = 4;
            // 
            // damageadjbox
            // 
            this.damageadjbox.Controls.Add(this.damageadjgrid);
            this.damageadjbox.Location = new System.Drawing.Point(12, 12);
            this.damageadjbox.Name = "damageadjbox";
            this.damageadjbox.Size = new System.Drawing.Size(476, 154);
            this.damageadjbox.TabIndex = 5;
            this.damageadjbox.Text = "Dam Age Adjustments";
            // 
            // gestbox
            // 
            this.gestbox.Controls.Add(this.label1);
            this.gestbox.Controls.Add(this.gestperiod);
            this.gestbox.Location = new System.Drawing.Point(189, 172);
            this.gestbox.Name = "gestbox";
            this.gestbox.Size = new System.Drawing.Size(157, 77);
            this.gestbox.TabIndex = 1;
            this.gestbox.Text = "Average Gestation Period";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Days";
            // 
            // gestperiod
            // 
            this.gestperiod.FormatString = "N0";
            this.gestperiod.Location = new System.Drawing.Point(48, 33);
            this.gestperiod.Name = "gestperiod";
            this.gestperiod.Size = new System.Drawing.Size(41, 20);
            this.gestperiod.TabIndex = 0;
            this.gestperiod.Text = "275";
            this.gestperiod.Value = new decimal(new int[] {
            275,
            0,
            0,
            0});
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(380, 185);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(84, 22);
            this.savebtn.TabIndex = 241;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(380, 220);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(84, 22);
            this.cancelbtn.TabIndex = 242;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // lsmgr_weights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 264);
            this.ControlBox = false;
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.gestbox);
            this.Controls.Add(this.damageadjbox);
            this.Controls.Add(this.stdweightbox);
            this.Name = "lsmgr_weights";
            this.Text = "Default Values";
            this.Load += new System.EventHandler(this.lsmgr_weights_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stdweightbox)).EndInit();
            this.stdweightbox.ResumeLayout(false);
            this.stdweightbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.damageadjgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.damageadjbox)).EndInit();
            this.damageadjbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestbox)).EndInit();
            this.gestbox.ResumeLayout(false);
            this.gestbox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion        
	}
}
