/*
 * Lets the user pick a Version 7 data folder, converts its foxuser.dbf to a temporary .mdb in the
 * data path's Migrate folder, and lists the diary rows found there in a grid with every row
 * ticked. The grid is filled while the temporary file exists. The file is then deleted, and the
 * rows stay in the in-memory DataSet the grid is bound to. Import stays disabled until that load
 * succeeds; pressing it copies each ticked row into the diary table of the main database and then
 * closes the form.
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
	/// Summary description for import7diary.
	/// </summary>
	public class import7diary : System.Windows.Forms.Form
	{
		#region Windows Vars
		private System.ComponentModel.IContainer components;
		#endregion
		private UIButton dirbtn;
		private TextBox datadir;
		private Label datalocationlabel;
		private GridEX diarygrid;
		private Button importbtn;
		private UIProgressBar uiProgressBar1;

		#region Constructor/Destructor
		public import7diary()
		{
			InitializeComponent();
		}
		#endregion

        #region Event Handlers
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
                // If the folder lacks foxuser.dbf nothing happens, and the grid and the import
                // button keep their earlier state.
                if (File.Exists(datadir.Text + "\\foxuser.dbf"))
                {
                    // filldiarygrid opens exactly this path, so the conversion must finish before
                    // the grid is filled.
                    ldbftomdb.dbf2mdb(datadir.Text + "\\foxuser.dbf", ldbu.getdatapath(null) + "\\Migrate\\foxuser.mdb");
                    //fill the grids
                    filldiarygrid();
                    // The grid is bound to the DataSet already filled from this file, so removing
                    // the file leaves the listed rows in place.
                    File.Delete(ldbu.getdatapath(null) + "\\Migrate\\foxuser.mdb");
                    importbtn.Enabled = true;
                }
            }
		}

		private void import7diary_Load(object sender, System.EventArgs e)
		{
			// Import becomes available only after a folder containing foxuser.dbf has been loaded.
			importbtn.Enabled = false;
		}
		#endregion

		#region Database Functions
		private void filldiarygrid()
		{
			dbutil ldbu = new dbutil();
			//Initialize the ADO connection informatio.
			string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ldbu.getdatapath(null)+"\\Migrate\\foxuser.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

			DataSet ds;
			string rowname = "";
			string strSQL = "";
			// Clearing the old structure lets RetrieveStructure rebuild the columns from the newly
			// loaded table on each reload.
			diarygrid.ClearStructure();
			// Initialize the ADO connection object
			OleDbConnection conn = new OleDbConnection(cs);
			conn.Open();

			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();
			rowname = "FOXUSER";

			//Retrieve all the field
			strSQL = "select [NAME],[DATA] from FOXUSER where ID='DIARYDATA'";

			// Only rows whose ID is DIARYDATA are read; NAME later supplies the entry date and
			// DATA its text.
			cmd.CommandText = strSQL;
			da.SelectCommand = cmd;
			da.Fill(ds,rowname);

			DataTable dt = ds.Tables[rowname];

			//Set the data table as the source of the grid.
			diarygrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			// Binding through DefaultViewManager with DataMember naming the table lets the grid
			// find FOXUSER by name.
			diarygrid.DataSource = ds.DefaultViewManager ; 
			diarygrid.DataMember = "FOXUSER";

			//Retrieve the structure of the grid.
			diarygrid.RetrieveStructure();
			
			GridEXColumn col = diarygrid.RootTable.Columns["NAME"];
			col.Selectable = false;
			col.Visible = true;
			col.Position = 0;
            col.Caption = "";

			col = diarygrid.RootTable.Columns["DATA"];
			col.Selectable = false;
			col.Visible = true;
			col.Position = 1;
            // Word wrap lets long diary text show on several lines instead of being cut off.
            col.WordWrap = true;
			
			// Closing here does not empty the grid, because Fill has already copied the rows into
			// the DataSet.
			conn.Close();

			//Set the layout of the grid
			diarygrid.GroupByBoxVisible = false;
			diarygrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			diarygrid.ColumnAutoResize = true;
			diarygrid.GridLines = GridLines.Horizontal;
            diarygrid.AlternatingColors = true;
            diarygrid.HideSelection = HideSelection.HighlightInactive;
            diarygrid.SelectedInactiveFormatStyle.BackColor = diarygrid.SelectedFormatStyle.BackColor;
            diarygrid.SelectedInactiveFormatStyle.ForeColor = diarygrid.SelectedFormatStyle.ForeColor;
            // Ticking every record makes the default import take all listed entries.
            diarygrid.CheckAllRecords();

            // Row 0 is set only when the query returned rows, since an empty grid has no first
            // row.
            if(diarygrid.RowCount > 0)
            {
                diarygrid.Row = 0;
            }

		}
		#endregion
		private void importbtn_Click(object sender, EventArgs e)
		{
			int count=0;
            // The busy cursor is loaded from busy.ani beside the executable and is reset to the
            // default once the loop ends.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");
            uiProgressBar1.Maximum = diarygrid.RowCount;
			foreach (GridEXRow gr in diarygrid.GetCheckedRows())
			{
                try
                {
                    // Both cells are turned into strings; insertdiaryentry reshapes NAME into the
                    // stored date.
                    insertdiaryentry(gr.Cells["NAME"].Value.ToString(), gr.Cells["DATA"].Value.ToString());
                }
                catch (OleDbException ex)
                {
                    // A failed insert is reported and skipped, so it neither counts toward the
                    // total nor advances the bar.
                    MessageBox.Show(ex.Message, "Error");
                    continue;
                }
				count++;
                uiProgressBar1.Value = count;
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show(count.ToString() + " Memos Imported", "Success");
            // The form hides and disposes itself after the summary, so each import needs a new
            // instance.
            this.Hide();
            this.Dispose();
        }

		/// <summary>
		/// Opens its own connection for each row. ddate needs at least eight characters: positions
		/// 4–5, then 6–7, then 0–3 are joined with slashes, so "12345678" becomes "56/78/1234".
		/// </summary>
		private void insertdiaryentry(string ddate, string dtext)
		{
			string sqlquery="";
			OleDbDataAdapter da;
			OleDbCommand dbcmd;
			string tbl = "";
			tbl = "diary";

			dbutil ldbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(ldbu.getconnectionstring("selmero",false));
			conn.Open();

			dbcmd = conn.CreateCommand();
			da = new OleDbDataAdapter();

			sqlquery = "insert into "+tbl+" (DIARYDATE,DIARYTEXT) VALUES (?,?)";
			dbcmd.CommandText = sqlquery;
			// The ? placeholders are positional, so parameters must be added in the column order
			// of the statement.
			dbcmd.Parameters.AddWithValue("?", ddate.Substring(4,2) + "/" + ddate.Substring(6,2) + "/" + ddate.Substring(0,4));
			dbcmd.Parameters.AddWithValue("?", dtext);
			da.InsertCommand = dbcmd;
			//Perform Insert action
			try
			{
				da.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// The connection is closed before rethrowing, and the rethrow keeps the original
				// exception for importbtn_Click's OleDbException handler to report.
				conn.Close();
				throw;
			}

			conn.Close();

		}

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
            Janus.Windows.GridEX.GridEXLayout diarygrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(import7diary));
			this.dirbtn = new Janus.Windows.EditControls.UIButton();
			this.datadir = new System.Windows.Forms.TextBox();
			this.datalocationlabel = new System.Windows.Forms.Label();
			this.diarygrid = new Janus.Windows.GridEX.GridEX();
			this.importbtn = new System.Windows.Forms.Button();
			this.uiProgressBar1 = new Janus.Windows.EditControls.UIProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.diarygrid)).BeginInit();
			this.SuspendLayout();
			// 
			// dirbtn
			// 
			this.dirbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.dirbtn.Location = new System.Drawing.Point(235, 29);
			this.dirbtn.Name = "dirbtn";
			this.dirbtn.Size = new System.Drawing.Size(28, 20);
			this.dirbtn.TabIndex = 9;
			this.dirbtn.Click += new System.EventHandler(this.dirbtn_Click);
			// 
			// datadir
			// 
			this.datadir.Location = new System.Drawing.Point(14, 29);
			this.datadir.Name = "datadir";
			this.datadir.Size = new System.Drawing.Size(215, 20);
			this.datadir.TabIndex = 8;
			// 
			// datalocationlabel
			// 
			this.datalocationlabel.AutoSize = true;
			this.datalocationlabel.Location = new System.Drawing.Point(12, 9);
			this.datalocationlabel.Name = "datalocationlabel";
			this.datalocationlabel.Size = new System.Drawing.Size(199, 13);
			this.datalocationlabel.TabIndex = 7;
			this.datalocationlabel.Text = "Select the location of the Version 7 data:";
			// 
			// diarygrid
			// 
			this.diarygrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.diarygrid.ColumnAutoResize = true;
			this.diarygrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            diarygrid_DesignTimeLayout.LayoutString = resources.GetString("diarygrid_DesignTimeLayout.LayoutString");
            this.diarygrid.DesignTimeLayout = diarygrid_DesignTimeLayout;
			this.diarygrid.GroupByBoxVisible = false;
			this.diarygrid.Location = new System.Drawing.Point(15, 55);
			this.diarygrid.Name = "diarygrid";
			this.diarygrid.Size = new System.Drawing.Size(788, 298);
			this.diarygrid.TabIndex = 10;
			this.diarygrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			// 
			// importbtn
			// 
			this.importbtn.Location = new System.Drawing.Point(350, 359);
			this.importbtn.Name = "importbtn";
			this.importbtn.Size = new System.Drawing.Size(119, 24);
			this.importbtn.TabIndex = 11;
			this.importbtn.Text = "Import";
			this.importbtn.UseVisualStyleBackColor = true;
			this.importbtn.Click += new System.EventHandler(this.importbtn_Click);
			// 
			// uiProgressBar1
			// 
			this.uiProgressBar1.Location = new System.Drawing.Point(488, 359);
			this.uiProgressBar1.Name = "uiProgressBar1";
            this.uiProgressBar1.ShowPercentage = true;
			this.uiProgressBar1.Size = new System.Drawing.Size(314, 23);
			this.uiProgressBar1.TabIndex = 12;
			// 
			// import7diary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 386);
			this.Controls.Add(this.uiProgressBar1);
			this.Controls.Add(this.importbtn);
			this.Controls.Add(this.diarygrid);
			this.Controls.Add(this.dirbtn);
			this.Controls.Add(this.datadir);
			this.Controls.Add(this.datalocationlabel);
			this.Name = "import7diary";
			this.Text = "Import Version 7 Diary";
			this.Load += new System.EventHandler(this.import7diary_Load);
			((System.ComponentModel.ISupportInitialize)(this.diarygrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
