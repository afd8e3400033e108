/*
 * Shows the ledgers from the ledger table reached through the "selmero" connection, other than
 * SAMPLE and the current ledger, as a checkable list. DBA is captioned "Ledger" and DIRNAME is
 * hidden. Every row starts unchecked. Save only hides the form and its button carries DialogResult
 * OK, so the form and its grid stay alive after it closes. Cancel hides and disposes the form.
 * When no other ledger exists, Load calls the Save handler right away.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;

namespace selmero
{
	public class vendor_save : System.Windows.Forms.Form
	{
		
		private System.ComponentModel.IContainer components;
		private Janus.Windows.GridEX.GridEX ledgerlist;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		
		public vendor_save()
		{
		
			InitializeComponent();
		}


		private void vendor_save_Load(object sender, System.EventArgs e)
		{
			DataSet myDataSet;
			string viewdataset="";
			string mySelectQuery="";
			dbutil dbcommon = new dbutil();
			ledgerlist.ClearStructure();
			ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.UnBound;
			OleDbConnection myConnection = new OleDbConnection(dbcommon.getconnectionstring("selmero",false));
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			myDataSet = new DataSet();
			viewdataset="ledger";
			mySelectQuery = "select DBA,DIRNAME from "+viewdataset+" where DIRNAME<>'SAMPLE' AND DIRNAME<>?";
			myCommand.CommandText= mySelectQuery;
			// A null current ledger is bound as an empty string, so then only SAMPLE and rows with
			// an empty DIRNAME are excluded.
			myCommand.Parameters.AddWithValue("?", mainfrm.currentledger ?? "");
			myDataAdapter.SelectCommand= myCommand;
			myDataAdapter.Fill( myDataSet,viewdataset);
			DataTable myDataTable = myDataSet.Tables[viewdataset];
			ledgerlist.DataSource = myDataSet.DefaultViewManager;
			ledgerlist.DataMember= viewdataset;
			ledgerlist.RetrieveStructure();
			ledgerlist.RootTable.Columns["DBA"].Caption="Ledger";
			ledgerlist.RootTable.Columns["DBA"].ShowRowSelector=true;
			ledgerlist.RootTable.Columns["DIRNAME"].Visible=false;
			myConnection.Close();
			for (int i=0;i<ledgerlist.RowCount;i++)
			{
				ledgerlist.GetRow(i).IsChecked=false;
			}
			// With nothing to pick, the form hides itself at once through the Save handler,
			// passing null sender and args.
			if (ledgerlist.RowCount==0)
			{
				savebtn_Click(null,null);
			}


		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}
		
		/// <summary>
		/// Hides without disposing, unlike Cancel.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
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
			Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vendor_save));
			this.ledgerlist = new Janus.Windows.GridEX.GridEX();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
			this.SuspendLayout();
			// 
			// ledgerlist
			// 
			this.ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			this.ledgerlist.ColumnAutoResize = true;
			ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
			this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
			this.ledgerlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ledgerlist.GroupByBoxVisible = false;
			this.ledgerlist.Location = new System.Drawing.Point(11, 12);
			this.ledgerlist.Name = "ledgerlist";
			this.ledgerlist.Size = new System.Drawing.Size(173, 87);
			this.ledgerlist.TabIndex = 1;
			
			// 
			// savebtn
			// 
			this.savebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.savebtn.Location = new System.Drawing.Point(12, 119);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(71, 28);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(113, 119);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(71, 28);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// vendor_save
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(196, 155);
			this.ControlBox = false;
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.ledgerlist);
			this.Name = "vendor_save";
			this.Text = "Save Vendor...";
			this.Load += new System.EventHandler(this.vendor_save_Load);
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
