/*
 * Presents a ledger report dialog in which the selected account type decides which accounts appear
 * in a checkable grid. The checked rows and the start, end and report dates produce a report shown
 * in a modal viewer. On load the type list is filled and its first entry selected, and the
 * selection-change handler rebuilds the grid from the matching table. Generating expands each
 * checked group into its accounts, has dbutil refresh the BALANCE table for the period, then
 * builds a query joining BALANCE to the type's table and passes it, the connection string and a
 * field schema to rpt_ledgers. Connection details and default dates come from static values on
 * mainfrm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.OleDb;

using Npgsql;

namespace selmero.Reports
{
	public class rptctl_ledger:System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid of accounts for the selected type; its unbound SELECTED column holds the check box
		/// whose IsChecked state decides what is reported, and its hidden GROUP_SEQ and SEQUENCE
		/// columns classify each row.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allgroupsbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Filled from accttypes; its position (0, 1 or 2), not the bound id, picks the table in
		/// both the grid query and the report query.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox accttypelist;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
	
		public rptctl_ledger()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{			
			// Current grid row, put back after the balance refresh.
			int savedrow;

			dbutil cDB = new dbutil();

			string constring;

			dbAutoTrack.DataReports.dbATReport dataRpt;

			dbAutoTrack.DataReports.ExternalDataSource ds;			

			string sqlprnt="";			
			string decisiontext="";
			string systable="";

			string acctlist="";


			savedrow=acctgrid.Row;

			this.Cursor=AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");


			// Builds acctlist as a comma-separated list of quoted SEQUENCE values for an SQL IN
			// clause, e.g. 'A1','A2'; embedded quotes are doubled, so O'K becomes 'O''K'.
			foreach(Janus.Windows.GridEX.GridEXRow tempcRow in acctgrid.GetRows())
			{
				
				if(tempcRow.IsChecked)
				{

					// A row counts as a single account when its GROUP_SEQ is non-blank and
					// differs, ignoring case, from its own SEQUENCE; otherwise it is a group,
					// whose member accounts come from getacctlistforgroup. Example: SEQUENCE A7
					// with GROUP_SEQ G1 adds 'A7', while SEQUENCE G1 with GROUP_SEQ G1 adds every
					// account of group G1.
					if(tempcRow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length >0 && tempcRow.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=tempcRow.Cells["SEQUENCE"].Value.ToString().ToUpper())
					{
						if(acctlist.Length == 0)
						{
									acctlist="'" +tempcRow.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
						}
						else
						{
									acctlist=acctlist+",'" +tempcRow.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
						}		
					}
					else
					{

						foreach(string acct in cDB.getacctlistforgroup(tempcRow.Cells["SEQUENCE"].Value.ToString().Trim()))
						{
							if(acctlist.Length == 0)
							{
										acctlist="'" +acct.Replace("'","''")+"'";
							}
							else
							{
										acctlist=acctlist+",'" +acct.Replace("'","''")+"'";
							}
						}	
					}
				}


			}


			// If nothing was checked, or the checked groups returned no accounts, the user is told
			// and no report is built.
			if(acctlist.Length == 0)
			{
				acctlist="''";
				System.Windows.Forms.MessageBox.Show("No Accounts are selected","NOTICE");
				return;
			}

			// Balances are refreshed for the chosen dates and accounts before the query below
			// reads BALANCE, so the report reflects that period.
			cDB.refreshbalancetable(this.startdate.Text,this.enddate.Text,acctlist,null);

			acctgrid.Row=savedrow;


			// Maps the list position to a report title and table; any other position ends here
			// without a report.
			switch(accttypelist.SelectedIndex)
			{
				case 0:
					decisiontext="Asset";
					systable="ASSETS";
					break;
				case 1:
					decisiontext="Liability";
					systable="LIABILTY";
					break;
				case 2:
					decisiontext="Equity";
					systable="EQUITY";
					break;
				default:
					return;
			}


			// The queries use Jet/Access SQL (& concatenation, iif, LEN) through OLE DB. The join
			// on SEQUENCE plus the GROUP_SEQ test keeps only listed accounts with a non-empty
			// GROUP_SEQ. For assets whose ACCT_TYPE is 1, 2 or 3 both quantities are reported as
			// 0; other asset rows report QTY and SHAREQTY as stored.
			if(systable.ToUpper()=="ASSETS")
			{
				sqlprnt="select  " + systable+".[SEQUENCE], "+systable+".GROUP_SEQ, ACCT&' - '&SUB_ACCT AS ACCTNAME, balance AS ACCTBAL,MKTVAL AS ACCTMKTVAL,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BALANCE.QTY) AS QUANTITY,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BALANCE.SHAREQTY) AS SHAREQUANTITY ,'"+ systable+"' AS TABLENAME "
					+ "from " + systable+",BALANCE WHERE BALANCE.[SEQUENCE]="+systable+".[SEQUENCE] AND LEN( " +systable+".GROUP_SEQ) >0 AND "
					+ systable + ".[GROUP_SEQ] IS NOT NULL "
					+ "AND " +systable+ ".[SEQUENCE] in (" + acctlist +") ORDER BY ACCT ";
			}else
			{
	
				// Selects the same aliases in a different column order; the report reads them by
				// name through the schema below.
				sqlprnt="select  " + systable+".[SEQUENCE], "+systable+".GROUP_SEQ, ACCT&' - '&SUB_ACCT AS ACCTNAME, BALANCE AS ACCTBAL,QTY AS QUANTITY,SHAREQTY AS SHAREQUANTITY,MKTVAL AS ACCTMKTVAL, '"+systable+"' AS TABLENAME "
					+ "from " + systable+",BALANCE WHERE BALANCE.[SEQUENCE]="+systable+".[SEQUENCE] AND LEN( " +systable+".GROUP_SEQ) >0 AND "
					+ systable + ".[GROUP_SEQ] IS NOT NULL "
					+ "AND " +systable+ ".[SEQUENCE] in (" + acctlist +") ORDER BY ACCT ";
			}


			cDB.debugmessage(sqlprnt);

			// This connection string is passed to rpt_ledgers together with the query text.
			constring=cDB.getconnectionstring(mainfrm.currentledger,true);

			dataRpt= new rpt_ledgers(this.rptdate.Text,this.startdate.Text,this.enddate.Text,mainfrm.currentledgerdba,decisiontext+" Ledgers Report",constring,sqlprnt,this.alternatecolors.Checked);

			ds=new dbAutoTrack.DataReports.ExternalDataSource();

			// Each schema field name matches an alias in sqlprnt; the four amounts are declared
			// Double.
			ds.AddDataFieldSchema("ACCTNAME", TypeCode.String);
			ds.AddDataFieldSchema("GROUP_SEQ", TypeCode.String);
			ds.AddDataFieldSchema("TABLENAME", TypeCode.String);
			ds.AddDataFieldSchema("SEQUENCE", TypeCode.String);
			ds.AddDataFieldSchema("ACCTBAL", TypeCode.Double);
			ds.AddDataFieldSchema("ACCTMKTVAL", TypeCode.Double);								
			ds.AddDataFieldSchema("QUANTITY", TypeCode.Double);
			ds.AddDataFieldSchema("SHAREQUANTITY", TypeCode.Double);				


			dataRpt.DataSource=ds;
						
			dataRpt.PageSetting.Margins.Left=0.25F;

			dataRpt.PageSetting.PaperKind=System.Drawing.Printing.PaperKind.Letter;

						
			cDB=null;

			dataRpt.Document.LicenseKey="YOUR-LICENSE-KEY";
			dataRpt.Document.LicenseHash="YOUR-LICENSE-HASH";

			// Generate builds the pages before the viewer is created; ShowDialog then blocks until
			// the viewer closes.
			dataRpt.Generate();
			this.Cursor=Cursors.Default;
			rpt_viewer rpt= new rpt_viewer();

			rpt.printViewer1.Document=dataRpt.Document;

		rpt.MinimizeBox=false;
		rpt.MaximizeBox=false;

			rpt.ShowDialog();


		}

		/// <summary>
		/// Binds the combo to the top-level account types with id 1, 2 or 3, showing the type
		/// column and carrying id as value. The query has no ORDER BY, so which type sits at
		/// positions 0 to 2 follows the order the rows come back in. If any rows load, the first is
		/// selected.
		/// </summary>
		private void fillaccttypelist()
		{

		dbutil cDB = new dbutil();
		OleDbConnection cn;
		OleDbCommand cmd;
		OleDbDataAdapter olddataAdap;
		DataSet rstypes = new DataSet();;
		string sqltext="";
		string constring;

			constring=cDB.getconnectionstring(mainfrm.currentledger,true);

		
		cn = new OleDbConnection(constring);
		

			
		cn.Open();

			
		sqltext="select * from accttypes where parentid=0 and id in (1,2,3)";


		cmd = cn.CreateCommand();
		cmd.CommandText=sqltext;			


		olddataAdap = new OleDbDataAdapter();
		olddataAdap.SelectCommand=cmd;
		olddataAdap.Fill(rstypes,"accttypes");
		DataTable rsTable = rstypes.Tables["accttypes"];
		

		accttypelist.DataSource=rstypes.DefaultViewManager;
		accttypelist.DataMember="accttypes";
		accttypelist.DisplayMember="type";
		accttypelist.ValueMember="id";

		cn.Close();
		if(accttypelist.Items.Count>0)
		{
			accttypelist.SelectedIndex=0;
		}


		}

		private void fillacctgrid()
		{
			DataSet rstypes = new DataSet();
			string systable="";

			string sqltext="";

			int i;

			acctgrid.ClearStructure();

			dbutil cDB = new dbutil();

			OleDbDataAdapter olddataAdap;

			OleDbCommand cmd;

			string constring;

			constring=cDB.getconnectionstring(mainfrm.currentledger,true);

		
			OleDbConnection cn = new OleDbConnection(constring);
			
		cn.Open();

		cmd = cn.CreateCommand();

		olddataAdap = new OleDbDataAdapter();

		rstypes =new DataSet();



			// systable holds a table name, or for positions 3 to 5 the acount table plus a WHERE
			// filter on the numeric value of ACCT and ACCT_TYPE; e.g. position 3 keeps ACCT 4000
			// through 4999 whose ACCT_TYPE is not 14. The whole string also serves as the DataSet
			// table name and the grid's DataMember, so Fill, Tables and DataMember stay in step.
			switch(accttypelist.SelectedIndex)
			{
			
				case 0:
					systable="assets ";
					break;
				case 1:
					systable="liabilty ";
					break;
				case 2:
					systable="equity ";
					break;
				case 3:
					systable="acount where val(ACCT)>=4000 and val(ACCT)<=4999 and ACCT_TYPE<>14 ";
                    break;
                case 4:
                    systable = "acount where val(ACCT)>=5000 and val(ACCT)<=9999 and ACCT_TYPE<>36 and val(ACCT_TYPE)<>30 ";
                    break;
                case 5:
                    systable = "acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30 ";
                    break;
	
			}




			sqltext="select * from " +systable + " order by acct";
		
			cmd.CommandText=sqltext;			

             
			olddataAdap.SelectCommand=cmd;
			olddataAdap.Fill(rstypes,systable);
			DataTable rsTable = rstypes.Tables[systable];
		

			acctgrid.DataSource=rstypes.DefaultViewManager;
			acctgrid.DataMember=systable;
			acctgrid.RetrieveStructure();


			// Every column is hidden, then only GROUP, ACCT and SUB_ACCT are shown; the source
			// table must also supply GROUP_SEQ and SEQUENCE, which stay hidden but are read by the
			// generate and check handlers.
			for(i=0;i<acctgrid.RootTable.Columns.Count;i++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible=false;
			}

			GridEXColumn tcol = this.acctgrid.RootTable.Columns["GROUP"];	
			tcol.Visible=true;
			tcol.Caption="Group";
			tcol.AutoSizeMode=ColumnAutoSizeMode.DisplayedCells;
			tcol.Selectable=false;

			tcol = this.acctgrid.RootTable.Columns["ACCT"];	
			tcol.Visible=true;
			tcol.Caption="Account";
			tcol.AutoSizeMode=ColumnAutoSizeMode.DisplayedCells;
			tcol.Selectable=false;

			tcol = this.acctgrid.RootTable.Columns["SUB_ACCT"];	
			tcol.Visible=true;
			tcol.Caption="Description";
			tcol.AutoSizeMode=ColumnAutoSizeMode.DisplayedCells;
			tcol.Selectable=false;




            // Adds an unbound SELECTED column as the row selector check box, moved to position 0,
            // with a header box that checks or unchecks every row.
            acctgrid.RootTable.Columns.Add("SELECTED");

			tcol = this.acctgrid.RootTable.Columns["SELECTED"];					
			tcol.ActAsSelector=true;
			tcol.Position=0;
			tcol.Width=20;
            tcol.Selectable = true;
            tcol.Caption = "";
            tcol.UseHeaderSelector = true;

            acctgrid.GroupByBoxVisible = false;

			this.acctgrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DisplayedCells;
			this.acctgrid.ColumnAutoResize=true;
			this.acctgrid.HideSelection=HideSelection.HighlightInactive;
			// Keeps selected rows in the active highlight colors when the grid loses focus.
			this.acctgrid.SelectedInactiveFormatStyle.BackColor=this.acctgrid.SelectedFormatStyle.BackColor;
			this.acctgrid.SelectedInactiveFormatStyle.ForeColor=this.acctgrid.SelectedFormatStyle.ForeColor;

			this.acctgrid.RootTable.Columns["GROUP"].AutoSize();
			this.acctgrid.RootTable.Columns["ACCT"].AutoSize();



			cn.Close();

			acctgrid.GridLines=GridLines.Both;
			acctgrid.AlternatingColors=true;

			acctgrid.HideSelection=HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;


		}

		private void accttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		fillacctgrid();
		}

		/// <summary>
		/// Filling the list selects its first type, and the SelectedIndexChanged handler rebuilds
		/// the grid; the period then defaults to the current ledger's beginning and ending dates.
		/// </summary>
		private void rptctl_ledger_Load(object sender, System.EventArgs e)
		{

		fillaccttypelist();
		
		startdate.Text=mainfrm.currentledgerbegdate;
		enddate.Text=mainfrm.currentledgerenddate;

		}

		/// <summary>
		/// Checks every account row, using the same test as the generate handler, and unchecks
		/// every group row; BeginEdit and EndEdit wrap each change to IsChecked.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{

			foreach(Janus.Windows.GridEX.GridEXRow tempcRow in acctgrid.GetRows())
			{

				if(tempcRow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length >0 && tempcRow.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=tempcRow.Cells["SEQUENCE"].Value.ToString().ToUpper())
				{
					tempcRow.BeginEdit();
					tempcRow.IsChecked=true;
					tempcRow.EndEdit();
				}else
				{
					tempcRow.BeginEdit();
					tempcRow.IsChecked=false;
					tempcRow.EndEdit();
				}

			
			}
		
		}

		/// <summary>
		/// Removes every check mark, so generating shows the no-accounts notice until rows are
		/// checked again.
		/// </summary>
		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			this.acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks only rows with a blank GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ
		/// equals its own SEQUENCE counts as a group when generating but is left unchecked here.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{

			foreach(Janus.Windows.GridEX.GridEXRow tempcRow in acctgrid.GetRows())
			{

				if(tempcRow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length ==0)
				{
					tempcRow.BeginEdit();
					tempcRow.IsChecked=true;
					tempcRow.EndEdit();
				}else
				{
					tempcRow.BeginEdit();
					tempcRow.IsChecked=false;
					tempcRow.EndEdit();
				}

			
			}


		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			this.clearbtn = new Janus.Windows.EditControls.UIButton();
			this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
			this.allbtn = new Janus.Windows.EditControls.UIButton();
			this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.previewbtn = new Janus.Windows.EditControls.UIButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.accttypelist = new Janus.Windows.EditControls.UIComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(184, 31);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 283);
			this.acctgrid.TabIndex = 159;
			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(506, 7);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 158;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allgroupsbtn
			// 
			this.allgroupsbtn.Location = new System.Drawing.Point(443, 7);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 157;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(398, 7);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 156;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(0, 311);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 155;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(93, 311);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 154;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(44, 271);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(96, 25);
			this.printbtn.TabIndex = 153;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(164, 311);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 152;
			this.previewbtn.Text = "P&review";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 150;
			this.label3.Text = "End Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 151;
			this.label4.Text = "Report Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(27, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 149;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(89, 83);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 148;
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(89, 57);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 147;
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(89, 31);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 146;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 145;
			this.label1.Text = "Report Period:";
			// 
			// accttypelist
			// 
			this.accttypelist.Location = new System.Drawing.Point(282, 5);
			this.accttypelist.Name = "accttypelist";
			this.accttypelist.Size = new System.Drawing.Size(97, 20);
			this.accttypelist.TabIndex = 161;
			this.accttypelist.SelectedIndexChanged += new System.EventHandler(this.accttypelist_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(199, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 13);
			this.label5.TabIndex = 160;
			this.label5.Text = "Account Type:";
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(12, 231);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 162;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// rptctl_ledger
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 324);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.accttypelist);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.clearbtn);
			this.Controls.Add(this.allgroupsbtn);
			this.Controls.Add(this.allbtn);
			this.Controls.Add(this.ptrsetupbtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.previewbtn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_ledger";
			this.Text = "Ledger Report...";
			this.Load += new System.EventHandler(this.rptctl_ledger_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
