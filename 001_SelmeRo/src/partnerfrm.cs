/*
 * Keeps the partner records of the current ledger's database (name, percent and two flags), and
 * after each save or delete it rebuilds the PARTPERC table, which pairs every partner with every
 * listed account. On load the partner grid and the account grid are filled. New and Edit prefill
 * the hidden partnerbox panel, and Save inserts or updates depending on whether the hidden
 * partnerid box is empty. Each database method opens its own OleDb connection for
 * mainfrm.currentledger and closes it at the end. buildpartperctable reads the rows shown in both
 * grids, so the grids must be refilled first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace selmero {
	public class partnerfrm : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private UIButton editbtn;
		private UIButton deletebtn;
		private UIButton newbtn;
		private UIGroupBox partnerbox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private EditBox name;
		private UIButton savebtn;
		private UIButton cancelbtn;
		private NumericEditBox percent;
		/// <summary>
		/// Hidden edit box used as shared state: empty means the panel holds a new partner;
		/// otherwise it holds the SEQUENCE key that updatepartner and deletepartner target.
		/// </summary>
		private EditBox partnerid;
		/// <summary>
		/// The designer sets this radio-button group to Visible = false, so the two flags are only
		/// set in code: New sets one, and Edit copies both from the grid row.
		/// </summary>
		private UIGroupBox uiGroupBox1;
		private UIRadioButton setinitially;
		private UIRadioButton allthetime;
		private GridEX partnergrid;
		private GridEX acctgrid;

		public partnerfrm() {
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e) {
			partnerbox.Visible = false;
			// Clearing the key on cancel leaves partnerid empty while the panel is hidden, which
			// is the value deletebtn_Click restores after its delete.
			partnerid.Text = "";
		}

		private void savebtn_Click(object sender, System.EventArgs e) {
			// An empty key means the panel was opened by New, so a row is inserted; a key set by
			// Edit selects the update path.
			if (partnerid.Text=="") {
				insertpartner(mainfrm.currentledger);
			} else {
				updatepartner(mainfrm.currentledger);
			}
			partnerbox.Visible = false;

			// The partner grid must be refilled before buildpartperctable, because that method
			// reads partner rows from the grid and not from the database.
			fillpartnergrid();
			// insertpartner writes the new key into partnerid, so it is cleared here to leave the
			// form in its idle state.
			partnerid.Text = "";
			buildpartperctable();
		}

		private void newbtn_Click(object sender, System.EventArgs e) {
			partnerbox.Text = "New Partner";
			partnerid.Text = "";
			name.Text = "";
			percent.Value = 0;
			allthetime.Checked = true;
			partnerbox.Visible = true;
		}

		private void editbtn_Click(object sender, System.EventArgs e) {
			// With no rows there is no current row to copy into the panel.
			if (partnergrid.RowCount<=0) {
				return;
			}

			partnerbox.Text = "Edit Partner";
			GridEXRow r = partnergrid.CurrentRow;
			name.Text = r.Cells["NAME"].Value.ToString();
			percent.Value = r.Cells["PERCENT"].Value;
			// These casts expect ALWAYSUSE and SETINITIAL to hold booleans; a null cell would make
			// the cast throw.
			allthetime.Checked = (bool)r.Cells["ALWAYSUSE"].Value;
			setinitially.Checked = (bool)r.Cells["SETINITIAL"].Value;
			// Storing the row's key sends the next Save down the update path.
			partnerid.Text = r.Cells["SEQUENCE"].Value.ToString();
			partnerbox.Visible = true;
		}
		private void deletebtn_Click(object sender, System.EventArgs e) {
			if (partnergrid.RowCount<=0) {
				return;
			}
			GridEXRow r = partnergrid.CurrentRow;
			// The key is passed to deletepartner through the hidden id box, then set back to what
			// it held before once the delete has run.
			string editid = partnerid.Text;
			partnerid.Text = r.Cells["SEQUENCE"].Value.ToString();

			deletepartner(mainfrm.currentledger);

			partnerid.Text = editid;
			// Rebuilding after the delete drops the deleted partner's rows from PARTPERC, because
			// the table is regenerated from the refreshed grid.
			fillpartnergrid();
			buildpartperctable();
		}

		private void deletepartner(string ledger) {
			string dbstr = "";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand updCommand;
			string tablename = "";
			tablename = "partner";

			dbutil db = new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();
			updCommand = cn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();

			string name2 = db.cleanstr(name.Text);
			// The statement is run directly through ExecuteNonQuery; the adapter only holds the
			// command, so no DataSet is involved.
			dbstr = "delete from " + tablename + " WHERE [SEQUENCE]=?";
			db.debugmessage(dbstr);
			updCommand.CommandText = dbstr;
			updCommand.Parameters.AddWithValue("@SEQUENCE", partnerid.Text);
			da.UpdateCommand = updCommand;
			da.UpdateCommand.ExecuteNonQuery();
			cn.Close();
		}

		private void updatepartner(string ledger) {
			string dbstr = "";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand updCommand;
			string tablename = "";
			tablename = "partner";

			dbutil db = new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();
			updCommand = cn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();

			// OleDb binds ? placeholders by position, not by name, so the AddWithValue calls below
			// must stay in the same order as the columns in this SQL.
			dbstr = "update " + tablename + " SET NAME=?,[PERCENT]=?,ALWAYSUSE=?,SETINITIAL=? WHERE [SEQUENCE]=?";
			db.debugmessage(dbstr);
			updCommand.CommandText = dbstr;
			updCommand.Parameters.AddWithValue("@NAME", name.Text);
			updCommand.Parameters.AddWithValue("@PERCENT", percent.Value);
			updCommand.Parameters.AddWithValue("@ALWAYSUSE", allthetime.Checked);
			updCommand.Parameters.AddWithValue("@SETINITIAL", setinitially.Checked);
			updCommand.Parameters.AddWithValue("@SEQUENCE", partnerid.Text);
			da.UpdateCommand = updCommand;
			da.UpdateCommand.ExecuteNonQuery();
			cn.Close();
		}

		private void insertpartner(string ledgername) {
			string dbstr = "";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand updCommand;
			string tablename = "";
			tablename = "partner";

			dbutil db = new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(ledgername,true));
			cn.Open();
			updCommand = cn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();

			// The new key comes from dbutil.getnextsequence and is written into partnerid before
			// the insert, so the same value is used for the SEQUENCE parameter.
			partnerid.Text = db.getnextsequence();

			dbstr = "insert into " + tablename + " ([SEQUENCE],NAME,[PERCENT],ALWAYSUSE,SETINITIAL) VALUES (?,?,?,?,?)";
			updCommand.CommandText = dbstr;
			updCommand.Parameters.AddWithValue("@SEQUENCE", partnerid.Text);
			updCommand.Parameters.AddWithValue("@NAME", name.Text);
			updCommand.Parameters.AddWithValue("@PERCENT", percent.Value);
			updCommand.Parameters.AddWithValue("@ALWAYSUSE", allthetime.Checked);
			updCommand.Parameters.AddWithValue("@SETINITIAL", setinitially.Checked);
			da.InsertCommand = updCommand;
			da.InsertCommand.ExecuteNonQuery();
			cn.Close();
		}
		private void partnerfrm_Load(object sender, System.EventArgs e) {
			// Both grids must be filled before any save, since buildpartperctable iterates their
			// rows.
			fillpartnergrid();
			fillacctgrid();
		}

		private void fillpartnergrid() {
			DataSet ds;

			string selstr = "";
			string tablename = "";

			partnergrid.ClearStructure();

			dbutil db = new dbutil();
			System.Data.OleDb.OleDbConnection cn=new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();	//get ready to open the file
			System.Data.OleDb.OleDbCommand dbfCMD=cn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter dbfda=new System.Data.OleDb.OleDbDataAdapter();	// this is the database file adapter we'll fill with the database structure
			ds = new DataSet();

			tablename = "PARTNER";
			// The brackets quote SEQUENCE and PERCENT as column names; rows come back sorted by
			// NAME, which sets the grid order.
			selstr = "select [SEQUENCE],NAME,[PERCENT],ALWAYSUSE,SETINITIAL from " + tablename + " order by NAME";
			dbfCMD.CommandText = selstr;
			dbfda.SelectCommand=dbfCMD;
			dbfda.Fill(ds, tablename);

			DataTable table1 = ds.Tables[tablename];

			partnergrid.HideSelection = HideSelection.Highlight;
			partnergrid.SelectedInactiveFormatStyle.BackColor = partnergrid.SelectedFormatStyle.BackColor;	// if we lose focus, we need to have the row stay highlighted
			partnergrid.SelectedInactiveFormatStyle.ForeColor = partnergrid.SelectedFormatStyle.ForeColor;	// this keeps the font white

			partnergrid.GroupByBoxVisible=false;	// don't show "Drag a column header here to group by" blank area
			partnergrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.None;	// don't resize columns
			partnergrid.ColumnAutoResize=true;
			partnergrid.DataSource = ds.DefaultViewManager;
			partnergrid.DataMember = tablename;
			// RetrieveStructure builds the grid columns from the filled table, so the column
			// lookups by name below depend on this select list.
			partnergrid.RetrieveStructure();

			partnergrid.ColumnHeaders = InheritableBoolean.True;

			// The connection can close here because Fill has already copied the rows into the
			// DataSet the grid is bound to.
			cn.Close();

			// Every column is first hidden and made unselectable, and only the ones wanted are
			// switched back on below.
			for (int j = 0; j < partnergrid.RootTable.Columns.Count; j++) {
				partnergrid.RootTable.Columns[j].Visible = false;
				partnergrid.RootTable.Columns[j].Selectable = false;
			}

			// Name
			GridEXColumn c1 = partnergrid.RootTable.Columns["NAME"];
			c1.Caption = "Name";
			c1.Visible = true;

			// percent
			GridEXColumn c2 = partnergrid.RootTable.Columns["PERCENT"];
			c2.Caption = "%";
			c2.Visible = true;

			// always use (for all)
			GridEXColumn c3 = partnergrid.RootTable.Columns["ALWAYSUSE"];
			c3.Caption = "Always Use This Percentage";
			// ALWAYSUSE and SETINITIAL stay hidden but remain in each row so editbtn_Click can
			// read them.
			c3.Visible = false;

			// set initial
			GridEXColumn c4 = partnergrid.RootTable.Columns["SETINITIAL"];
			c4.Caption = "Set Initially (overridden by % chart)";
			c4.Visible = false;

			// sequence
			partnergrid.RootTable.Columns["SEQUENCE"].Visible = false;

			partnergrid.AutoSizeColumns();
			// Selecting the first row gives Edit and Delete a current row to act on.
			if (partnergrid.RowCount > 0) { partnergrid.Row = 0; }
		}
		private void fillacctgrid() {
			DataSet ds;

			string selstr = "";
			string tablename = "";

			acctgrid.ClearStructure();

			dbutil db = new dbutil();
			System.Data.OleDb.OleDbConnection cn=new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();	//get ready to open the file
			System.Data.OleDb.OleDbCommand dbfCMD=cn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter dbfda=new System.Data.OleDb.OleDbDataAdapter();	// this is the database file adapter we'll fill with the database structure
			ds = new DataSet();

			tablename = "ACOUNT";
			// Only accounts with a non-empty group_seq are listed. The ACCT_SEQ alias is the cell
			// name that buildpartperctable reads for each account row.
			selstr = "select acount.[sequence] as ACCT_SEQ,ACCT,SUB_ACCT from acount where group_seq is not null and len(group_seq)>0 order by ACCT";
			dbfCMD.CommandText = selstr;
			dbfda.SelectCommand=dbfCMD;
			dbfda.Fill(ds, tablename);

			DataTable table1 = ds.Tables[tablename];

			acctgrid.HideSelection = HideSelection.Highlight;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;	// if we lose focus, we need to have the row stay highlighted
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;	// this keeps the font white

			acctgrid.GroupByBoxVisible=false;	// don't show "Drag a column header here to group by" blank area
			acctgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.None;	// don't resize columns
			acctgrid.ColumnAutoResize=true;
			acctgrid.DataSource = ds.DefaultViewManager;
			acctgrid.DataMember = tablename;
			acctgrid.RetrieveStructure();

			acctgrid.ColumnHeaders = InheritableBoolean.True;

			cn.Close();

			for (int j = 0; j < acctgrid.RootTable.Columns.Count; j++) {
				acctgrid.RootTable.Columns[j].Visible = false;
				acctgrid.RootTable.Columns[j].Selectable = false;
			}

			// acct_seq
			acctgrid.RootTable.Columns["ACCT_SEQ"].Visible = true;

			// Account
			acctgrid.RootTable.Columns["ACCT"].Visible = true;

			// Sub-account
			acctgrid.RootTable.Columns["SUB_ACCT"].Visible = true;

			acctgrid.AutoSizeColumns();
			if (acctgrid.RowCount > 0) { acctgrid.Row = 0; }
		}

		private void buildpartperctable() {
			string dbstr = "";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand updCommand;
			string tablename = "";

			dbutil db = new dbutil();
			tablename = "PARTPERC";

			System.Data.OleDb.OleDbConnection cn=new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();	//get ready to open the file

			// The table is emptied of every row with a SEQUENCE and then regenerated in full, so
			// the contents always mirror the two grids.
			string sqlstr = "delete from PARTPERC where [SEQUENCE] is not null ";
			updCommand = cn.CreateCommand();
			updCommand.CommandText = sqlstr;
			da = new System.Data.OleDb.OleDbDataAdapter();
			da.DeleteCommand = updCommand;
			da.DeleteCommand.ExecuteNonQuery();

			// now for every acct, we need a row for each partner - even ones that don't get a share
			foreach (GridEXRow R in partnergrid.GetRows()) {
				foreach (GridEXRow S in acctgrid.GetRows()) {
					// Each generated row gets a fresh key from getnextsequence for its SEQUENCE
					// column.
					string newguid = db.getnextsequence();
					dbstr = "insert into " + tablename + " ([SEQUENCE],ACCT_SEQ,PART_SEQ,[PERCENT]) VALUES (?,?,?,?)";
					updCommand.CommandText = dbstr;
					// The same command object is reused for every insert, so clearing the
					// parameters keeps the positional list at exactly four values per row.
					updCommand.Parameters.Clear();
					updCommand.Parameters.AddWithValue("@SEQUENCE", newguid);
					updCommand.Parameters.AddWithValue("@ACCT_SEQ", S.Cells["ACCT_SEQ"].Value.ToString());
					updCommand.Parameters.AddWithValue("@PART_SEQ", R.Cells["SEQUENCE"].Value.ToString());
					updCommand.Parameters.AddWithValue("@PERCENT", R.Cells["PERCENT"].Value);
					da.InsertCommand = updCommand;
					da.InsertCommand.ExecuteNonQuery();
				}
			}
			cn.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only the managed components container is disposed here; the base form then releases
			// its own controls.
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.newbtn = new Janus.Windows.EditControls.UIButton();
			this.partnerbox = new Janus.Windows.EditControls.UIGroupBox();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.setinitially = new Janus.Windows.EditControls.UIRadioButton();
			this.allthetime = new Janus.Windows.EditControls.UIRadioButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.percent = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.name = new Janus.Windows.GridEX.EditControls.EditBox();
			this.partnerid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.partnergrid = new Janus.Windows.GridEX.GridEX();
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.partnerbox)).BeginInit();
			this.partnerbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.partnergrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// editbtn
			// 
			this.editbtn.Location = new System.Drawing.Point(153, 158);
			this.editbtn.Name = "editbtn";
			this.editbtn.Size = new System.Drawing.Size(67, 25);
			this.editbtn.TabIndex = 19;
			this.editbtn.Text = "&Edit";
			this.editbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			// 
			// deletebtn
			// 
			this.deletebtn.Location = new System.Drawing.Point(268, 158);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(67, 25);
			this.deletebtn.TabIndex = 20;
			this.deletebtn.Text = "&Delete";
			this.deletebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// newbtn
			// 
			this.newbtn.Location = new System.Drawing.Point(39, 157);
			this.newbtn.Name = "newbtn";
			this.newbtn.Size = new System.Drawing.Size(67, 25);
			this.newbtn.TabIndex = 18;
			this.newbtn.Text = "&New";
			this.newbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.newbtn.Click += new System.EventHandler(this.newbtn_Click);
			// 
			// partnerbox
			// 
			this.partnerbox.Controls.Add(this.savebtn);
			this.partnerbox.Controls.Add(this.uiGroupBox1);
			this.partnerbox.Controls.Add(this.cancelbtn);
			this.partnerbox.Controls.Add(this.percent);
			this.partnerbox.Controls.Add(this.label1);
			this.partnerbox.Controls.Add(this.label2);
			this.partnerbox.Controls.Add(this.name);
			this.partnerbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.partnerbox.Location = new System.Drawing.Point(12, 188);
			this.partnerbox.Name = "partnerbox";
			this.partnerbox.Size = new System.Drawing.Size(353, 97);
			this.partnerbox.TabIndex = 21;
			this.partnerbox.Text = "New Partner";
			this.partnerbox.Visible = false;
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.setinitially);
			this.uiGroupBox1.Controls.Add(this.allthetime);
			this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.uiGroupBox1.Location = new System.Drawing.Point(342, 10);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(306, 46);
			this.uiGroupBox1.TabIndex = 29;
			this.uiGroupBox1.Visible = false;
			// 
			// setinitially
			// 
			this.setinitially.Location = new System.Drawing.Point(0, 21);
			this.setinitially.Name = "setinitially";
			this.setinitially.Size = new System.Drawing.Size(317, 22);
			this.setinitially.TabIndex = 1;
			this.setinitially.Text = "Initially set each Income/Expense account with this percent";
			// 
			// allthetime
			// 
			this.allthetime.Location = new System.Drawing.Point(0, 3);
			this.allthetime.Name = "allthetime";
			this.allthetime.Size = new System.Drawing.Size(317, 22);
			this.allthetime.TabIndex = 0;
			this.allthetime.Text = "Use this percentage for All accounts ALL of the time";
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(192, 62);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(54, 25);
			this.savebtn.TabIndex = 28;
			this.savebtn.Text = "Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(282, 62);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(54, 25);
			this.cancelbtn.TabIndex = 27;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// percent
			// 
			this.percent.FormatString = "N2";
			this.percent.Location = new System.Drawing.Point(296, 19);
			this.percent.MaxLength = 6;
			this.percent.Name = "percent";
			this.percent.Size = new System.Drawing.Size(40, 20);
			this.percent.TabIndex = 26;
			this.percent.Text = "100.00";
			this.percent.Value = new decimal(new int[] {
                                                           10000,
                                                           0,
                                                           0,
                                                           131072});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(253, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 25;
			this.label1.Text = "Percent";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Name";
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(46, 19);
			this.name.MaxLength = 30;
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(200, 20);
			this.name.TabIndex = 0;
			this.name.Text = "012345678901234567890123456789";
			// 
			// partnerid
			// 
			this.partnerid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.partnerid.Location = new System.Drawing.Point(212, 0);
			this.partnerid.Name = "partnerid";
			this.partnerid.Size = new System.Drawing.Size(153, 20);
			this.partnerid.TabIndex = 22;
			this.partnerid.TabStop = false;
			this.partnerid.Visible = false;
			// 
			// partnergrid
			// 
			this.partnergrid.Location = new System.Drawing.Point(12, 12);
			this.partnergrid.Name = "partnergrid";
			this.partnergrid.Size = new System.Drawing.Size(353, 139);
			this.partnergrid.TabIndex = 23;
			// 
			// acctgrid
			// 
			this.acctgrid.Location = new System.Drawing.Point(439, 12);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(410, 273);
			this.acctgrid.TabIndex = 24;
			// 
			// partnerfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(368, 287);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.partnergrid);
			this.Controls.Add(this.partnerid);
			this.Controls.Add(this.partnerbox);
			this.Controls.Add(this.editbtn);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.newbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "partnerfrm";
			this.Text = "Partners";
			this.Load += new System.EventHandler(this.partnerfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.partnerbox)).EndInit();
			this.partnerbox.ResumeLayout(false);
			this.partnerbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.partnergrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
