/*
 * A dialog that sets a new status code on one or more livestock inventory rows. On load it fills
 * the status drop-down from the picklist table and puts the count from the hidden numselected box
 * into the prompt. Save first writes one LSMGR_ACTIVITY row per sequence in the hidden seqlist
 * box, then updates STATUS_CODE on all of those LSMGR_INVENTORY rows in a single statement. Cancel
 * closes the form without touching the database.
 */
namespace selmero.LivestockManager
{
	public class lsmgr_statuschange : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo statuslist;
		private System.Windows.Forms.Label thelabel;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		/// <summary>
		/// Hidden boxes seqlist, recid, transtype and numselected act as the form's inputs and
		/// scratch space. seqlist holds comma-separated inventory sequences, and recid receives
		/// each new activity sequence.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox seqlist;
		private Janus.Windows.GridEX.EditControls.EditBox recid;
		private Janus.Windows.GridEX.EditControls.EditBox transtype;
		private Janus.Windows.GridEX.EditControls.EditBox numselected;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.CalendarCombo.CalendarCombo dateval;

		public lsmgr_statuschange()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposing the form here ends the dialog with no database writes.
		/// </summary>
		private void cancelbtn_Click(System.Object sender, System.EventArgs e)
		{
			Hide();
			Dispose();
		}

		/// <summary>
		/// The order matters: inserttranrec reads each animal's current STATUS_CODE as the old
		/// status, so it must run before updatestatuscodes overwrites that code.
		/// </summary>
		private void savebtn_Click(System.Object sender, System.EventArgs e)
		{
			inserttranrec();
			updatestatuscodes();
			Hide();
			Dispose();
		}


		/// <summary>
		/// Rebuilds the drop-down columns, then binds it to picklist rows with ITEMTYPE=101,
		/// ordered by ITEMCODE. Each entry shows ITEMNAME and has ITEMCODE as its value, which the
		/// later inserts and updates read through statuslist.Value.
		/// </summary>
		public void fillstatuslist()
		{
			System.Data.DataSet thesqldataset = null;
			string mysqlstr = "";
			string tablename = "";
			statuslist.DropDownList.ClearStructure();
			statuslist.DropDownList.Columns.Clear();
			statuslist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			statuslist.DropDownList.ColumnAutoResize = true;
			statuslist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;

			dbutil thedbutil = new dbutil();
			System.Data.OleDb.OleDbConnection thedbconnection = new System.Data.OleDb.OleDbConnection(thedbutil.getconnectionstring("selmero", false));
			thedbconnection.Open();
			System.Data.OleDb.OleDbCommand thedbcmd = thedbconnection.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter mytableadapter = new System.Data.OleDb.OleDbDataAdapter();

			thesqldataset = new System.Data.DataSet();
			tablename = "LSMGR_PICKLIST";
			mysqlstr = "select SEQUENCE,ITEMNAME,ITEMCODE from " + tablename + " WHERE ITEMTYPE=101 ORDER BY ITEMCODE ASC";
			thedbcmd.CommandText = mysqlstr;
			mytableadapter.SelectCommand = thedbcmd;
			mytableadapter.Fill(thesqldataset, tablename);
			System.Data.DataTable thedatatable = thesqldataset.Tables[tablename];

			statuslist.DataSource = thesqldataset.DefaultViewManager;
			statuslist.DataMember = tablename;
			statuslist.DisplayMember = "ITEMNAME";
			statuslist.ValueMember = "ITEMCODE";
			statuslist.DropDownList.Columns.Add("ITEMNAME", Janus.Windows.GridEX.ColumnType.Text);
			statuslist.DropDownList.Columns["ITEMNAME"].Visible = true;
			statuslist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			statuslist.DropDownList.Columns["SEQUENCE"].Visible = false;
			statuslist.DropDownList.Columns.Add("ITEMCODE", Janus.Windows.GridEX.ColumnType.Text);
			statuslist.DropDownList.Columns["ITEMCODE"].Visible = false;

			thedbconnection.Close();
			// Preselects the first code in ITEMCODE order, so Save has a status even if the user
			// never opens the list.
			statuslist.SelectedIndex = 0;

		}

		private void lsmgr_statuschange_Load(object sender, System.EventArgs e)
		{
			dateval.Value = System.DateTime.Now;
			fillstatuslist();
			// numselected must already hold its text before Load runs; for example, "3" turns the
			// prompt into "Change the 3 selected livestock...".
			thelabel.Text = thelabel.Text.Replace("~", numselected.Text);

		}

		/// <summary>
		/// Writes one activity record for each sequence in seqlist, so "12,15" gives two inserts.
		/// Every insert reuses one command, and the connection stays open for the whole loop.
		/// </summary>
		private void inserttranrec()
		{

			string sqlStr = "";
			System.Data.OleDb.OleDbDataAdapter thedbadapter;
			System.Data.OleDb.OleDbCommand thedbcmd;
			string tablename = "";
			string mytranstype = transtype.Text;

			tablename = "LSMGR_ACTIVITY";
			string oldstatus = "";
			lsmgr_common mycommon = new lsmgr_common();

			dbutil thedbutil = new dbutil();
			System.Data.OleDb.OleDbConnection thedbconnection = new System.Data.OleDb.OleDbConnection(thedbutil.getconnectionstring("selmero", false));

			thedbconnection.Open();
			thedbcmd = thedbconnection.CreateCommand();
			thedbadapter = new System.Data.OleDb.OleDbDataAdapter();

			foreach (string str in seqlist.Text.Split(",".ToCharArray()))
			{
				// Read before the inventory update, so this is the status the animal held before
				// the change.
				oldstatus = mycommon.getinventoryvalue(str, "STATUS_CODE");
				recid.Text = thedbutil.getnextsequence();
				// Apart from the constant name tags and nulls, all values go through 13 positional
				// placeholders. The new code, the old code and the display name sit beside the
				// literal tags 'newstatus', 'oldstatus' and 'statusname'.
				sqlStr = "insert into " + tablename + " (SEQUENCE,TRANS_TYPE,[DATE],INVENT_SEQ,TAG,RANCH_SEQ,HERD_SEQ,LEDGER_SEQ,ITEM_APPLD,TOT_COST,TOT_QTY,COST_UNIT,SHARE,APP_METHOD,LOT,SUB_TYPE,[YEAR],AUM,DISCOUNT,DOCKAGE,LABOR,LINK1,LINK2,NUM_HEAD,OPER_UNIT,OPERATOR,TD_SEQ,TM_SEQ, PROBLEMS,[TIME],TOTAL_AUM,EXPACCT_SEQ,INVACCT_SEQ,WEIGHT,NOTES, NUMVALUE1,NUMNAME1,NUMVALUE2,NUMNAME2, STRVALUE1,STRNAME1,STRVALUE2,STRNAME2, BOOLVALUE1,BOOLNAME1,BOOLVALUE2,BOOLNAME2, DTGVALUE1,DTGNAME1,DTGVALUE2,DTGNAME2, INSERTED ) " + " VALUES (?,?,?,?,?,?,?,null" + " ,?,null ,null" + " ,null" + ",null" + ",null" + " ,null" + " ,null" + ",?,null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",?,'newstatus',?,'oldstatus',?,'statusname',null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",null" + ",?)";
				thedbutil.debugmessage(sqlStr);
				thedbcmd.CommandText = sqlStr;
				// OleDb binds "?" by position, not by name, so the parameters are cleared and
				// added again in exactly the placeholder order for each row.
				thedbcmd.Parameters.Clear();
				thedbcmd.Parameters.AddWithValue("?", recid.Text);
				thedbcmd.Parameters.AddWithValue("?", mytranstype);
				// DATE keeps only the calendar day of the chosen date, whereas INSERTED below gets
				// the current date and time.
				thedbcmd.Parameters.Add("?", System.Data.OleDb.OleDbType.Date).Value = dateval.Value.Date;
				thedbcmd.Parameters.AddWithValue("?", str);
				thedbcmd.Parameters.AddWithValue("?", mycommon.getinventoryvalue(str, "TAG"));
				thedbcmd.Parameters.AddWithValue("?", mycommon.getranchseq(str));
				thedbcmd.Parameters.AddWithValue("?", mycommon.getherdseq(str));
				thedbcmd.Parameters.AddWithValue("?", statuslist.Value);
				thedbcmd.Parameters.AddWithValue("?", dateval.Value.Year.ToString());
				thedbcmd.Parameters.AddWithValue("?", statuslist.Value);
				thedbcmd.Parameters.AddWithValue("?", oldstatus);
				thedbcmd.Parameters.AddWithValue("?", statuslist.Text);
				thedbcmd.Parameters.Add("?", System.Data.OleDb.OleDbType.Date).Value = System.DateTime.Now;
				thedbadapter.InsertCommand = thedbcmd;
				thedbadapter.InsertCommand.ExecuteNonQuery();
			}

			thedbconnection.Close();
		}

		/// <summary>
		/// Sets STATUS_CODE to the selected code and stamps UPDATED with the current time on every
		/// listed inventory row in one statement.
		/// </summary>
		private void updatestatuscodes()
		{
			dbutil thedbutil = new dbutil();
			string tablename = "";
			string sqlstr = "";
			System.Data.OleDb.OleDbCommand thedbcmd;
			string providerstr = thedbutil.getconnectionstring("selmero", false);
			tablename = "LSMGR_INVENTORY";
			sqlstr = sqlstr + "update " + tablename + " ";
			sqlstr = sqlstr + "SET STATUS_CODE=?,";
			sqlstr = sqlstr + "UPDATED=?";
			// Each sequence of seqlist, e.g. "12,15", gets its own positional placeholder after the
			// two of the SET list, so the sequences are compared as the text they are kept as.
			string placeholders = "";
			foreach (string item in seqlist.Text.Split(",".ToCharArray()))
			{
				placeholders += (placeholders == "") ? "?" : ",?";
			}
			sqlstr = sqlstr + " where sequence in (" + placeholders + ")";
			thedbutil.debugmessage(sqlstr);
			System.Data.OleDb.OleDbConnection thedbconnection = new System.Data.OleDb.OleDbConnection(providerstr);
			thedbconnection.Open();
			thedbcmd = thedbconnection.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter thedbadapter = new System.Data.OleDb.OleDbDataAdapter();
			thedbcmd.CommandText = sqlstr;
			// These two parameters fill the SET list and must come before the sequence parameters
			// that fill the IN list.
			thedbcmd.Parameters.AddWithValue("?", statuslist.Value);
			thedbcmd.Parameters.Add("?", System.Data.OleDb.OleDbType.Date).Value = System.DateTime.Now;
			foreach (string item in seqlist.Text.Split(",".ToCharArray()))
			{
				// Trimming drops spaces, so "12, 15" binds as "12" and "15".
				thedbcmd.Parameters.AddWithValue("?", item.Trim());
			}
			thedbadapter.UpdateCommand = thedbcmd;
			thedbadapter.UpdateCommand.ExecuteNonQuery();
			thedbconnection.Close();
		}

		// overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit dispose, not during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout statuslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_statuschange));
			this.statuslist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.thelabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.transtype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.numselected = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			((System.ComponentModel.ISupportInitialize)(this.statuslist)).BeginInit();
			this.SuspendLayout();
			//
			// statuslist
			//
			this.statuslist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			statuslist_DesignTimeLayout.LayoutString = resources.GetString("statuslist_DesignTimeLayout.LayoutString");
			this.statuslist.DesignTimeLayout = statuslist_DesignTimeLayout;
			this.statuslist.Location = new System.Drawing.Point(129, 59);
			this.statuslist.Name = "statuslist";
			this.statuslist.SelectedIndex = -1;
			this.statuslist.SelectedItem = null;
			this.statuslist.Size = new System.Drawing.Size(115, 20);
			this.statuslist.TabIndex = 266;
			//
			// thelabel
			//
			this.thelabel.AutoSize = true;
			this.thelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.thelabel.Location = new System.Drawing.Point(12, 34);
			this.thelabel.Name = "thelabel";
			this.thelabel.Size = new System.Drawing.Size(320, 13);
			this.thelabel.TabIndex = 267;
			this.thelabel.Text = "Change the ~ selected livestock to the following status";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(83, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 265;
			this.label2.Text = "Status:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// cancelbtn
			//
			this.cancelbtn.Location = new System.Drawing.Point(279, 95);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(68, 22);
			this.cancelbtn.TabIndex = 269;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			//
			// savebtn
			//
			this.savebtn.Location = new System.Drawing.Point(211, 95);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(62, 22);
			this.savebtn.TabIndex = 268;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			//
			// seqlist
			//
			this.seqlist.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.seqlist.Location = new System.Drawing.Point(57, 95);
			this.seqlist.Name = "seqlist";
			this.seqlist.Size = new System.Drawing.Size(112, 20);
			this.seqlist.TabIndex = 270;
			this.seqlist.Visible = false;
			//
			// recid
			//
			this.recid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.recid.Location = new System.Drawing.Point(12, 118);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(112, 20);
			this.recid.TabIndex = 271;
			this.recid.Visible = false;
			//
			// transtype
			//
			this.transtype.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.transtype.Location = new System.Drawing.Point(12, 95);
			this.transtype.Name = "transtype";
			this.transtype.Size = new System.Drawing.Size(39, 20);
			this.transtype.TabIndex = 272;
			this.transtype.Visible = false;
			//
			// numselected
			//
			this.numselected.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.numselected.Location = new System.Drawing.Point(12, 69);
			this.numselected.Name = "numselected";
			this.numselected.Size = new System.Drawing.Size(39, 20);
			this.numselected.TabIndex = 273;
			this.numselected.Visible = false;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(50, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 275;
			this.label3.Text = "Change Date:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// dateval
			//
			this.dateval.DropDownCalendar.Name = "";
			this.dateval.Location = new System.Drawing.Point(129, 1);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 274;
			this.dateval.Value = new System.DateTime(2015, 2, 13, 0, 0, 0, 0);
			//
			// lsmgr_statuschange
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(356, 126);
			this.ControlBox = false;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dateval);
			this.Controls.Add(this.numselected);
			this.Controls.Add(this.transtype);
			this.Controls.Add(this.recid);
			this.Controls.Add(this.seqlist);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.thelabel);
			this.Controls.Add(this.statuslist);
			this.Controls.Add(this.label2);
			this.Name = "lsmgr_statuschange";
			this.Text = "Status Change";
			this.Load += new System.EventHandler(this.lsmgr_statuschange_Load);
			((System.ComponentModel.ISupportInitialize)(this.statuslist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
