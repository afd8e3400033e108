/*
 * Lists the distinct reconciliation dates (CLEARED values) of one account and lets the user undo
 * the reconciliation of the dates they check. On load, filldategrid binds those dates from
 * TRANMSTR to the grid and adds a checkbox column. If there are no dates, the form shows a notice
 * and disposes itself. The account comes from the hidden acctid box, which this form's code reads
 * but never writes. On Continue, unreconcilechecks sets CLEARED back to NULL for each checked
 * date, and deletereconcilerecord removes the matching reconcile row; each call opens its own
 * connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace selmero
{
	public class unreconcilefrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton contbtn;
		private Janus.Windows.GridEX.GridEX dategrid;
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		public unreconcilefrm()
		{
			
			InitializeComponent();
			dategrid.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(dategrid_RowCheckStateChanged);
		
		}


		/// <summary>
		/// When one row's checkbox changes, every row after it is unchecked, and if the row was
		/// unchecked, it is too. With rows 0..4: checking row 2 gives checkedrow 3, so rows 3 and 4
		/// are cleared; unchecking row 2 gives checkedrow 2, so rows 2 to 4 are cleared.
		/// </summary>
		void dategrid_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
		{
			dbutil dbcommon = new dbutil();
			int checkedrow=0;
			int currentrow = e.Row.Position;
			
			if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked)
			{
				checkedrow=e.Row.Position+1;
			}
			else
			{
				checkedrow=e.Row.Position;
			}
			foreach (Janus.Windows.GridEX.GridEXRow row in dategrid.GetRows())
			{
				if (row.Position>=checkedrow)
				
				{
					dbcommon.debugmessage(row.Position.ToString());
					row.BeginEdit();
					row.CheckState=Janus.Windows.GridEX.RowCheckState.Unchecked;
					row.EndEdit();
				}
				
			}
				
		}
		private void unreconcilefrm_Load(object sender, System.EventArgs e)
		{
			
			contbtn.Enabled=true;
			// filldategrid returns the row count, so zero means the account has no reconciled
			// dates and the form closes before it is shown.
			if (filldategrid()==0)
			{
				MessageBox.Show("There are no records to unreconcile","Notice");
				this.Dispose();
			}
		}

		private int filldategrid()
		{
			DataSet myDataSet;
			string viewdataset="";
			string mySelectQuery="";
			dategrid.ClearStructure();
			dbutil dbcommon = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbcommon.getconnectionstring( mainfrm.currentledger,true));
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			myDataSet = new DataSet();
			viewdataset="TRANMSTR";
			// Grouping by CLEARED yields each date once, and null or empty values are excluded.
			// DateValue turns the text into a date so the rows sort by date rather than
			// alphabetically.
			mySelectQuery = "select CLEARED from TRANMSTR where CLEARED is not null and LEN(CLEARED)>0 and ACCT_SEQ=? group by cleared order by DateValue(cleared)";
				
			myCommand.CommandText= mySelectQuery;
			// OleDb binds ? placeholders by position, not by name, so parameters must be added in
			// the order they appear in the SQL.
			myCommand.Parameters.AddWithValue("?", acctid.Text);
			myDataAdapter.SelectCommand= myCommand;
			myDataAdapter.Fill( myDataSet,viewdataset);
			
			DataTable myDataTable = myDataSet.Tables[viewdataset];
			dategrid.DataSource = myDataSet.DefaultViewManager;
			dategrid.DataMember= viewdataset;
			

			dategrid.RetrieveStructure();
			// The extra checkbox column is put first and acts as the row selector, so ticking it
			// sets the row check state that GetCheckedRows and RowCheckStateChanged rely on.
			dategrid.RootTable.Columns.Add("unreconcile");
			Janus.Windows.GridEX.GridEXColumn uncheckedcol =	dategrid.RootTable.Columns["unreconcile"];
			uncheckedcol.BoundMode=Janus.Windows.GridEX.ColumnBoundMode.Bound;
			uncheckedcol.Selectable=true;
			uncheckedcol.Caption="";
			uncheckedcol.FormatMode=Janus.Windows.GridEX.FormatMode.ApplyCaptionOnly;
			uncheckedcol.ColumnType=Janus.Windows.GridEX.ColumnType.CheckBox ;
			uncheckedcol.Position=0;
			uncheckedcol.Visible=true;
			uncheckedcol.ActAsSelector=true;
			uncheckedcol.EditType=Janus.Windows.GridEX.EditType.CheckBox ;
			uncheckedcol.DefaultValue=false ;
			
			Janus.Windows.GridEX.GridEXColumn viewnumbercol=	dategrid.RootTable.Columns["CLEARED"];
			viewnumbercol.Selectable=false;
			viewnumbercol.Visible=true;
			viewnumbercol.Position=1;
			
			// The connection can close here because Fill has already copied the rows into the
			// DataSet that the grid is bound to.
			myConnection.Close();
			dategrid.GroupByBoxVisible=false;
			dategrid.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True ;
			dategrid.ColumnAutoResize=true;
			dategrid.GridLines=Janus.Windows.GridEX.GridLines.Both;
			dategrid.AlternatingColors=true;
			dategrid.HideSelection= Janus.Windows.GridEX.HideSelection.Highlight  ;
			dategrid.SelectedInactiveFormatStyle.BackColor = dategrid.SelectedFormatStyle.BackColor;
			dategrid.SelectedInactiveFormatStyle.ForeColor = dategrid.SelectedFormatStyle.ForeColor;
			dategrid.AutoSizeColumns();
			dategrid.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True ;
			
			// All rows start unchecked, and the current row moves to the last one, which is the
			// latest date given the query's ordering.
			dategrid.UnCheckAllRecords();
			if (dategrid.RowCount>0)

			{
				dategrid.Row=dategrid.RowCount-1;
			}
			return dategrid.RowCount;
				
				}
				/// <summary>
				/// Each checked date is handled in full, first the TRANMSTR update and then the
				/// reconcile delete, before moving to the next date.
				/// </summary>
				private void unreconcilechecks()
				{
					string sqlquery="";
					OleDbDataAdapter myMasterDataAdapter;
					OleDbCommand myMasterCommand;
					
					string primarydeltable="";
					primarydeltable="TRANMSTR";
					
					dbutil dbcommon = new dbutil();
					OleDbConnection myMasterConnection = new OleDbConnection(dbcommon.getconnectionstring(mainfrm.currentledger,true));
					myMasterConnection.Open();
					myMasterCommand = myMasterConnection.CreateCommand();
					myMasterDataAdapter = new OleDbDataAdapter();
					 foreach (Janus.Windows.GridEX.GridEXRow gridex in dategrid.GetCheckedRows())
					 {
						 sqlquery="update "+ primarydeltable+" set CLEARED=NULL where CLEARED=? and ACCT_SEQ=?";
						 
						myMasterCommand.CommandText=sqlquery;
						// The same command is reused for every row, so old parameters must be
						// cleared or they would pile up and shift the positional binding.
						myMasterCommand.Parameters.Clear();
						myMasterCommand.Parameters.AddWithValue("?", gridex.Cells["CLEARED"].Value.ToString());
						myMasterCommand.Parameters.AddWithValue("?", acctid.Text);
						myMasterDataAdapter.UpdateCommand=myMasterCommand;
						myMasterDataAdapter.UpdateCommand.ExecuteNonQuery();
						 deletereconcilerecord(gridex.Cells["CLEARED"].Value.ToString());
					 }
					myMasterConnection.Close();
				}
				private void deletereconcilerecord(string cleardate)
				{
					dbutil dbcommon = new dbutil();
					
					string sqlquery;
					OleDbDataAdapter myMasterDataAdapter;
					OleDbCommand myMasterCommand;
					
					OleDbConnection myMasterConnection = new OleDbConnection(dbcommon.getconnectionstring(mainfrm.currentledger,true));
					myMasterConnection.Open();
					myMasterCommand = myMasterConnection.CreateCommand();
					myMasterDataAdapter = new OleDbDataAdapter();
					 
					 // The date goes into the SQL as a # delimited date literal, with any #
					 // removed from the value so it cannot end the literal early; only the account
					 // is a parameter.
					 sqlquery="delete from reconcile WHERE reconciledate=#"+cleardate.Replace("#","")+"# and ACCT_SEQ=?";
					 
					myMasterCommand.CommandText=sqlquery;
					myMasterCommand.Parameters.AddWithValue("?", acctid.Text);
					myMasterDataAdapter.DeleteCommand=myMasterCommand;
					myMasterDataAdapter.DeleteCommand.ExecuteNonQuery();
					myMasterConnection.Close();
				 
				}


				private void contbtn_Click(object sender, System.EventArgs e)
				{
					// Nothing changes unless the user answers Yes; on No the form stays open with
					// its checks kept.
					if (MessageBox.Show ("You About to Remove the Reconciliation Date\n"+
						"for ALL Dates Selected\n\nAre You Sure?","Alert",MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
						unreconcilechecks();
						this.Hide();
					this.Dispose();
					}
					
				}

				/// <summary>
				/// Closes the form without touching the database.
				/// </summary>
				private void cancelbtn_Click(object sender, System.EventArgs e)
				{
					this.Hide();
					this.Dispose();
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
					this.label1 = new System.Windows.Forms.Label();
					this.cancelbtn = new Janus.Windows.EditControls.UIButton();
					this.contbtn = new Janus.Windows.EditControls.UIButton();
					this.dategrid = new Janus.Windows.GridEX.GridEX();
					this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
					((System.ComponentModel.ISupportInitialize)(this.dategrid)).BeginInit();
					this.SuspendLayout();
					// 
					// label1
					// 
					this.label1.AutoSize = true;
					this.label1.Location = new System.Drawing.Point(12, 9);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(117, 13);
					this.label1.TabIndex = 1;
					this.label1.Text = "Statement Ending Date";
					// 
					// cancelbtn
					// 
					this.cancelbtn.Location = new System.Drawing.Point(172, 73);
					this.cancelbtn.Name = "cancelbtn";
					this.cancelbtn.Size = new System.Drawing.Size(63, 26);
					this.cancelbtn.TabIndex = 15;
					this.cancelbtn.Text = "&Cancel";
					this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
					this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
					// 
					// contbtn
					// 
					this.contbtn.Location = new System.Drawing.Point(172, 41);
					this.contbtn.Name = "contbtn";
					this.contbtn.Size = new System.Drawing.Size(63, 26);
					this.contbtn.TabIndex = 14;
					this.contbtn.Text = "Continue";
					this.contbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
					this.contbtn.Click += new System.EventHandler(this.contbtn_Click);
					// 
					// dategrid
					// 
					this.dategrid.Location = new System.Drawing.Point(15, 31);
					this.dategrid.Name = "dategrid";
					this.dategrid.Size = new System.Drawing.Size(142, 223);
					this.dategrid.TabIndex = 16;
					// 
					// acctid
					// 
					this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
					this.acctid.Location = new System.Drawing.Point(3, 254);
					this.acctid.Name = "acctid";
					this.acctid.Size = new System.Drawing.Size(195, 20);
					this.acctid.TabIndex = 22;
					this.acctid.Visible = false;
					// 
					// unreconcilefrm
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(247, 257);
					this.Controls.Add(this.acctid);
					this.Controls.Add(this.dategrid);
					this.Controls.Add(this.cancelbtn);
					this.Controls.Add(this.contbtn);
					this.Controls.Add(this.label1);
					this.MaximizeBox = false;
					this.MinimizeBox = false;
					this.Name = "unreconcilefrm";
					this.Text = "Unreconcile...";
					this.Load += new System.EventHandler(this.unreconcilefrm_Load);
					((System.ComponentModel.ISupportInitialize)(this.dategrid)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();

				}
				#endregion
			}
		}
