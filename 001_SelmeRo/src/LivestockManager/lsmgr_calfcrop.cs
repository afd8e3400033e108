/*
 * Runs a calf-entry form with a ranch and herd picker above a grid in which each row describes one
 * calf. On load it fills the ranch combo first, then the herd combo filtered by the chosen ranch,
 * then the value lists of the grid's sex, color, breed, ease-of-birth, dam and sire columns, each
 * from its own OleDb query. Changing the ranch refills the herd combo. Submit reads every grid
 * row, checks the required cells and inserts one LSMGR_INVENTORY record per row inside one
 * transaction, then closes the form; Close just hides and disposes it.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace selmero.LivestockManager
{
	public class lsmgr_calfcrop :Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Bound grid whose columns come from the design-time layout resource; the fill methods and
		/// insertrecords look columns up by key ("color", "sex", "dam" and so on), so those keys
		/// must stay in the layout.
		/// </summary>
		private GridEX calfgrid;

		private SplitContainer splitContainer1;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton submitbtn;
		private Label label4;
		/// <summary>
		/// Ranch picker; its Value is the SEQUENCE of the chosen lsmgr_ranch row, which filters the
		/// herd list and is stored as RANCH_SEQ.
		/// </summary>
		private MultiColumnCombo ranchlist;
		/// <summary>
		/// Herd picker for the selected ranch; its Value is a lsmgr_herd SEQUENCE, stored as
		/// HERD_SEQ.
		/// </summary>
		private MultiColumnCombo herdlist;
		private Label label2;

		/// <summary>
		/// The KeyDown handler is attached here rather than in InitializeComponent, so it is added
		/// once for each form instance.
		/// </summary>
		public lsmgr_calfcrop()
		{
			this.InitializeComponent();
			this.calfgrid.KeyDown += new KeyEventHandler(calfgrid_KeyDown);
		}

		/// <summary>
		/// Ranches are filled before herds because fillherdlist filters on ranchlist.Value; the
		/// grid value lists are independent of each other.
		/// </summary>
		private void lsmgr_calfcrop_Load(object sender, EventArgs e)
		{
			fillranchlist();
			fillherdlist();
			fillcolorlist();
			fillsexlist();
			fillbreedlist();
			filleoblist();
			filldamlist();
			fillsirelist();
		}

		/// <summary>
		/// In any column except the first, Down opens the cell's drop-down instead of moving to the
		/// next row, and marking the key handled keeps the grid from also moving.
		/// </summary>
		void calfgrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down && this.calfgrid.Col > 0)
			{
				e.Handled = true;
				this.calfgrid.CurrentCellDroppedDown = true;
			}
		}

		//populate the ranch combo
		public void fillranchlist()
		{
			dbutil functions = new dbutil();

			//get ranch list
			DataSet dset = new DataSet();
			string tablename = "";
			string query = "";

			this.ranchlist.Clear();
			this.ranchlist.DropDownList.Columns.Clear();

			this.ranchlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			this.ranchlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaders;

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection ranchbcon = new OleDbConnection(connectionstring);
			ranchbcon.Open();
			OleDbCommand rlistcmd = ranchbcon.CreateCommand();
			OleDbDataAdapter ranchadapter = new OleDbDataAdapter();

			tablename = "lsmgr_ranch";
			query = "select RANCH,sequence from " + tablename + " ";

			rlistcmd.CommandText = query;
			ranchadapter.SelectCommand = rlistcmd;
			ranchadapter.Fill(dset, tablename);
			DataTable itemtable = dset.Tables[tablename];
			this.ranchlist.DataSource = dset.DefaultViewManager;
			this.ranchlist.DataMember = tablename;
			// RetrieveStructure creates the drop-down columns from the bound table, so the Columns
			// lookups below only work after it.
			this.ranchlist.DropDownList.RetrieveStructure();
			this.ranchlist.DisplayMember = "RANCH";
			this.ranchlist.ValueMember = "SEQUENCE";
			this.ranchlist.DropDownList.Columns["RANCH"].Visible = true;
			this.ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			this.ranchlist.DropDownList.AutoSizeColumns();
			ranchbcon.Close();
			// Clearing the text leaves no ranch selected, so the user has to pick one before herds
			// are listed.
			this.ranchlist.Text = "";
		}

		/// <summary>
		/// Rebuilds the herd combo with only the herds whose ranch_seq equals the current ranch
		/// Value; called at load and again on every ranch change.
		/// </summary>
		public void fillherdlist()
		{
			dbutil functions = new dbutil();

			//get HERD list
			DataSet dset = new DataSet();
			string tablename = "";
			string query = "";

			this.herdlist.Clear();
			this.herdlist.DropDownList.Columns.Clear();

			this.herdlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			this.herdlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaders;

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection herdbcon = new OleDbConnection(connectionstring);
			herdbcon.Open();
			OleDbCommand hlistcmd = herdbcon.CreateCommand();
			OleDbDataAdapter herdadapter = new OleDbDataAdapter();

			tablename = "lsmgr_herd";
			query = "select HERDNAME,sequence from " + tablename + " where ranch_seq=?";

			hlistcmd.CommandText = query;
			// Convert.ToString turns a null Value into "", so with no ranch selected the query
			// matches on an empty string and the list is normally empty until a ranch is chosen.
			hlistcmd.Parameters.AddWithValue("@ranch_seq", Convert.ToString(this.ranchlist.Value));
			herdadapter.SelectCommand = hlistcmd;
			herdadapter.Fill(dset, tablename);
			DataTable itemtable = dset.Tables[tablename];
			this.herdlist.DataSource = dset.DefaultViewManager;
			this.herdlist.DataMember = tablename;
			this.herdlist.DropDownList.RetrieveStructure();
			this.herdlist.DisplayMember = "HERDNAME";
			this.herdlist.ValueMember = "SEQUENCE";
			this.herdlist.DropDownList.Columns["HERDNAME"].Visible = true;
			this.herdlist.DropDownList.Columns["SEQUENCE"].Visible = false;

			this.herdlist.DropDownList.AutoSizeColumns();
			herdbcon.Close();
			this.herdlist.Text = "";
		}

		/// <summary>
		/// Turns the color column into a drop-down whose items are picklist rows of one item type,
		/// keyed by their SEQUENCE as a string and shown by ITEMNAME; the cell Value then holds
		/// that key, which insertrecords saves as COLOR_SEQ.
		/// </summary>
		private void fillcolorlist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_PICKLIST";

			GridEXColumn col = calfgrid.RootTable.Columns["color"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			// The list is cleared before adding so that calling the method again does not
			// duplicate items.
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT [SEQUENCE],ITEMNAME as COLOR FROM " + tablename + " WHERE ITEMTYPE=13 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["color"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		private void fillbrandlist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_PICKLIST";

			GridEXColumn col = calfgrid.RootTable.Columns["brand"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT [SEQUENCE],ITEMNAME as BRAND FROM " + tablename + " WHERE ITEMTYPE=14 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["brand"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		private void filleoblist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_PICKLIST";

			GridEXColumn col = calfgrid.RootTable.Columns["eob"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT [SEQUENCE],ITEMNAME as EOB FROM " + tablename + " WHERE ITEMTYPE=4 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["eob"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		/// <summary>
		/// Same picklist pattern as the color list, further narrowed to rows whose ITEMDETAIL is
		/// 'CALF'; the chosen key is saved as SEX_SEQ.
		/// </summary>
		private void fillsexlist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_PICKLIST";

			GridEXColumn col = calfgrid.RootTable.Columns["sex"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT [SEQUENCE],ITEMNAME as SEX FROM " + tablename + " WHERE ITEMTYPE=102 AND ITEMDETAIL='CALF'";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["sex"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		/// <summary>
		/// The form has no control box, so this button and a successful submit are the ways the
		/// form is closed.
		/// </summary>
		private void cancelbtn_Click(object sender, EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Validates the grid and inserts each row as an inventory record; every validation failure
		/// shows a message and returns, leaving the form open with the grid contents intact.
		/// </summary>
		private void insertrecords()
		{
			dbutil functions = new dbutil();
			string connectionstring = functions.getconnectionstring("selmero", false);

			//initialize form variables
			string ranchseq = "";
			string herdseq = "";
			string tagid = "";
			string colorseq = "";
			string birthdate = "";
			string sire = "";
			string dam = "";
			string eobseq = "";
			string sexseq = "";
			string breedseq = "";

			//validate data
			if (calfgrid.RowCount <= 1)
			{
				MessageBox.Show("You must enter at least one record");
				return;
			}

			// Each row is validated and inserted before the next row is read. All inserts share
			// one transaction that is committed only after the last row, so when a later row
			// fails the earlier rows are rolled back and the form stays open.
			OleDbConnection conn = new OleDbConnection(connectionstring);
			conn.Open();
			OleDbTransaction trans = conn.BeginTransaction();
			try
			{
			foreach (GridEXRow gRow in this.calfgrid.GetRows())
			{
				try
				{
					// Ranch and herd are read again for every row, but they hold the same values
					// throughout; a null Value throws on ToString and ends the submit with a
					// message.
					ranchseq = this.ranchlist.Value.ToString();
				}
				catch (Exception)
				{
					MessageBox.Show("You must select a ranch");
					return;
				}
				try
				{
					herdseq = this.herdlist.Value.ToString();
				}
				catch (Exception)
				{
					MessageBox.Show("You must select a herd");
					return;
				}
				try
				{
					// Cell Text is used here, so an empty tag passes this step and is rejected by
					// the empty-string check further down.
					tagid = gRow.Cells["tagid"].Text;
				}
				catch (Exception)
				{
					MessageBox.Show("You must enter a unique tag id for each line");
					return;
				}
				try
				{
					// For drop-down cells the Value is the picklist SEQUENCE key, and a blank cell
					// has a null Value that throws on ToString, which is how a missing choice is
					// detected.
					sexseq = gRow.Cells["sex"].Value.ToString(); ;
				}
				catch (Exception)
				{
					MessageBox.Show("You must select a sex for each line");
					return;
				}
				try
				{
					colorseq = (gRow.Cells["color"].Value).ToString();
				}
				catch (Exception e)
				{
					functions.debugmessage(e.Message);
					MessageBox.Show("You must select a color");
					return;
				}
				try
				{
					birthdate = gRow.Cells["birthdate"].Text;
				}
				catch (Exception e)
				{
					functions.debugmessage(e.Message);
					MessageBox.Show("You must select a birth date");
					return;
				}
				try
				{
					eobseq = (gRow.Cells["eob"].Value).ToString();
				}
				catch (Exception e)
				{
					functions.debugmessage(e.Message);
					MessageBox.Show("You must select an Ease of Birth");
					return;
				}
				try
				{
					breedseq = (gRow.Cells["breed"].Value).ToString();
				}
				catch (Exception)
				{
					MessageBox.Show("You must select a breed for each line");
					return;
				}
				try
				{
					// Dam and sire are optional: when reading the cell throws, for example because
					// it was left blank, -999 is stored instead and the row is still inserted.
					dam = (gRow.Cells["dam"].Value).ToString();
				}
				catch (Exception)
				{
					dam = "-999";
				}
				try
				{
					sire = (gRow.Cells["sire"].Value).ToString();
				}
				catch (Exception)
				{
					sire = "-999";
				}

				// The status code is joined into the SQL text as a literal, so it has no
				// placeholder and no parameter.
				string statusseq = "1";

				string tablename = "";
				string insertstr = "";

				if (tagid == "")
				{
					MessageBox.Show("You must enter a unique tag id for each line");
					return;
				}
				if (birthdate == "")
				{
					MessageBox.Show("You must select a birth date");
					return;
				}

				tablename = "LSMGR_INVENTORY";
				//insert record into main table
				insertstr = "insert into " + tablename + " ([SEQUENCE],RANCH_SEQ,HERD_SEQ,TAG,DAM_SEQ,SIRE_SEQ,STATUS_CODE,BREED_SEQ,SEX_SEQ,COLOR_SEQ,EOB_SEQ,BIRTH_DT,INSERTED) VALUES (?,?,?,?,?,?," + statusseq + ",?,?,?,?,?,?)";
				// A new sequence value is requested for each row, giving each inserted record its
				// own SEQUENCE.
				string nextseq = Convert.ToString(functions.getnextsequence());
				OleDbCommand dCmd = conn.CreateCommand();
				// Each command must be enlisted in the shared transaction, or it will not run on a
				// connection that has a pending transaction.
				dCmd.Transaction = trans;
				OleDbDataAdapter dbadapter = new OleDbDataAdapter();
				dCmd.CommandText = insertstr;
				dCmd.Parameters.AddWithValue("@SEQUENCE", nextseq);
				dCmd.Parameters.AddWithValue("@RANCH_SEQ", ranchseq);
				dCmd.Parameters.AddWithValue("@HERD_SEQ", herdseq);
				dCmd.Parameters.AddWithValue("@TAG", tagid);
				dCmd.Parameters.AddWithValue("@DAM_SEQ", dam);
				dCmd.Parameters.AddWithValue("@SIRE_SEQ", sire);
				dCmd.Parameters.AddWithValue("@BREED_SEQ", breedseq);
				dCmd.Parameters.AddWithValue("@SEX_SEQ", sexseq);
				dCmd.Parameters.AddWithValue("@COLOR_SEQ", colorseq);
				dCmd.Parameters.AddWithValue("@EOB_SEQ", eobseq);
				dCmd.Parameters.AddWithValue("@BIRTH_DT", birthdate);
				// INSERTED holds the local time when the row is written, formatted as a string
				// under the current culture.
				dCmd.Parameters.AddWithValue("@INSERTED", System.DateTime.Now.ToString());
				dbadapter.InsertCommand = dCmd;
				dbadapter.InsertCommand.ExecuteNonQuery();
			}
			// Reached only after all rows pass validation and insert; any early return or
			// exception skips the commit and the finally block closes the connection.
			trans.Commit();
			}
			finally
			{
				conn.Close();
			}
			//insert record successful - close form
			this.Hide();
			this.Dispose();
		}

		private void submitbtn_Click(object sender, EventArgs e)
		{
			insertrecords();
		}

		/// <summary>
		/// Keeps the herd list in step with the selected ranch; because fillherdlist clears the
		/// herd text, any previously chosen herd has to be picked again.
		/// </summary>
		private void ranchlist_ValueChanged(object sender, EventArgs e)
		{
			fillherdlist();
		}

		/// <summary>
		/// Same picklist pattern for the breed column; the chosen key is saved as BREED_SEQ.
		/// </summary>
		private void fillbreedlist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_PICKLIST";

			GridEXColumn col = calfgrid.RootTable.Columns["breed"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT [SEQUENCE],ITEMNAME as BREED FROM " + tablename + " WHERE ITEMTYPE=2 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["breed"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		/// <summary>
		/// Lists existing inventory animals as dam choices: inventory rows are joined to the
		/// picklist through sex_seq and kept only for one sex item code, keyed by inventory
		/// SEQUENCE and shown by TAG; NAME is selected but not shown.
		/// </summary>
		private void filldamlist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_INVENTORY";

			GridEXColumn col = calfgrid.RootTable.Columns["dam"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT TAG,LSMGR_INVENTORY.[SEQUENCE],LSMGR_INVENTORY.[NAME] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=4 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			// The result is filled into a table named LSMGR_INVENTORY even though it comes from a
			// join, and the loop below reads it by that name.
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["tag"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		/// <summary>
		/// Same as the dam list but filtered on a different sex item code; the chosen inventory
		/// SEQUENCE is saved as SIRE_SEQ.
		/// </summary>
		private void fillsirelist()
		{
			string tablename = "";
			dbutil functions = new dbutil();

			tablename = "LSMGR_INVENTORY";

			GridEXColumn col = calfgrid.RootTable.Columns["sire"];
			col.HasValueList = true;
			GridEXValueListItemCollection items = col.ValueList;
			col.ValueList.Clear();

			string connectionstring = functions.getconnectionstring("selmero", false);
			OleDbConnection conn = new OleDbConnection(connectionstring);
			string selectstr1 = "SELECT TAG,LSMGR_INVENTORY.[SEQUENCE],LSMGR_INVENTORY.[NAME] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=1 ";
			OleDbCommand selectcmd1 = conn.CreateCommand();
			selectcmd1.CommandText = selectstr1;

			OleDbDataAdapter selectadapter = new OleDbDataAdapter();
			selectadapter.SelectCommand = selectcmd1;
			DataSet sdset = new DataSet();
			conn.Open();
			selectadapter.Fill(sdset, tablename);
			foreach (DataRow dItem in sdset.Tables[tablename].Rows)
			{
				items.Add(dItem["sequence"].ToString(), dItem["tag"].ToString());
			}
			conn.Close();
			col.EditType = EditType.MultiColumnComboList;
		}

		/// <summary>
		/// Standard form disposal: releases the designer component container on explicit disposal,
		/// then lets the base Form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout: the ranch and herd combos and the two buttons sit in the top
		/// panel, which stays fixed at 52 pixels, while the grid fills the bottom panel. The grid
		/// and combo layouts are loaded from the form's resources, and only ranchlist has a
		/// ValueChanged handler, so only ranch changes trigger a refill.
		/// </summary>
		private void InitializeComponent()
		{
			GridEXLayout calfgrid_DesignTimeLayout = new GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_calfcrop));
			GridEXLayout ranchlist_DesignTimeLayout = new GridEXLayout();
			GridEXLayout herdlist_DesignTimeLayout = new GridEXLayout();
			this.calfgrid = new Janus.Windows.GridEX.GridEX();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label4 = new System.Windows.Forms.Label();
			this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.herdlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.submitbtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.calfgrid)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.herdlist)).BeginInit();
			this.SuspendLayout();
			// 
			// calfgrid
			// 
			this.calfgrid.AllowColumnDrag = false;
			this.calfgrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.calfgrid.AlternatingColors = true;
			this.calfgrid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.White;
			this.calfgrid.AutomaticSort = false;
			this.calfgrid.BackColor = System.Drawing.Color.White;
			this.calfgrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			this.calfgrid.ColumnAutoResize = true;
			this.calfgrid.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			calfgrid_DesignTimeLayout.LayoutString = resources.GetString("calfgrid_DesignTimeLayout.LayoutString");
			this.calfgrid.DesignTimeLayout = calfgrid_DesignTimeLayout;
			this.calfgrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calfgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.calfgrid.GroupByBoxVisible = false;
			this.calfgrid.Location = new System.Drawing.Point(0, 0);
			this.calfgrid.Name = "calfgrid";
			this.calfgrid.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.MoveToNextRow;
			this.calfgrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
			this.calfgrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.calfgrid.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
			this.calfgrid.Size = new System.Drawing.Size(897, 299);
			this.calfgrid.TabIndex = 1;
			this.calfgrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel1.Controls.Add(this.ranchlist);
			this.splitContainer1.Panel1.Controls.Add(this.herdlist);
			this.splitContainer1.Panel1.Controls.Add(this.label2);
			this.splitContainer1.Panel1.Controls.Add(this.submitbtn);
			this.splitContainer1.Panel1.Controls.Add(this.cancelbtn);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.calfgrid);
			this.splitContainer1.Size = new System.Drawing.Size(897, 355);
			this.splitContainer1.SplitterDistance = 52;
			this.splitContainer1.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 249;
			this.label4.Text = "Ranch:";
			// 
			// ranchlist
			// 
			this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			ranchlist_DesignTimeLayout.LayoutString = resources.GetString("ranchlist_DesignTimeLayout.LayoutString");
			this.ranchlist.DesignTimeLayout = ranchlist_DesignTimeLayout;
			this.ranchlist.Location = new System.Drawing.Point(64, 15);
			this.ranchlist.Name = "ranchlist";
			this.ranchlist.SelectedIndex = -1;
			this.ranchlist.SelectedItem = null;
			this.ranchlist.Size = new System.Drawing.Size(199, 20);
			this.ranchlist.TabIndex = 246;
			this.ranchlist.ValueChanged += new System.EventHandler(this.ranchlist_ValueChanged);
			// 
			// herdlist
			// 
			this.herdlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			herdlist_DesignTimeLayout.LayoutString = resources.GetString("herdlist_DesignTimeLayout.LayoutString");
			this.herdlist.DesignTimeLayout = herdlist_DesignTimeLayout;
			this.herdlist.Location = new System.Drawing.Point(325, 15);
			this.herdlist.Name = "herdlist";
			this.herdlist.SelectedIndex = -1;
			this.herdlist.SelectedItem = null;
			this.herdlist.Size = new System.Drawing.Size(127, 20);
			this.herdlist.TabIndex = 247;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(285, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 248;
			this.label2.Text = "Herd:";
			// 
			// submitbtn
			// 
			this.submitbtn.Location = new System.Drawing.Point(655, 12);
			this.submitbtn.Name = "submitbtn";
			this.submitbtn.Size = new System.Drawing.Size(100, 27);
			this.submitbtn.TabIndex = 0;
			this.submitbtn.Text = "Submit";
			this.submitbtn.Click += new System.EventHandler(this.submitbtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(779, 12);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(100, 27);
			this.cancelbtn.TabIndex = 1;
			this.cancelbtn.Text = "Close";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// lsmgr_calfcrop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(897, 355);
			this.ControlBox = false;
			this.Controls.Add(this.splitContainer1);
			this.Name = "lsmgr_calfcrop";
			this.Text = "Calf Crop";
			this.Load += new System.EventHandler(this.lsmgr_calfcrop_Load);
			((System.ComponentModel.ISupportInitialize)(this.calfgrid)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.herdlist)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
