/*
 * Runs a dialog for choosing and generating cash flow reports. On load it fills an account grid
 * from the current ledger's assets table, fills a five-entry report-type list, and defaults the
 * period to the ledger's own dates. The user checks accounts or groups and picks a type. The
 * generate handler then walks the checked rows to build an account-number list, builds an Access
 * SQL statement for that type, and hands both, with the connection string, to a matching report
 * class. It sets page layout, generates the report and shows it in a modal print viewer.
 */
namespace selmero.Reports
{
	using System;
	using System.Drawing.Printing;
	using System.Globalization;
	using System.Windows.Forms;
	using Janus.Windows.GridEX;
	using System.Data;
	using dbAutoTrack.SmartUI;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Viewer;
	using Janus.Windows.GridEX.EditControls;
	using System.Drawing;
	using System.Data.OleDb;
	using Janus.Windows.UI;
	using Janus.Windows.UI.Dock;
	using Janus.Windows.UI.StatusBar;
	using Janus.Windows.CommandBars;

	/// <summary>
	/// Cash flow report selection form.
	/// </summary>
	public class rptctl_cash_flow : System.Windows.Forms.Form
	{		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Account grid filled by fillacctgrid. Besides the three visible columns, its rows keep
		/// the hidden GROUP_SEQ and SEQUENCE cells, which the generate and check-all handlers read
		/// by name.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allgroupsbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private Janus.Windows.EditControls.UIGroupBox formatbox;
		private Janus.Windows.EditControls.UIRadioButton formatsummary;
		private Janus.Windows.EditControls.UIRadioButton formatdetail;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Report date; its text is passed unchanged to every report class except the planner,
		/// which uses today's date instead.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		/// <summary>
		/// End of the report period. Its Value bounds every date filter, and its Text is parsed
		/// again for the month (MTD/YTD) or the year (Actual v. Plan).
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		/// <summary>
		/// Report type list. The SelectedIndex values 0 to 4 set in fillrpttypelist are the case
		/// labels of the switch in printbtn_Click, so the order of entries must match those cases.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox rpttypelist;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Start of the report period; the Load handler sets it to the ledger's beginning date.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Only read by the Actual v. Plan query (index 4). rpttypelist_SelectedIndexChanged shows
		/// it only for that type.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox eliminatezeros;
		/// <summary>
		/// Passed through to the report classes for every type except the planner, which always
		/// receives false.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox alternatecolors;

		/// <summary>
		/// Builds the controls only. The grid and list are filled in the Load handler, so the
		/// dialog does nothing useful until it has been shown.
		/// </summary>
		public rptctl_cash_flow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Fills the grid and type list, then defaults the period to the current ledger's begin and
		/// end dates taken from mainfrm.
		/// </summary>
		private void rptctl_cash_flow_Load(object sender, System.EventArgs e)
		{
			// fillacctgrid is static and takes the grid as an argument, so the same grid layout
			// can be built on another form.
			fillacctgrid(acctgrid);
			fillrpttypelist();

			// Assigned as text, so the ledger date strings must be in a form the calendar control
			// can parse.
			startdate.Text=mainfrm.currentledgerbegdate;
			enddate.Text=mainfrm.currentledgerenddate;
		}

		/// <summary>
		/// Loads the assets table in account order into the grid (this dialog's, and the monthly
		/// dialog's). Only Group, Account and Description are shown, plus a checkbox column.
		/// </summary>
		internal static void fillacctgrid(GridEX acctgrid)
		{
			// The dataset and SQL here are local; once DataSource is set, the dataset lives on
			// only through the grid's binding.
			System.Data.DataSet accttypedataset;
			string sqlsp;
			string sqladdon;
			
			// Clears any earlier layout so a repeated call rebuilds the columns from scratch
			// instead of stacking them.
			acctgrid.ClearStructure();

			dbutil dbcommon = new dbutil();
			System.Data.OleDb.OleDbCommand tblcmd;
			int j;

			//use Universal Connection String
			System.Data.OleDb.OleDbConnection conntbl = new System.Data.OleDb.OleDbConnection(dbcommon.getconnectionstring(mainfrm.currentledger, true));
			// The connection stays open only for the fill. It is closed at the end of the method,
			// after the grid has its data.
			conntbl.Open();

			tblcmd=conntbl.CreateCommand();

			System.Data.OleDb.OleDbDataAdapter tbladptr = new System.Data.OleDb.OleDbDataAdapter();
			accttypedataset=new System.Data.DataSet();
        
			sqlsp="assets";
			// Loads every row of the table, sorted by acct. No filter is applied, so group rows
			// and member accounts both appear in the list.
			sqladdon="select * from " + sqlsp + " order by acct";

			
			tblcmd.CommandText=sqladdon;
			tbladptr.SelectCommand=tblcmd;
			// The DataTable is named after the source table, and DataMember below must use the
			// same name for the binding to resolve.
			tbladptr.Fill(accttypedataset,sqlsp);
			DataTable scratchtable;
			scratchtable=accttypedataset.Tables[sqlsp];

			acctgrid.DataSource = accttypedataset.DefaultViewManager; 
			acctgrid.DataMember = sqlsp;
			// RetrieveStructure creates one grid column per table column. The loop that follows
			// hides all of them, so only the ones shown again explicitly stay visible.
			acctgrid.RetrieveStructure(); 
		
			for (j=0;j<acctgrid.RootTable.Columns.Count;j++)
			{
				// Columns are hidden rather than removed, so GROUP_SEQ, SEQUENCE and the rest
				// remain readable through row.Cells in the click handlers.
				acctgrid.RootTable.Columns.GetColumnInPosition(j).Visible=false;
			}

			GridEXColumn myfield;
			// Group, Account and Description are shown but made unselectable. Clicks then land on
			// the checkbox column, which is the only selectable one.
			myfield=acctgrid.RootTable.Columns["GROUP"];
			myfield.Visible=true;
			myfield.Caption="Group";
			myfield.AutoSizeMode=ColumnAutoSizeMode.DataAndHeader;
			myfield.Selectable=false;
			myfield=acctgrid.RootTable.Columns["ACCT"];
			myfield.Visible=true;
			myfield.Caption="Account";
			myfield.AutoSizeMode=ColumnAutoSizeMode.DataAndHeader;
			myfield.Selectable=false;

			myfield=acctgrid.RootTable.Columns["SUB_ACCT"];
			myfield.Visible=true;
			myfield.Caption="Description";
			myfield.AutoSizeMode=ColumnAutoSizeMode.DataAndHeader;
			myfield.Selectable=false;

			// An unbound column added after binding. With ActAsSelector set, it gives each row the
			// checkbox that the handlers read as row.IsChecked.
			acctgrid.RootTable.Columns.Add("SELECTED");
			
			myfield=acctgrid.RootTable.Columns["SELECTED"];
			myfield.ActAsSelector=true;
			// Position 0 moves the checkbox to the far left, ahead of the Group column.
			myfield.Position=0;
			myfield.Width=20;
			myfield.Selectable=true;
			myfield.Caption="";
			myfield.UseHeaderSelector=false;

			acctgrid.GroupByBoxVisible=false;
			acctgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;
			acctgrid.ColumnAutoResize=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			// Copying the active selection colours into the inactive style keeps the highlighted
			// row looking the same when the grid loses focus.
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			// The connection is closed here; the grid keeps its data because the DataSet was
			// filled in memory.
			conntbl.Close();

			acctgrid.GridLines=Janus.Windows.GridEX.GridLines.Both;
			acctgrid.AlternatingColors=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;

		}
		
		/// <summary>
		/// Rebuilds the type list with fixed indexes 0 to 4 and selects the first. Setting
		/// SelectedIndex here can raise SelectedIndexChanged, which hides the zero-filter checkbox
		/// for every type except 4.
		/// </summary>
		private void fillrpttypelist()
		{
			rpttypelist.Items.Clear();

			this.rpttypelist.ComboStyle=Janus.Windows.EditControls.ComboStyle.DropDownList;
			rpttypelist.Items.Add("MTD/YTD",0);			
			rpttypelist.Items.Add("Monthly",1);
			rpttypelist.Items.Add("Statement",2);			
			rpttypelist.Items.Add("Planner",3);
			rpttypelist.Items.Add("Actual v. Plan",4);
			rpttypelist.SelectedIndex=0;
		}

		private void previewbtn_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Generates the chosen report in four steps: collects the checked rows into two account
		/// lists, stops if nothing usable was checked, builds the SQL and field schema for the
		/// selected type, and finally generates the report and opens the viewer.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			string datapath;
			string ledgerconnect;
			string sqlbegdate;
			string sqlenddate;
			dbutil myinfo = new dbutil();

			// Set in exactly one switch case. The setup after the switch assumes one of the five
			// indexes was selected.
			dbAutoTrack.DataReports.dbATReport myreport=null;
			dbAutoTrack.DataReports.ExternalDataSource mydata;

			// sqlstat collects quoted SEQUENCE values and serves as the nothing-selected test.
			// sqlstat3 collects account numbers from get_acct_num and goes to the report classes.
			// sqlstat2 holds the final query.
			string sqlstat="";
			string sqlstat2="";
			string sqlstat3="";
			int i,savecell,k;

			// Twelve slots filled only by the Monthly case: month numbers in rptmonthsn and
			// three-letter names in rptmonths, both in fiscal order starting from the ledger's
			// first month.
			string[] rptmonths=new string[12] {"","","","","","","","","","","","" };
			string[] rptmonthsn=new string[12] {"","","","","","","","","","","","" };

			// Parsed with the invariant culture, so a ledger begin date that is not in that form
			// throws FormatException before anything else happens.
			DateTime begdate=DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			// Month in which the ledger year starts. The Monthly case uses it to rotate the
			// calendar months into fiscal order.
			int curr_month=(int) begdate.Month;
			
			// Saves the grid's current row so it can be restored after the row scan.
			savecell=acctgrid.Row;

			// Loads an animated busy cursor from busy.ani in the startup folder. Both exit paths
			// below put the default cursor back.
			Cursor=AdvancedCursors.Create(System.Windows.Forms.Application.StartupPath + @"\" + "busy.ani");

			//get the list of selected coa rows so we can match it up with the database stats
			GridEXRow[] rowlist=acctgrid.GetRows();
			for (i=0;i< rowlist.Length;i++)
			{
				GridEXRow row=rowlist[i];
				// A checked row counts as a member account when its GROUP_SEQ is non-blank and
				// differs, ignoring case, from its own SEQUENCE. Otherwise, when GROUP_SEQ is
				// blank or equal to SEQUENCE, it is treated as a group.
				if (row.IsChecked)
				{
					if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0 &&
						row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=row.Cells["SEQUENCE"].Value.ToString().ToUpper() )
					{
						// For a member account, its own SEQUENCE goes into sqlstat and its account
						// number into sqlstat3. For example, checking members "A1" and "A2" gives
						// sqlstat "'A1','A2'" and sqlstat3 "n1, n2", with n1 and n2 being the
						// numbers get_acct_num returns.
						string sql4 = myinfo.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());

						// The empty-string test decides whether a separator is needed, so the
						// first entry gets no leading comma.
						if (sqlstat.Length==0)
						{
							sqlstat= "'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
							sqlstat3 = sql4;
						}
						else
						{
							sqlstat= sqlstat + ",'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
							sqlstat3 = sqlstat3 + ", " + sql4;
						}
					}
					else
					{
						// A group row adds only its own account number to sqlstat3. Its members go
						// into sqlstat through the loop below.
						string sql4 = myinfo.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());
						if (sqlstat3.Length==0)
						{
							sqlstat3 = sql4;
						}
						else
						{
							sqlstat3 = sqlstat3 + ", " + sql4;
						}
						//if the group prototype, add the accounts of the group here
						foreach(string acctstring in myinfo.getacctlistforgroup(
							row.Cells["SEQUENCE"].Value.ToString().Trim()))
						{
							if (sqlstat.Length==0)
							{
								sqlstat= "'" + acctstring + "'";
							}
							else
							{
								sqlstat= sqlstat + ",'" + acctstring + "'";
							}
						}
					}
				}
			}

			//no accounts selected return
			if (sqlstat.Length==0)
			{
				sqlstat="''";
				MessageBox.Show("No Accounts are selected", "NOTICE");
				Cursor=System.Windows.Forms.Cursors.Default;
				return;
			}

			// Restores the current row saved before the scan. The early return above leaves it as
			// it was.
			acctgrid.Row=savecell;

			datapath=mainfrm.currentledger;
			ledgerconnect=myinfo.getconnectionstring(datapath, true);

			// Dates are formatted MM/dd/yyyy with the invariant culture because Access reads
			// literals inside # delimiters in US month/day order. For example, 31 March 2024
			// becomes #03/31/2024#.
			sqlbegdate=this.startdate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			sqlenddate=this.enddate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
	
			// The external data source receives only a field schema here. The rows themselves come
			// from the SQL and connection string passed to each report class.
			mydata = new ExternalDataSource();

			switch (rpttypelist.SelectedIndex)
			{
				// MTD/YTD. Each account in 4000–4999 is labelled Inflows and every other account
				// Outflows. Both sums negate amounts when debitcredi is true, for inflows and
				// outflows alike.
				case 0:
					// MTDval sums rows whose month equals the end date's month; YTDval sums the
					// whole period. For example, with a period from 01/01 to 03/31, MTDval holds
					// March and YTDval holds January through March. Results are grouped by acct
					// and sub_acct.
					sqlstat2="select 'CASHFLOW' as rpttitle,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(month(TRANDETL.[DATE])=" +
					
						DateTime.Parse(this.enddate.Text, CultureInfo.InvariantCulture).Month.ToString()

						 + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount],[amount]*-1)),0)) as MTDval,SUM(IIf(TRANDETL.[DATE] BETWEEN #" + sqlbegdate+ "# AND #" + sqlenddate+ "#,IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount],[amount]*-1)),0)) as YTDval from trandetl,acount where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and trandetl.acct_seq=acount.sequence and (trandetl.[DATE] BETWEEN #" +  sqlbegdate+ "# AND #" + sqlenddate+ "#) group by acct,sub_acct";
					// The report receives the report date, the period texts, the ledger's dba
					// name, a title built from the list text, the account-number list, the
					// connection string, the query and the colour option.
					myreport = new rpt_cash_flow(this.rptdate.Text, this.startdate.Text, this.enddate.Text, mainfrm.currentledgerdba, "Cash Flow -- " + this.rpttypelist.Text, sqlstat3, ledgerconnect, sqlstat2, this.alternatecolors.Checked);
					myreport.PageSetting.Orientation = PageOrientation.Portrait;

					// These field names and types must match the query's column aliases, since the
					// report reads its rows by these names.
					mydata.AddDataFieldSchema("rpttitle", TypeCode.String);
					mydata.AddDataFieldSchema("acctname", TypeCode.String);
					mydata.AddDataFieldSchema("accttype", TypeCode.String);
					mydata.AddDataFieldSchema("ytdval", TypeCode.Double);
					mydata.AddDataFieldSchema("mtdval", TypeCode.Double);

				break;
				// Monthly. The first loop lists months from the ledger's start month through
				// December; the second continues from January up to the month before the start.
				// Together they fill all twelve slots exactly once.
				case 1:
					// k is the next free slot in both month arrays; each branch writes the number
					// and name into the same slot before k advances.
					k=0;
					// Example: with curr_month 7, slots 0–5 get 7–12 (Jul–Dec) and the second loop
					// fills slots 6–11 with 1–6 (Jan–Jun).
					for (i= curr_month;i <= 12; i++)
					{
						if (i==1) 
						{
							rptmonthsn[k]="1";rptmonths[k++]="Jan";
						}
						else if (i==2) 
						{
							rptmonthsn[k]="2";rptmonths[k++]="Feb";
						}
						else if (i==3) 
						{
							rptmonthsn[k]="3";rptmonths[k++]="Mar";
						}
						else if (i==4) 
						{
							rptmonthsn[k]="4";rptmonths[k++]="Apr";
						}
						else if (i==5) 
						{
							rptmonthsn[k]="5";rptmonths[k++]="May";
						}
						else if (i==6) 
						{
							rptmonthsn[k]="6";rptmonths[k++]="Jun";
						}
						else if (i==7) 
						{
							rptmonthsn[k]="7";rptmonths[k++]="Jul";
						}
						else if (i==8) 
						{
							rptmonthsn[k]="8";rptmonths[k++]="Aug";
						}
						else if (i==9) 
						{
							rptmonthsn[k]="9";rptmonths[k++]="Sep";
						}
						else if (i==10) 
						{
							rptmonthsn[k]="10";rptmonths[k++]="Oct";
						}
						else if (i==11) 
						{
							rptmonthsn[k]="11";rptmonths[k++]="Nov";
						}
						else if (i==12) 
						{
							rptmonthsn[k]="12";rptmonths[k++]="Dec";
						}
					}
					// Runs zero times when the ledger starts in January, because the first loop
					// has already filled all twelve slots.
					for (i=1; i < curr_month; i++)
					{
						if (i==1) 
						{
							rptmonthsn[k]="1";rptmonths[k++]="Jan";
						}
						else if (i==2) 
						{
							rptmonthsn[k]="2";rptmonths[k++]="Feb";
						}
						else if (i==3) 
						{
							rptmonthsn[k]="3";rptmonths[k++]="Mar";
						}
						else if (i==4) 
						{
							rptmonthsn[k]="4";rptmonths[k++]="Apr";
						}
						else if (i==5) 
						{
							rptmonthsn[k]="5";rptmonths[k++]="May";
						}
						else if (i==6) 
						{
							rptmonthsn[k]="6";rptmonths[k++]="Jun";
						}
						else if (i==7) 
						{
							rptmonthsn[k]="7";rptmonths[k++]="Jul";
						}
						else if (i==8) 
						{
							rptmonthsn[k]="8";rptmonths[k++]="Aug";
						}
						else if (i==9) 
						{
							rptmonthsn[k]="9";rptmonths[k++]="Sep";
						}
						else if (i==10) 
						{
							rptmonthsn[k]="10";rptmonths[k++]="Oct";
						}
						else if (i==11) 
						{
							rptmonthsn[k]="11";rptmonths[k++]="Nov";
						}
						else if (i==12) 
						{
							rptmonthsn[k]="12";rptmonths[k++]="Dec";
						}
					}
					
					 // The aliases janval to decval are positional: janval sums the month in
					 // rptmonthsn[0], so with a July start it holds July. The rotated rptmonths
					 // names are passed to the report for the headings. Unlike MTD/YTD, outflows
					 // here negate amounts when debitcredi is false.
					 sqlstat2="select 'CASHFLOW' as rpttitle,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[0] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as janval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[1] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as febval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[2] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as marval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[3] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as aprval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[4] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as mayval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[5] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as junval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[6] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as julval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[7] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as augval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[8] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as sepval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[9] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as octval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[10] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as novval,SUM(IIf(month(TRANDETL.[DATE])=" +
					 rptmonthsn[11] + ",IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as decval,SUM(IIf(TRANDETL.[DATE] BETWEEN #" + sqlbegdate+ "# AND #" + sqlenddate+ "#,IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as YTDval from trandetl,acount where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and trandetl.acct_seq=acount.sequence and TRANDETL.[DATE] BETWEEN #" + sqlbegdate+ "# AND #" + sqlenddate+ "# and (trandetl.[DATE] BETWEEN #" +  sqlbegdate+ "# AND #" + sqlenddate+ "#) group by acct,sub_acct";
					// Hands the finished statement to dbutil.debugmessage before the report is
					// built.
					myinfo.debugmessage(sqlstat2);
					// Same arguments as MTD/YTD plus rptmonths, which supplies the fiscal-order
					// month names for the twelve value columns.
					myreport = new rpt_cash_flow_monthly(this.rptdate.Text, this.startdate.Text, this.enddate.Text, mainfrm.currentledgerdba, "Cash Flow -- " + this.rpttypelist.Text, sqlstat3, ledgerconnect, sqlstat2, this.alternatecolors.Checked, rptmonths);

					// Landscape orientation makes room for the twelve month columns plus the
					// total.
					myreport.PageSetting.Orientation = PageOrientation.Landscape;

					mydata.AddDataFieldSchema("rpttitle", TypeCode.String);
					mydata.AddDataFieldSchema("acctname", TypeCode.String);
					mydata.AddDataFieldSchema("accttype", TypeCode.String);
					mydata.AddDataFieldSchema("ytdval", TypeCode.Double);

					mydata.AddDataFieldSchema("janval", TypeCode.Double);
					mydata.AddDataFieldSchema("febval", TypeCode.Double);
					mydata.AddDataFieldSchema("marval", TypeCode.Double);
					mydata.AddDataFieldSchema("aprval", TypeCode.Double);
					mydata.AddDataFieldSchema("mayval", TypeCode.Double);
					mydata.AddDataFieldSchema("junval", TypeCode.Double);
					mydata.AddDataFieldSchema("julval", TypeCode.Double);
					mydata.AddDataFieldSchema("augval", TypeCode.Double);
					mydata.AddDataFieldSchema("sepval", TypeCode.Double);
					mydata.AddDataFieldSchema("octval", TypeCode.Double);
					mydata.AddDataFieldSchema("novval", TypeCode.Double);
					mydata.AddDataFieldSchema("decval", TypeCode.Double);

				break;
				// Statement. Same Inflows/Outflows split, filters and signs as MTD/YTD, but with
				// only the period total YTDval per account.
				case 2:

					//summarized statement
					sqlstat2="select 'CASHFLOW' as rpttitle,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(TRANDETL.[DATE] BETWEEN #" + sqlbegdate+ "# AND #" + sqlenddate+ "#,IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount],[amount]*-1)),0)) as YTDval from trandetl,acount where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and trandetl.acct_seq=acount.sequence and (trandetl.[DATE] BETWEEN #" +  sqlbegdate+ "# AND #" + sqlenddate+ "#) group by acct,sub_acct";
					myreport = new rpt_cash_flow_stmnt(this.rptdate.Text, this.startdate.Text, this.enddate.Text, mainfrm.currentledgerdba, "Cash Flow -- " + this.rpttypelist.Text, sqlstat3, ledgerconnect, sqlstat2, this.alternatecolors.Checked);
					myreport.PageSetting.Orientation = PageOrientation.Portrait;

					mydata.AddDataFieldSchema("rpttitle", TypeCode.String);
					mydata.AddDataFieldSchema("acctname", TypeCode.String);
					mydata.AddDataFieldSchema("accttype", TypeCode.String);
					mydata.AddDataFieldSchema("ytdval", TypeCode.Double);

					break;
				// Planner. Reads the budget table instead of transactions. It sums the JAN–DEC
				// columns per account, with ytdval being the sum of all twelve. Only accounts with
				// a non-blank GROUP_SEQ are included.
				case 3:

				sqlstat2="select 'CASHFLOW PLANNER' as rpttitle,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname,SUM(JAN) as janval,SUM(FEB) as febval,SUM(MAR) as marval,SUM(APR) as aprval,SUM(MAY) as mayval,SUM(JUN) as junval,SUM(JUL) as julval,SUM(AUG) as augval,SUM(SEP) as sepval,SUM(OCT) as octval,SUM(NOV) as novval,SUM(DEC) as decval,SUM(JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC) as ytdval from budget,acount where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and ACOUNT.GROUP_SEQ is not null and LEN(ACOUNT.GROUP_SEQ)>0 and budget.acct_seq=acount.sequence group by acct,sub_acct";
				// The planner takes today's date as its report date, the ledger's own begin and
				// end dates, a fixed title, no account list, and colour option false. This ignores
				// the checked rows, the period fields and the checkbox, except for the non-empty
				// check made earlier.
				DateTime firstval=DateTime.Now;
				myreport = new rpt_cash_flow_planner(firstval.ToShortDateString(),
					mainfrm.currentledgerbegdate, mainfrm.currentledgerenddate, mainfrm.currentledgerdba, "Cash Flow Planner", "", ledgerconnect, sqlstat2, false, null);

				myreport.PageSetting.Orientation = PageOrientation.Landscape;

				mydata.AddDataFieldSchema("rpttitle", TypeCode.String);
				mydata.AddDataFieldSchema("acctname", TypeCode.String);
				mydata.AddDataFieldSchema("accttype", TypeCode.String);
				mydata.AddDataFieldSchema("ytdval", TypeCode.Double);
				
				mydata.AddDataFieldSchema("janval", TypeCode.Double);
				mydata.AddDataFieldSchema("febval", TypeCode.Double);
				mydata.AddDataFieldSchema("marval", TypeCode.Double);
				mydata.AddDataFieldSchema("aprval", TypeCode.Double);
				mydata.AddDataFieldSchema("mayval", TypeCode.Double);
				mydata.AddDataFieldSchema("junval", TypeCode.Double);
				mydata.AddDataFieldSchema("julval", TypeCode.Double);
				mydata.AddDataFieldSchema("augval", TypeCode.Double);
				mydata.AddDataFieldSchema("sepval", TypeCode.Double);
				mydata.AddDataFieldSchema("octval", TypeCode.Double);
				mydata.AddDataFieldSchema("novval", TypeCode.Double);
				mydata.AddDataFieldSchema("decval", TypeCode.Double);

				break;
				// Actual v. Plan. A UNION of a plan row ('P', from budget) and an actual row ('A',
				// from trandetl) for each account, each with separate p and a month columns. The
				// plain janval–decval and ytdval columns repeat the p values on plan rows and the
				// a values on actual rows.
				case 4:

				string sub_eliminatezeros;
				string sub_eliminatezerosactual;
				sub_eliminatezeros="";
				sub_eliminatezerosactual="";
				
				// When checked, the plan half keeps only accounts whose twelve budget months total
				// more than zero. The actual half keeps only transaction rows with amount above
				// zero, applied before grouping.
				if (eliminatezeros.Checked == true)
				{
					sub_eliminatezeros="and JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC>0 ";
					sub_eliminatezerosactual="and amount>0 ";
				}

				// The LEFT OUTER JOIN keeps accounts that have no budget rows; their NULL sums
				// become 0 through iif(ISNULL(...)). The actual side chooses its sign by whether
				// acct is in 4000–9999. Its ytd sums cover the end date's year up to the end date,
				// so for a 03/31 end they run from January 1 to March 31.
				sqlstat2="select 'P' as planact,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname, iif(ISNULL(SUM(JAN)),0,SUM(JAN)) as janvalp, iif(ISNULL(SUM(FEB)),0,SUM(FEB)) as febvalp, iif(ISNULL(SUM(MAR)),0,SUM(MAR)) as marvalp, iif(ISNULL(SUM(APR)),0,SUM(APR)) as aprvalp, iif(ISNULL(SUM(MAY)),0,SUM(MAY)) as mayvalp, iif(ISNULL(SUM(JUN)),0,SUM(JUN)) as junvalp, iif(ISNULL(SUM(JUL)),0,SUM(JUL)) as julvalp, iif(ISNULL(SUM(AUG)),0,SUM(AUG)) as augvalp, iif(ISNULL(SUM(SEP)),0,SUM(SEP)) as sepvalp, iif(ISNULL(SUM(OCT)),0,SUM(OCT)) as octvalp, iif(ISNULL(SUM(NOV)),0,SUM(NOV)) as novvalp, iif(ISNULL(SUM(DEC)),0,SUM(DEC)) as decvalp, iif(ISNULL(SUM(JAN)),0,SUM(JAN)) as janval, iif(ISNULL(SUM(FEB)),0,SUM(FEB)) as febval, iif(ISNULL(SUM(MAR)),0,SUM(MAR)) as marval, iif(ISNULL(SUM(APR)),0,SUM(APR)) as aprval, iif(ISNULL(SUM(MAY)),0,SUM(MAY)) as mayval, iif(ISNULL(SUM(JUN)),0,SUM(JUN)) as junval, iif(ISNULL(SUM(JUL)),0,SUM(JUL)) as julval, iif(ISNULL(SUM(AUG)),0,SUM(AUG)) as augval, iif(ISNULL(SUM(SEP)),0,SUM(SEP)) as sepval, iif(ISNULL(SUM(OCT)),0,SUM(OCT)) as octval, iif(ISNULL(SUM(NOV)),0,SUM(NOV)) as novval, iif(ISNULL(SUM(DEC)),0,SUM(DEC)) as decval, 0 as janvala, 0 as febvala, 0 as marvala, 0 as aprvala, 0 as mayvala, 0 as junvala, 0 as julvala, 0 as augvala, 0 as sepvala, 0 as octvala, 0 as novvala, 0 as decvala, iif(ISNULL(SUM(JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC)),0,SUM(JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC)) as ytdvalp, iif(ISNULL(SUM(JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC)),0,SUM(JAN+FEB+MAR+APR+MAY+JUN+JUL+AUG+SEP+OCT+NOV+DEC)) as ytdval, 0 as ytdvala" +
					" FROM (acount LEFT OUTER JOIN budget ON acount.[sequence] = budget.acct_seq)" +
					" where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and ACOUNT.GROUP_SEQ is not null and LEN(ACOUNT.GROUP_SEQ)>0 " + sub_eliminatezeros + 
					"group by acct,sub_acct union select 'A' as planact,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname, 0 as janvalp, 0 as febvalp, 0 as marvalp, 0 as aprvalp, 0 as mayvalp, 0 as junvalp, 0 as julvalp, 0 as augvalp, 0 as sepvalp, 0 as octvalp, 0 as novvalp, 0 as decvalp, SUM(IIf(month(TRANDETL.[DATE])=1,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as janvala, SUM(IIf(month(TRANDETL.[DATE])=2,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as febvala, SUM(IIf(month(TRANDETL.[DATE])=3,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as marvala, SUM(IIf(month(TRANDETL.[DATE])=4,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as aprvala, SUM(IIf(month(TRANDETL.[DATE])=5,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as mayvala, SUM(IIf(month(TRANDETL.[DATE])=6,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as junvala, SUM(IIf(month(TRANDETL.[DATE])=7,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as julvala, SUM(IIf(month(TRANDETL.[DATE])=8,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as augvala, SUM(IIf(month(TRANDETL.[DATE])=9,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as sepvala, SUM(IIf(month(TRANDETL.[DATE])=10,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as octvala, SUM(IIf(month(TRANDETL.[DATE])=11,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as novvala, SUM(IIf(month(TRANDETL.[DATE])=12,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as decvala, SUM(IIf(month(TRANDETL.[DATE])=1,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as janval, SUM(IIf(month(TRANDETL.[DATE])=2,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as febval, SUM(IIf(month(TRANDETL.[DATE])=3,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as marval, SUM(IIf(month(TRANDETL.[DATE])=4,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as aprval, SUM(IIf(month(TRANDETL.[DATE])=5,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as mayval, SUM(IIf(month(TRANDETL.[DATE])=6,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as junval, SUM(IIf(month(TRANDETL.[DATE])=7,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as julval, SUM(IIf(month(TRANDETL.[DATE])=8,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as augval, SUM(IIf(month(TRANDETL.[DATE])=9,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as sepval, SUM(IIf(month(TRANDETL.[DATE])=10,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as octval, SUM(IIf(month(TRANDETL.[DATE])=11,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as novval, SUM(IIf(month(TRANDETL.[DATE])=12,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as decval, 0 as ytdvalp, SUM(IIf(YEAR(TRANDETL.[DATE])=" +
					DateTime.Parse(this.enddate.Text, CultureInfo.InvariantCulture).Year.ToString() + " AND TRANDETL.[DATE]<=#" +
					 sqlenddate + "#,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as ytdvala, SUM(IIf(YEAR(TRANDETL.[DATE])=" +
						DateTime.Parse(this.enddate.Text, CultureInfo.InvariantCulture).Year.ToString() + " AND TRANDETL.[DATE]<=#" + 
					 sqlenddate + "#,IIf(val(acct)>=4000 and val(acct)<=9999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount]*-1,[amount])),0)) as ytdval FROM (acount LEFT OUTER JOIN trandetl ON " +
					" acount.[sequence] = trandetl.acct_seq) where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and ACOUNT.GROUP_SEQ is not null and LEN(ACOUNT.GROUP_SEQ)>0 " + sub_eliminatezerosactual + 
					"group by acct,sub_acct order by accttype,acctname,planact ";

					// Logs the statement through dbutil.debugmessage, as the Monthly case does.
					myinfo.debugmessage(sqlstat2);
				// The rows come sorted by accttype, acctname, then planact, so each account's 'A'
				// row comes just before its 'P' row.
				myreport = new rpt_cash_flow_planact(this.rptdate.Text,
					this.startdate.Text, this.enddate.Text, mainfrm.currentledgerdba, "Cash Flow -- " + this.rpttypelist.Text, sqlstat3, ledgerconnect, sqlstat2, this.alternatecolors.Checked);

				myreport.PageSetting.Orientation = PageOrientation.Landscape;

					// The schema declares planact, the p, a and plain columns, and both ytd
					// variants, matching the union's aliases. Unlike the other types, it has no
					// rpttitle field.
					mydata.AddDataFieldSchema("planact", TypeCode.String);
					mydata.AddDataFieldSchema("acctname", TypeCode.String);
					mydata.AddDataFieldSchema("accttype", TypeCode.String);
					mydata.AddDataFieldSchema("ytdval", TypeCode.Double);

					mydata.AddDataFieldSchema("janval", TypeCode.Double);
					mydata.AddDataFieldSchema("febval", TypeCode.Double);
					mydata.AddDataFieldSchema("marval", TypeCode.Double);
					mydata.AddDataFieldSchema("aprval", TypeCode.Double);
					mydata.AddDataFieldSchema("mayval", TypeCode.Double);
					mydata.AddDataFieldSchema("junval", TypeCode.Double);
					mydata.AddDataFieldSchema("julval", TypeCode.Double);
					mydata.AddDataFieldSchema("augval", TypeCode.Double);
					mydata.AddDataFieldSchema("sepval", TypeCode.Double);
					mydata.AddDataFieldSchema("octval", TypeCode.Double);
					mydata.AddDataFieldSchema("novval", TypeCode.Double);
					mydata.AddDataFieldSchema("decval", TypeCode.Double);

					mydata.AddDataFieldSchema("ytdvala", TypeCode.Double);
					mydata.AddDataFieldSchema("ytdvalp", TypeCode.Double);

					mydata.AddDataFieldSchema("janvala", TypeCode.Double);
					mydata.AddDataFieldSchema("febvala", TypeCode.Double);
					mydata.AddDataFieldSchema("marvala", TypeCode.Double);
					mydata.AddDataFieldSchema("aprvala", TypeCode.Double);
					mydata.AddDataFieldSchema("mayvala", TypeCode.Double);
					mydata.AddDataFieldSchema("junvala", TypeCode.Double);
					mydata.AddDataFieldSchema("julvala", TypeCode.Double);
					mydata.AddDataFieldSchema("augvala", TypeCode.Double);
					mydata.AddDataFieldSchema("sepvala", TypeCode.Double);
					mydata.AddDataFieldSchema("octvala", TypeCode.Double);
					mydata.AddDataFieldSchema("novvala", TypeCode.Double);
					mydata.AddDataFieldSchema("decvala", TypeCode.Double);

					mydata.AddDataFieldSchema("janvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("febvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("marvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("aprvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("mayvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("junvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("julvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("augvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("sepvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("octvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("novvalp", TypeCode.Double);
					mydata.AddDataFieldSchema("decvalp", TypeCode.Double);

					break;
			}
			// Shared finishing steps for every type. They rely on myreport having been assigned in
			// the switch.
			myreport.DataSource = mydata;
			// Narrow left and right margins with wider top and bottom margins, on Letter paper.
			myreport.PageSetting.Margins.Left = (float)0.05;
			myreport.PageSetting.Margins.Right = (float)0.05;
			myreport.PageSetting.Margins.Bottom = (float)0.25;
			myreport.PageSetting.Margins.Top = (float)0.25;
			myreport.PageSetting.PaperKind = PaperKind.Letter;

			myreport.Document.LicenseKey = "YOUR-LICENSE-KEY";
			myreport.Document.LicenseHash = "YOUR-LICENSE-HASH";

			// Generate runs the report, and with it the query, before the viewer is built. An
			// error from the query therefore surfaces here, while the busy cursor is still
			// showing.
			myreport.Generate();
			global::PrintViewerRibbonStyle prntview=new global::PrintViewerRibbonStyle();
			prntview.PrintViewer.Document=myreport.Document;
			prntview.MinimizeBox=false;
			prntview.MaximizeBox=false;

			// The cursor is reset before ShowDialog, which blocks until the viewer closes, so the
			// busy cursor does not stay up while the report is shown.
			Cursor=System.Windows.Forms.Cursors.Default;
			prntview.ShowDialog();
		}

		/// <summary>
		/// Checks every member-account row (GROUP_SEQ non-blank and different from its own
		/// SEQUENCE) and unchecks every group row. This matches the member branch of the print
		/// scan, so each account is listed once rather than also through a group.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0 &&
					row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=row.Cells["SEQUENCE"].Value.ToString().ToUpper() )
				{
					// BeginEdit/EndEdit wrap each IsChecked change so the grid commits the
					// checkbox state row by row.
					row.BeginEdit();
					row.IsChecked=true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
					row.IsChecked=false;
					row.EndEdit();		
				}
			}
		}

		/// <summary>
		/// Unchecks every row, leaving sqlstat empty, so Generate Report then shows the no-accounts
		/// notice.
		/// </summary>
		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks only rows whose GROUP_SEQ is blank and unchecks every row with any GROUP_SEQ
		/// value. Each checked group is expanded into its member accounts by getacctlistforgroup
		/// during printing.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length==0)
				{
					row.BeginEdit();
					row.IsChecked=true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
					row.IsChecked=false;
					row.EndEdit();		
				}
			}
		}

		/// <summary>
		/// Shows the Eliminate Zeros checkbox only for index 4, Actual v. Plan, which is the only
		/// query that reads it.
		/// </summary>
		private void rpttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (rpttypelist.SelectedIndex == 4)
			{
				this.eliminatezeros.Visible=true;
			}
			else
			{
				this.eliminatezeros.Visible=false;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only on an explicit dispose, not during finalization,
			// then defers to the base form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
			this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
			this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.rpttypelist = new Janus.Windows.EditControls.UIComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.eliminatezeros = new Janus.Windows.EditControls.UICheckBox();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
			this.formatbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(176, 28);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 283);
			this.acctgrid.TabIndex = 112;
			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(498, 4);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 111;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allgroupsbtn
			// 
			this.allgroupsbtn.Location = new System.Drawing.Point(435, 4);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 110;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(390, 4);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 109;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(-1, 299);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 108;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(96, 299);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 107;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(35, 268);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(117, 25);
			this.printbtn.TabIndex = 106;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(167, 299);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 105;
			this.previewbtn.Text = "Preview";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.previewbtn.Click += new System.EventHandler(this.previewbtn_Click);
			// 
			// formatbox
			// 
			this.formatbox.Controls.Add(this.formatsummary);
			this.formatbox.Controls.Add(this.formatdetail);
			this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.formatbox.Location = new System.Drawing.Point(53, 155);
			this.formatbox.Name = "formatbox";
			this.formatbox.Size = new System.Drawing.Size(103, 47);
			this.formatbox.TabIndex = 104;
			this.formatbox.Visible = false;
			// 
			// formatsummary
			// 
			this.formatsummary.Location = new System.Drawing.Point(7, 22);
			this.formatsummary.Name = "formatsummary";
			this.formatsummary.Size = new System.Drawing.Size(93, 22);
			this.formatsummary.TabIndex = 30;
			this.formatsummary.Text = "Summary";
			// 
			// formatdetail
			// 
			this.formatdetail.Location = new System.Drawing.Point(6, 2);
			this.formatdetail.Name = "formatdetail";
			this.formatdetail.Size = new System.Drawing.Size(93, 22);
			this.formatdetail.TabIndex = 29;
			this.formatdetail.Text = "Detail";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(5, 159);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(42, 13);
			this.label10.TabIndex = 103;
			this.label10.Text = "Format:";
			this.label10.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 97;
			this.label3.Text = "End Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 98;
			this.label4.Text = "Report Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 96;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(81, 80);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 95;
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(81, 54);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 94;
			// 
			// rpttypelist
			// 
			this.rpttypelist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.rpttypelist.Location = new System.Drawing.Point(7, 128);
			this.rpttypelist.Name = "rpttypelist";
			this.rpttypelist.Size = new System.Drawing.Size(163, 20);
			this.rpttypelist.TabIndex = 102;
			this.rpttypelist.SelectedIndexChanged += new System.EventHandler(this.rpttypelist_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 111);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 101;
			this.label6.Text = "Report Type:";
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(81, 28);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 93;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 92;
			this.label1.Text = "Report Period:";
			// 
			// eliminatezeros
			// 
			this.eliminatezeros.Location = new System.Drawing.Point(8, 203);
			this.eliminatezeros.Name = "eliminatezeros";
			this.eliminatezeros.Size = new System.Drawing.Size(161, 23);
			this.eliminatezeros.TabIndex = 113;
			this.eliminatezeros.Text = "Eliminate Zeros";
			this.eliminatezeros.Visible = false;
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(7, 228);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 114;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// rptctl_cash_flow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(549, 317);
			this.Controls.Add(this.previewbtn);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.eliminatezeros);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.clearbtn);
			this.Controls.Add(this.allgroupsbtn);
			this.Controls.Add(this.allbtn);
			this.Controls.Add(this.ptrsetupbtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.formatbox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.rpttypelist);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.Name = "rptctl_cash_flow";
			this.Text = "Cash Flow Report...";
			this.Load += new System.EventHandler(this.rptctl_cash_flow_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
			this.formatbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
