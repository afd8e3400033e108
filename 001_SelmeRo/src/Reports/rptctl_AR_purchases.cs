/*
 * Lets the user pick accounts or account groups and produces a purchases report over a date range.
 * On load, fillacctgrid binds the ledger's accounts into a checkable grid, and the date boxes
 * default to the current ledger period. The All, All Groups and Clear buttons change which rows
 * are checked. printbtn_Click turns the checked rows into a quoted list of account sequences and
 * builds a multi-part UNION query from that list and the dates. It passes the query and a field
 * schema to rpt_account, then shows the generated document in a modal viewer. When the start date
 * falls before the ledger's beginning date, year-suffixed history tables are also queried, then
 * dropped after the viewer closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;

using dbAutoTrack.DataReports;

namespace selmero.Reports
{
	public class rptctl_AR_purchases : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		/// <summary>
		/// Holds one row per account returned by fillacctgrid; each row's IsChecked state decides
		/// what the report includes.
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
		/// <summary>
		/// Its text is prefixed to the current time to form the report's date line.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		/// <summary>
		/// The text of this control and startdate is pasted into the query between # delimiters, so
		/// it must be text the database reads as a date.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		/// <summary>
		/// Besides its text in the query, its Value is compared with the ledger's beginning date to
		/// decide whether history tables are needed.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;


		public rptctl_AR_purchases()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		private void rptctl_AR_purchases_Load(object sender, System.EventArgs e)
		{
			// The grid is filled before the dates are set, so the account list appears even when
			// the ledger period strings are empty.
			fillacctgrid();
			this.startdate.Text=mainfrm.currentledgerbegdate;
			this.enddate.Text=mainfrm.currentledgerenddate;
			
		}


		/// <summary>
		/// Loads accounts whose numeric ACCT is at least 5000 and below 9999 and whose acct_type is
		/// 37, and binds them to the grid. The grid gets its columns from the data. All columns are
		/// hidden, then only GROUP, ACCT and SUB_ACCT are shown, and an unbound check column is
		/// added for selection.
		/// </summary>
		private void fillacctgrid()
		{
			DataSet acctstrnDataSet;
			string dbtablename = "";
			string sqlstmn = "";
			// Drops any earlier column layout so RetrieveStructure below rebuilds the columns from
			// this query's table.
			acctgrid.ClearStructure();
			dbutil dbu = new dbutil();


			OleDbCommand cmd;

			int cntr;

			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
			cnn.Open();
			cmd = cnn.CreateCommand();

			OleDbDataAdapter acctstrnDataAdapter = new OleDbDataAdapter();
			acctstrnDataSet = new DataSet();

			dbtablename = "acount";
			sqlstmn = "select * from acount where val(acct)>=5000 and val(acct)<9999 and acct_type=37";

			cmd.CommandText = sqlstmn;
			acctstrnDataAdapter.SelectCommand = cmd;

			acctstrnDataAdapter.Fill(acctstrnDataSet, dbtablename);
			DataTable dbtable = acctstrnDataSet.Tables[dbtablename];
			// The grid binds through the view manager plus DataMember, so the table name given to
			// Fill must match the DataMember name.
			acctgrid.DataSource = acctstrnDataSet.DefaultViewManager;
			acctgrid.DataMember = dbtablename;
			acctgrid.RetrieveStructure();
			// Every retrieved column starts hidden, so only the three columns set below are
			// visible; hidden columns such as GROUP_SEQ and SEQUENCE stay readable through row
			// cells.
			for (cntr = 0; cntr < acctgrid.RootTable.Columns.Count; cntr++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(cntr).Visible = false;
			}

			Janus.Windows.GridEX.GridEXColumn groupcol = acctgrid.RootTable.Columns["GROUP"];
			groupcol.Visible = true;
			groupcol.Caption = "Group";
			groupcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			groupcol.Selectable = false;

			Janus.Windows.GridEX.GridEXColumn acctcol = acctgrid.RootTable.Columns["ACCT"];
			acctcol.Visible = true;
			acctcol.Caption = "Account";
			acctcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			acctcol.Selectable = false;


			Janus.Windows.GridEX.GridEXColumn descrcol = acctgrid.RootTable.Columns["SUB_ACCT"];
			descrcol.Visible = true;
			descrcol.Caption = "Description";
			descrcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			descrcol.Selectable = false;

			// SELECTED acts as the row check box at position 0, with a header box that checks or
			// unchecks every row; the buttons and printbtn_Click read this state through
			// IsChecked.
			acctgrid.RootTable.Columns.Add("SELECTED");
			Janus.Windows.GridEX.GridEXColumn selcol = acctgrid.RootTable.Columns["SELECTED"];
			selcol.ActAsSelector = true;
			selcol.Position = 0;
			selcol.Width = 20;
			selcol.Selectable = true;
			selcol.Caption = "";
			selcol.UseHeaderSelector = true;

			acctgrid.GroupByBoxVisible = false;
			acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			acctgrid.ColumnAutoResize = true;

			acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			// Gives a selected row the same colors when the grid loses focus, so the highlight
			// does not fade.
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			cnn.Close();
			acctgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
			acctgrid.AlternatingColors = true;
			acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;


		}


		/// <summary>
		/// Builds the account filter from the checked rows, assembles the SQL, generates the report
		/// and shows it. The history-table setup happens before generation and the drops happen
		/// after the modal viewer closes, so the tables exist for the whole time the report reads
		/// them.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			string connectionstring = "";
			dbutil dbu = new dbutil();
			dbAutoTrack.DataReports.dbATReport tagrpt;
			dbAutoTrack.DataReports.ExternalDataSource ds;
			string sqlstmn = "";
			string p1text = "";
			string showacctlist = "";
			int rowindex;

			// The busy cursor is put back to default on the early return below and again after
			// generation.
			this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

			//grabbing rowindex, so we can restore the row selected before report generation.
			rowindex = acctgrid.Row;

			foreach (Janus.Windows.GridEX.GridEXRow selrow in acctgrid.GetRows())
			{
				if (selrow.IsChecked == true)
				{
					// A row counts as a single account when GROUP_SEQ is non-blank and differs
					// from its own SEQUENCE, ignoring case. Any other row counts as a group and is
					// expanded into its accounts.
					if ((selrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0) && (selrow.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != selrow.Cells["SEQUENCE"].Value.ToString().ToUpper()))
					{
						if (showacctlist.Length == 0)
						{
							// Each sequence becomes a SQL string literal with any single quote
							// doubled; for example, sequences A1 and O'B build the list
							// 'A1','O''B'.
							showacctlist = "'" + selrow.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
						else
						{
							showacctlist = showacctlist + ",'" + selrow.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
					}
					else
					{
						// A checked group adds every account sequence that dbutil returns for it;
						// a null entry is added as an empty literal.
						foreach (string accts in dbu.getacctlistforgroup(selrow.Cells["SEQUENCE"].Value.ToString().Trim()))
						{
							if (showacctlist.Length == 0)
							{
								showacctlist = "'" + (accts ?? "").Replace("'", "''") + "'";
							}
							else
							{
								showacctlist = showacctlist + ",'" + (accts ?? "").Replace("'", "''") + "'";
							}
						}
					}
				}
			}
				
			// With nothing selected, the IN list would be empty, so the user is warned and no
			// query runs.
			if (showacctlist.Length == 0)
			{
				showacctlist = "''";
				this.Cursor = Cursors.Default;
				MessageBox.Show("No Accounts are selected", "NOTICE");
				return;
			}
			acctgrid.Row=rowindex;


			p1text="AR Purchases";
			// The first part takes amounts from detail lines whose own account is selected and
			// sums quantities from the joined INVENTRYTRN rows. A line flagged DEBITCREDI is
			// negated, so 100 becomes -100. BEGBAL and ENDBAL are constant zeros that only fill
			// report fields.
			sqlstmn="select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, " + System.Environment.NewLine +
				"SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM, " + System.Environment.NewLine +
				"TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, " + System.Environment.NewLine +
				"ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, " + System.Environment.NewLine +
				"TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(INVENTRYTRN.QUANTITY) as TRN_QTY, " + System.Environment.NewLine +
				"'ACOUNT' AS ACCTTABLE " + System.Environment.NewLine +
				"from TRANMSTR,TRANDETL,ACOUNT,INVENTRYTRN " + System.Environment.NewLine +
				"WHERE ACOUNT.ACCT_TYPE<>36 AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND " + System.Environment.NewLine +
				"INVENTRYTRN.TD_SEQ=TRANDETL.SEQUENCE AND " + System.Environment.NewLine +
				"ACOUNT.[SEQUENCE] in (" + showacctlist + ") AND " + System.Environment.NewLine +
				"TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND " + System.Environment.NewLine +
				"(val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 AND val(ACCT_TYPE)<>31) " + System.Environment.NewLine +
				"AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " + System.Environment.NewLine;

			sqlstmn=sqlstmn + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, " + System.Environment.NewLine +
				"TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] " + System.Environment.NewLine +
				"order by ACOUNT.ACCT ";

			// The second part matches the selected account on the transaction header's ACCT_SEQ
			// instead. Signs follow the first part only when TRANS_TYPE is 2; otherwise a
			// DEBITCREDI line of 100 gives +100. Quantity comes from TRANDETL itself.
			sqlstmn=sqlstmn + "UNION " + System.Environment.NewLine +
				"select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, " + System.Environment.NewLine +
				"SUM(iif(TRANMSTR.TRANS_TYPE=2,iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT) ,iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT,TRANDETL.AMOUNT*-1) )) AS TRNAMTSUM, " + System.Environment.NewLine +
				"TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, " + System.Environment.NewLine +
				"ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, " + System.Environment.NewLine +
				"TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, " + System.Environment.NewLine +
				"'ACOUNT' AS ACCTTABLE " + System.Environment.NewLine +
				"from TRANMSTR,TRANDETL,ACOUNT " + System.Environment.NewLine +
				"WHERE ACOUNT.ACCT_TYPE<>36 AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND " + System.Environment.NewLine +
				"ACOUNT.[SEQUENCE] in (" + showacctlist + ") AND " + System.Environment.NewLine +
				"TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND " + System.Environment.NewLine +
				"(val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 AND val(ACCT_TYPE)<>31) " + System.Environment.NewLine +
				"AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ";

			sqlstmn=sqlstmn + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, " + System.Environment.NewLine +
				"TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] " + System.Environment.NewLine;
				
				
			// The right side is evaluated before the assignment, so the third part is the whole
			// two-part text, upper-cased, with every TRANDETL name switched to LVSTKTRN. That
			// includes the join to INVENTRYTRN.
			sqlstmn=sqlstmn + "UNION " + System.Environment.NewLine +
				sqlstmn.ToUpper().Replace("TRANDETL","LVSTKTRN");


			dbu.debugmessage(sqlstmn);

			string htable="";
			// The start date is compared with the ledger's beginning date, which is parsed with
			// the invariant culture. An earlier start selects the start date's year as the suffix
			// for the history tables.
			if(startdate.Value<DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
			{
				htable=startdate.Value.Year.ToString();
				dbu.copyhistorytable(htable,"TRANMSTR");
				dbu.copyhistorytable(htable,"TRANDETL");
				dbu.copyhistorytable(htable,"LVSTKTRN");
				dbu.copyhistorytable(htable,"ACOUNT");
				// The whole query is repeated with each table name given the suffix __<year>. The
				// 'ACOUNT' literal becomes ACOUNT__<year> too, so history rows report the suffixed
				// name in ACCTTABLE. A single ORDER BY then closes the combined statement.
				string tmpstmn="UNION " + sqlstmn.ToUpper();
				tmpstmn=tmpstmn.ToUpper().Replace("TRANMSTR", "TRANMSTR__" + htable);
				tmpstmn=tmpstmn.ToUpper().Replace("ACOUNT", "ACOUNT__" + htable);
				tmpstmn=tmpstmn.ToUpper().Replace("TRANDETL", "TRANDETL__" + htable);
				tmpstmn=tmpstmn.ToUpper().Replace("LVSTKTRN", "LVSTKTRN__" + htable);
				sqlstmn=sqlstmn + " " + tmpstmn + " order by ACOUNT.ACCT ";
			}
			else
			{
				sqlstmn=sqlstmn + "order by ACOUNT.ACCT ";
			}

			dbu.debugmessage(sqlstmn);
			connectionstring=dbu.getconnectionstring(mainfrm.currentledger,true);
			// The title, period, ledger name, connection string and finished SQL go to
			// rpt_account, which runs the query itself. The report date line joins the rptdate
			// text and the current time in long time format.
			tagrpt=new rpt_account(rptdate.Text + " " + DateTime.Now.ToString("T"), startdate.Text, enddate.Text, mainfrm.currentledgerdba,p1text + " Report", connectionstring, sqlstmn, alternatecolors.Checked,false,"");		
			ds=new dbAutoTrack.DataReports.ExternalDataSource();

			// These names and types must match the aliases the query produces; TRN_QTY, TRNAMTSUM
			// and the two balances are read as doubles.
			ds.AddDataFieldSchema("TRNACCTNAME", TypeCode.String);
			ds.AddDataFieldSchema("TRNDATE", TypeCode.String);
			ds.AddDataFieldSchema("TRNNUM", TypeCode.String);
			ds.AddDataFieldSchema("TRNVENDOR", TypeCode.String);
			ds.AddDataFieldSchema("TRN_QTY", TypeCode.Double);
			ds.AddDataFieldSchema("TRNAMTSUM", TypeCode.Double);
			ds.AddDataFieldSchema("TRNMEMO", TypeCode.String);
			ds.AddDataFieldSchema("BEGBAL", TypeCode.Double);
			ds.AddDataFieldSchema("ENDBAL", TypeCode.Double);
			ds.AddDataFieldSchema("ACCTSEQ", TypeCode.String);
			ds.AddDataFieldSchema("ACCTTABLE", TypeCode.String);


			tagrpt.DataSource=ds;
			tagrpt.PageSetting.Margins.Left=.25f;
			tagrpt.PageSetting.Margins.Top=.25f;
			tagrpt.PageSetting.PaperKind=System.Drawing.Printing.PaperKind.Letter;                  
			tagrpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			tagrpt.Document.LicenseHash = "YOUR-LICENSE-HASH";                      
			tagrpt.Generate();

			this.Cursor = Cursors.Default;
			rpt_viewer rview;
			rview=new rpt_viewer();
			rview.printViewer1.Document=tagrpt.Document;
			rview.MinimizeBox=false;
			rview.MaximizeBox=false;
			// ShowDialog blocks until the viewer closes, so the drops below run only after the
			// user is done with the report.
			rview.ShowDialog();
			// This repeats the earlier date test so that the same year-suffixed tables copied
			// above are dropped.
			if(startdate.Value<DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
			{
				dbu.droptable("trandetl__" + htable, connectionstring);
				dbu.droptable("tranmstr__" + htable, connectionstring);
				dbu.droptable("acount__" + htable, connectionstring);
				dbu.droptable("lvstktrn__" + htable, connectionstring);
			}
		}

		/// <summary>
		/// Checks every row that the report would treat as a single account and unchecks every
		/// group row, using the same GROUP_SEQ test as printbtn_Click.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
			{
				if(row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=row.Cells["SEQUENCE"].Value.ToString().ToUpper())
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

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks only rows with a blank GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ
		/// equals its own SEQUENCE is left unchecked here, even though printbtn_Click would expand
		/// it as a group.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
			{
				if(row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length==0)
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
		/// Disposes the designer's component container when disposing is true, then lets the base
		/// form release its resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and places the controls and sets the labels and form size. It attaches Click
		/// handlers only to Generate Report, All, All Groups and Clear, and attaches the Load
		/// handler that fills the grid on first show.
		/// </summary>
		private void InitializeComponent()
		{
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(17, 216);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 207;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(184, 28);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(367, 283);
            this.acctgrid.TabIndex = 206;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(506, 4);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 205;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allgroupsbtn
            // 
            this.allgroupsbtn.Location = new System.Drawing.Point(443, 4);
            this.allgroupsbtn.Name = "allgroupsbtn";
            this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
            this.allgroupsbtn.TabIndex = 204;
            this.allgroupsbtn.Text = "All Groups";
            this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(398, 4);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 203;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(7, 299);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 202;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ptrsetupbtn.Visible = false;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(104, 299);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 201;
            this.closebtn.Text = "&Close";
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.closebtn.Visible = false;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(49, 268);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 25);
            this.printbtn.TabIndex = 200;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(175, 299);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 199;
            this.previewbtn.Text = "P&review";
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.previewbtn.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 197;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 198;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(89, 80);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 195;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(89, 54);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 194;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(89, 28);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 193;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "Report Period:";
            // 
            // rptctl_AR_purchases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 321);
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
            this.Name = "rptctl_AR_purchases";
            this.Text = "AR Purchase Report";
            this.Load += new System.EventHandler(this.rptctl_AR_purchases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
