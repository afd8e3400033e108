/*
 * A Windows Forms dialog that lists the rows of the LSMGR_RANCH table in a grid and edits one
 * ranch at a time through an enable/disable panel of fields. Picking a grid row copies that row
 * into the fields and locks the panel. Add clears the fields and Edit unlocks them. Save either
 * updates the row keyed by the hidden ranchid field or inserts a new row with a fresh sequence,
 * then reloads the grid. Every database call opens its own OleDb connection from dbutil and closes
 * it before returning, and the state and ledger drop-downs are re-queried each time the fields are
 * cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace selmero.LivestockManager
{

	public class lsmgr_ranch : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container released in Dispose; it stays null unless the designer adds
		/// components to it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Panel holding all editable fields plus Save and Cancel; it is enabled only between
		/// Add/Edit and Save/Cancel, so a selected row is shown read-only.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox ranchbox;
		private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox addr1;
        private Janus.Windows.GridEX.EditControls.EditBox ranchidnum;
        private Janus.Windows.GridEX.EditControls.EditBox owner;
        private Janus.Windows.GridEX.EditControls.EditBox addr2;
        private Janus.Windows.GridEX.EditControls.EditBox city;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo statelist;
		private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ledgerlist;
        private Janus.Windows.GridEX.EditControls.EditBox zip;
		private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox county;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox phone;
		private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox notes;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
        /// <summary>
        /// Hidden field holding the SEQUENCE key of the loaded row; empty means Save inserts,
        /// non-empty means Save updates that row.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox ranchid;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton deletebtn;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton addbtn;
        private Janus.Windows.GridEX.GridEX ranchlist;
		public lsmgr_ranch()
		{
			InitializeComponent();

            // These grid handlers are attached here in code, while the button and Load handlers
            // are attached inside InitializeComponent.
            ranchlist.SelectionChanged += new System.EventHandler(this.ranchlist_SelectionChanged);
            ranchlist.DoubleClick += new System.EventHandler(this.ranchlist_DoubleClick);
		}

        private void ranchlist_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // Double-clicking a row behaves exactly like pressing Edit on the current selection.
            editbtn_Click(null, null);
        }
		private void ranchlist_SelectionChanged(System.Object sender, System.EventArgs e)
        {

            // Clearing first also re-queries the state and ledger lists, so the ledger loop below
            // matches against freshly loaded rows.
            clearranchform();
            // With the last ranch deleted there is no row to show, and the form stays cleared.
            if (ranchlist.RowCount <= 0)
            {
                return;
            }
            ranchidnum.Text = ((object)ranchlist.GetValue("RANCH")).ToString();
            owner.Text = ((object)ranchlist.GetValue("OWNER")).ToString();
            addr1.Text = ((object)ranchlist.GetValue("ADDR1")).ToString();
            addr2.Text = ((object)ranchlist.GetValue("ADDR2")).ToString();
            statelist.Value = ranchlist.GetValue("STATE");
            city.Text = ((object)ranchlist.GetValue("CITY")).ToString();
            zip.Text = ((object)ranchlist.GetValue("ZIP")).ToString();
            county.Text = ((object)ranchlist.GetValue("COUNTY")).ToString();
            phone.Text = ((object)ranchlist.GetValue("PHONE")).ToString();
            notes.Text = ((object)ranchlist.GetValue("NOTES")).ToString();
            ranchid.Text = ((object)ranchlist.GetValue("SEQUENCE")).ToString();

            // Selects the ledger by comparing each drop-down row's SEQUENCE with the ranch's
            // LEDGER as strings, so a ranch pointing at a ledger filtered out of the list leaves
            // no ledger selected.
            foreach (Janus.Windows.GridEX.GridEXRow ledgerrow in ledgerlist.DropDownList.GetRows())
            {
                if ((((object)ledgerrow.Cells["SEQUENCE"].Value).ToString() == ((object)ranchlist.GetValue("LEDGER"))
								.ToString()))
                {
                    ledgerlist.SelectedIndex = ledgerrow.Position;
                }
            }

            // The loaded row is display-only until Edit is pressed.
            ranchbox.Enabled = false;

        }
		private void lsmgr_ranch_Load(System.Object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			
			// Without any ledger row the form cannot save a ranch, so it closes itself; any
			// exception from that close is swallowed and the return skips filling the lists.
			if (db.getrowcount("ledger", false, "") <= 0)
			{
				MessageBox.Show("Please create an accounting ledger prior to creating a ranch");
				try
				{
					closebtn_Click(null, null);
				}
				catch (Exception)
				{
				}
				return;
			}

            // The ranch list is filled last because selecting its first row runs the selection
            // handler, which fills the other fields.
            fillstatelist();
			fillledgerlist();
            fillranchlist();
            ranchbox.Enabled = false;
		}
		/// <summary>
		/// Binds the ledger drop-down to ledger rows whose DIRNAME is not SAMPLE in any letter
		/// case, ordered by LASTUSED; DBA is the only visible column and SEQUENCE is the value Save
		/// stores as the ranch's LEDGER.
		/// </summary>
		public void fillledgerlist()
		{
			DataSet myds;
			string tablename = "";
			string sqlstmt = "";

            ledgerlist.Clear();
            ledgerlist.DropDownList.Columns.Clear();
            ledgerlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            ledgerlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;

			dbutil dd = new dbutil(); 
			OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			myds = new DataSet();
			
			tablename = "ledger";
            sqlstmt = "select DBA,DIRNAME,SEQUENCE,CASHACC,YEARTYPE,BEGDATE,ENDDATE from " + tablename
                + " WHERE UCASE(DIRNAME)<>'SAMPLE' ORDER BY LASTUSED";
			cmd.CommandText = sqlstmt;
			da.SelectCommand = cmd;
			da.Fill(myds, tablename);
			DataTable mytable = myds.Tables[tablename];

            ledgerlist.DataSource = myds.DefaultViewManager;
            ledgerlist.DataMember = tablename;

            ledgerlist.DropDownList.RetrieveStructure();
            ledgerlist.DisplayMember = "DBA";
            ledgerlist.ValueMember = "SEQUENCE";
            ledgerlist.DropDownList.Columns["DBA"].Visible = true;
            ledgerlist.DropDownList.Columns["DIRNAME"].Visible = false;
            ledgerlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            ledgerlist.DropDownList.Columns["CASHACC"].Visible = false;
            ledgerlist.DropDownList.Columns["YEARTYPE"].Visible = false;
            ledgerlist.DropDownList.Columns["BEGDATE"].Visible = false;
            ledgerlist.DropDownList.Columns["ENDDATE"].Visible = false;
            ledgerlist.DropDownList.AutoSizeColumns();

			conn.Close();

            // Ends with nothing selected, so Save reports "Ledger is required" until the user
            // picks one.
            ledgerlist.Text = "";
            ledgerlist.SelectedIndex = -1;
     
		}


        /// <summary>
        /// Discards unsaved edits by blanking the fields, so the previously selected row is not
        /// shown again until the selection changes.
        /// </summary>
        private void cancelbtn_Click(System.Object sender, System.EventArgs e)
        {
            clearranchform();
            ranchbox.Enabled = false;
        }
		private void savebtn_Click(System.Object sender, System.EventArgs e)
		{

            // Convert.ToString turns a null ledger value into an empty string, so the second check
            // below also covers no selection.
            if (ranchidnum.Text.Length == 0)
            {
                MessageBox.Show("Ranch ID is required");
                ranchidnum.Focus();
                return;
            }
            if (Convert.ToString(ledgerlist.DropDownList.GetValue("SEQUENCE")).Length == 0)
            {
                MessageBox.Show("Ledger is required");
                ledgerlist.Focus();
                return;
            }
            // ranchid is filled only by selecting a grid row, and it is blanked by clearranchform
            // and fillranchlist, so Add always leads to insertranch.
            if (ranchid.Text.Length > 0)
            {
                updateranch();
            }
            else
            {
                insertranch();
            }
            ranchbox.Enabled = false;
            fillranchlist();
		}
		/// <summary>
		/// Resets every field to blank, reloads both drop-downs with no selection, and makes the
		/// Ranch ID editable again after Edit locked it.
		/// </summary>
		private void clearranchform()
		{
            ranchidnum.Text = "";
            owner.Text = "";
            addr1.Text = "";
            addr2.Text = "";
            fillstatelist();
            city.Text = "";
            zip.Text = "";
            county.Text = "";
            phone.Text = "";
            notes.Text = "";
            ranchid.Text = "";
            fillledgerlist();
            ranchidnum.ReadOnly = false;
		}
		/// <summary>
		/// Rebuilds the state drop-down from the ABBR column of the states table, using ABBR as
		/// both shown text and stored value; the column is added by hand because the structure is
		/// cleared first.
		/// </summary>
		public void fillstatelist()
		{
			DataSet myds;
			string tablename = "";
			string sqlstmt = "";

			statelist.DropDownList.ClearStructure();

            statelist.DropDownList.Columns.Clear();
            statelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            statelist.DropDownList.ColumnAutoResize = true;
            statelist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
            dbutil dd = new dbutil();
			OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			myds = new DataSet();
			
			tablename = "states";
			sqlstmt = "select ABBR from " + tablename;
			cmd.CommandText = sqlstmt;
			da.SelectCommand = cmd;
			da.Fill(myds, tablename);
			DataTable mytable = myds.Tables[tablename];

			statelist.DataSource = myds.DefaultViewManager;
			statelist.DataMember = tablename;
			statelist.DisplayMember = "ABBR";
			statelist.ValueMember = "ABBR";

            statelist.DropDownList.Columns.Add("ABBR", Janus.Windows.GridEX.ColumnType.Text);
            statelist.DropDownList.Columns["ABBR"].Visible = true;
			conn.Close();
		}

		/// <summary>
		/// Writes the panel fields back to the LSMGR_RANCH row whose SEQUENCE equals the hidden
		/// ranchid.
		/// </summary>
		private void updateranch()
		{
			string sqlstmt;
			OleDbDataAdapter myda;
			OleDbCommand myda1;
			string tablename = "";

			tablename = "LSMGR_RANCH";

			dbutil dd = new dbutil();
			OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));
			conn.Open();
			myda1 = conn.CreateCommand();
			myda = new OleDbDataAdapter();

			// OleDb binds ? placeholders by position, not by parameter name, so the AddWithValue
			// calls below must stay in the same order as the columns here, with SEQUENCE last for
			// the WHERE clause.
			sqlstmt = "update " + tablename + " SET " + " RANCH" + "=?" + " ,LEDGER" + "=?" + " ,OWNER" + "=?"
			+ " ,ADDR1" + "=?" + " ,ADDR2" + "=?"
			+ " ,STATE" + "=?" + " ,CITY" + "=?"
			+ " ,ZIP" + "=?" + " ,COUNTY" + "=?" + " ,PHONE" + "=?" + " ,NOTES" + "=?" + " where "
			+ "[SEQUENCE]=?";
			myda1.CommandText = sqlstmt;
			myda1.Parameters.AddWithValue("@RANCH", ranchidnum.Text.ToUpper());
			// Only the ledger key goes through dbutil.cleanstr; the other fields are passed as
			// entered.
			myda1.Parameters.AddWithValue("@LEDGER", dd.cleanstr(((object)ledgerlist.DropDownList.GetValue("SEQUENCE")).ToString()));
			myda1.Parameters.AddWithValue("@OWNER", owner.Text);
			myda1.Parameters.AddWithValue("@ADDR1", addr1.Text);
			myda1.Parameters.AddWithValue("@ADDR2", addr2.Text);
			myda1.Parameters.AddWithValue("@STATE", statelist.Text);
			myda1.Parameters.AddWithValue("@CITY", city.Text);
			myda1.Parameters.AddWithValue("@ZIP", zip.Text);
			myda1.Parameters.AddWithValue("@COUNTY", county.Text);
			myda1.Parameters.AddWithValue("@PHONE", phone.Text);
			myda1.Parameters.AddWithValue("@NOTES", notes.Text);
			myda1.Parameters.AddWithValue("@SEQUENCE", ranchid.Text);
			myda.UpdateCommand = myda1;
			myda.UpdateCommand.ExecuteNonQuery();
			conn.Close();

		}

		/// <summary>
		/// Adds a new LSMGR_RANCH row with a fresh key from dbutil.getnextsequence, which is also
		/// written into ranchid so the form holds the new row's key.
		/// </summary>
		private void insertranch()
		{
			string sqlstmt;
			OleDbDataAdapter myda;
			OleDbCommand myda1;
			string tablename = "";

			tablename = "LSMGR_RANCH";

            dbutil dd = new dbutil();
            OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));
	
			conn.Open();
			myda1 = conn.CreateCommand();
			myda = new OleDbDataAdapter();

            ranchid.Text = dd.getnextsequence();
            // Column order here fixes the positional order of the twelve parameters below,
            // starting with SEQUENCE.
            sqlstmt = "insert into " + tablename + " ([SEQUENCE],LEDGER,RANCH,OWNER,ADDR1,ADDR2,STATE,CITY,ZIP,COUNTY,PHONE,NOTES) VALUES ("
                + "?,?,?,?,?,?,?,?,?,?,?,?)";

			myda1.CommandText = sqlstmt;
			myda1.Parameters.AddWithValue("@SEQUENCE", ranchid.Text);
			myda1.Parameters.AddWithValue("@LEDGER", ((object)ledgerlist.DropDownList.GetValue("SEQUENCE")).ToString());
			myda1.Parameters.AddWithValue("@RANCH", ranchidnum.Text);
			myda1.Parameters.AddWithValue("@OWNER", owner.Text);
			myda1.Parameters.AddWithValue("@ADDR1", addr1.Text);
			myda1.Parameters.AddWithValue("@ADDR2", addr2.Text);
			myda1.Parameters.AddWithValue("@STATE", statelist.Text);
			myda1.Parameters.AddWithValue("@CITY", city.Text);
			myda1.Parameters.AddWithValue("@ZIP", zip.Text);
			myda1.Parameters.AddWithValue("@COUNTY", county.Text);
			myda1.Parameters.AddWithValue("@PHONE", phone.Text);
			myda1.Parameters.AddWithValue("@NOTES", notes.Text);
			myda.InsertCommand = myda1;
			try
			{
				// A failed insert is only shown in a message box; savebtn_Click still locks the
				// panel and reloads the grid afterwards.
				myda.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
			}
			conn.Close();
		}

		/// <summary>
		/// Reloads the whole LSMGR_RANCH table into the grid, hides every column except RANCH and
		/// OWNER, and moves to the first row when one exists.
		/// </summary>
		public void fillranchlist()
		{
			DataSet myds;
			string tablename = "";
			string sqlstmt = "";

			ranchlist.ClearStructure();
            ranchid.Text = "";

			dbutil dd = new dbutil();
			OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			myds = new DataSet();
			tablename = "LSMGR_RANCH";
			sqlstmt = "select * from " + tablename;
			cmd.CommandText = sqlstmt;
			da.SelectCommand = cmd;
			da.Fill(myds, tablename);
			DataTable mytable = myds.Tables[tablename];

			ranchlist.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			// Copying the selected colors to the inactive style keeps the current row looking
			// selected after focus moves to the edit fields.
			ranchlist.SelectedInactiveFormatStyle.BackColor = ranchlist.SelectedFormatStyle.BackColor;
			ranchlist.SelectedInactiveFormatStyle.ForeColor = ranchlist.SelectedFormatStyle.ForeColor;
			ranchlist.GroupByBoxVisible = false;
			ranchlist.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.Default;
			ranchlist.ColumnAutoResize = true;
			ranchlist.DataSource = myds.DefaultViewManager;
			ranchlist.DataMember = tablename;
			ranchlist.RetrieveStructure();
			conn.Close();

			if (ranchlist.RowCount > 0)
			{
				ranchlist.Row = 0;
				ranchlist.Col = 0;
			}

			// All columns are hidden and made unselectable first so that only the two columns
			// turned back on below appear, whatever else the table holds.
			for (int i = 0; i < ranchlist.RootTable.Columns.Count; i++)
			{
				ranchlist.RootTable.Columns[i].Visible = false;
				ranchlist.RootTable.Columns[i].Selectable = false;
			}

			Janus.Windows.GridEX.GridEXColumn objCol5 = ranchlist.RootTable.Columns["RANCH"];
			objCol5.Caption = "Ranch ID";
			objCol5.Visible = true;
			objCol5.Position = 1;
			Janus.Windows.GridEX.GridEXColumn objCol6 = ranchlist.RootTable.Columns["OWNER"];
			objCol6.Caption = "Owner";
			objCol6.Visible = true;
			objCol6.Position = 2;

			ranchlist.AutoSizeColumns();

            ranchlist.RootTable.Columns["RANCH"].AutoSize();
            ranchlist.RootTable.Columns["OWNER"].AutoSize();
            // Row is set again after the columns are rearranged, so the first ranch is the current
            // row when the reload finishes.
            if (ranchlist.RowCount > 0)
            {
                ranchlist.Row = 0;
            }

		}
		/// <summary>
		/// Closing hides and disposes the form directly instead of calling Close.
		/// </summary>
		private void closebtn_Click(System.Object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

        private void addbtn_Click(System.Object sender, System.EventArgs e)
        {
            clearranchform();
            ranchbox.Enabled = true;
        }


        /// <summary>
        /// Keeps the loaded values and locks the Ranch ID text, so an edit can change every field
        /// except the ranch's own ID.
        /// </summary>
        private void editbtn_Click(System.Object sender, System.EventArgs e)
        {
            ranchbox.Enabled = true;
            ranchidnum.ReadOnly = true;
        }

        private void deletebtn_Click(System.Object sender, System.EventArgs e)
        {

            if (ranchlist.RowCount <= 0)
            {
                return;
            }
            // The prompt shows the RANCH text, but the row is removed by its SEQUENCE key.
            if (MessageBox.Show("Do you want to delete " + ((object)ranchlist.GetValue("RANCH")).ToString() + "?", 
                "Are You Sure?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                deleteranch(((object)ranchlist.GetValue("SEQUENCE")).ToString(), ((object)ranchlist.GetValue("RANCH")).ToString());
                fillranchlist();
            }

        }

        /// <summary>
        /// Removes the single LSMGR_RANCH row whose SEQUENCE equals ranchseq, using a positional ?
        /// parameter.
        /// </summary>
        private void deleteranch(string ranchseq,string ranchname)
        {
            dbutil dd = new dbutil();
            OleDbConnection conn = new OleDbConnection(dd.getconnectionstring("selmero", false));

        OleDbDataAdapter myda;
        OleDbCommand myda1;

            conn.Open();

            string sqlstmt = "delete from LSMGR_RANCH where [SEQUENCE]=?";
            myda1 = conn.CreateCommand();
            myda1.CommandText = sqlstmt;
            myda1.Parameters.AddWithValue("@SEQUENCE", ranchseq);
            myda = new OleDbDataAdapter();
            myda.UpdateCommand = myda1;
            myda.UpdateCommand.ExecuteNonQuery();
            conn.Close();



        }

        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Designer-built layout: the list grid and the Add/Edit/Delete/Close buttons sit above the
        /// ranchbox panel, ranchid is invisible, ranchidnum forces uppercase input, phone uses a
        /// masked format, statelist accepts at most two characters, and the drop-down layouts are
        /// read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selmero.LivestockManager.lsmgr_ranch));
            Janus.Windows.GridEX.GridEXLayout statelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.ranchbox = new Janus.Windows.EditControls.UIGroupBox();
            this.ranchid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.addr1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.ranchidnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.owner = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addr2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.city = new Janus.Windows.GridEX.EditControls.EditBox();
            this.statelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.ledgerlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.zip = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.county = new Janus.Windows.GridEX.EditControls.EditBox();
            this.phone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.ranchlist = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.ranchbox)).BeginInit();
            this.ranchbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
            this.SuspendLayout();
            // 
            // ranchbox
            // 
            this.ranchbox.Controls.Add(this.ranchid);
            this.ranchbox.Controls.Add(this.label30);
            this.ranchbox.Controls.Add(this.cancelbtn);
            this.ranchbox.Controls.Add(this.savebtn);
            this.ranchbox.Controls.Add(this.addr1);
            this.ranchbox.Controls.Add(this.ranchidnum);
            this.ranchbox.Controls.Add(this.owner);
            this.ranchbox.Controls.Add(this.addr2);
            this.ranchbox.Controls.Add(this.city);
            this.ranchbox.Controls.Add(this.statelist);
            this.ranchbox.Controls.Add(this.label13);
            this.ranchbox.Controls.Add(this.ledgerlist);
            this.ranchbox.Controls.Add(this.zip);
            this.ranchbox.Controls.Add(this.label12);
            this.ranchbox.Controls.Add(this.county);
            this.ranchbox.Controls.Add(this.phone);
            this.ranchbox.Controls.Add(this.label11);
            this.ranchbox.Controls.Add(this.notes);
            this.ranchbox.Controls.Add(this.label2);
            this.ranchbox.Controls.Add(this.label10);
            this.ranchbox.Controls.Add(this.label9);
            this.ranchbox.Controls.Add(this.label8);
            this.ranchbox.Controls.Add(this.label5);
            this.ranchbox.Controls.Add(this.label7);
            this.ranchbox.Controls.Add(this.label6);
            this.ranchbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.ranchbox.Location = new System.Drawing.Point(4, 118);
            this.ranchbox.Name = "ranchbox";
            this.ranchbox.Size = new System.Drawing.Size(269, 321);
            this.ranchbox.TabIndex = 39;
            // 
            // ranchid
            // 
            this.ranchid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ranchid.Location = new System.Drawing.Point(24, 271);
            this.ranchid.Name = "ranchid";
            this.ranchid.Size = new System.Drawing.Size(178, 20);
            this.ranchid.TabIndex = 124;
            this.ranchid.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(15, 296);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 13);
            this.label30.TabIndex = 123;
            this.label30.Text = "* Required Entries";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(187, 291);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cancelbtn.TabIndex = 41;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(124, 291);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(58, 22);
            this.savebtn.TabIndex = 40;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // addr1
            // 
            this.addr1.Location = new System.Drawing.Point(63, 54);
            this.addr1.MaxLength = 25;
            this.addr1.Name = "addr1";
            this.addr1.Size = new System.Drawing.Size(182, 20);
            this.addr1.TabIndex = 10;
            // 
            // ranchidnum
            // 
            this.ranchidnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ranchidnum.Location = new System.Drawing.Point(63, 3);
            this.ranchidnum.MaxLength = 50;
            this.ranchidnum.Name = "ranchidnum";
            this.ranchidnum.Size = new System.Drawing.Size(208, 20);
            this.ranchidnum.TabIndex = 6;
            // 
            // owner
            // 
            this.owner.Location = new System.Drawing.Point(63, 28);
            this.owner.MaxLength = 25;
            this.owner.Name = "owner";
            this.owner.Size = new System.Drawing.Size(192, 20);
            this.owner.TabIndex = 9;
            // 
            // addr2
            // 
            this.addr2.Location = new System.Drawing.Point(63, 80);
            this.addr2.MaxLength = 25;
            this.addr2.Name = "addr2";
            this.addr2.Size = new System.Drawing.Size(182, 20);
            this.addr2.TabIndex = 11;
            // 
            // city
            // 
            this.city.Location = new System.Drawing.Point(63, 106);
            this.city.MaxLength = 25;
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(139, 20);
            this.city.TabIndex = 12;
            // 
            // statelist
            // 
            statelist_DesignTimeLayout.LayoutString = resources.GetString("statelist_DesignTimeLayout.LayoutString");
            this.statelist.DesignTimeLayout = statelist_DesignTimeLayout;
            this.statelist.Location = new System.Drawing.Point(63, 132);
            this.statelist.MaxLength = 2;
            this.statelist.Name = "statelist";
            this.statelist.SelectedIndex = -1;
            this.statelist.SelectedItem = null;
            this.statelist.Size = new System.Drawing.Size(57, 20);
            this.statelist.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(13, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "Ledger:";
            // 
            // ledgerlist
            // 
            ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
            this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
            this.ledgerlist.Location = new System.Drawing.Point(63, 209);
            this.ledgerlist.Name = "ledgerlist";
            this.ledgerlist.SelectedIndex = -1;
            this.ledgerlist.SelectedItem = null;
            this.ledgerlist.Size = new System.Drawing.Size(119, 20);
            this.ledgerlist.TabIndex = 5;
            // 
            // zip
            // 
            this.zip.Location = new System.Drawing.Point(158, 132);
            this.zip.MaxLength = 10;
            this.zip.Name = "zip";
            this.zip.Size = new System.Drawing.Size(87, 20);
            this.zip.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 233);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Notes:";
            // 
            // county
            // 
            this.county.Location = new System.Drawing.Point(63, 158);
            this.county.MaxLength = 15;
            this.county.Name = "county";
            this.county.Size = new System.Drawing.Size(182, 20);
            this.county.TabIndex = 15;
            // 
            // phone
            // 
            this.phone.Location = new System.Drawing.Point(63, 184);
            this.phone.Mask = "!(###) 000-0000";
            this.phone.MaxLength = 15;
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(94, 20);
            this.phone.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Phone:";
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(62, 233);
            this.notes.MaxLength = 255;
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(183, 32);
            this.notes.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(0, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Ranch ID:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "County:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(127, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Zip:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "State:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Owner:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "City:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Address:";
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(219, 85);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(51, 27);
            this.closebtn.TabIndex = 44;
            this.closebtn.Text = "Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(155, 85);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(51, 27);
            this.deletebtn.TabIndex = 43;
            this.deletebtn.Text = "Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(94, 85);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(51, 27);
            this.editbtn.TabIndex = 42;
            this.editbtn.Text = "Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(30, 85);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(51, 27);
            this.addbtn.TabIndex = 41;
            this.addbtn.Text = "Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // ranchlist
            // 
            this.ranchlist.Location = new System.Drawing.Point(4, 2);
            this.ranchlist.Name = "ranchlist";
            this.ranchlist.Size = new System.Drawing.Size(290, 77);
            this.ranchlist.TabIndex = 40;
            // 
            // lsmgr_ranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 444);
            this.ControlBox = false;
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.ranchlist);
            this.Controls.Add(this.ranchbox);
            this.Name = "lsmgr_ranch";
            this.Text = "Ranch Details";
            this.Load += new System.EventHandler(this.lsmgr_ranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ranchbox)).EndInit();
            this.ranchbox.ResumeLayout(false);
            this.ranchbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
