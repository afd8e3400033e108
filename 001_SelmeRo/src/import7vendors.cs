/*
 * Lets the user pick a folder holding vendor.dbf, converts that file into a temporary Access
 * database under the data path's Migrate folder, and loads its VENDOR rows into a grid with a
 * checkbox column. The temporary file is deleted once the grid is filled, because the filled
 * DataSet already holds the rows in memory. The import button stays disabled until a load
 * succeeds. It then walks the checked rows and inserts each one into the vendor table of the
 * current ledger. Only rows whose insert did not set insertfailed are counted.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace  selmero
{
	/// <summary>
	/// FORM: Import Vendors from Version7 files.
	/// 
	/// PURPOSE: GETS THE LOCATIONS OF THE V7 FILES, READS THE VENDOR.DBF FILE
	/// TO THROW A LIST OF VENDORS INTO A DATA GRID. THE USER SELECTS THE VENDORS
	/// TO IMPORT, AND THIS FORM WILL IMPORT THEM INTO THE vendor TABLE IN THE 
	/// CURRENT LEDGER.
	/// </summary>
	public class import7vendors : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private Janus.Windows.EditControls.UIButton dirbtn;
		private System.Windows.Forms.TextBox datadir;
		private System.Windows.Forms.Label datalocationlabel;
		private Janus.Windows.GridEX.GridEX vendorgrid;
		private System.Windows.Forms.Button importbtn;
		private Janus.Windows.EditControls.UIProgressBar uiProgressBar1;
		/// <summary>
		/// insertvendor sets this before each insert, and importbtn_Click reads it right after the
		/// call, so it only describes the most recent row.
		/// </summary>
		private bool insertfailed = false;
	
		public import7vendors()
		{
			InitializeComponent();		
		}


		 
		private void importbtn_Click(object sender, System.EventArgs e)
		{
			//
			// Add selections to the vendor table of the current ledger
			//
			int items=0;
			uiProgressBar1.Visible=true;
			
			// Checked rows are counted in a separate first pass, so the bar's maximum grows by one
			// per row before any value is advanced.
			foreach (Janus.Windows.GridEX.GridEXRow row in vendorgrid.GetCheckedRows())
			{
				// get total records to import
				uiProgressBar1.Maximum++;
			}

			foreach (Janus.Windows.GridEX.GridEXRow row in vendorgrid.GetCheckedRows())
			{

				// These column names must match the ones selected in fillvendorgrid. Each cell is
				// converted with ToString before being handed over.
				insertvendor(row.Cells["SEQUENCE"].Value.ToString(),
					row.Cells["NAME"].Value.ToString(),
					row.Cells["ADDRESS"].Value.ToString(),
					row.Cells["CITYSTZIP"].Value.ToString(),
					row.Cells["TELEPHONE"].Value.ToString(),
					row.Cells["TEN99"].Value.ToString()
					);

				uiProgressBar1.Value++;
				// Only successful inserts are counted; for example, 5 checked rows with 1 failure
				// report "4 Vendors Imported".
				if (!insertfailed)
				{
					items++;
				}
				// The loop runs on the UI thread, so repainting here is what lets the progress bar
				// visibly advance.
				this.Refresh();
			}

			System.Windows.Forms.MessageBox.Show(items.ToString() + " Vendors Imported","Success");

			this.Hide();
			this.Dispose();
		
		}


		private void fillvendorgrid()
		{
			dbutil dbu = new dbutil();
			// This points at the Migrate copy that dirbtn_Click creates just before calling this
			// method and deletes right after.
			string dbfile = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbu.getdatapath() + "\\Migrate\\vendor.mdb;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER";

			System.Data.DataSet ds;
			string tablename="";
			string cmdtext ="";

			vendorgrid.ClearStructure();
			
			OleDbConnection conn =	new OleDbConnection(dbfile);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			

			ds = new DataSet();
			tablename="VENDOR";
			cmdtext="select " +
				"[SEQUENCE],NAME,ADDRESS,CITYSTZIP,TELEPHONE,TEN99 " +
				"from VENDOR";

			cmd.CommandText = cmdtext;
			da.SelectCommand = cmd;
			da.Fill(ds, tablename);

			
			vendorgrid.BoundMode= Janus.Windows.GridEX.BoundMode.Bound;
			vendorgrid.DataSource=ds.DefaultViewManager;	
			vendorgrid.DataMember= tablename;
			// The columns are built from the bound VENDOR table, which has to happen before the
			// "import" and "SEQUENCE" columns can be looked up by name.
			vendorgrid.RetrieveStructure();

			// Add check box to select items for import
			vendorgrid.RootTable.Columns.Add("import");
			// The checkbox column is placed first and acts as the row selector, so its checked
			// state decides what GetCheckedRows returns at import time.
			Janus.Windows.GridEX.GridEXColumn c = vendorgrid.RootTable.Columns["import"];
			c.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
			c.Selectable = true;
			c.Caption = "";
			c.FormatMode = Janus.Windows.GridEX.FormatMode.Always;
			c.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
			c.Position = 0;
			c.Visible = true;
			c.ActAsSelector = true;
			c.EditType = Janus.Windows.GridEX.EditType.CheckBox;
			c.DefaultValue = false;

			// hide useless column
			Janus.Windows.GridEX.GridEXColumn hidecol = vendorgrid.RootTable.Columns["SEQUENCE"];
			hidecol.Selectable = false;
			hidecol.Visible = false;
			hidecol.Position = 2;
						
			conn.Close();

			// format grid appearance
			vendorgrid.GroupByBoxVisible=false;
			vendorgrid.ColumnHeaders= Janus.Windows.GridEX.InheritableBoolean.True;			
			vendorgrid.ColumnAutoResize=true;
			vendorgrid.GridLines= Janus.Windows.GridEX.GridLines.Both;
			vendorgrid.AlternatingColors=true;

			vendorgrid.HideSelection= Janus.Windows.GridEX.HideSelection.Highlight;
			vendorgrid.SelectedInactiveFormatStyle.BackColor = vendorgrid.SelectedFormatStyle.BackColor;
			vendorgrid.SelectedInactiveFormatStyle.ForeColor = vendorgrid.SelectedFormatStyle.ForeColor;
			vendorgrid.AutoSizeColumns();

			// Every row starts checked, so by default the user imports all vendors and unticks the
			// ones to skip.
			vendorgrid.CheckAllRecords();

			// select first item if any
			if (vendorgrid.RowCount > 0)
			{
				vendorgrid.Row=0;	
			}
		}
		
		private void dirbtn_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.Description = "Data Location...";

			// A folder chosen earlier becomes the dialog's starting point.
			if (datadir.Text.Length > 0)
			{
				dialog.SelectedPath = datadir.Text;
			}

			dialog.RootFolder = Environment.SpecialFolder.MyComputer;
	
			if(dialog.ShowDialog(Form.ActiveForm) == DialogResult.OK)
			{
				datadir.Text = dialog.SelectedPath;

				// get data in dbf and move it to the working mdb
				dbutil dbu = new dbutil();
				dbftomdb f7tomdb = new dbftomdb();
				// If vendor.dbf is missing, nothing is loaded and the import button keeps its
				// current state.
				if (System.IO.File.Exists(datadir.Text + "\\vendor.dbf"))
				{
					// create file
					f7tomdb.dbf2mdb(datadir.Text + "\\vendor.dbf", dbu.getdatapath() + "\\Migrate\\vendor.mdb");
					fillvendorgrid();
					// The temporary database can be removed here because the grid now works from
					// the in-memory DataSet.
					System.IO.File.Delete(dbu.getdatapath() + "\\Migrate\\vendor.mdb");
					importbtn.Enabled=true;
				}


			}
		}

		private void import7vendors_Load(object sender, System.EventArgs e)
		{
			// Importing needs a loaded grid, which only dirbtn_Click provides.
			importbtn.Enabled=false;
		}

		private void insertvendor(string sequence, string name, string address, string citystzip, string telephone, string ten99)
		{
			//
			// insert vendor data into current ledger
			//
			string strSQL ="";

			string tablename="vendor";
            dbutil dbu = new dbutil();
		
			// A new connection to the current ledger is opened and closed for each vendor row.
			System.Data.OleDb.OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
			conn.Open();
			System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter();
			
			dbu.cleanstr(name);

			strSQL = "insert into " + tablename + " ([SEQUENCE],NAME,ADDRESS,CITYSTZIP,TELEPHONE,TEN99) VALUES (?,?,?,?,?,?)";

			// TEN99 is sent as a bool when its text parses as one, and otherwise as the original
			// text; for example, "True" becomes true, while "Y" is sent as "Y".
			object ten99value = ten99;
			bool ten99flag;
			if (bool.TryParse(ten99, out ten99flag))
			{
				ten99value = ten99flag;
			}

			// OleDb binds "?" parameters by position, so this order must follow the column list in
			// strSQL.
			cmd.Parameters.AddWithValue("?", sequence);
			cmd.Parameters.AddWithValue("?", name);
			cmd.Parameters.AddWithValue("?", address);
			cmd.Parameters.AddWithValue("?", citystzip);
			cmd.Parameters.AddWithValue("?", telephone);
			cmd.Parameters.AddWithValue("?", ten99value);
		
			cmd.CommandText=strSQL;			
			da.InsertCommand=cmd;
			// A failed insert goes to debugmessage and sets insertfailed, so the caller keeps
			// looping but does not count that row.
			insertfailed = false;
			try
			{
				da.InsertCommand.ExecuteNonQuery();
			}

			catch (Exception error)
			{
				insertfailed = true;
				dbu.debugmessage(error.Message);
			}
			conn.Close();
		}

		#region Windows Form Designer generated code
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

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout vendorgrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(import7vendors));
            this.dirbtn = new Janus.Windows.EditControls.UIButton();
            this.datadir = new System.Windows.Forms.TextBox();
            this.datalocationlabel = new System.Windows.Forms.Label();
            this.vendorgrid = new Janus.Windows.GridEX.GridEX();
            this.importbtn = new System.Windows.Forms.Button();
            this.uiProgressBar1 = new Janus.Windows.EditControls.UIProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dirbtn
            // 
            this.dirbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Command;
            this.dirbtn.Location = new System.Drawing.Point(233, 29);
            this.dirbtn.Name = "dirbtn";
            this.dirbtn.Size = new System.Drawing.Size(28, 20);
            this.dirbtn.TabIndex = 6;
            this.dirbtn.Click += new System.EventHandler(this.dirbtn_Click);
            // 
            // datadir
            // 
            this.datadir.Location = new System.Drawing.Point(12, 29);
            this.datadir.Name = "datadir";
            this.datadir.Size = new System.Drawing.Size(215, 20);
            this.datadir.TabIndex = 5;
            // 
            // datalocationlabel
            // 
            this.datalocationlabel.AutoSize = true;
            this.datalocationlabel.Location = new System.Drawing.Point(10, 9);
            this.datalocationlabel.Name = "datalocationlabel";
            this.datalocationlabel.Size = new System.Drawing.Size(199, 13);
            this.datalocationlabel.TabIndex = 4;
            this.datalocationlabel.Text = "Select the location of the Version 7 data:";
            // 
            // vendorgrid
            // 
            this.vendorgrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.vendorgrid.ColumnAutoResize = true;
            this.vendorgrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            vendorgrid_DesignTimeLayout.LayoutString = resources.GetString("vendorgrid_DesignTimeLayout.LayoutString");
            this.vendorgrid.DesignTimeLayout = vendorgrid_DesignTimeLayout;
            this.vendorgrid.GroupByBoxVisible = false;
            this.vendorgrid.Location = new System.Drawing.Point(12, 64);
            this.vendorgrid.Name = "vendorgrid";
            this.vendorgrid.Size = new System.Drawing.Size(712, 243);
            this.vendorgrid.TabIndex = 7;
            this.vendorgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            // 
            // importbtn
            // 
            this.importbtn.Location = new System.Drawing.Point(80, 322);
            this.importbtn.Name = "importbtn";
            this.importbtn.Size = new System.Drawing.Size(119, 24);
            this.importbtn.TabIndex = 9;
            this.importbtn.Text = "Import Selected";
            this.importbtn.UseVisualStyleBackColor = true;
            this.importbtn.Click += new System.EventHandler(this.importbtn_Click);
            // 
            // uiProgressBar1
            // 
            this.uiProgressBar1.Location = new System.Drawing.Point(275, 323);
            this.uiProgressBar1.Name = "uiProgressBar1";
            this.uiProgressBar1.ShowPercentage = true;
            this.uiProgressBar1.Size = new System.Drawing.Size(436, 22);
            this.uiProgressBar1.TabIndex = 10;
            this.uiProgressBar1.Visible = false;
            // 
            // import7vendors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 352);
            this.Controls.Add(this.uiProgressBar1);
            this.Controls.Add(this.importbtn);
            this.Controls.Add(this.vendorgrid);
            this.Controls.Add(this.dirbtn);
            this.Controls.Add(this.datadir);
            this.Controls.Add(this.datalocationlabel);
            this.Name = "import7vendors";
            this.Text = "Import Version 7 Vendors";
            this.Load += new System.EventHandler(this.import7vendors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
