/*
 * Edits a livestock purchase: header controls for date, seller, group, ranch, ledger name and a
 * free-text box labelled Sales Person sit above a bound grid of purchase rows. On load, the fill
 * methods pull pick lists from the "selmero" connection into the grid's breed, purchase-type and
 * color value lists and into the group, ranch and seller combos. A ranch change stores the ranch
 * and its ledger in static fields on mainfrm, shows that ledger's DBA value, and rebuilds the
 * asset and expense account lists from the ledger's own database. Each fill opens its own
 * connection, fills a fresh DataSet, and closes the connection when done.
 */
#pragma warning disable
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.CalendarCombo;
using System.Data.OleDb;

namespace selmero.LivestockManager
{
	public class lsmgr_purchase : Form
	{
		/// <summary>
		/// Designer container, released in Dispose when it is not null.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Bound grid in the lower split panel; its breed, purchtype, color, invacct and expacct
		/// columns get combo value lists from the fill methods below.
		/// </summary>
		private GridEX purchasegrid;

		private SplitContainer splitContainer1;
		private UIButton submitbtn;
		private UIButton cancelbtn;
		private MultiColumnCombo grouplist;
		private Label label2;
		private MultiColumnCombo sellerlist;
		private Label label1;
		private Label label3;
		private CalendarCombo dateval;
		private EditBox groupdesc;
		private Label label4;
		private MultiColumnCombo ranchlist;
		private Label label5;
		/// <summary>
		/// Read-only display of the selected ranch ledger's DBA value, set in
		/// ranchlist_ValueChanged.
		/// </summary>
		private EditBox ledgername;
		private Label label6;

		public lsmgr_purchase()
		{
			InitializeComponent();
			// Wired after InitializeComponent because purchasegrid only exists once that call has
			// created it.
			purchasegrid.KeyDown += purchasegrid_KeyDown;
		}

		/// <summary>
		/// Turns the Down arrow in a grid cell into opening that cell's dropdown, so value-list
		/// columns can be opened from the keyboard.
		/// </summary>
		private void purchasegrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Acts only when Col is zero or more; otherwise the key is left to the grid's normal
			// handling.
			if (e.KeyCode == Keys.Down & purchasegrid.Col >= 0)
			{
				// Marking the key handled stops the grid from also moving to the next row.
				e.Handled = true;
				purchasegrid.CurrentCellDroppedDown = true;
			}
		}

		/// <summary>
		/// The account-list columns are not filled here; they are built in ranchlist_ValueChanged
		/// once a ranch value is set.
		/// </summary>
		private void lsmgr_purchase_Load(object sender, EventArgs e)
		{
			fillbreedlist();
			fillpurchtypelist();
			fillgrouplist();
			fillranchlist();
			fillsellerlist();
			fillcolorlist();
		}

		/// <summary>
		/// Loads picklist rows with ITEMTYPE 102 into the purchtype column as a value list: the key
		/// is the row's SEQUENCE as text and the shown text is ITEMNAME, so the cell stores the
		/// sequence while displaying the name.
		/// </summary>
		private void fillpurchtypelist()
		{
			string ProductLineId = "";
			dbutil u = new dbutil();
			ProductLineId = "LSMGR_PICKLIST";
			string ProductLineSQL;
			OleDbConnection ProductLineConnection;
			OleDbCommand ProductLineCommand;
			DataSet ProductLineDS;
			GridEXColumn ColObj = purchasegrid.RootTable.Columns["purchtype"];
			ColObj.HasValueList = true;
			GridEXValueListItemCollection valuelist = ColObj.ValueList;
			// Clearing first means a repeat call replaces the items rather than appending
			// duplicates.
			ColObj.ValueList.Clear();
			ProductLineConnection = new OleDbConnection(u.getconnectionstring("selmero", false));
			ProductLineSQL = "";
			ProductLineSQL = "SELECT [SEQUENCE],ITEMNAME as PURCHTYPE FROM " + ProductLineId + " WHERE ITEMTYPE=102";
			ProductLineCommand = ProductLineConnection.CreateCommand();
			ProductLineCommand.CommandText = ProductLineSQL;
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = ProductLineCommand;
			ProductLineDS = new DataSet();
			ProductLineConnection.Open();
			da.Fill(ProductLineDS, ProductLineId);
			foreach (DataRow dr in ProductLineDS.Tables[ProductLineId].Rows)
			{
				valuelist.Add(dr["sequence"].ToString(), dr["purchtype"].ToString());
			}
			ProductLineConnection.Close();
			ColObj.EditType = EditType.Combo;
		}

        /// <summary>
        /// Same pattern as fillpurchtypelist for the breed column, using picklist rows with
        /// ITEMTYPE 2.
        /// </summary>
        private void fillbreedlist()
        {
            string ProductLineId = "";
            dbutil u = new dbutil();
            ProductLineId = "LSMGR_PICKLIST";
            string ProductLineSQL;
            OleDbConnection ProductLineConnection;
            OleDbCommand ProductLineCommand;
            DataSet ProductLineDS;
            GridEXColumn ColObj = purchasegrid.RootTable.Columns["breed"];
            ColObj.HasValueList = true;
            GridEXValueListItemCollection valuelist = ColObj.ValueList;
            ColObj.ValueList.Clear();
            ProductLineConnection = new OleDbConnection(u.getconnectionstring("selmero", false));
            ProductLineSQL = "";
            ProductLineSQL = "SELECT [SEQUENCE],ITEMNAME as BREED FROM " + ProductLineId + " WHERE ITEMTYPE=2 ";
            ProductLineCommand = ProductLineConnection.CreateCommand();
            ProductLineCommand.CommandText = ProductLineSQL;
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = ProductLineCommand;
            ProductLineDS = new DataSet();
            ProductLineConnection.Open();
            da.Fill(ProductLineDS, ProductLineId);
            foreach (DataRow dr in ProductLineDS.Tables[ProductLineId].Rows)
            {
                valuelist.Add(dr["sequence"].ToString(), dr["breed"].ToString());
            }
            ProductLineConnection.Close();
            ColObj.EditType = EditType.Combo;
        }

		/// <summary>
		/// Builds the invacct value list from the ASSETS table of the current ranch ledger's
		/// database, located through the ledger's DIRNAME value, so mainfrm.currentranchledger must
		/// be set before this runs.
		/// </summary>
		private void fillinvacctlist()
		{
			string ProductLineId = "";
			dbutil u = new dbutil();
			ProductLineId = "ASSETS";
			string ProductLineSQL;
			OleDbConnection ProductLineConnection;
			OleDbCommand ProductLineCommand;
			DataSet ProductLineDS;
			GridEXColumn ColObj = purchasegrid.RootTable.Columns["invacct"];
			ColObj.HasValueList = true;
			GridEXValueListItemCollection valuelist = ColObj.ValueList;
			ColObj.ValueList.Clear();
			ProductLineConnection = new OleDbConnection(u.getconnectionstring(u.getledgervalue(mainfrm.currentranchledger, "DIRNAME"), true));
			ProductLineSQL = "";
			string sql = "";
			// The 'None' placeholder is selected once per ASSETS row and UNION drops the
			// duplicates, leaving one; if ASSETS has no rows, no placeholder appears. ORDERNUM 0
			// against 999 puts it ahead of the real accounts in the ORDER BY.
			sql += "SELECT 0 as ORDERNUM, '-999' AS [SEQUENCE], 'None' AS SUB_ACCT,'0000' AS ACCT FROM " + ProductLineId;
			sql += " UNION ";
			// Real accounts are those with ACCT_TYPE 11 or 12 whose GROUP is empty or null.
			sql += "select 999 AS ORDERNUM,[SEQUENCE],[SUB_ACCT],[ACCT] from [assets] WHERE (LEN([GROUP])=0 OR [GROUP] IS NULL) and [ACCT_TYPE] IN (11,12) ";
			sql += "ORDER BY ORDERNUM,ACCT";
			ProductLineSQL = sql;
			ProductLineCommand = ProductLineConnection.CreateCommand();
			ProductLineCommand.CommandText = ProductLineSQL;
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = ProductLineCommand;
			ProductLineDS = new DataSet();
			ProductLineConnection.Open();
			da.Fill(ProductLineDS, ProductLineId);
			foreach (DataRow dr in ProductLineDS.Tables[ProductLineId].Rows)
			{
				// Keys get a "~" prefix; for example SEQUENCE 42, ACCT 1500 and SUB_ACCT Feeder
				// give key "~42" shown as "1500 - [Feeder]", and the placeholder becomes "~-999"
				// shown as "0000 - [None]".
				valuelist.Add("~" + dr["sequence"].ToString(), dr["ACCT"].ToString() + " - [" + dr["SUB_ACCT"].ToString() + "]");
			}
			ProductLineConnection.Close();
			ColObj.EditType = EditType.Combo;
		}

		/// <summary>
		/// Same shape as fillinvacctlist for the expacct column, reading the ACOUNT table of the
		/// current ranch ledger's database.
		/// </summary>
		private void fillexpacctlist()
		{
			string ProductLineId = "";
			dbutil u = new dbutil();
			ProductLineId = "ACOUNT";
			string ProductLineSQL;
			OleDbConnection ProductLineConnection;
			OleDbCommand ProductLineCommand;
			DataSet ProductLineDS;
			GridEXColumn ColObj = purchasegrid.RootTable.Columns["expacct"];
			ColObj.HasValueList = true;
			GridEXValueListItemCollection valuelist = ColObj.ValueList;
			ColObj.ValueList.Clear();
			ProductLineConnection = new OleDbConnection(u.getconnectionstring(u.getledgervalue(mainfrm.currentranchledger, "DIRNAME"), true));
			ProductLineSQL = "";
			string sql = "";
			sql += "SELECT 0 as ORDERNUM, '-999' AS [SEQUENCE], 'None' AS SUB_ACCT,'0000' AS ACCT FROM " + ProductLineId;
			sql += " UNION ";
			// VAL converts ACCT text to a number so the 5000 to 9999 range is compared
			// numerically; rows also need ACCT_TYPE 2 or 21 and a non-empty GROUP_SEQ.
			sql += "SELECT 999 AS ORDERNUM,[SEQUENCE],SUB_ACCT,ACCT FROM ACOUNT WHERE (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) AND VAL(ACCT)>=5000 AND VAL(ACCT)<=9999 AND ACCT_TYPE in (2,21) ";
			sql += "ORDER BY ORDERNUM,ACCT";
			ProductLineSQL = sql;
			ProductLineCommand = ProductLineConnection.CreateCommand();
			ProductLineCommand.CommandText = ProductLineSQL;
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = ProductLineCommand;
			ProductLineDS = new DataSet();
			ProductLineConnection.Open();
			da.Fill(ProductLineDS, ProductLineId);
			foreach (DataRow dr in ProductLineDS.Tables[ProductLineId].Rows)
			{
				valuelist.Add("~" + dr["sequence"].ToString(), dr["ACCT"].ToString() + " - [" + dr["SUB_ACCT"].ToString() + "]");
			}
			ProductLineConnection.Close();
			ColObj.EditType = EditType.Combo;
		}

		/// <summary>
		/// Closes the form by hiding and disposing it; with ControlBox set to false in
		/// InitializeComponent, this button is the form's own way to close.
		/// </summary>
		private void cancelbtn_Click(object sender, EventArgs e)
		{
			Hide();
			Dispose();
		}

		/// <summary>
		/// Binds the group combo to all lsmgr_group rows plus a 'None' row with SEQUENCE '-999',
		/// showing NAME and returning SEQUENCE as the value.
		/// </summary>
		public void fillgrouplist()
		{
			DataSet ds;
			string tname = "";
			string xsql = "";
			grouplist.Clear();
			grouplist.DropDownList.Columns.Clear();
			grouplist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			grouplist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
			dbutil ut = new dbutil();
			OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();
			tname = "lsmgr_group";
			xsql = "";
			// The placeholder is selected from lsmgr_picklist, so it appears only when that table
			// has at least one row; UNION reduces its copies to one.
			xsql += "select 0 as ORDERNUM,'None' as NAME,'-999' as SEQUENCE from lsmgr_picklist ";
			xsql += " UNION ";
			xsql = xsql + "select 999 as ORDERNUM,NAME,sequence from " + tname + " ";
			cmd.CommandText = xsql;
			da.SelectCommand = cmd;
			da.Fill(ds, tname);
			DataTable dt = ds.Tables[tname];
			grouplist.DataSource = ds.DefaultViewManager;
			grouplist.DataMember = tname;
			// RetrieveStructure builds dropdown columns from the bound table, which is why the
			// Columns lookups that hide SEQUENCE and ORDERNUM come after it.
			grouplist.DropDownList.RetrieveStructure();
			grouplist.DisplayMember = "NAME";
			grouplist.ValueMember = "SEQUENCE";
			grouplist.DropDownList.Columns["NAME"].Visible = true;
			grouplist.DropDownList.Columns["SEQUENCE"].Visible = false;
			grouplist.DropDownList.Columns["ORDERNUM"].Visible = false;
			grouplist.DropDownList.AutoSizeColumns();
			conn.Close();
			// Clears any leftover text, then selects the first row when there is one; with no
			// ORDER BY, the first row is whichever the query returned first.
			grouplist.Text = "";
			if (grouplist.DropDownList.RowCount > 0)
			{
				grouplist.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Binds the ranch combo to lsmgr_ranch with no placeholder row; the hidden LEDGER column
		/// is read back in ranchlist_ValueChanged.
		/// </summary>
		public void fillranchlist()
		{
			DataSet ds;
			string tname = "";
			string xsql = "";
			ranchlist.Clear();
			ranchlist.DropDownList.Columns.Clear();
			ranchlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			ranchlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
			dbutil ut = new dbutil();
			OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();
			tname = "lsmgr_ranch";
			xsql = "select RANCH,sequence,LEDGER from " + tname + " ";
			cmd.CommandText = xsql;
			da.SelectCommand = cmd;
			da.Fill(ds, tname);
			DataTable dt = ds.Tables[tname];
			ranchlist.DataSource = ds.DefaultViewManager;
			ranchlist.DataMember = tname;
			ranchlist.DropDownList.RetrieveStructure();
			ranchlist.DisplayMember = "RANCH";
			ranchlist.ValueMember = "SEQUENCE";
			ranchlist.DropDownList.Columns["RANCH"].Visible = true;
			ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			ranchlist.DropDownList.Columns["LEDGER"].Visible = false;
			ranchlist.DropDownList.AutoSizeColumns();
			conn.Close();
			ranchlist.Text = "";
			// The current ranch held in mainfrm takes precedence over picking the first row.
			if (mainfrm.currentranch != "")
			{
				ranchlist.Value = mainfrm.currentranch;
			}
			else if (ranchlist.DropDownList.RowCount > 0)
			{
				ranchlist.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Publishes the chosen ranch to mainfrm's shared fields and rebuilds the ledger-dependent
		/// account lists.
		/// </summary>
		private void ranchlist_ValueChanged(object sender, EventArgs e)
		{
			dbutil u = new dbutil();
			mainfrm.currentranch = ranchlist.Value.ToString();
			// LEDGER is read from the dropdown's current row; it must be stored before the two
			// fill calls below because both build their connection string from
			// mainfrm.currentranchledger.
			mainfrm.currentranchledger = ranchlist.DropDownList.GetValue("LEDGER").ToString();
			ledgername.Text = u.getledgervalue(mainfrm.currentranchledger, "DBA");
			fillinvacctlist();
			fillexpacctlist();
		}

		private void ledgername_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Like fillgrouplist but for vendors with buysell 2 or 9, with an 'N/A' placeholder whose
		/// SEQUENCE is '-999'.
		/// </summary>
		public void fillsellerlist()
		{
			DataSet ds;
			string tname = "";
			string xsql = "";
			sellerlist.Clear();
			sellerlist.DropDownList.Columns.Clear();
			sellerlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			sellerlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
			dbutil ut = new dbutil();
			OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();
			tname = "lsmgr_vendor";
			xsql = "";
			xsql += "select 0 as ORDERNUM,'N/A' as NAME,'-999' as SEQUENCE from lsmgr_vendor ";
			xsql += " UNION ";
			xsql = xsql + "select 999 as ORDERNUM,NAME,sequence from " + tname + " where buysell in (2,9)";
			cmd.CommandText = xsql;
			da.SelectCommand = cmd;
			da.Fill(ds, tname);
			DataTable dt = ds.Tables[tname];
			sellerlist.DataSource = ds.DefaultViewManager;
			sellerlist.DataMember = tname;
			sellerlist.DropDownList.RetrieveStructure();
			sellerlist.DisplayMember = "NAME";
			sellerlist.ValueMember = "SEQUENCE";
			sellerlist.DropDownList.Columns["NAME"].Visible = true;
			sellerlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			sellerlist.DropDownList.Columns["ORDERNUM"].Visible = false;
			sellerlist.DropDownList.AutoSizeColumns();
			conn.Close();
			sellerlist.Text = "";
			if (sellerlist.DropDownList.RowCount > 0)
			{
				sellerlist.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Fills the color column from picklist rows with ITEMTYPE 13, plus a placeholder keyed
		/// "-999" with empty text so a cell can show as blank.
		/// </summary>
		private void fillcolorlist()
		{
			string ProductLineId = "";
			dbutil u = new dbutil();
			ProductLineId = "LSMGR_PICKLIST";
			string ProductLineSQL;
			OleDbConnection ProductLineConnection;
			OleDbCommand ProductLineCommand;
			DataSet ProductLineDS;
			GridEXColumn ColObj = purchasegrid.RootTable.Columns["color"];
			ColObj.HasValueList = true;
			GridEXValueListItemCollection valuelist = ColObj.ValueList;
			ColObj.ValueList.Clear();
			ProductLineConnection = new OleDbConnection(u.getconnectionstring("selmero", false));
			ProductLineSQL = "";
			string sql = "";
			sql += "SELECT 0 as ORDERNUM, '-999' AS [SEQUENCE], '' AS COLOR FROM " + ProductLineId;
			sql += " UNION ";
			sql += "SELECT 999 AS ORDERNUM,[SEQUENCE],ITEMNAME as COLOR FROM " + ProductLineId + " WHERE ITEMTYPE=13 ";
			ProductLineSQL = sql;
			ProductLineCommand = ProductLineConnection.CreateCommand();
			ProductLineCommand.CommandText = ProductLineSQL;
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = ProductLineCommand;
			ProductLineDS = new DataSet();
			ProductLineConnection.Open();
			da.Fill(ProductLineDS, ProductLineId);
			foreach (DataRow dr in ProductLineDS.Tables[ProductLineId].Rows)
			{
				// Unlike the account lists, these keys carry no "~" prefix.
				valuelist.Add(dr["sequence"].ToString(), dr["color"].ToString());
			}
			ProductLineConnection.Close();
			ColObj.EditType = EditType.Combo;
		}

		/// <summary>
		/// Releases the designer container on explicit disposal, then disposes the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: header controls sit in the split container's fixed top panel at a
		/// splitter distance of 98, and the grid fills the lower panel; the grid and three combos
		/// take their column layouts from layout strings in the form's resources. BeginInit/EndInit
		/// and SuspendLayout/ResumeLayout bracket the setup so properties are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout purchasegrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_purchase));
			Janus.Windows.GridEX.GridEXLayout ranchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout sellerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout grouplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.purchasegrid = new Janus.Windows.GridEX.GridEX();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ledgername = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label5 = new System.Windows.Forms.Label();
			this.groupdesc = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label4 = new System.Windows.Forms.Label();
			this.sellerlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.grouplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.submitbtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.purchasegrid)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sellerlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grouplist)).BeginInit();
			this.SuspendLayout();
			// 
			// purchasegrid
			// 
			this.purchasegrid.AllowColumnDrag = false;
			this.purchasegrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.purchasegrid.AlternatingColors = true;
			this.purchasegrid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.White;
			this.purchasegrid.AutomaticSort = false;
			this.purchasegrid.BackColor = System.Drawing.Color.White;
			this.purchasegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			this.purchasegrid.ColumnAutoResize = true;
			this.purchasegrid.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			purchasegrid_DesignTimeLayout.LayoutString = resources.GetString("purchasegrid_DesignTimeLayout.LayoutString");
			this.purchasegrid.DesignTimeLayout = purchasegrid_DesignTimeLayout;
			this.purchasegrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.purchasegrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.purchasegrid.GroupByBoxVisible = false;
			this.purchasegrid.Location = new System.Drawing.Point(0, 0);
			this.purchasegrid.Name = "purchasegrid";
			this.purchasegrid.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddOnLastColumn;
			this.purchasegrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
			this.purchasegrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.purchasegrid.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
			this.purchasegrid.Size = new System.Drawing.Size(770, 173);
			this.purchasegrid.TabIndex = 1;
			this.purchasegrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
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
			this.splitContainer1.Panel1.Controls.Add(this.ledgername);
			this.splitContainer1.Panel1.Controls.Add(this.label6);
			this.splitContainer1.Panel1.Controls.Add(this.ranchlist);
			this.splitContainer1.Panel1.Controls.Add(this.label5);
			this.splitContainer1.Panel1.Controls.Add(this.groupdesc);
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel1.Controls.Add(this.sellerlist);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.label3);
			this.splitContainer1.Panel1.Controls.Add(this.dateval);
			this.splitContainer1.Panel1.Controls.Add(this.grouplist);
			this.splitContainer1.Panel1.Controls.Add(this.label2);
			this.splitContainer1.Panel1.Controls.Add(this.submitbtn);
			this.splitContainer1.Panel1.Controls.Add(this.cancelbtn);
			//
			// splitContainer1.Panel2
			//
			this.splitContainer1.Panel2.Controls.Add(this.purchasegrid);
			this.splitContainer1.Size = new System.Drawing.Size(770, 275);
			this.splitContainer1.SplitterDistance = 98;
			this.splitContainer1.TabIndex = 4;
			//
			// ledgername
			//
			this.ledgername.Location = new System.Drawing.Point(387, 67);
			this.ledgername.MaxLength = 127;
			this.ledgername.Name = "ledgername";
			this.ledgername.ReadOnly = true;
			this.ledgername.Size = new System.Drawing.Size(172, 20);
			this.ledgername.TabIndex = 259;
			this.ledgername.TextChanged += new System.EventHandler(this.ledgername_TextChanged);
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(338, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(43, 13);
			this.label6.TabIndex = 260;
			this.label6.Text = "Ledger:";
			//
			// ranchlist
			//
			this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			ranchlist_DesignTimeLayout.LayoutString = resources.GetString("ranchlist_DesignTimeLayout.LayoutString");
			this.ranchlist.DesignTimeLayout = ranchlist_DesignTimeLayout;
			this.ranchlist.Location = new System.Drawing.Point(387, 15);
			this.ranchlist.Name = "ranchlist";
			this.ranchlist.SelectedIndex = -1;
			this.ranchlist.SelectedItem = null;
			this.ranchlist.Size = new System.Drawing.Size(127, 20);
			this.ranchlist.TabIndex = 257;
			this.ranchlist.ValueChanged += new System.EventHandler(this.ranchlist_ValueChanged);
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(339, 18);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(42, 13);
			this.label5.TabIndex = 258;
			this.label5.Text = "Ranch:";
			//
			// groupdesc
			//
			this.groupdesc.Location = new System.Drawing.Point(101, 67);
			this.groupdesc.MaxLength = 127;
			this.groupdesc.Name = "groupdesc";
			this.groupdesc.Size = new System.Drawing.Size(223, 20);
			this.groupdesc.TabIndex = 255;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(28, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 256;
			this.label4.Text = "Sales Person:";
			//
			// sellerlist
			//
			this.sellerlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			sellerlist_DesignTimeLayout.LayoutString = resources.GetString("sellerlist_DesignTimeLayout.LayoutString");
			this.sellerlist.DesignTimeLayout = sellerlist_DesignTimeLayout;
			this.sellerlist.Location = new System.Drawing.Point(101, 41);
			this.sellerlist.Name = "sellerlist";
			this.sellerlist.SelectedIndex = -1;
			this.sellerlist.SelectedItem = null;
			this.sellerlist.Size = new System.Drawing.Size(223, 20);
			this.sellerlist.TabIndex = 253;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 13);
			this.label1.TabIndex = 254;
			this.label1.Text = "Purchased From:";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(87, 13);
			this.label3.TabIndex = 252;
			this.label3.Text = "Date Purchased:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// dateval
			//
			this.dateval.DropDownCalendar.Name = "";
			this.dateval.Location = new System.Drawing.Point(101, 15);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 251;
			//
			// grouplist
			//
			this.grouplist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			grouplist_DesignTimeLayout.LayoutString = resources.GetString("grouplist_DesignTimeLayout.LayoutString");
			this.grouplist.DesignTimeLayout = grouplist_DesignTimeLayout;
			this.grouplist.Location = new System.Drawing.Point(387, 41);
			this.grouplist.Name = "grouplist";
			this.grouplist.SelectedIndex = -1;
			this.grouplist.SelectedItem = null;
			this.grouplist.Size = new System.Drawing.Size(127, 20);
			this.grouplist.TabIndex = 249;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(342, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 250;
			this.label2.Text = "Group:";
			//
			// submitbtn
			//
			this.submitbtn.Location = new System.Drawing.Point(670, 34);
			this.submitbtn.Name = "submitbtn";
			this.submitbtn.Size = new System.Drawing.Size(77, 23);
			this.submitbtn.TabIndex = 0;
			this.submitbtn.Text = "Submit";
			//
			// cancelbtn
			//
			this.cancelbtn.Location = new System.Drawing.Point(670, 63);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(78, 23);
			this.cancelbtn.TabIndex = 1;
			this.cancelbtn.Text = "Close";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			//
			// lsmgr_purchase
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(770, 275);
			this.ControlBox = false;
			this.Controls.Add(this.splitContainer1);
			this.Name = "lsmgr_purchase";
			this.Text = "Purchase";
			this.Load += new System.EventHandler(this.lsmgr_purchase_Load);
			((System.ComponentModel.ISupportInitialize)(this.purchasegrid)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sellerlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grouplist)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
