/*
 * Lets the user pick loan accounts or account groups from the ledger's liabilty table and produces
 * a loan activity report for a date range. On load the grid is filled from liabilty rows with
 * ACCT_TYPE=2, and the date boxes take the current ledger's period. The generate handler turns the
 * checked rows into a quoted list of account sequences. It then runs four SELECT INTO statements
 * in a fixed order to stage transactions in tmprpt1, tmprpt2, tmprpt4 and tmprpt3. Finally it
 * hands a query over tmprpt3, with the connection string, to rpt_loan_activity and shows the
 * result in a modal previewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using dbAutoTrack.SmartUI.Controls;
using dbAutoTrack.SmartUI.Controls.Enums;
using dbAutoTrack.SmartUI.Controls.Timer;
using dbAutoTrack.SmartUI.Controls.TreeView;
using dbAutoTrack.DataReports.Viewer;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rptctl_loan_activity.
	/// </summary>
	public class rptctl_loan_activity : System.Windows.Forms.Form
	{
	
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds one row per liabilty account of ACCT_TYPE 2; its checked rows are the account
		/// input that printbtn_Click reads.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;

		public rptctl_loan_activity()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

     
		/// <summary>
		/// The date boxes start at the current ledger's begin and end dates held on mainfrm; the
		/// user may change them before generating.
		/// </summary>
		private void rptctl_loan_activity_Load(object sender, System.EventArgs e)
		{
			fillacctgrid();
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
		}
		/// <summary>
		/// Binds the grid to a fresh DataSet read over the current ledger's connection. It hides
		/// every retrieved column and shows only GROUP, ACCT and SUB_ACCT, so GROUP_SEQ and
		/// SEQUENCE stay in the rows for the selection tests without being displayed.
		/// </summary>
		private void fillacctgrid()
		{
			System.Data.DataSet MyDataSet;
			String tablename="";
			String strsql="";
			acctgrid.ClearStructure();
			dbutil util = new dbutil();
		System.Data.OleDb.OleDbCommand cmd;
        int colctr;
			
			System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(util.getconnectionstring(mainfrm.currentledger,true));
			AcctConn.Open();
			
			cmd = AcctConn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter();
			MyDataSet = new System.Data.DataSet();
			
			// The DataTable name is also the grid's DataMember, so the two must stay equal.
			tablename = "liabilty";
			strsql = "select * from liabilty where ACCT_TYPE=2 order by acct";
			cmd.CommandText = strsql;
			MyCommand.SelectCommand=cmd;
			
			MyCommand.Fill(MyDataSet, tablename);
			System.Data.DataTable MyData = MyDataSet.Tables[tablename];
			
			acctgrid.DataSource = MyDataSet.DefaultViewManager;
			acctgrid.DataMember=tablename;			
			// RetrieveStructure builds the columns from the bound table, so it must come before
			// the lookups by column name below; ClearStructure above drops any earlier layout.
			acctgrid.RetrieveStructure();
			
			for(colctr=0;colctr<acctgrid.RootTable.Columns.Count;colctr++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(colctr).Visible=false;
			}
			Janus.Windows.GridEX.GridEXColumn column = acctgrid.RootTable.Columns["GROUP"];
			column.Visible=true;
			column.Caption="Group";
			column.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;
			column.Selectable=false;			
			column = acctgrid.RootTable.Columns["ACCT"];
			column.Visible=true; 
			column.Caption="Account";
			column.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;
			column.Selectable=false;
			column = acctgrid.RootTable.Columns["SUB_ACCT"];
			column.Visible=true;
			column.Caption = "Description";
			column.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;
			column.Selectable=false;
								
			// SELECTED is not a table column; it is added as the row checkbox column and moved to
			// the first position.
			acctgrid.RootTable.Columns.Add("SELECTED");
			column = acctgrid.RootTable.Columns["SELECTED"];
			column.ActAsSelector=true;
			column.Position=0;
			column.Width=20;
			column.Selectable=true;
			column.Caption="";
			column.UseHeaderSelector=false;
			acctgrid.GroupByBoxVisible=false;
			
			//set the formats for the rest of the table
			acctgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;
			acctgrid.ColumnAutoResize=true;
			acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
  			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
  			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;
			
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			// The connection is closed once the DataSet is filled; the grid keeps working from the
			// in-memory DataSet.
			AcctConn.Close();

			acctgrid.GridLines=Janus.Windows.GridEX.GridLines.Both;
			acctgrid.AlternatingColors=true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
		}

		/// <summary>
		/// Builds the report data in the ledger database, then renders and previews it. A busy
		/// cursor shows while the SQL runs and is reset before the report is generated, and also on
		/// the no-selection exit.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			String tmpconstr;
            System.Data.OleDb.OleDbCommand cmd;

            dbutil util = new dbutil();
			dbAutoTrack.DataReports.dbATReport report;
			dbAutoTrack.DataReports.ExternalDataSource MyDataSrc;
			String tmpsql="";
            String grpacctstr="";

			this.Cursor = AdvancedCursors.Create(System.Windows.Forms.Application.StartupPath+"\\busy.ani");

			String sqlstr1,sqlstr2,sqlstr4,sqlstr3;

//--build the string of accts to use in the display ..
            
            int sel_row = acctgrid.Row;
            // The current grid row is saved just above and restored once the list is built.
            foreach(Janus.Windows.GridEX.GridEXRow r in acctgrid.GetRows())
            {
              if(r.IsChecked)
              {
                  // A row whose GROUP_SEQ is non-empty and differs from its own SEQUENCE (ignoring
                  // case) counts as a single account and adds its own SEQUENCE. Any other checked
                  // row is taken as a group and expanded through util.getacctlistforgroup. Each
                  // value is quoted with embedded quotes doubled, so checked accounts A1 and O'K
                  // give 'A1','O''K'.
                  if( ((r.Cells["GROUP_SEQ"].Value.ToString().Trim()).Length) >0 && (r.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=r.Cells["SEQUENCE"].Value.ToString().ToUpper()))
                  {
                      if(grpacctstr.Length == 0)
                      {
                          grpacctstr = "'"+r.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
                      }
                      else
                      {
                          grpacctstr = grpacctstr + ",'"+r.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
                      }
                  }
                  else
                  {
                      String[] accts = util.getacctlistforgroup(r.Cells["SEQUENCE"].Value.ToString().Trim());
                      foreach(String cacct in accts)
                      {
                          if(grpacctstr.Length == 0)
                          {
                              // A null entry in the group list becomes the empty quoted string ''
                              // instead of throwing.
                              grpacctstr = "'"+(cacct ?? "").Replace("'","''")+"'";
                          }
                          else
                          {
                              grpacctstr = grpacctstr + ",'"+(cacct ?? "").Replace("'","''")+"'";
                          }

                      }                    
                  }
              }
            }

            // With nothing checked, or only groups that expand to no accounts, no SQL runs and the
            // handler returns after a notice.
            if(grpacctstr.Length == 0)
            {
                grpacctstr = "''";
                this.Cursor = Cursors.Default;
                MessageBox.Show("No Accounts are selected","NOTICE");
                return;
            }
            acctgrid.Row = sel_row;              
            
    // tmprpt1 holds one row per detail line of each transaction whose master account is among the
    // selected loans, limited to master dates in the range. The dates go in as #...# date
    // literals, exactly as typed in the boxes.
    sqlstr1= "select tranmstr.date,tranmstr.[sequence],trandetl.td_seq,tranmstr.trans_type,tranmstr.amount,tranmstr.vendor,tranmstr.acct_seq as loan_acct_seq "+
            "into tmprpt1 from tranmstr,trandetl,liabilty where tranmstr.sequence=trandetl.tm_seq and tranmstr.acct_seq=liabilty.[sequence] and " +
            "liabilty.acct_type=2 AND liabilty.sequence in ("+grpacctstr+") "+
            "AND (TRANMSTR.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) ";

    // tmprpt2 gets the detail rows, within the range by detail date, that belong to transactions
    // staged in tmprpt1, keeping each detail's account as tran_acct_seq.
    sqlstr2= "select acct_seq as tran_acct_seq,[sequence] as td_seq,tm_seq into tmprpt2 from trandetl where trandetl.[sequence] " +
             "in (select td_seq from trandetl where tm_seq in(select [sequence] from tmprpt1)) AND (TRANDETL.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) ";


    // tmprpt4 covers staged rows with an empty td_seq: it reads the master row itself and reuses
    // its sequence as both td_seq and tm_seq, so the first branch of the next statement can join
    // on it.
    sqlstr4 = "select acct_seq as tran_acct_seq,[sequence] as td_seq,sequence as tm_seq into tmprpt4 from tranmstr "+
              "where [sequence] in (select [sequence] from tmprpt1 where len(td_seq)=0) ";

    // tmprpt3 unions two paths: master-only rows joined to liabilty for the account type, and
    // detail rows joined to acount. It reads tmprpt1, tmprpt2 and tmprpt4, which is why it is
    // executed last even though it is numbered third.
    sqlstr3= "select tm_seq,[date],trans_type,tran_acct_type,tran_acct_seq,sub_acct,loan_acct_type,loan_acct_seq,liabilty_sub_acct,tran_amount into tmprpt3 " +
            "from ( " +
            "select tmprpt4.tm_seq as tm_seq, tmprpt1.date as [date], tmprpt1.trans_type AS trans_type, liabilty.acct_type as tran_acct_type, " +
                    "tmprpt4.tran_acct_seq AS tran_acct_seq, liabilty.sub_acct AS sub_acct, liabilty.acct_type as loan_acct_type, " +
            		"tmprpt1.loan_acct_seq AS loan_acct_seq, liabilty.acct&' - '&liabilty.sub_acct AS liabilty_sub_acct, amount as tran_amount " +
 		    	"from tmprpt1,tmprpt4,liabilty where (tmprpt1.sequence=tmprpt4.td_seq and tmprpt1.loan_acct_seq=liabilty.sequence and tmprpt4.tran_acct_seq=liabilty.sequence) "+
    			"UNION ALL "+
	    		"select tmprpt2.tm_seq AS tm_seq, tmprpt1.date As [date], tmprpt1.trans_type AS trans_type, acount.acct_type as tran_acct_type, " +
                    "tmprpt2.tran_acct_seq as trab_acct_seq, acount.sub_acct AS sub_acct, liabilty.acct_type as loan_acct_type, " +
		    		"tmprpt1.loan_acct_seq AS loan_acct_seq, liabilty.acct&' - '&liabilty.sub_acct AS liabilty_sub_acct, amount as tran_amount " +
                    "from tmprpt1,tmprpt2,acount,liabilty where (tmprpt1.td_seq=tmprpt2.td_seq and tmprpt1.loan_acct_seq=liabilty.sequence and tmprpt2.tran_acct_seq=acount.sequence) ) ";

    // Sorts each tmprpt3 row into one amount column by transaction type and account type and
    // leaves the others at 0. For example, trans_type 2 with tran_acct_type 2 and amount 50 gives
    // OTHERVAL -50, while trans_type 1 with tran_acct_type 19 puts the amount in PRINCIPLE. This
    // query is not run here; it is passed to the report.
    tmpsql = "select tm_seq,FORMAT([DATE],'MM/DD/YYYY') AS TRANDATE,liabilty_sub_acct,loan_acct_seq, iif(trans_type=1 and tran_acct_type=19 ,tran_amount,0) as PRINCIPLE, "+								
                    "iif(trans_type=1 and tran_acct_type=16 ,tran_amount,0) as [INTERESTPAID], " +
                    "iif(trans_type=2 and tran_acct_type=16 ,tran_amount,0) as [INTERESTACCRUED], "+
                    "iif(trans_type=2 and tran_acct_type=5 ,tran_amount,0) as BORROWED, "+
                    "iif(tran_acct_type=2 ,iif(trans_type=1,tran_amount,tran_amount*-1),0) as OTHERVAL "+
                    "from tmprpt3 WHERE loan_acct_seq in ("+grpacctstr+") order by liabilty_sub_acct,[date] ";
           			
			
			// Runs before the SELECT INTO statements, each of which creates a new table by name.
			util.droptmptables();

			tmpconstr = util.getconnectionstring(mainfrm.currentledger,true);
	
		System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(tmpconstr);
		
			conn.Open();
		
			cmd = conn.CreateCommand();
		System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();	
		// Each statement runs in order on the same command; UpdateCommand only carries the command
		// to ExecuteNonQuery.
		cmd.CommandText = sqlstr1;
		adapter.UpdateCommand =  cmd;
		adapter.UpdateCommand.ExecuteNonQuery();
        cmd.CommandText = sqlstr2;
		adapter.UpdateCommand =  cmd;
		adapter.UpdateCommand.ExecuteNonQuery();
        cmd.CommandText = sqlstr4;
		adapter.UpdateCommand =  cmd;
		adapter.UpdateCommand.ExecuteNonQuery();
        cmd.CommandText = sqlstr3;
		adapter.UpdateCommand =  cmd;
		adapter.UpdateCommand.ExecuteNonQuery();
        conn.Close();
			


		this.Cursor = Cursors.Default;

		// The report receives the connection string and tmpsql rather than data, along with the
		// report date, the range, the ledger's dba name and the alternate-colors choice.
		report = new rpt_loan_activity(rptdate.Text,startdate.Text,enddate.Text,
										mainfrm.currentledgerdba,
										"Loan Activity Report",tmpconstr,tmpsql,alternatecolors.Checked);

		MyDataSrc= new dbAutoTrack.DataReports.ExternalDataSource();

		// Field names and types must match the aliases in tmpsql; tm_seq is selected there but not
		// declared here.
		MyDataSrc.AddDataFieldSchema("TRANDATE",TypeCode.String);
		MyDataSrc.AddDataFieldSchema("liabilty_sub_acct",TypeCode.String);
		MyDataSrc.AddDataFieldSchema("loan_acct_seq",TypeCode.String);
		MyDataSrc.AddDataFieldSchema("PRINCIPLE",TypeCode.Double);
		MyDataSrc.AddDataFieldSchema("INTERESTPAID",TypeCode.Double);
		MyDataSrc.AddDataFieldSchema("INTERESTACCRUED",TypeCode.Double);
		MyDataSrc.AddDataFieldSchema("BORROWED",TypeCode.Double);
		MyDataSrc.AddDataFieldSchema("OTHERVAL",TypeCode.Double);
		

		report.DataSource = MyDataSrc;

				report.PageSetting.Margins.Left = 0.63f;
				report.PageSetting.Margins.Bottom = 0.25f;
				report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter ;

				report.Document.LicenseKey="YOUR-LICENSE-KEY";
				report.Document.LicenseHash="YOUR-LICENSE-HASH";
				
				// Generate runs after the data source and page settings are set; the previewer
				// then shows the finished document modally.
				report.Generate();

		PrintViewerRibbonStyle previewer = new PrintViewerRibbonStyle();
		previewer.PrintViewer.Document= report.Document;
        previewer.MinimizeBox = false;
        previewer.MaximizeBox = false;
		previewer.ShowDialog();
		
		}

		/// <summary>
		/// Checks only the rows that count as single accounts under the same test printbtn_Click
		/// uses, and unchecks every other row, including rows whose GROUP_SEQ equals their
		/// SEQUENCE.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach(Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
			{
				if ((row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length >0) 
					&& (row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper()))
				{
					row.BeginEdit();
					row.IsChecked=true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
                    row.IsChecked = false;
					row.EndEdit();
				}
			}
		}

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks rows with an empty GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ equals
		/// its own SEQUENCE is left unchecked here, though printbtn_Click would expand it as a
		/// group.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach(Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
			{
				if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length ==0)
				{
					row.BeginEdit();
					row.IsChecked=true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
                    row.IsChecked = false;
					row.EndEdit();
				}
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components only on an explicit dispose, then lets the base
			// form release its controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Windows Form Designer generated code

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
		/// <summary>
		/// rptdate is passed to the report as text; startdate and enddate are also written into the
		/// SQL.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;

		/// <summary>
		/// Creates and positions the controls and attaches the Load handler and the Click handlers
		/// for the All, All Groups, Clear and Generate Report buttons. The Printer Setup, Close and
		/// Preview buttons are created hidden with no handler.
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
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(180, 31);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 283);
			this.acctgrid.TabIndex = 174;
			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(502, 7);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 173;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allgroupsbtn
			// 
			this.allgroupsbtn.Location = new System.Drawing.Point(439, 7);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 172;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(394, 7);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 171;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(3, 302);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 170;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(100, 302);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 169;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(45, 271);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(96, 25);
			this.printbtn.TabIndex = 168;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(171, 302);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 167;
			this.previewbtn.Text = "P&review";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 165;
			this.label3.Text = "End Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 166;
			this.label4.Text = "Report Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(23, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 164;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(85, 83);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 163;
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(85, 57);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 162;
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(85, 31);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 161;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 160;
			this.label1.Text = "Report Period:";
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(13, 219);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 175;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// rptctl_loan_activity
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 321);
			this.Controls.Add(this.alternatecolors);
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
			this.Name = "rptctl_loan_activity";
			this.Text = "Loan Activity Report...";
			this.Load += new System.EventHandler(this.rptctl_loan_activity_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
