/*
 * A form for viewing the raw rows of a chosen table. Radio buttons pick one of three data sources,
 * the table list is filled with that source's tables, and the chosen table is loaded into the
 * grid. The source handlers and the ledger handler set g_connectionstr, the state fillrawdatagrid
 * reads. Changing the table list's selection calls the Open handler, so picking a table loads it.
 * Cell edits are committed to the bound DataSet as each cell changes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;


namespace selmero
{
	public class rawdataeditor : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Janus.Windows.GridEX.GridEX rawdatagrid;
		private System.Windows.Forms.Button savebtn;
		private System.Windows.Forms.Button openbtn;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton ledgerrb;
		private System.Windows.Forms.RadioButton vsirb;
		private System.Windows.Forms.RadioButton selmerorb;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox tablelist;
		private System.Windows.Forms.ComboBox ledgerlist;
	
		/// <summary>
		/// Connection string for the current source; an empty value makes fillrawdatagrid return
		/// without loading anything.
		/// </summary>
		public string g_connectionstr= "";


		public rawdataeditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();


		}


		private void rawdataeditor_Load(object sender, System.EventArgs e)
		{
			// The radio button starts unchecked, so this raises dbrb_CheckedChanged, and the form
			// opens with the first source's tables listed.
			selmerorb.Checked = true;

		}
		void fillledgerlist()
		{
			dbutil dbutil1 = new dbutil();

            foreach (string x in dbutil1.getledgerlist(mainfrm.currentprofile))
            {
                string[] arrayString=null;
                // With a count of 3, only the text before the first '|' becomes the ledger name,
                // e.g. "main|a|b" gives "main". Items are not cleared here; callers clear the list
                // first.
                arrayString=x.Split("|".ToCharArray(),3);
                ledgerlist.Items.Add(arrayString[0]);
            }
            

			// Selecting index 0 raises ledgerlist_SelectedIndexChanged, which lists that ledger's
			// tables.
			if (ledgerlist.Items.Count > 0)
				ledgerlist.SelectedIndex=0;

		}

		private void fillrawdatagrid()
		{
			string filepath="";
			string query="";
			DataSet ds;
            if (g_connectionstr == "")
                return;

			filepath = tablelist.Text;
			// Text typed into the combo that is not one of the listed tables loads nothing and
			// leaves the grid unchanged.
			if (!tablelist.Items.Contains(filepath))
				return;

			rawdatagrid.ClearStructure();

			dbutil dbutil1 = new dbutil();
			OleDbConnection objConn = new OleDbConnection(g_connectionstr);
			

			objConn.Open();
			OleDbCommand myCommand = objConn.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();

			ds = new DataSet();

			query = "select * from " + filepath + " ";



			myCommand.CommandText = query;
			myDataAdapter.SelectCommand = myCommand;
			// The DataTable is named after the table, so the DataMember set below can find it in
			// the DataSet.
			myDataAdapter.Fill(ds, filepath);
			System.Data.DataTable dt1 = ds.Tables[filepath];
            rawdatagrid.DataSource = ds.DefaultViewManager;
            rawdatagrid.DataMember = filepath;
			// This builds the grid's columns from the bound table, so DataSource and DataMember
			// must already be set.
			rawdatagrid.RetrieveStructure();

			objConn.Close();



			rawdatagrid.GroupByBoxVisible=false;
			rawdatagrid.RecordNavigator=true;


			for (int i = 0; i < rawdatagrid.RootTable.Columns.Count; i++ )
			{
				Janus.Windows.GridEX.GridEXColumn column=rawdatagrid.RootTable.Columns[i];
				column.Visible=true;
				column.Selectable=true;
			}

			// Keeps the first three columns in view during horizontal scrolling.
			rawdatagrid.FrozenColumns=3;

			if (rawdatagrid.RowCount > 0)
			{
				rawdatagrid.Row=0;
			}


			rawdatagrid.GridLines=Janus.Windows.GridEX.GridLines.Both;

			rawdatagrid.AlternatingColors=true;

			rawdatagrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			// Copying the active selection colours keeps the highlight looking the same when the
			// grid loses focus.
			rawdatagrid.SelectedInactiveFormatStyle.BackColor=rawdatagrid.SelectedFormatStyle.BackColor;
			rawdatagrid.SelectedInactiveFormatStyle.ForeColor=rawdatagrid.SelectedFormatStyle.ForeColor;

		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
		}

		private void openbtn_Click(object sender, System.EventArgs e)
		{


			fillrawdatagrid();


		}

		private void rawdatagrid_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			// Commits the edited cell to the bound in-memory DataTable.
			rawdatagrid.UpdateData();
		}

		private void dbrb_CheckedChanged(object sender, System.EventArgs e)
		{
			dbutil dbutil1=new dbutil();
			ledgerlist.Items.Clear();
			tablelist.Items.Clear();
			// The string is cleared before the table list is refilled and set only afterward. So
			// the table selected during the refill hits the empty-string check in fillrawdatagrid
			// and loads nothing until Open is pressed or another table is picked.
			g_connectionstr="";
			if (selmerorb.Checked)
			{
            filltablelist("selmero");
            g_connectionstr =dbutil1.getconnectionstring("selmero",false);
			}


            if (vsirb.Checked)
            {
                filltablelist("vsi");
                g_connectionstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbutil1.getdatapath("DEFAULT") + "\\vsi.edb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            }
			
			if (ledgerrb.Checked)
			{
				fillledgerlist();
				g_connectionstr =dbutil1.getconnectionstring(ledgerlist.Text,true);
			}
			


		}

		void filltablelist(string dbobject)
		{
			dbutil dbutil1 = new dbutil();
			tablelist.Items.Clear();
			// The name is matched without regard to case, and each source builds its own
			// connection string. An unknown name leaves the list empty. The LEDGER branch reads
			// ledgerlist.Text, so the ledger list must already be filled.
			if (dbobject.ToUpper() == "LEDGER")
				tablelist.Items.AddRange(dbutil1.gettablelist(dbutil1.getconnectionstring(ledgerlist.Text,true)));
			if (dbobject.ToUpper() == "SELMERO")
				tablelist.Items.AddRange(dbutil1.gettablelist(dbutil1.getconnectionstring("selmero",false)));
            if (dbobject.ToUpper() == "VSI")
            {
                string vsiconnectionstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbutil1.getdatapath("DEFAULT") + "\\vsi.edb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                tablelist.Items.AddRange(dbutil1.gettablelist(vsiconnectionstr));
            }
			if (tablelist.Items.Count > 0)
				tablelist.SelectedIndex=0;

		}

		private void ledgerlist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			dbutil dbutil1 = new dbutil();
			g_connectionstr = "";
			filltablelist("ledger");
			// Set after filltablelist, like the source handler, so the table selected during the
			// refill does not load the grid.
			g_connectionstr = dbutil1.getconnectionstring(ledgerlist.Text,true);

		}

		private void tablelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Passing nulls works because the Open handler ignores its arguments.
			openbtn_Click(null,null);
		}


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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.tablelist = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ledgerlist = new System.Windows.Forms.ComboBox();
            this.ledgerrb = new System.Windows.Forms.RadioButton();
            this.vsirb = new System.Windows.Forms.RadioButton();
            this.selmerorb = new System.Windows.Forms.RadioButton();
            this.openbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.rawdatagrid = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rawdatagrid)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.tablelist);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.openbtn);
            this.splitContainer1.Panel1.Controls.Add(this.savebtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rawdatagrid);
            this.splitContainer1.Size = new System.Drawing.Size(948, 556);
            this.splitContainer1.SplitterDistance = 76;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(461, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Table";
            // 
            // tablelist
            // 
            this.tablelist.FormattingEnabled = true;
            this.tablelist.Location = new System.Drawing.Point(500, 28);
            this.tablelist.Name = "tablelist";
            this.tablelist.Size = new System.Drawing.Size(113, 21);
            this.tablelist.TabIndex = 15;
            this.tablelist.SelectedIndexChanged += new System.EventHandler(this.tablelist_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ledgerlist);
            this.groupBox1.Controls.Add(this.ledgerrb);
            this.groupBox1.Controls.Add(this.vsirb);
            this.groupBox1.Controls.Add(this.selmerorb);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 58);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // ledgerlist
            // 
            this.ledgerlist.FormattingEnabled = true;
            this.ledgerlist.Location = new System.Drawing.Point(249, 21);
            this.ledgerlist.Name = "ledgerlist";
            this.ledgerlist.Size = new System.Drawing.Size(175, 21);
            this.ledgerlist.TabIndex = 14;
            this.ledgerlist.SelectedIndexChanged += new System.EventHandler(this.ledgerlist_SelectedIndexChanged);
            // 
            // ledgerrb
            // 
            this.ledgerrb.AutoSize = true;
            this.ledgerrb.Location = new System.Drawing.Point(185, 21);
            this.ledgerrb.Name = "ledgerrb";
            this.ledgerrb.Size = new System.Drawing.Size(58, 17);
            this.ledgerrb.TabIndex = 13;
            this.ledgerrb.Text = "Ledger";
            this.ledgerrb.UseVisualStyleBackColor = true;
            this.ledgerrb.CheckedChanged += new System.EventHandler(this.dbrb_CheckedChanged);
            // 
            // vsirb
            // 
            this.vsirb.AutoSize = true;
            this.vsirb.Location = new System.Drawing.Point(104, 21);
            this.vsirb.Name = "vsirb";
            this.vsirb.Size = new System.Drawing.Size(63, 17);
            this.vsirb.TabIndex = 12;
            this.vsirb.Text = "VSI.edb";
            this.vsirb.UseVisualStyleBackColor = true;
            this.vsirb.CheckedChanged += new System.EventHandler(this.dbrb_CheckedChanged);
            // 
            // selmerorb
            // 
            this.selmerorb.AutoSize = true;
            this.selmerorb.Location = new System.Drawing.Point(6, 21);
            this.selmerorb.Name = "selmerorb";
            this.selmerorb.Size = new System.Drawing.Size(92, 17);
            this.selmerorb.TabIndex = 11;
            this.selmerorb.Text = "SelmeRo.edb";
            this.selmerorb.UseVisualStyleBackColor = true;
            this.selmerorb.CheckedChanged += new System.EventHandler(this.dbrb_CheckedChanged);
            // 
            // openbtn
            // 
            this.openbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openbtn.Location = new System.Drawing.Point(623, 26);
            this.openbtn.Name = "openbtn";
            this.openbtn.Size = new System.Drawing.Size(64, 25);
            this.openbtn.TabIndex = 11;
            this.openbtn.Text = "&Open";
            this.openbtn.UseVisualStyleBackColor = true;
            this.openbtn.Click += new System.EventHandler(this.openbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savebtn.Location = new System.Drawing.Point(805, 26);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(116, 25);
            this.savebtn.TabIndex = 0;
            this.savebtn.Text = "&Save Changes";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Visible = false;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // rawdatagrid
            // 
            this.rawdatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rawdatagrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rawdatagrid.Location = new System.Drawing.Point(0, 0);
            this.rawdatagrid.Name = "rawdatagrid";
            this.rawdatagrid.Size = new System.Drawing.Size(948, 476);
            this.rawdatagrid.TabIndex = 5;
            this.rawdatagrid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.rawdatagrid_CellUpdated);
            // 
            // rawdataeditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "rawdataeditor";
            this.Text = "Data Viewer";
            this.Load += new System.EventHandler(this.rawdataeditor_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rawdatagrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion



	}
}
