/*
 * A Windows Forms dialog that records treatments applied to selected livestock as rows of
 * LSMGR_ACTIVITY. On load it fills a checkable treatment grid from LSMGR_PICKLIST and an
 * expense-account combo from the ACOUNT table of the ranch's ledger database; when recid is
 * non-empty it also loads that activity row and re-checks its treatments. Hidden edit boxes
 * (recid, seqlist, numselected, ranchseq, transtype) are read as inputs, and only recid is ever
 * written by this form. Save needs at least one checked treatment, then inserts when recid is
 * empty or updates otherwise. Both Save and Cancel end by hiding and disposing the form.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace selmero.LivestockManager
{
	public class lsmgr_treatment : System.Windows.Forms.Form
	{
		#region Private Members

		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.GridEX treatmentgrid;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.CalendarCombo.CalendarCombo dateval;
		private System.Windows.Forms.Label thelabel;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.GridEX.EditControls.EditBox notes;
		/// <summary>
		/// Key of the activity row being edited; empty means a new entry, and an insert overwrites
		/// it with the last sequence it created.
		/// </summary>
		private EditBox recid;
		/// <summary>
		/// Comma-separated inventory sequences of the animals; inserttranrec writes one activity
		/// row per entry.
		/// </summary>
		private EditBox seqlist;
		/// <summary>
		/// Read-only currency box holding the sum of the checked treatments' COST, recomputed in
		/// treatmentgrid_FormattingRow.
		/// </summary>
		private NumericEditBox amount;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Value is the chosen account's SEQUENCE from the ledger database, saved as EXPACCT_SEQ.
		/// </summary>
		private MultiColumnCombo expacctlist;
		private EditBox transtype;
		private MultiColumnCombo invacctlist;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Count of selected animals, shown through the "~" in thelabel and saved as TOT_QTY.
		/// </summary>
		private EditBox numselected;
		private EditBox ranchseq;
		/// <summary>
		/// Hidden card-view grid holding the loaded activity row; updatetranrec reads INVENT_SEQ
		/// from it, so it must be filled before an update.
		/// </summary>
		private GridEX recinfo;

		#endregion Private Members
		#region Constructor
		public lsmgr_treatment()
		{
			InitializeComponent();
			// OnShown removes itself from Shown, so it runs only once.
			this.Shown += new EventHandler(OnShown);

		}
		#endregion Constructor



		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
            this.Dispose();
        }

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			 // GetCheckedRows depends on the selector column that filltreatmentgrid adds.
			 if (this.treatmentgrid.GetCheckedRows().Length == 0)
			 {
				 System.Windows.Forms.MessageBox.Show("You must select at least one treatment");
				 return;
			 }
			 // An empty recid means no existing row was loaded, so this is a new entry.
			 if (recid.Text == "")
			 {
				 inserttranrec();
			 }
			 else
			 {
				 updatetranrec();
			 }
			 this.Hide();
            this.Dispose();
        }



		/// <summary>
		/// Binds the pick-list treatments to the grid and adds a check-box column; the hidden
		/// SEQUENCE column is the key that the save methods and fillrecinfo match on.
		/// </summary>
		private void filltreatmentgrid()
		{
			DataSet ds;
			string rectable = "";
			string filter = "";
			this.treatmentgrid.ClearStructure();
			this.treatmentgrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			dbutil dbu = new dbutil();
			OleDbConnection myconn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			myconn.Open();
			OleDbCommand oeledbcmd = myconn.CreateCommand();
			OleDbDataAdapter oledbadapter = new OleDbDataAdapter();
			ds = new DataSet();
			rectable = "LSMGR_PICKLIST";
			
			// The query is fixed text with no user input; the filter value selects which pick-list
			// items count as treatments.
			filter = "select SEQUENCE,ITEMNAME,COST from " + rectable + " WHERE ITEMTYPE=8";//MAINT TREATMENT       
			oeledbcmd.CommandText = filter;
			oledbadapter.SelectCommand = oeledbcmd;
			(oledbadapter).Fill(ds, rectable);
			DataTable r_recs;
			r_recs = ds.Tables[rectable];
			treatmentgrid.DataSource = ds.DefaultViewManager;
			treatmentgrid.DataMember = rectable;
			treatmentgrid.RetrieveStructure();
			treatmentgrid.ColumnAutoResize = true;
			// SELECTED is unbound; ActAsSelector turns it into the row check box that
			// GetCheckedRows reads.
			treatmentgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn agColumn = treatmentgrid.RootTable.Columns["SELECTED"];
			agColumn.ActAsSelector = true;
			agColumn.Position = 0;
			agColumn.Width = 20;
			agColumn.Selectable = true;
			agColumn.Caption = "";
			agColumn.UseHeaderSelector = false;
			GridEXColumn snColumn = treatmentgrid.RootTable.Columns["ITEMNAME"];
			snColumn.Position = 1;
			snColumn.Selectable = false;
			snColumn.Caption = "treatment";
			GridEXColumn ocColumn = treatmentgrid.RootTable.Columns["COST"];
			ocColumn.Position = 2;
			ocColumn.Selectable = true;
			ocColumn.Caption = "Application Cost";
			ocColumn.FormatString = "C2";


			treatmentgrid.RootTable.Columns["SEQUENCE"].Visible = false;

			treatmentgrid.GroupByBoxVisible = false;
			treatmentgrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			treatmentgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
			treatmentgrid.AlternatingColors = false;
			// Fill has already copied the rows into the DataSet, so the grid keeps its data after
			// the connection closes.
			myconn.Close();
			// Loading continues after the message; with no rows nothing can be checked, so Save
			// always stops at its check.
			if (treatmentgrid.RowCount <= 0)
			{
				System.Windows.Forms.MessageBox.Show("There are no treatments defined");
				
			}

		}


		public void OnShown(object sender, System.EventArgs ee)
		{
			
			dbutil dbu = new dbutil();
			if (System.Windows.Forms.Form.ActiveForm != null)
			{
				System.Windows.Forms.Form.ActiveForm.Refresh();
			}
			String[] hdseq = this.seqlist.Text.Split("".ToCharArray());
			dbu.debugmessage("OnShown:" + this.numselected.Text);
			// Puts the animal count in place of "~", e.g. numselected "12" gives "...on the 12
			// selected animals:".
			thelabel.Text=thelabel.Text.Replace("~".ToString(), this.numselected.Text.ToString());
			TopMost = false;
			Shown -= new EventHandler(OnShown);
		}

		/// <summary>
		/// The order matters: fillrecinfo checks rows in the treatment grid and sets the account
		/// combo, so both lists must be filled first.
		/// </summary>
		private void lsmgr_treatment_Load(object sender, System.EventArgs e)
		{
			this.dateval.Value=   DateTime.Now;
			filltreatmentgrid();
			fillexpacctlist();
			// In edit mode the grid is disabled, so the treatments loaded from the record cannot
			// be changed.
			if (this.recid.Text != "")
			{
				thelabel.Visible = false;
				treatmentgrid.Enabled = false;
				fillrecinfo();
				
			}


		}

		/// <summary>
		/// Loads expense accounts from a second database whose connection string comes from the
		/// DIRNAME of the ledger linked to ranchseq.
		/// </summary>
		private void fillexpacctlist()
		{
			DataSet ds;
			string rectable = "";
			string filter = "";
			this.expacctlist.DropDownList.ClearStructure();
			this.expacctlist.DropDownList.Columns.Clear();
			this.expacctlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			this.expacctlist.DropDownList.ColumnAutoResize = true;
			this.expacctlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayMembers;
			OleDbCommand oeledbcmd;
			dbutil dbu = new dbutil();
			lsmgr_common lsc = new lsmgr_common();
			String sDir = dbu.getconnectionstring(dbu.getledgervalue(lsc.getranchledgerseq(this.ranchseq.Text), "DIRNAME"),true);   
			dbu.debugmessage("fillexplist:" + sDir);
			OleDbConnection myconn = new OleDbConnection(sDir);   //  CONNECT TO THE OTHER LEDGER TO GET INFO FROM IT

			myconn.Open();
			oeledbcmd = myconn.CreateCommand();
			OleDbDataAdapter oledbadapter = new OleDbDataAdapter();
			ds = new DataSet();
			rectable = "ACOUNT";
			// The first SELECT adds a 'None' row with SEQUENCE '-999'; UNION drops duplicates, so
			// however many rows ACOUNT has it yields one such row, and none when ACOUNT is empty.
			filter = filter + "SELECT 0 as ORDERNUM, '-999' AS [SEQUENCE], 'None' AS ACCTNAME,'0000' AS ACCT FROM " + rectable;
			filter = filter + " UNION ";
			// Keeps accounts with a non-empty GROUP_SEQ whose ACCT is 5000 to 9999 inclusive,
			// shown as ACCT-SUB_ACCT, e.g. "5100-02".
			filter = filter + "SELECT 999 AS ORDERNUM,[SEQUENCE],ACCT&'-'&SUB_ACCT AS ACCTNAME,ACCT FROM ACOUNT WHERE (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) AND VAL(ACCT)>=5000 AND VAL(ACCT)<=9999 ";
			// ORDERNUM 0 against 999 puts 'None' first, then accounts by number.
			filter = filter + "ORDER BY ORDERNUM,ACCT";

			dbu.debugmessage("fillexplist:" + filter);
			oeledbcmd.CommandText = filter;
			oledbadapter.SelectCommand = oeledbcmd;
			(oledbadapter).Fill(ds, rectable);
			DataTable r_recs;
			r_recs = ds.Tables[rectable];
			this.expacctlist.DataSource = ds.DefaultViewManager;
			this.expacctlist.DataMember = rectable;
			this.expacctlist.DisplayMember = "ACCTNAME";
			this.expacctlist.ValueMember = "SEQUENCE";
			this.expacctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
			this.expacctlist.DropDownList.Columns["ACCTNAME"].Visible = true;
			this.expacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.expacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			this.expacctlist.DropDownList.Columns.Add("ACCT", ColumnType.Text);
			this.expacctlist.DropDownList.Columns["ACCT"].Visible = false;
			myconn.Close();
			// Index 0 is the 'None' row thanks to the ORDER BY, so the default saves '-999'.
			this.expacctlist.SelectedIndex = 0;
			

		}




		private void seqlist_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// OleDb binds ? markers by position, not by name, so the AddWithValue calls must follow
		/// the marker order: fourteen SET values and then the WHERE key, fifteen in all.
		/// </summary>
		private void updatetranrec()
		{
			string inssql = "";
			System.Data.OleDb.OleDbDataAdapter oledbadapter;
			System.Data.OleDb.OleDbCommand oledbcmd;
			string tabname = "";
			String strno="2";
			strno = transtype.Text;
			tabname = "LSMGR_ACTIVITY";
			lsmgr_common lsc = new lsmgr_common();
			dbutil dbu = new dbutil();
			OleDbConnection myconn = new OleDbConnection(dbu.getconnectionstring("selmero",false));    
			myconn.Open();
			oledbcmd = myconn.CreateCommand();
			oledbadapter = new OleDbDataAdapter();
			 String[] hdseq = this.seqlist.Text.Split("".ToCharArray());
			 foreach (GridEXRow dataRow in this.treatmentgrid.GetCheckedRows())
			 {
					  
						// Each pass through the loop runs this statement against the single row
						// whose SEQUENCE is recid.
						inssql = "UPDATE  " + tabname + " SET SEQUENCE=?,TRANS_TYPE=?";
						inssql += ",[DATE]=?,INVENT_SEQ=?,TAG=?,RANCH_SEQ=?,HERD_SEQ=?,LEDGER_SEQ=?";
						inssql += ",ITEM_APPLD=?";
						inssql += ",TOT_COST=?,TOT_QTY=?";
						inssql += ",COST_UNIT=?";
						inssql += ",SHARE=null";
						inssql += ",APP_METHOD=null";
						inssql += ",LOT=null";
						inssql += ",SUB_TYPE=null";
						inssql += ",[YEAR]=null,AUM=null,DISCOUNT=null,DOCKAGE=null,LABOR=null,LINK1=null,LINK2=null,NUM_HEAD=null,OPER_UNIT=null,OPERATOR=null,TD_SEQ	=null,TM_SEQ=null,PROBLEMS=null,[TIME]=null,TOTAL_AUM=null";
						inssql += ",EXPACCT_SEQ=?,INVACCT_SEQ=null,WEIGHT=null";
						inssql += ",NOTES=?";
						// The UPDATED stamp goes in as a #-delimited literal from the local clock,
						// so it takes no ? marker.
						inssql += ",UPDATED=#" + System.DateTime.Now.ToString() + "#";
						inssql += " WHERE SEQUENCE=?";
					
				dbu.debugmessage(inssql);
				oledbcmd.CommandText = inssql;
				oledbcmd.Parameters.Clear();
				oledbcmd.Parameters.AddWithValue("@SEQUENCE", this.recid.Text);
				oledbcmd.Parameters.AddWithValue("@TRANS_TYPE", strno);
				// Only the date part is stored; the time of day is dropped.
				oledbcmd.Parameters.Add("@DATE", OleDbType.Date).Value = this.dateval.Value.Date;
				// Animal details come from the loaded record's INVENT_SEQ, not from seqlist;
				// textparam turns null lookups into empty strings.
				oledbcmd.Parameters.AddWithValue("@INVENT_SEQ", this.recinfo.GetValue("INVENT_SEQ").ToString());
				oledbcmd.Parameters.AddWithValue("@TAG", textparam(lsc.getinventoryvalue(this.recinfo.GetValue("INVENT_SEQ").ToString(), "TAG")));
				oledbcmd.Parameters.AddWithValue("@RANCH_SEQ", textparam(lsc.getranchseq(this.recinfo.GetValue("INVENT_SEQ").ToString())));
				oledbcmd.Parameters.AddWithValue("@HERD_SEQ", textparam(lsc.getherdseq(this.recinfo.GetValue("INVENT_SEQ").ToString())));
				oledbcmd.Parameters.AddWithValue("@LEDGER_SEQ", textparam(lsc.getranchledgerseq(lsc.getranchseq(this.recinfo.GetValue("INVENT_SEQ").ToString()))));
				oledbcmd.Parameters.AddWithValue("@ITEM_APPLD", dataRow.Cells["SEQUENCE"].Value.ToString());
				oledbcmd.Parameters.AddWithValue("@TOT_COST", this.amount.Value);
				oledbcmd.Parameters.AddWithValue("@TOT_QTY", this.numselected.Text);
				// Cost per unit and total cost both receive the same summed amount.
				oledbcmd.Parameters.AddWithValue("@COST_UNIT", this.amount.Value);
				oledbcmd.Parameters.AddWithValue("@EXPACCT_SEQ", this.expacctlist.Value.ToString());
				oledbcmd.Parameters.AddWithValue("@NOTES", this.notes.Text);
				oledbcmd.Parameters.AddWithValue("@WHERE_SEQUENCE", this.recid.Text);
				// The adapter only holds the command; ExecuteNonQuery runs the UPDATE directly.
				oledbadapter.InsertCommand = oledbcmd;
				oledbadapter.InsertCommand.ExecuteNonQuery();
				
				
			 }
			

			myconn.Close();
		}


		/// <summary>
		/// Writes one row for each animal times each checked treatment: seqlist "101,102" with 2
		/// treatments checked gives 4 rows, each with its own new SEQUENCE. An empty seqlist still
		/// splits into one empty entry, giving rows with an empty INVENT_SEQ.
		/// </summary>
		private void inserttranrec()
		{
			string inssql = "";
			System.Data.OleDb.OleDbDataAdapter oledbadapter;
			System.Data.OleDb.OleDbCommand oledbcmd;
			string tabname = "";
			String strno="2";
			strno = transtype.Text;
			tabname = "LSMGR_ACTIVITY";
			lsmgr_common lsc = new lsmgr_common();
			dbutil dbu = new dbutil();
			OleDbConnection myconn = new OleDbConnection(dbu.getconnectionstring("selmero",false));    
			myconn.Open();
			oledbcmd = myconn.CreateCommand();
			oledbadapter = new OleDbDataAdapter();
			 String[] hdseq = this.seqlist.Text.Split(",".ToCharArray());
			 foreach (string strhdseq in hdseq)
			 {
				 foreach (GridEXRow dataRow in this.treatmentgrid.GetCheckedRows())
				 {
					 string newsequence = dbu.getnextsequence();
					 // The 38 listed columns line up one-to-one with the 38 VALUES entries that
					 // follow: 14 ? markers, 23 nulls and the INSERTED literal. A new column must
					 // be added to both lists at the same position.
					 inssql = "insert into " + tabname + " (SEQUENCE,TRANS_TYPE,[DATE],INVENT_SEQ,TAG,RANCH_SEQ,HERD_SEQ,LEDGER_SEQ,ITEM_APPLD,TOT_COST,TOT_QTY,COST_UNIT,SHARE,APP_METHOD,LOT,SUB_TYPE,[YEAR],AUM,DISCOUNT,DOCKAGE,LABOR,LINK1,LINK2,NUM_HEAD,OPER_UNIT,OPERATOR,TD_SEQ,TM_SEQ, PROBLEMS,[TIME],TOTAL_AUM,EXPACCT_SEQ,INVACCT_SEQ,WEIGHT,NOTES,NUMVALUE1,NUMVALUE2,INSERTED ) "
								 + " VALUES (?,?";
					 inssql += ",?,?,?,?,?,?,?";
					 inssql += ",? ,?";
					 inssql += " ,?";
					 inssql += ",null";
					 inssql += ",null";
					 inssql += " ,null";
					 inssql += " ,null";
					 inssql += ",null";
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",null"; 
					 inssql += ",?";
					 inssql += ",null";
					 inssql += ",null"; 
					 inssql += ",?";
					 inssql += ",null";
					 inssql += ",null"; 
					 inssql += ",#" + System.DateTime.Now.ToString() + "#)";
					dbu.debugmessage(inssql);
					oledbcmd.CommandText = inssql;
					oledbcmd.Parameters.Clear();
					oledbcmd.Parameters.AddWithValue("@SEQUENCE", newsequence);
					oledbcmd.Parameters.AddWithValue("@TRANS_TYPE", strno);
					oledbcmd.Parameters.Add("@DATE", OleDbType.Date).Value = this.dateval.Value.Date;
					oledbcmd.Parameters.AddWithValue("@INVENT_SEQ", strhdseq);
					oledbcmd.Parameters.AddWithValue("@TAG", textparam(lsc.getinventoryvalue(strhdseq, "TAG")));
					oledbcmd.Parameters.AddWithValue("@RANCH_SEQ", textparam(lsc.getranchseq(strhdseq)));
					oledbcmd.Parameters.AddWithValue("@HERD_SEQ", textparam(lsc.getherdseq(strhdseq)));
					oledbcmd.Parameters.AddWithValue("@LEDGER_SEQ", textparam(lsc.getranchledgerseq(lsc.getranchseq(strhdseq))));
					oledbcmd.Parameters.AddWithValue("@ITEM_APPLD", dataRow.Cells["SEQUENCE"].Value.ToString());
					oledbcmd.Parameters.AddWithValue("@TOT_COST", this.amount.Value);
					oledbcmd.Parameters.AddWithValue("@TOT_QTY", this.numselected.Text);
					oledbcmd.Parameters.AddWithValue("@COST_UNIT", this.amount.Value);
					oledbcmd.Parameters.AddWithValue("@EXPACCT_SEQ", this.expacctlist.Value.ToString());
					oledbcmd.Parameters.AddWithValue("@NOTES", this.notes.Text);
					oledbadapter.InsertCommand = oledbcmd;
					oledbadapter.InsertCommand.ExecuteNonQuery();
					// After the loops recid holds the sequence of the last row inserted.
					this.recid.Text = newsequence;
				 }
			 }

			myconn.Close();
		}



		/// <summary>
		/// Reads the LSMGR_ACTIVITY row keyed by recid into recinfo, then copies its date,
		/// treatments, notes and account back into the controls.
		/// </summary>
		private void fillrecinfo()
		{
			DataSet ds;
			string rectable = "";
			string filter = "";
			this.recinfo.ClearStructure();
			dbutil dbu = new dbutil();
			OleDbDataAdapter oledbadapter;
			OleDbCommand oledbcmd;
			OleDbConnection myconn = new OleDbConnection(dbu.getconnectionstring("selmero",false));    
			myconn.Open();
			oledbcmd = myconn.CreateCommand();
			oledbadapter = new OleDbDataAdapter();
			ds = new DataSet();
			rectable = "LSMGR_ACTIVITY";
			filter = "SELECT * FROM " + rectable + " WHERE SEQUENCE=?";
			oledbcmd.CommandText = filter;
			oledbcmd.Parameters.AddWithValue("@SEQUENCE", this.recid.Text);
			oledbadapter.SelectCommand = oledbcmd;
			(oledbadapter).Fill(ds, rectable);
			DataTable r_recs;
			r_recs = ds.Tables[rectable];
			this.recinfo.DataSource = ds.DefaultViewManager;
			this.recinfo.DataMember = rectable;
			this.recinfo.RetrieveStructure();

			myconn.Close();
			// If no row matches, the controls keep their load-time defaults.
			if (this.recinfo.RowCount > 0)
			{
				// Makes row 0 current so that GetValue reads this record.
				this.recinfo.Row = 0;
				this.recinfo.Col = 0;
				this.dateval.Text = this.recinfo.GetValue("DATE").ToString();

                // item_appld is split on "~"; "A1~B2" would check the two grid rows whose SEQUENCE
                // matches either part, ignoring case.
                String[] seqs = this.recinfo.GetValue("item_appld").ToString().Split("~".ToCharArray());
                int numo = seqs.Length;	
				foreach (GridEXRow dataRow in this.treatmentgrid.GetRows())
				{
					for (int i=0; i<numo;i++)
					{
						if (dataRow.Cells["SEQUENCE"].Value.ToString().ToUpper()==seqs[i].ToUpper())
						{
							dataRow.BeginEdit();
							dataRow.CheckState=RowCheckState.Checked;
							dataRow.EndEdit();
						}
					}
				}
				this.notes.Text = this.recinfo.GetValue("NOTES").ToString();
				this.expacctlist.Value = this.recinfo.GetValue("EXPACCT_SEQ").ToString();
			}

		}

		/// <summary>
		/// Runs on every row format and sums COST over all checked rows, e.g. 4.50 and 12.25 give
		/// 16.75. The cast needs each checked COST to be a boxed double, so a DBNull cost throws.
		/// </summary>
		private void treatmentgrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
			Double totsum=0;
			foreach (GridEXRow dataRow in treatmentgrid.GetCheckedRows())
			{
				totsum=totsum+(double)dataRow.Cells["COST"].Value;
			}
			amount.Value=totsum;
		}

		/// <summary>
		/// Converts a lookup result to a parameter string, with null becoming empty.
		/// </summary>
		private static string textparam(object value)
		{
			return value == null ? String.Empty : value.ToString();
		}





		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container-owned components are released only on an explicit dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Besides layout, wires the button clicks, the grid's FormattingRow and the form's Load,
		/// and hides the input boxes and the inventory-account controls.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout expacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_treatment));
            Janus.Windows.GridEX.GridEXLayout invacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.treatmentgrid = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.thelabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
            this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.expacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.transtype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.invacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.numselected = new Janus.Windows.GridEX.EditControls.EditBox();
            this.ranchseq = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recinfo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(216, 316);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cancelbtn.TabIndex = 43;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(153, 316);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(58, 22);
            this.savebtn.TabIndex = 42;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // treatmentgrid
            // 
            this.treatmentgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.treatmentgrid.Location = new System.Drawing.Point(3, 125);
            this.treatmentgrid.Name = "treatmentgrid";
            this.treatmentgrid.Size = new System.Drawing.Size(286, 115);
            this.treatmentgrid.TabIndex = 44;
            this.treatmentgrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.treatmentgrid_FormattingRow);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 246;
            this.label3.Text = "Treatment Date:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateval
            // 
            this.dateval.DropDownCalendar.Name = "";
            this.dateval.Location = new System.Drawing.Point(99, 5);
            this.dateval.Name = "dateval";
            this.dateval.Size = new System.Drawing.Size(98, 20);
            this.dateval.TabIndex = 245;
            this.dateval.Value = new System.DateTime(2015, 2, 13, 0, 0, 0, 0);
            // 
            // thelabel
            // 
            this.thelabel.AutoSize = true;
            this.thelabel.Location = new System.Drawing.Point(0, 111);
            this.thelabel.Name = "thelabel";
            this.thelabel.Size = new System.Drawing.Size(285, 13);
            this.thelabel.TabIndex = 247;
            this.thelabel.Text = "Check the treatments performed on the ~ selected animals:";
            this.thelabel.TextChanged += new System.EventHandler(this.seqlist_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-1, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 249;
            this.label9.Text = "Notes:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(-1, 260);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(286, 50);
            this.notes.TabIndex = 248;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.recid.Location = new System.Drawing.Point(260, 6);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(178, 20);
            this.recid.TabIndex = 250;
            this.recid.Visible = false;
            // 
            // seqlist
            // 
            this.seqlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.seqlist.Location = new System.Drawing.Point(3, 316);
            this.seqlist.Name = "seqlist";
            this.seqlist.Size = new System.Drawing.Size(144, 20);
            this.seqlist.TabIndex = 251;
            this.seqlist.Visible = false;
            this.seqlist.TextChanged += new System.EventHandler(this.seqlist_TextChanged);
            // 
            // amount
            // 
            this.amount.BackColor = System.Drawing.Color.White;
            this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amount.Location = new System.Drawing.Point(99, 32);
            this.amount.MaxLength = 10;
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Size = new System.Drawing.Size(48, 20);
            this.amount.TabIndex = 252;
            this.amount.Text = "$0.00";
            this.amount.Value = 0;
            this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Decimal;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 253;
            this.label7.Text = "Application Cost:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 254;
            this.label1.Text = "Expense Account:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // expacctlist
            // 
            expacctlist_DesignTimeLayout.LayoutString = resources.GetString("expacctlist_DesignTimeLayout.LayoutString");
            this.expacctlist.DesignTimeLayout = expacctlist_DesignTimeLayout;
            this.expacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expacctlist.Location = new System.Drawing.Point(97, 58);
            this.expacctlist.Name = "expacctlist";
            this.expacctlist.SelectedIndex = -1;
            this.expacctlist.SelectedItem = null;
            this.expacctlist.Size = new System.Drawing.Size(166, 18);
            this.expacctlist.TabIndex = 255;
            // 
            // transtype
            // 
            this.transtype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.transtype.Location = new System.Drawing.Point(5, 290);
            this.transtype.Name = "transtype";
            this.transtype.Size = new System.Drawing.Size(39, 20);
            this.transtype.TabIndex = 256;
            this.transtype.Visible = false;
            // 
            // invacctlist
            // 
            invacctlist_DesignTimeLayout.LayoutString = resources.GetString("invacctlist_DesignTimeLayout.LayoutString");
            this.invacctlist.DesignTimeLayout = invacctlist_DesignTimeLayout;
            this.invacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invacctlist.Location = new System.Drawing.Point(97, 81);
            this.invacctlist.Name = "invacctlist";
            this.invacctlist.SelectedIndex = -1;
            this.invacctlist.SelectedItem = null;
            this.invacctlist.Size = new System.Drawing.Size(166, 18);
            this.invacctlist.TabIndex = 258;
            this.invacctlist.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 257;
            this.label2.Text = "Inventory Account:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // numselected
            // 
            this.numselected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.numselected.Location = new System.Drawing.Point(5, 264);
            this.numselected.Name = "numselected";
            this.numselected.Size = new System.Drawing.Size(39, 20);
            this.numselected.TabIndex = 259;
            this.numselected.Visible = false;
            // 
            // ranchseq
            // 
            this.ranchseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ranchseq.Location = new System.Drawing.Point(4, 220);
            this.ranchseq.Name = "ranchseq";
            this.ranchseq.Size = new System.Drawing.Size(123, 20);
            this.ranchseq.TabIndex = 566;
            this.ranchseq.TabStop = false;
            this.ranchseq.Visible = false;
            // 
            // recinfo
            // 
            this.recinfo.CardWidth = 385;
            this.recinfo.Location = new System.Drawing.Point(295, 35);
            this.recinfo.Name = "recinfo";
            this.recinfo.Size = new System.Drawing.Size(411, 106);
            this.recinfo.TabIndex = 567;
            this.recinfo.View = Janus.Windows.GridEX.View.CardView;
            this.recinfo.Visible = false;
            // 
            // lsmgr_treatment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 339);
            this.ControlBox = false;
            this.Controls.Add(this.recinfo);
            this.Controls.Add(this.ranchseq);
            this.Controls.Add(this.numselected);
            this.Controls.Add(this.invacctlist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.transtype);
            this.Controls.Add(this.expacctlist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.seqlist);
            this.Controls.Add(this.recid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.thelabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateval);
            this.Controls.Add(this.treatmentgrid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Name = "lsmgr_treatment";
            this.Text = "Treatments";
            this.Load += new System.EventHandler(this.lsmgr_treatment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treatmentgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Windows Form Designer generated code
	}
}
