/*
 * Records one grazing entry as a row of the F_TRANS table with transaction type 35. On load, a
 * non-empty record id in the hidden recid box makes the form read that row into the hidden recinfo
 * grid and copy its columns into the edit boxes. Editing AUM, head count, start date or finish
 * date recomputes the read-only total AUM. Save inserts a new row under a fresh id, or replaces an
 * existing row by deleting and reinserting it inside one transaction. After either path the form
 * hides and disposes itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.EditControls;
using System.Data.OleDb;
namespace selmero.CropandField
{
	public class grazing : System.Windows.Forms.Form
	{
	    private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.CalendarCombo.CalendarCombo dateval;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo findate;
		private Janus.Windows.GridEX.EditControls.NumericEditBox total_AUM;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numhead;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.NumericEditBox AUM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.GridEX.EditControls.EditBox notes;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox cropyear;
		private Janus.Windows.GridEX.EditControls.EditBox field;
		private Janus.Windows.GridEX.EditControls.EditBox farm;
		private Janus.Windows.GridEX.GridEX recinfo;
		private Janus.Windows.GridEX.EditControls.EditBox recid;
		private Janus.Windows.GridEX.EditControls.EditBox field_seq;
		/// <summary>
		/// Non-null only while updatetranrec runs. Then inserttranrec and deletetranrec use this
		/// connection and transaction instead of opening and closing their own.
		/// </summary>
		private OleDbConnection trancn;
		private OleDbTransaction tran;
		public grazing()
		{
			InitializeComponent();
			// The two numeric boxes are wired here and the two dates in InitializeComponent, so
			// all four inputs of calc_total_AUM trigger it.
			AUM.ValueChanged += new EventHandler(AUM_ValueChanged);
			numhead.ValueChanged += new EventHandler(numhead_ValueChanged);
		}

		private void numhead_ValueChanged(object sender, EventArgs e)
		{
			calc_total_AUM();
		}

		private void AUM_ValueChanged(object sender, EventArgs e)
		{
			calc_total_AUM();
		}

		private void cancelbtn_Click(object sender, EventArgs e)
		{
			// Cancel writes nothing and discards any edits.
			Hide();
			Dispose();
		}

		private void grazing_Load(object sender, EventArgs e)
		{
			// An empty id leaves the designer defaults in place for a new entry.
			if ( recid.Text.Length > 0 )
				fillrecinfo();
		}

		private void inserttranrec()
		{
			string strsql = "";
			OleDbDataAdapter da;
			OleDbCommand dcmd;
			string tbl_name = "";
			string trans_type = "35";

			tbl_name = "f_trans" ;

			dbutil dbu = new dbutil();

			// Inside updatetranrec the shared transaction connection is used. Otherwise this
			// method opens its own connection and closes it at the end.
			OleDbConnection cn = trancn;
			if ( cn == null )
			{
				cn = new OleDbConnection(dbu.getconnectionstring("selmero", false) );
				cn.Open();
			}

			dcmd = cn.CreateCommand();
			dcmd.Transaction = tran;

			da = new OleDbDataAdapter();

			// A new id is drawn only for a fresh record. On the update path recid is already
			// filled, so the reinserted row keeps its TRANS_NO.
			if ( recid.Text.Length <= 0 )
				recid.Text = dbu.getnextsequence();

			// OleDb binds ? placeholders by position, not by name. The twelve AddWithValue calls
			// below must stay in the same order as the twelve ? marks. TRANS_TYPE and SECONDTYPE
			// are written as literals.
			strsql = "insert into " + tbl_name + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,AUM,NUM_HEAD,START_DATE,FIN_DATE,TOTAL_AUM,NOTES,FIELD_SEQ) "
					 + " VALUES (?," + trans_type
					 + ",0 "
					 + ",?,?,?,?,?,?,?,?,?,?,?)" ;

			dcmd.CommandText = strsql;
			dcmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);
			dcmd.Parameters.AddWithValue("@DATE", dateval.Text);
			dcmd.Parameters.AddWithValue("@YEAR", cropyear.Text);
			dcmd.Parameters.AddWithValue("@FARM", farm.Text);
			dcmd.Parameters.AddWithValue("@FIELD", field.Text);
			dcmd.Parameters.AddWithValue("@AUM", AUM.Value);
			dcmd.Parameters.AddWithValue("@NUM_HEAD", numhead.Value);
			dcmd.Parameters.AddWithValue("@START_DATE", startdate.Text);
			dcmd.Parameters.AddWithValue("@FIN_DATE", findate.Text);
			dcmd.Parameters.AddWithValue("@TOTAL_AUM", total_AUM.Value);
			dcmd.Parameters.AddWithValue("@NOTES", notes.Text);
			dcmd.Parameters.AddWithValue("@FIELD_SEQ", field_seq.Text);
			da.InsertCommand = dcmd;
			da.InsertCommand.ExecuteNonQuery();
			
			if ( trancn == null )
				cn.Close();


		}

		private void savebtn_Click(object sender, EventArgs e)
		{

			// The hidden record id alone decides between replacing an existing row and adding a
			// new one.
			if ( recid.Text.Length > 0 )
				updatetranrec();
			else
				inserttranrec();


			Hide();
			Dispose();
		}

		private void updatetranrec()
		{

			// The delete and the insert both run on the connection and transaction that
			// intransaction passes in. The finally block clears the fields so later calls go back
			// to their own connections.
			new dbutil().intransaction("selmero", (cn, tx) =>
			{
				trancn = cn;
				tran = tx;
				try
				{
					deletetranrec();
					inserttranrec();
				}
				finally
				{
					trancn = null;
					tran = null;
				}
			});
		}
		private void fillrecinfo()
		{
			DataSet ds;
			string tbl_name = "";
			string strsql = "";
			// Drops the columns of any earlier binding before the grid is rebound to the new
			// table.
			recinfo.ClearStructure();
			dbutil dbu = new dbutil();
			OleDbDataAdapter da;
			OleDbCommand dcmd;
			OleDbConnection cn = new OleDbConnection(dbu.getconnectionstring("selmero", false) );
			cn.Open();

			dcmd = cn.CreateCommand();

			da = new OleDbDataAdapter();

			ds = new DataSet();
			
			tbl_name = "F_TRANS";
			strsql = "SELECT * FROM " + tbl_name + " WHERE TRANS_NO=?";

			dcmd.CommandText = strsql;
			dcmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);
			da.SelectCommand = dcmd;

			da.Fill(ds, tbl_name);

			DataTable dt;
			dt = ds.Tables[tbl_name];


			recinfo.DataSource = ds.DefaultViewManager;
			recinfo.DataMember = tbl_name;
			
			recinfo.RetrieveStructure();


			cn.Close();


			// With no matching row the edit boxes keep their current values. If setting AUM, head
			// count or the dates fires their recalculation, the stored TOTAL_AUM still wins
			// because it is copied last.
			if (recinfo.RowCount > 0) 
			{
				recinfo.Row = 0;
				recinfo.Col = 0;


				dateval.Text = recinfo.GetValue("DATE").ToString();
				cropyear.Text = recinfo.GetValue("YEAR").ToString();
				farm.Text = recinfo.GetValue("FARM").ToString();
				field.Text = recinfo.GetValue("FIELD").ToString();
				field_seq.Text = recinfo.GetValue("FIELD_SEQ").ToString();
				notes.Text = recinfo.GetValue("NOTES").ToString();
				AUM.Text = recinfo.GetValue("AUM").ToString();
				numhead.Text = recinfo.GetValue("NUM_HEAD").ToString();
				startdate.Text = recinfo.GetValue("START_DATE").ToString();
				findate.Text = recinfo.GetValue("FIN_DATE").ToString();
				total_AUM.Text = recinfo.GetValue("TOTAL_AUM").ToString();

			}
		}
		private void deletetranrec()
		{

			dbutil dbu = new dbutil();
			OleDbConnection cn = trancn;
			if ( cn == null )
			{
				cn = new OleDbConnection(dbu.getconnectionstring("selmero", false) );
				cn.Open();
			}


			// Removes every row carrying this TRANS_NO, not just one.
			string strSQL = "delete from F_TRANS where TRANS_NO=?" ;
			OleDbCommand cmd = cn.CreateCommand();
			cmd.Transaction = tran;
			cmd.CommandText=strSQL;
			cmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);
			OleDbDataAdapter da = new OleDbDataAdapter();

			da.UpdateCommand = cmd;
			
			da.UpdateCommand.ExecuteNonQuery();

			if ( trancn == null )
				cn.Close();

		}

		private void startdate_ValueChanged(object sender, EventArgs e)
		{
			calc_total_AUM();
		}

		private void findate_ValueChanged(object sender, EventArgs e)
		{
			calc_total_AUM();
		}

		private void calc_total_AUM()
		{
			// A finish date earlier than the start date gives negative days and so a negative
			// total.
			TimeSpan ts = findate.Value.Subtract(startdate.Value);
			// Treats 30 days as one month. For example, AUM 1.5 with 20 head over 45 days gives
			// 1.5 × 20 × 1.5 = 45.00. The head count is cast to int before multiplying.
			total_AUM.Value = ((double)AUM.Value * (int)numhead.Value * (ts.TotalDays / 30) );
		}

		private void AUM_Click(object sender, EventArgs e)
		{
		
		}


	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        // Components are released only on an explicit dispose, such as the calls after Save
	        // and Cancel, not on finalization.
	        if( disposing )
	        {
	            if (components != null) 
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
			this.label3 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.findate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.total_AUM = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numhead = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AUM = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field = new Janus.Windows.GridEX.EditControls.EditBox();
			this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recinfo = new Janus.Windows.GridEX.GridEX();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(29, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 216;
			this.label3.Text = "Entry Date:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dateval
			// 
			this.dateval.DropDownCalendar.Name = "";
			this.dateval.Location = new System.Drawing.Point(95, 12);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(31, 95);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 218;
			this.label1.Text = "Start Date:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(95, 91);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(98, 20);
			this.startdate.TabIndex = 3;
			this.startdate.ValueChanged += new System.EventHandler(this.startdate_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 220;
			this.label2.Text = "Finish Date:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// findate
			// 
			this.findate.DropDownCalendar.Name = "";
			this.findate.Location = new System.Drawing.Point(95, 117);
			this.findate.Name = "findate";
			this.findate.Size = new System.Drawing.Size(98, 20);
			this.findate.TabIndex = 4;
			this.findate.ValueChanged += new System.EventHandler(this.findate_ValueChanged);
			// 
			// total_AUM
			// 
			this.total_AUM.BackColor = System.Drawing.Color.White;
			this.total_AUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.total_AUM.FormatString = "N2";
			this.total_AUM.Location = new System.Drawing.Point(95, 143);
			this.total_AUM.MaxLength = 3;
			this.total_AUM.Name = "total_AUM";
			this.total_AUM.ReadOnly = true;
			this.total_AUM.Size = new System.Drawing.Size(64, 20);
			this.total_AUM.TabIndex = 5;
			this.total_AUM.Text = "0.00";
			this.total_AUM.Value = 0;
			this.total_AUM.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// numhead
			// 
			this.numhead.BackColor = System.Drawing.Color.White;
			this.numhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numhead.FormatString = "N0";
			this.numhead.Location = new System.Drawing.Point(95, 65);
			this.numhead.MaxLength = 3;
			this.numhead.Name = "numhead";
			this.numhead.Size = new System.Drawing.Size(46, 20);
			this.numhead.TabIndex = 2;
			this.numhead.Text = "0";
			this.numhead.Value = 0;
			this.numhead.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(11, 67);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(78, 13);
			this.label10.TabIndex = 222;
			this.label10.Text = "Avg # of head:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(55, 44);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 221;
			this.label5.Text = "AUM:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// AUM
			// 
			this.AUM.BackColor = System.Drawing.Color.White;
			this.AUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AUM.FormatString = "N2";
			this.AUM.Location = new System.Drawing.Point(95, 39);
			this.AUM.MaxLength = 3;
			this.AUM.Name = "AUM";
			this.AUM.Size = new System.Drawing.Size(64, 20);
			this.AUM.TabIndex = 1;
			this.AUM.Text = "0.00";
			this.AUM.Value = 0;
			this.AUM.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.AUM.Click += new System.EventHandler(this.AUM_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(28, 146);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(61, 13);
			this.label4.TabIndex = 226;
			this.label4.Text = "Total AUM:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(213, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 228;
			this.label9.Text = "Notes:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// notes
			// 
			this.notes.Location = new System.Drawing.Point(213, 28);
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(231, 135);
			this.notes.TabIndex = 6;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(254, 186);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(69, 32);
			this.cancelbtn.TabIndex = 8;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(142, 186);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(69, 32);
			this.savebtn.TabIndex = 7;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cropyear
			// 
			this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cropyear.Location = new System.Drawing.Point(395, 169);
			this.cropyear.Name = "cropyear";
			this.cropyear.Size = new System.Drawing.Size(58, 20);
			this.cropyear.TabIndex = 352;
			this.cropyear.Visible = false;
			// 
			// field
			// 
			this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field.Location = new System.Drawing.Point(323, 169);
			this.field.Name = "field";
			this.field.Size = new System.Drawing.Size(66, 20);
			this.field.TabIndex = 351;
			this.field.Visible = false;
			// 
			// farm
			// 
			this.farm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farm.Location = new System.Drawing.Point(249, 169);
			this.farm.Name = "farm";
			this.farm.Size = new System.Drawing.Size(68, 20);
			this.farm.TabIndex = 350;
			this.farm.Visible = false;
			// 
			// recinfo
			// 
			this.recinfo.CardWidth = 191;
			this.recinfo.Location = new System.Drawing.Point(447, 53);
			this.recinfo.Name = "recinfo";
			this.recinfo.Size = new System.Drawing.Size(217, 84);
			this.recinfo.TabIndex = 353;
			this.recinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.recinfo.Visible = false;
			// 
			// recid
			// 
			this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.recid.Location = new System.Drawing.Point(331, 2);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(75, 20);
			this.recid.TabIndex = 354;
			this.recid.Visible = false;
			// 
			// field_seq
			// 
			this.field_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field_seq.Location = new System.Drawing.Point(329, 198);
			this.field_seq.Name = "field_seq";
			this.field_seq.Size = new System.Drawing.Size(128, 20);
			this.field_seq.TabIndex = 541;
			this.field_seq.Visible = false;
			// 
			// grazing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(456, 230);
			this.Controls.Add(this.field_seq);
			this.Controls.Add(this.recinfo);
			this.Controls.Add(this.recid);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.field);
			this.Controls.Add(this.farm);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.notes);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.AUM);
			this.Controls.Add(this.total_AUM);
			this.Controls.Add(this.numhead);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.findate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dateval);
			this.Name = "grazing";
			this.Text = "Grazing...";
			this.Load += new System.EventHandler(this.grazing_Load);
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
