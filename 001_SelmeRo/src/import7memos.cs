/*
 * Lets the user pick a Version 7 data folder, converts its f_list.dbf to a temporary .mdb in the
 * data path's Migrate folder, and lists the type-15 items from it, sorted by name, in a grid whose
 * leading checkbox column chooses rows. The temporary file is removed once the grid is filled, and
 * the rows stay in the bound in-memory DataSet. Import is disabled until a folder load succeeds.
 * It then copies each ticked row into f_list of the main database with the same sequence and item
 * type 15, reports how many inserts succeeded and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.ComponentModel;

namespace selmero
{
	/// <summary>
	/// Summary description for import7memos.
	/// </summary>
	public class import7memos : System.Windows.Forms.Form
	{
		#region Windows Vars
		private System.ComponentModel.IContainer components;
		#endregion
		private UIButton dirbtn;
		private TextBox datadir;
		private Label datalocationlabel;
		private GridEX memogrid;
		private Button importbtn;

		#region Constructor/Destructor
		public import7memos()
		{
			InitializeComponent();
		}
		#endregion


        #region Event Handlers
        private void importbtn_Click(object sender, EventArgs e)
		{
			int count=0;
			// Only ticked rows are copied. The total shown counts the rows whose insert succeeded.
			foreach (GridEXRow gr in memogrid.GetCheckedRows())
			{
				// SEQUENCE is read from a hidden column and copied unchanged, so the imported row
				// keeps its source sequence value.
				if (insertmemo(gr.Cells["SEQUENCE"].Value.ToString(),gr.Cells["ITEMNAME"].Value.ToString()))
					count++;
			}
			MessageBox.Show(count.ToString() + " Memos Imported", "Success");
			this.Hide();
			// The form hides and disposes itself after the summary, so each import needs a new
			// instance.
			this.Dispose();
		}

		private void fillmemogrid()
		{
			dbutil ldbu = new dbutil();
			//Initialize the ADO connection informatio.
			string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ldbu.getdatapath(null)+"\\Migrate\\f_list.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

			DataSet ds;
			string rowname = "";
			string strSQL = "";
			// Clearing the old structure lets RetrieveStructure rebuild the columns from the new
			// table on each reload.
			memogrid.ClearStructure();
			// Initialize the ADO connection object
			OleDbConnection conn = new OleDbConnection(cs);
			conn.Open();

			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();
			rowname = "F_LIST";

			//Retrieve all the field
			strSQL = "select [SEQUENCE],ITEMNAME from F_LIST where ITEMTYPE=15 ORDER BY ITEMNAME";

			// Only items of type 15 are listed, in name order; insertmemo writes the same type
			// back.
			cmd.CommandText = strSQL;
			da.SelectCommand = cmd;
			da.Fill(ds,rowname);

			DataTable dt = ds.Tables[rowname];

			//Set the data table as the source of the grid.
			memogrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			memogrid.DataSource = ds.DefaultViewManager ; 
			memogrid.DataMember = "F_LIST";

			//Retrieve the structure of the grid.
			memogrid.RetrieveStructure();
			// Adds a checkbox column that the query lacks. It is placed first and acts as the row
			// selector, so ticking it marks a row for GetCheckedRows.
			memogrid.RootTable.Columns.Add("import");

			GridEXColumn col = memogrid.RootTable.Columns["import"];
			col.BoundMode = ColumnBoundMode.Bound;
			col.Selectable = true;
			col.Caption = "";
			col.FormatMode = FormatMode.UseIcon;
			col.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
			col.Position = 0;
			col.Visible = true;
			col.ActAsSelector = true;
			col.EditType = EditType.CheckBox;
			// Rows default to unticked, but CheckAllRecords below ticks every loaded row.
			col.DefaultValue = false;

			col = memogrid.RootTable.Columns["ITEMNAME"];
			col.Selectable = false;
			col.Visible = true;
			col.Position = 1;
			col.Caption = "Memo";

			col = memogrid.RootTable.Columns["SEQUENCE"];
			col.Selectable = false;
			// SEQUENCE is hidden but kept in the grid, because importbtn_Click reads it from each
			// ticked row.
			col.Visible = false;
			col.Position = 2;

			// Closing here does not empty the grid, because Fill has already copied the rows into
			// the DataSet.
			conn.Close();

			//Set the layout of the grid
			memogrid.GroupByBoxVisible = false;
			// Headers are turned off here, overriding the designer setting of showing them.
			memogrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			memogrid.ColumnAutoResize = true;
			memogrid.GridLines = GridLines.Horizontal;
            memogrid.AlternatingColors = true;
            memogrid.HideSelection = HideSelection.HighlightInactive;
            memogrid.SelectedInactiveFormatStyle.BackColor = memogrid.SelectedFormatStyle.BackColor;
            memogrid.SelectedInactiveFormatStyle.ForeColor = memogrid.SelectedFormatStyle.ForeColor;
			memogrid.AutoSizeColumns();
			// Ticking every record makes the default import take all listed memos.
			memogrid.CheckAllRecords();

            // Row 0 is set only when the query returned rows, since an empty grid has no first
            // row.
            if(memogrid.RowCount > 0)
            {
                memogrid.Row = 0;
            }

		}
		#endregion

		private void dirbtn_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "Data Location...";
			// Start the browser at the previously chosen folder, if any, so a second pick begins
			// where the first one ended.
			if (datadir.Text.Length > 0) fbd.SelectedPath = datadir.Text;
            fbd.RootFolder = Environment.SpecialFolder.MyComputer;
            if (fbd.ShowDialog(Form.ActiveForm) == DialogResult.OK)
            {
                datadir.Text = fbd.SelectedPath;
                dbutil ldbu = new dbutil();
                dbftomdb ldbftomdb = new dbftomdb();
                // If the folder lacks f_list.dbf nothing happens, and the grid and the import
                // button keep their earlier state.
                if (File.Exists(datadir.Text + "\\f_list.dbf"))
                {
                    ldbftomdb.dbf2mdb(datadir.Text + "\\f_list.dbf", ldbu.getdatapath(null) + "\\Migrate\\f_list.mdb");
                    //fill the grids
                    fillmemogrid();
                    // The grid holds the DataSet already filled from this file, so deleting the
                    // file leaves the listed rows in place.
                    File.Delete(ldbu.getdatapath(null) + "\\Migrate\\f_list.mdb");
                    importbtn.Enabled = true;
                }
            }
		}

		private void import7memos_Load(object sender, System.EventArgs e)
		{
			// Import becomes available only after a folder containing f_list.dbf has been loaded.
			importbtn.Enabled = false;
		}
		#region Database Functions
		/// <summary>
		/// Opens its own connection for each memo. Any exception yields false instead of
		/// propagating, so the caller counts only successes and continues past rows that fail.
		/// </summary>
		private bool insertmemo(string memoid, string memo)
		{
			string sqlquery="";
			OleDbDataAdapter da;
			OleDbCommand dbcmd;
			string tbl = "";
			tbl = "f_list";

			dbutil ldbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(ldbu.getconnectionstring("selmero",false));
			conn.Open();

			dbcmd = conn.CreateCommand();
			da = new OleDbDataAdapter();

			// ITEMTYPE is fixed to 15, matching the filter in fillmemogrid, so imported rows are
			// of the type that was listed.
			sqlquery = "insert into "+tbl+" ([SEQUENCE],ITEMTYPE,ITEMNAME) VALUES (?,'15',?)";
			dbcmd.CommandText = sqlquery;
			// The ? placeholders are positional, so parameters must be added in the order SEQUENCE
			// then ITEMNAME.
			dbcmd.Parameters.AddWithValue("?", memoid);
			dbcmd.Parameters.AddWithValue("?", memo);
			da.InsertCommand = dbcmd;
			//Perform Insert action
			try
			{
				da.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// The connection is closed before returning false so a failed row does not leave
				// it open.
				conn.Close();
				return false;
			}
			
			conn.Close();
			return true;
		}
		#endregion
		#region Windows Functions
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout memogrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(import7memos));
			this.dirbtn = new Janus.Windows.EditControls.UIButton();
			this.datadir = new System.Windows.Forms.TextBox();
			this.datalocationlabel = new System.Windows.Forms.Label();
			this.memogrid = new Janus.Windows.GridEX.GridEX();
			this.importbtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.memogrid)).BeginInit();
			this.SuspendLayout();
			// 
			// dirbtn
			// 
			this.dirbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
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
			// memogrid
			// 
			this.memogrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.memogrid.ColumnAutoResize = true;
			this.memogrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            memogrid_DesignTimeLayout.LayoutString = resources.GetString("memogrid_DesignTimeLayout.LayoutString");
            this.memogrid.DesignTimeLayout = memogrid_DesignTimeLayout;
			this.memogrid.GroupByBoxVisible = false;
			this.memogrid.Location = new System.Drawing.Point(12, 64);
			this.memogrid.Name = "memogrid";
			this.memogrid.Size = new System.Drawing.Size(248, 243);
			this.memogrid.TabIndex = 7;
			this.memogrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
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
			// import7memos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 352);
			this.Controls.Add(this.importbtn);
			this.Controls.Add(this.memogrid);
			this.Controls.Add(this.dirbtn);
			this.Controls.Add(this.datadir);
			this.Controls.Add(this.datalocationlabel);
			this.Name = "import7memos";
			this.Text = "Import Version 7 Memos";
			this.Load += new System.EventHandler(this.import7memos_Load);
			((System.ComponentModel.ISupportInitialize)(this.memogrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
