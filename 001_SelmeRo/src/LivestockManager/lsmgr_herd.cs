/*
 * A Windows Forms dialog for listing, adding, editing and deleting herd rows in LSMGR_HERD through
 * OLE DB. On load it stops unless at least one ranch row exists. It then fills the ranch and breed
 * pick lists before the herd grid, so a grid selection can map a herd's RANCH_SEQ and BREED_SEQ
 * onto rows of those combos. The edit group box stays disabled until Add or Edit is pressed. Save
 * chooses update or insert by whether the hidden herdid box holds a sequence, then reloads the
 * grid. Each database method opens its own connection string from dbutil.
 */
using System.ComponentModel;

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Janus.Data;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Janus.Windows.CalendarCombo;

namespace selmero.LivestockManager {
	public class lsmgr_herd : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label label2;
		private MultiColumnCombo breedlist;
		private EditBox name;
		private Label label1;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private EditBox herddesc;
		private Label label3;
		/// <summary>
		/// Hidden box holding the SEQUENCE of the herd shown in the form; when it is empty, Save
		/// inserts a new row instead of updating.
		/// </summary>
		private EditBox herdid;
		private Label label4;
		private MultiColumnCombo ranchlist;
		/// <summary>
		/// Group box whose Enabled flag gates all editing; list navigation and Cancel disable it,
		/// and only Add and Edit enable it.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox herdbox;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton addbtn;
		private Janus.Windows.GridEX.GridEX herdlist;

		
		public lsmgr_herd() {
			InitializeComponent();

			
			herdlist.SelectionChanged+=new EventHandler(herdlist_SelectionChanged);
			herdlist.DoubleClick+=new EventHandler(herdlist_DoubleClick);
		}
		
		private void herdlist_DoubleClick(object sender, EventArgs e) {
			// A double-click acts like the Edit button; the null arguments are harmless because
			// editbtn_Click ignores both.
			editbtn_Click(null,null);
		}
		

		private void herdlist_SelectionChanged(object sender, EventArgs e) {
			// Copies the selected row into the form, including SEQUENCE into herdid, so a later
			// Save updates this herd.
			name.Text =herdlist.GetValue("HERDNAME").ToString();
			herddesc.Text = herdlist.GetValue("DESC").ToString();
			herdid.Text = herdlist.GetValue("SEQUENCE").ToString();
			
			// Scans every ranch row and compares SEQUENCE as text, so a RANCH_SEQ of 7 selects the
			// row whose cell reads "7"; there is no break, and if nothing matches the previous
			// selection is kept.
			foreach (Janus.Windows.GridEX.GridEXRow rec2 in ((Janus.Windows.GridEX.GridEX) ranchlist.DropDownList).GetRows())
			{
				if (rec2.Cells["SEQUENCE"].Value.ToString() == herdlist.GetValue("RANCH_SEQ").ToString())
				{
					ranchlist.SelectedIndex=rec2.Position;
				}
			}
			
			
			// The same string match, applied to the breed combo with BREED_SEQ.
			foreach (Janus.Windows.GridEX.GridEXRow rec2 in ((Janus.Windows.GridEX.GridEX) breedlist.DropDownList).GetRows())
			{
				if (rec2.Cells["SEQUENCE"].Value.ToString() == herdlist.GetValue("BREED_SEQ").ToString())
				{
					breedlist.SelectedIndex=rec2.Position;
				}
			}
			
			// Moving through the list locks the form again, so editing another herd needs a fresh
			// Edit.
			herdbox.Enabled=false;
		}

		private void cancelbtn_Click(object sender, EventArgs e) {
			clearherdform();
			herdbox.Enabled=false;
		}

		private void savebtn_Click(object sender, EventArgs e) {
			if (name.Text.Length==0) { 
				MessageBox.Show("Herd ID is required");
				name.Focus();return;
			}
			// Convert.ToString turns a null or DBNull SEQUENCE into an empty string, so having no
			// ranch row selected fails this check instead of throwing.
			if (Convert.ToString(((Janus.Windows.GridEX.GridEX) ranchlist.DropDownList).GetValue("SEQUENCE")).Length == 0)
			{
				MessageBox.Show("Ranch is required");
				ranchlist.Focus();
				return;
			}
			if (Convert.ToString(((Janus.Windows.GridEX.GridEX) breedlist.DropDownList).GetValue("SEQUENCE")).Length == 0)
			{
				MessageBox.Show("Primary Breed is required");
				breedlist.Focus();
				return;
			}

			// addbtn clears herdid and selection fills it, so this test separates new herds from
			// existing ones.
			if (herdid.Text.Length >0) {
				//update record
				updaterec();
			}
			else
			{
				//insert record
				insertrec();
			}
			herdbox.Enabled=false;
			// Reloading the grid also empties herdid, which returns the form to insert mode.
			fillherdlist();
		}

		private void lsmgr_herd_Load(object sender, EventArgs e) {
			//check if ranches are loaded

			dbutil dbu = new dbutil();

			// With no ranch rows, a herd could not get a RANCH_SEQ, so the form closes itself; any
			// exception from closing during Load is ignored, and the return skips the list
			// loading.
			if (dbu.getrowcount("LSMGR_RANCH",false,"") <=0)
			{
				MessageBox.Show("Please create a ranch prior to creating a herd");
				try {closebtn_Click(null,null);} catch (Exception){}
				return;
					
			}

			// Ranch and breed lists are filled first so their rows exist when
			// herdlist_SelectionChanged maps herd values onto them.
			fillranchlist();
			fillbreedlist();
			fillherdlist();
			herdbox.Enabled=false;
		}

		private void updaterec() {			
			string mySql = "";

			OleDbDataAdapter myCommand;
			OleDbCommand myCmd;
			
			string myTable = "";
			myTable="lsmgr_herd";

			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();
			myCmd = myConnection.CreateCommand();
			myCommand=new OleDbDataAdapter();
			// The name, description and breed are written here; the ranch stored at insert stays
			// as it is, which matches editbtn locking the ranch list.
			mySql="update "+myTable+" SET  [HERDNAME]=? ,[DESC]=? ,[BREED_SEQ]=? where [SEQUENCE]=?" ;
			
			
			myCmd.CommandText=mySql;
			// OLE DB binds ? placeholders by position, not by name, so these AddWithValue calls
			// must keep the same order as the SET and WHERE columns.
			myCmd.Parameters.AddWithValue("@HERDNAME", name.Text);
			myCmd.Parameters.AddWithValue("@DESC", herddesc.Text);
			myCmd.Parameters.AddWithValue("@BREED_SEQ", ((Janus.Windows.GridEX.GridEX) breedlist.DropDownList).GetValue("SEQUENCE").ToString());
			myCmd.Parameters.AddWithValue("@SEQUENCE", herdid.Text);
			// The adapter only holds the command here; ExecuteNonQuery runs it directly, with no
			// DataSet involved.
			myCommand.UpdateCommand =myCmd;
			myCommand.UpdateCommand.ExecuteNonQuery();
			
			myConnection.Close();
			
		}

		private void insertrec() {
			string mySql = "";

			OleDbDataAdapter myCommand;
			OleDbCommand myCmd;
			
			string myTable = "";
			myTable="lsmgr_herd";

			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();
			myCmd = myConnection.CreateCommand();
			myCommand=new OleDbDataAdapter();
			// The new key comes from dbutil before the statement is built, and it is put into
			// herdid so the first parameter reads it from there.
			herdid.Text=dbu.getnextsequence();
			mySql="insert into "+myTable+" ([SEQUENCE],[HERDNAME],[DESC],RANCH_SEQ,BREED_SEQ)  VALUES (  ? ,? ,? ,? ,?)" ;
			myCmd.CommandText=mySql;
			myCmd.Parameters.AddWithValue("@SEQUENCE", herdid.Text);
			myCmd.Parameters.AddWithValue("@HERDNAME", name.Text);
			myCmd.Parameters.AddWithValue("@DESC", herddesc.Text);
			myCmd.Parameters.AddWithValue("@RANCH_SEQ", ((Janus.Windows.GridEX.GridEX) ranchlist.DropDownList).GetValue("SEQUENCE").ToString());
			myCmd.Parameters.AddWithValue("@BREED_SEQ", ((Janus.Windows.GridEX.GridEX) breedlist.DropDownList).GetValue("SEQUENCE").ToString());
			myCommand.InsertCommand =myCmd;
			// A failed insert is reported in a message box, and flow goes on to close the
			// connection and reload the grid.
			try {
				myCommand.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception e) {
				MessageBox.Show(e.Message);
			}
			
			myConnection.Close();
			fillherdlist();
		}

		/// <summary>
		/// Loads LSMGR_PICKLIST rows with itemtype 2 into the breed combo; ITEMNAME is shown and
		/// the hidden SEQUENCE is the value.
		/// </summary>
		public void fillbreedlist() {
			DataSet schemaSet;
			string myTable = "";
			string strSql = "";
			breedlist.Clear();
			// Columns are cleared first so RetrieveStructure rebuilds them from the new table on
			// every call.
			breedlist.DropDownList.Columns.Clear();
			breedlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			breedlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsAndColumnHeaders;
			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			schemaSet = new DataSet();
			
			myTable="LSMGR_PICKLIST";
			strSql="select itemname,sequence from "+myTable+" WHERE itemtype=2";
			myCommand.CommandText = strSql;
			myDataAdapter.SelectCommand = myCommand;
			myDataAdapter.Fill(schemaSet,myTable);
			DataTable schemaTable = schemaSet.Tables[myTable];
			
			breedlist.DataSource = schemaSet.DefaultViewManager;
			breedlist.DataMember = myTable;

			breedlist.DropDownList.RetrieveStructure();
			breedlist.DisplayMember="ITEMNAME";
			breedlist.ValueMember="SEQUENCE";
			breedlist.DropDownList.Columns["ITEMNAME"].Visible=true;
			breedlist.DropDownList.Columns["SEQUENCE"].Visible=false;
			breedlist.DropDownList.AutoSizeColumns();

			myConnection.Close();
			

			breedlist.Text="";
			// The first breed becomes the default when any exist, so a new herd passes the breed
			// check without a choice.
			if (breedlist.DropDownList.RowCount > 0)
			{
				breedlist.SelectedIndex = 0;
			}

		}

		/// <summary>
		/// Same pattern as fillbreedlist over every lsmgr_ranch row, but no ranch is left selected,
		/// so the user must pick one before Save accepts.
		/// </summary>
		public void fillranchlist() {
			DataSet schemaSet;
			string myTable = "";
			string strSql = "";
			ranchlist.Clear();
			ranchlist.DropDownList.Columns.Clear();
			ranchlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			ranchlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsAndColumnHeaders;
			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			schemaSet = new DataSet();
			
			myTable="lsmgr_ranch";
			strSql="select RANCH,sequence from "+myTable+" ";
			myCommand.CommandText = strSql;
			myDataAdapter.SelectCommand = myCommand;
			myDataAdapter.Fill(schemaSet,myTable);
			DataTable schemaTable = schemaSet.Tables[myTable];
			
			ranchlist.DataSource = schemaSet.DefaultViewManager;
			ranchlist.DataMember = myTable;

			ranchlist.DropDownList.RetrieveStructure();
			ranchlist.DisplayMember="RANCH";
			ranchlist.ValueMember="SEQUENCE";
			ranchlist.DropDownList.Columns["RANCH"].Visible=true;
			ranchlist.DropDownList.Columns["SEQUENCE"].Visible=false;
			ranchlist.DropDownList.AutoSizeColumns();

			myConnection.Close();
			

			ranchlist.Text="";
			ranchlist.SelectedIndex=-1;
		}


		public void fillherdlist() {

			DataSet schemaSet;
			string myTable = "";
			string strSql = "";

			// The old columns are dropped before rebinding, so a reload cannot keep stale layout
			// from the previous table.
			herdlist.ClearStructure();
			herdid.Text="";


			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			schemaSet = new DataSet();
			
			myTable="LSMGR_HERD";
			strSql="select * from "+myTable;
			myCommand.CommandText = strSql;
			myDataAdapter.SelectCommand = myCommand;
			myDataAdapter.Fill(schemaSet,myTable);
			DataTable schemaTable = schemaSet.Tables[myTable];

			herdlist.HideSelection=Janus.Windows.GridEX.HideSelection.Highlight;
			// The selected colours are copied to the inactive style, so the highlighted row looks
			// the same when the grid loses focus.
			herdlist.SelectedInactiveFormatStyle.BackColor=herdlist.SelectedFormatStyle.BackColor;
			herdlist.SelectedInactiveFormatStyle.ForeColor=herdlist.SelectedFormatStyle.ForeColor;

			herdlist.GroupByBoxVisible = false;
			herdlist.ColumnAutoSizeMode=ColumnAutoSizeMode.Default;
			herdlist.ColumnAutoResize=true;
			herdlist.DataSource = schemaSet.DefaultViewManager;
			herdlist.DataMember = myTable;
			herdlist.RetrieveStructure();

			myConnection.Close();

			if (herdlist.RowCount > 0) {
				herdlist.Row = 0;
				herdlist.Col=0;
			}

			// Every column starts hidden and unselectable, so only HERDNAME and DESC show.
			// SEQUENCE, RANCH_SEQ and BREED_SEQ can still be read through GetValue.
			for (int n = 0; n < herdlist.RootTable.Columns.Count;n++) {
				herdlist.RootTable.Columns[n].Visible=false;
				herdlist.RootTable.Columns[n].Selectable=false;
			}

			GridEXColumn xname;
			xname=herdlist.RootTable.Columns["HERDNAME"];
			xname.Caption="Name";
			xname.Visible=true;
			xname.Position=1;

			GridEXColumn xdesc;
			xdesc=herdlist.RootTable.Columns["DESC"];
			xdesc.Caption="Description";
			xdesc.Visible=true;
			xdesc.Position=2;

			herdlist.AutoSizeColumns();
			herdlist.RootTable.Columns["HERDNAME"].AutoSize();
			herdlist.RootTable.Columns["DESC"].AutoSize();

			// The first row is selected again after the columns are rearranged, so a non-empty
			// list always starts on its first herd.
			if (herdlist.RowCount > 0) {
				herdlist.Row = 0;
			}
		}

		private void clearherdform() {
			name.Text="";
			herddesc.Text="";
			herdid.Text="";
			// Only the combo text is cleared here; whatever row the drop-down is on is what the
			// Save checks read.
			ranchlist.Text="";
			breedlist.Text="";
		}

		private void addbtn_Click(object sender, System.EventArgs e) {
			clearherdform();
			herdbox.Enabled=true;
			// A new herd needs a ranch, so the ranch combo is unlocked here.
			ranchlist.Enabled=true;
		}

		private void editbtn_Click(object sender, System.EventArgs e) {
			herdbox.Enabled=true;
			// The form keeps the values copied from the selected row, so Edit changes that herd.
			ranchlist.Enabled=false;
		}

		private void deletebtn_Click(object sender, System.EventArgs e) {
			// An empty grid has no row to read, so the method returns before GetValue is called.
			if (herdlist.RowCount<=0) {
				return;
			}
			if (MessageBox.Show("Do you want to delete "+herdlist.GetValue("HERDNAME").ToString()+"?","Are You Sure?",MessageBoxButtons.YesNo)==DialogResult.Yes) {
				// Deletes by the SEQUENCE of the highlighted grid row.
				deleteherd(herdlist.GetValue("SEQUENCE").ToString(),"");
				fillherdlist();
			}
		}
		/// <summary>
		/// Removes the row whose SEQUENCE equals herdseq. The adapter's UpdateCommand slot only
		/// holds the delete statement before it runs.
		/// </summary>
		private void deleteherd(string herdseq,string herdname) {
			dbutil dbu = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring("selmero",false));
			myConnection.Open();

			string mySql = "delete from LSMGR_HERD where [SEQUENCE]=?";

			OleDbCommand myCmd = myConnection.CreateCommand();
			myCmd.CommandText = mySql;
			myCmd.Parameters.AddWithValue("@SEQUENCE", herdseq);
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			myDataAdapter.UpdateCommand = myCmd;
			myDataAdapter.UpdateCommand.ExecuteNonQuery();

			myConnection.Close();
		}
		/// <summary>
		/// The designer turns off the control box, so this button is the form's own way to close;
		/// Load also calls it when no ranch exists.
		/// </summary>
		private void closebtn_Click(object sender, System.EventArgs e) {
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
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
            Janus.Windows.GridEX.GridEXLayout breedlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_herd));
            Janus.Windows.GridEX.GridEXLayout ranchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label2 = new System.Windows.Forms.Label();
            this.breedlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.name = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.herddesc = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.herdid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.herdbox = new Janus.Windows.EditControls.UIGroupBox();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.herdlist = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.breedlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdbox)).BeginInit();
            this.herdbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 113;
            this.label2.Text = "Principle Breed:";
            // 
            // breedlist
            // 
            this.breedlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            breedlist_DesignTimeLayout.LayoutString = resources.GetString("breedlist_DesignTimeLayout.LayoutString");
            this.breedlist.DesignTimeLayout = breedlist_DesignTimeLayout;
            this.breedlist.Location = new System.Drawing.Point(92, 102);
            this.breedlist.Name = "breedlist";
            this.breedlist.SelectedIndex = -1;
            this.breedlist.SelectedItem = null;
            this.breedlist.Size = new System.Drawing.Size(127, 20);
            this.breedlist.TabIndex = 9;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(92, 24);
            this.name.MaxLength = 127;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(138, 20);
            this.name.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(22, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "Herd Name:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(274, 146);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cancelbtn.TabIndex = 21;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(207, 146);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(58, 22);
            this.savebtn.TabIndex = 20;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // herddesc
            // 
            this.herddesc.Location = new System.Drawing.Point(92, 50);
            this.herddesc.MaxLength = 127;
            this.herddesc.Name = "herddesc";
            this.herddesc.Size = new System.Drawing.Size(240, 20);
            this.herddesc.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(22, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Description:";
            // 
            // herdid
            // 
            this.herdid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.herdid.Location = new System.Drawing.Point(10, 148);
            this.herdid.Name = "herdid";
            this.herdid.Size = new System.Drawing.Size(87, 20);
            this.herdid.TabIndex = 232;
            this.herdid.TabStop = false;
            this.herdid.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 234;
            this.label4.Text = "Ranch:";
            // 
            // ranchlist
            // 
            this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            ranchlist_DesignTimeLayout.LayoutString = resources.GetString("ranchlist_DesignTimeLayout.LayoutString");
            this.ranchlist.DesignTimeLayout = ranchlist_DesignTimeLayout;
            this.ranchlist.Location = new System.Drawing.Point(92, 76);
            this.ranchlist.Name = "ranchlist";
            this.ranchlist.SelectedIndex = -1;
            this.ranchlist.SelectedItem = null;
            this.ranchlist.Size = new System.Drawing.Size(199, 20);
            this.ranchlist.TabIndex = 8;
            // 
            // herdbox
            // 
            this.herdbox.Controls.Add(this.name);
            this.herdbox.Controls.Add(this.label4);
            this.herdbox.Controls.Add(this.label1);
            this.herdbox.Controls.Add(this.ranchlist);
            this.herdbox.Controls.Add(this.breedlist);
            this.herdbox.Controls.Add(this.herdid);
            this.herdbox.Controls.Add(this.label2);
            this.herdbox.Controls.Add(this.herddesc);
            this.herdbox.Controls.Add(this.savebtn);
            this.herdbox.Controls.Add(this.label3);
            this.herdbox.Controls.Add(this.cancelbtn);
            this.herdbox.Location = new System.Drawing.Point(12, 188);
            this.herdbox.Name = "herdbox";
            this.herdbox.Size = new System.Drawing.Size(346, 185);
            this.herdbox.TabIndex = 235;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(284, 154);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(51, 27);
            this.closebtn.TabIndex = 5;
            this.closebtn.Text = "Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(207, 155);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(51, 27);
            this.deletebtn.TabIndex = 4;
            this.deletebtn.Text = "Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(120, 155);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(51, 27);
            this.editbtn.TabIndex = 3;
            this.editbtn.Text = "Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(28, 154);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(51, 27);
            this.addbtn.TabIndex = 2;
            this.addbtn.Text = "Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // herdlist
            // 
            this.herdlist.Location = new System.Drawing.Point(11, 3);
            this.herdlist.Name = "herdlist";
            this.herdlist.Size = new System.Drawing.Size(347, 145);
            this.herdlist.TabIndex = 1;
            // 
            // lsmgr_herd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 383);
            this.ControlBox = false;
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.herdlist);
            this.Controls.Add(this.herdbox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lsmgr_herd";
            this.Text = "Herd Details";
            this.Load += new System.EventHandler(this.lsmgr_herd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.breedlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdbox)).EndInit();
            this.herdbox.ResumeLayout(false);
            this.herdbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
