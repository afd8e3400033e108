/*
 * Lets the user pick an account type and a set of account groups, then builds and shows a group
 * account report for them. On load, the form fills the type list from the ledger database, and
 * changing the type reloads the grid with that type's ungrouped rows. Each grid row has a check
 * box. On Generate Report, the checked rows are turned into a quoted list of SEQUENCE values. A
 * first SQL step writes matching transaction amounts into TMPRPT1, and a second query string that
 * totals TMPRPT1 per sub account or per group is passed, with the connection string, to the report
 * object shown in a modal viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace selmero.Reports
{
	/// <summary>
	/// Every database call opens its own connection from
	/// acc.getconnectionstring(mainfrm.currentledger, true) and closes it in the same method, so no
	/// connection is kept between handlers.
	/// </summary>
	public class rptctl_group_account : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Its position picks the queries in fillacctgrid and printbtn_Click, while its bound value
		/// (the accttypes id) drives the inclmktval switch.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox accttypelist;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private Janus.Windows.EditControls.UIGroupBox formatbox;
		private Janus.Windows.EditControls.UIRadioButton formatsummary;
		private System.Windows.Forms.Label label10;
        /// <summary>
        /// Checked and enabled from the selected type id in accttypelist_SelectedIndexChanged;
        /// printbtn_Click does not read it.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox inclmktval;
		private Janus.Windows.EditControls.UIRadioButton formatdetail;
        private Janus.Windows.EditControls.UICheckBox alternatecolors;
		/// <summary>
		/// Rows come from fillacctgrid; the hidden SEQUENCE and GROUP_SEQ cells and the SELECTED
		/// check state are what the All button and printbtn_Click read.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private System.ComponentModel.IContainer components;

		public rptctl_group_account()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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

		/// <summary>
		/// Sets the default format, loads the type list, then copies the current ledger's begin and
		/// end dates into the period boxes as text.
		/// </summary>
		private void rptctl_group_account_Load(object sender, System.EventArgs e)
		{
			// printbtn_Click chooses the detail or summary SQL from this radio button, so detail
			// is the default.
			formatdetail.Checked = true;
			fillaccttypelist();
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
			return;
		}

		/// <summary>
		/// Loads only the accttypes rows with parentid 0 and binds them, showing the type column
		/// and returning id as the value.
		/// </summary>
		private void fillaccttypelist()
		{
			dbutil acc = new dbutil();
            OleDbConnection conn = new OleDbConnection(acc.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();

			string sql="select * from accttypes where parentid=0";
			OleDbCommand cmd1 = conn.CreateCommand();
			cmd1.CommandText = sql;
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			myDataAdapter.SelectCommand = cmd1;
			DataSet myDataSet = new DataSet();
			string mytable = "accttypes";
			myDataAdapter.Fill(myDataSet, mytable);

			DataTable tbl1 = myDataSet.Tables[mytable];

			// The list binds through the DataSet's view manager, so DataMember must name the table
			// filled just above.
			accttypelist.DataSource = myDataSet.DefaultViewManager;
			accttypelist.DataMember = "accttypes";
			accttypelist.DisplayMember  = "type"; 
			accttypelist.ValueMember  = "id"; 
			conn.Close();
			// If the query returns no rows, nothing is selected and the grid is not loaded.
			if (accttypelist.Items.Count > 0)
			{
				accttypelist.SelectedIndex = 0;
			}
			return;
		}

		/// <summary>
		/// Rebuilds the grid for the type at the list's current position, showing the Group and
		/// Account columns plus a check box column.
		/// </summary>
		private void fillacctgrid()
		{
			DataSet mydataset=new DataSet();
			string mytable="";
			string mysql="";
			acctgrid.ClearStructure();

			dbutil acc = new dbutil();
            OleDbConnection conn = new OleDbConnection(acc.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd1 = conn.CreateCommand();
			OleDbDataAdapter mydataadapter=new OleDbDataAdapter();
			mydataset = new DataSet();
			// The case is picked by list position, not by id, so the row order of the accttypes
			// query must line up with these six cases.
			switch (accttypelist.SelectedIndex)
			{
				case 0:
					// Each case keeps only rows whose GROUP_SEQ is empty or NULL, so the grid
					// lists group rows rather than the accounts inside them.
					mytable = "assets where LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL ";
					break;
				case 1:
					mytable = "liabilty where LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL ";
					break;
				case 2:
					mytable = "equity where LEN(GROUP_SEQ) =0  OR [GROUP_SEQ] IS NULL";
					break;
				case 3:
					// The parentheses keep the GROUP_SEQ test inside the AND chain; without them,
					// a row with NULL GROUP_SEQ would match whatever its ACCT value.
					mytable = "acount where val(ACCT)>=4000 and val(ACCT)<=4999 and ACCT_TYPE<>14 and (LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL) ";
					break;
				case 4:
					mytable = "acount where val(ACCT)>=5000 and val(ACCT)<=9999 and ACCT_TYPE<>36 and val(ACCT_TYPE)<>30 and (LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL) ";
					break;
				case 5:
					mytable = "acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30 and (LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL) ";
					break;
			}

			// The where fragment doubles as the DataSet table name. For index 0 the command is
			// "select * from assets where LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL  order by
			// acct", and the table and DataMember are named by the whole fragment.
			mysql="select * from " + mytable + " order by acct";
			cmd1.CommandText = mysql;
			mydataadapter.SelectCommand = cmd1;
			mydataadapter.Fill(mydataset, mytable);
			DataTable mytabl1 = mydataset.Tables[mytable];


			acctgrid.DataSource = mydataset.DefaultViewManager;
			acctgrid.DataMember  = mytable; 
			acctgrid.RetrieveStructure();
			// All columns are hidden first, then only GROUP and ACCT are shown again. Hidden
			// columns such as SEQUENCE and GROUP_SEQ still hold values in each row's cells.
			for (int x=0;x<acctgrid.RootTable.Columns.Count;x++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(x).Visible=false;
			}
			// The indexer needs a GROUP and an ACCT column in every table the switch can query.
			Janus.Windows.GridEX.GridEXColumn mycol1=acctgrid.RootTable.Columns["GROUP"];
			mycol1.Visible=true;
			mycol1.Caption="Group";
			mycol1.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeader;
			mycol1.Selectable=false;

			Janus.Windows.GridEX.GridEXColumn mycol2=acctgrid.RootTable.Columns["ACCT"];
			mycol2.Visible=true;
			mycol2.Caption="Account";
			mycol2.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeader;
			mycol2.Selectable=false;
			
			// An unbound column acting as the row selector gives each row a check box; its state
			// is read back through GridEXRow.IsChecked.
			acctgrid.RootTable.Columns.Add("SELECTED");
			Janus.Windows.GridEX.GridEXColumn mycol3=acctgrid.RootTable.Columns["SELECTED"];
			mycol3.ActAsSelector=true;
			mycol3.Position=0;
			mycol3.Width=20;
			mycol3.Selectable = true;
			mycol3.Caption = "";
            mycol3.UseHeaderSelector = false;

			
			acctgrid.GroupByBoxVisible=false;
			acctgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeader;
			acctgrid.ColumnAutoResize=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			// Copying the selected colors into the inactive style keeps selected rows looking the
			// same after the grid loses focus.
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			// The connection can close here because the adapter has already copied the rows into
			// mydataset.
			conn.Close();

			acctgrid.GridLines=Janus.Windows.GridEX.GridLines.Both;
			acctgrid.AlternatingColors=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
			return;
		}

		/// <summary>
		/// Checks each row whose GROUP_SEQ text is empty after trimming and unchecks the rest. A
		/// DBNull cell converts to an empty string, so a NULL GROUP_SEQ counts as empty. With the
		/// queries above, every loaded row is one of these.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXRow mygridrow in acctgrid.GetRows())
			{
				if (mygridrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
				{
					mygridrow.BeginEdit();
					mygridrow.IsChecked=true;
					mygridrow.EndEdit();
				}
				else
				{
					mygridrow.BeginEdit();
					mygridrow.IsChecked=false;
					mygridrow.EndEdit();
				}
			}
			return;
		}

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			acctgrid.UnCheckAllRecords();
			return;
		}

		/// <summary>
		/// The grid is reloaded first, then inclmktval is set from the selected id. Id "1" checks
		/// and enables it, ids "2" to "6" clear and disable it, and any other id clears it but
		/// leaves it enabled.
		/// </summary>
		private void accttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			fillacctgrid();
			switch (accttypelist.SelectedValue.ToString())
			{
				case "1":
					inclmktval.Checked=true;
					inclmktval.Enabled=true;
					break;
				case "2":
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "3":
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "4":
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "5":
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "6":
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
                    break;
                default:
                    inclmktval.Checked = false;
                    inclmktval.Enabled = true;
                    break;
			}
			return;
		}

		/// <summary>
		/// Builds the account list from the checked rows, picks the SQL pair for the type and
		/// format, runs the first step into TMPRPT1, then hands the second query to the report and
		/// shows it.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			dbutil acc =new dbutil();
			acc.droptmptables();

			string constring;
            OleDbConnection conn;
			OleDbDataAdapter myDataAdapter;
			OleDbCommand cmd1;

			string sql_1="";
			string sql_1a="";
			string sql_2="";
			string rpttitle="";
			string myacctlist="";
			bool datefilter=false;

			// The grid's current row is saved here and put back after the checked rows have been
			// read.
			int currentrow = acctgrid.Row;
			foreach (Janus.Windows.GridEX.GridEXRow mygridrow in acctgrid.GetRows())
			{
				if (mygridrow.IsChecked)
				{
					// A row with empty GROUP_SEQ adds its own SEQUENCE. Any other row adds each
					// value from acc.getacctlistforgroup. Each value is quoted with single quotes
					// doubled, so SEQUENCE 12 and O'B yield '12','O''B' for the IN list.
					if (mygridrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
					{
						if (myacctlist.Length == 0)
						{
							myacctlist = "'" + mygridrow.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
						else
						{
							myacctlist = myacctlist + ",'" + mygridrow.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
					}
					else
					{
						string[] myacctarray = acc.getacctlistforgroup(mygridrow.Cells["SEQUENCE"].Value.ToString().Trim());
						foreach (string str in myacctarray)
						{
							if (myacctlist.Length == 0)
							{
								myacctlist = "'" + str.Replace("'", "''") + "'";
							}
							else
							{
								myacctlist = myacctlist + ",'" + str.Replace("'", "''") + "'";
							}
						}
					}
				}
			}

			// With nothing checked, the handler stops before any query runs.
			if (myacctlist.Length == 0)
			{
                MessageBox.Show("No Accounts are selected", "NOTICE");
				return;
			}

			acctgrid.Row = currentrow;


			// Detail SQL puts one TMPRPT1 row per transaction of each account whose GROUP_SEQ is
			// in the list. An amount of 50 becomes TRNINC 50 and TRNDEC 0 when trans_type is 2,
			// otherwise TRNINC 0 and TRNDEC -50. sql_2 then joins GROUP_SEQ back to the group
			// row's SEQUENCE and sums per sub account.
			switch (accttypelist.SelectedIndex)
			{
				case 0:
					rpttitle="Asset";
					if (formatdetail.Checked)
					{
						sql_1="select ASSETS.[SEQUENCE] AS ACCT_SEQ,ASSETS.ACCT,ASSETS.SUB_ACCT,ASSETS.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,ASSETS WHERE ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ASSETS.GROUP_SEQ in (" + myacctlist + ") order by ASSETS.SUB_ACCT ";
						sql_2="select 'ASSETS' AS ACCTTABLE,TMPRPT1.ACCT_SEQ AS ACCTSEQ,TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT AS TRNSUBACCT,ASSETS.[ACCT] & '-' & ASSETS.[GROUP] AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ASSETS WHERE ASSETS.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by TMPRPT1.ACCT_SEQ,TMPRPT1.ACCT,TMPRPT1.SUB_ACCT,ASSETS.ACCT,ASSETS.[GROUP] order by ASSETS.[ACCT] & '-' & ASSETS.[GROUP],TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT ";
					}
					else
					{
						// Summary SQL groups by GROUP_SEQ and trans_type. Type-2 amounts 10, 20
						// and 30 plus one other-type amount 5 give rows (60, 0) and (0, -5), which
						// sql_2 sums to (60, -5) for that group.
						sql_1="select ASSETS.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,ASSETS WHERE ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ASSETS.GROUP_SEQ in (" + myacctlist + ") group by ASSETS.[GROUP_SEQ],TRANMSTR.trans_type ";
						// ACCTSEQ and TRNGROUP are a single space so the summary still returns
						// every field the report schema declares.
						sql_2="select 'ASSETS' AS ACCTTABLE,' ' AS ACCTSEQ,ASSETS.ACCT & ' - ' & ASSETS.[GROUP] AS TRNSUBACCT,' ' AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ASSETS WHERE ASSETS.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by ASSETS.[ACCT],ASSETS.ACCT & ' - ' & ASSETS.[GROUP] order by ASSETS.[ACCT] ";
					}
					break;
				case 1:
					rpttitle="Liability";
					if (formatdetail.Checked)
					{
						sql_1="select LIABILTY.[SEQUENCE] AS ACCT_SEQ,LIABILTY.ACCT,LIABILTY.SUB_ACCT,LIABILTY.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,LIABILTY WHERE LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND LIABILTY.GROUP_SEQ in (" + myacctlist + ") order by LIABILTY.SUB_ACCT ";
						sql_2="select 'LIABILTY' AS ACCTTABLE,TMPRPT1.ACCT_SEQ AS ACCTSEQ,TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT AS TRNSUBACCT,LIABILTY.[ACCT] & '-' & LIABILTY.[GROUP] AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,LIABILTY WHERE LIABILTY.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by TMPRPT1.ACCT_SEQ,TMPRPT1.ACCT,TMPRPT1.SUB_ACCT,LIABILTY.ACCT,LIABILTY.[GROUP] order by LIABILTY.[ACCT] & '-' & LIABILTY.[GROUP],TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT ";
					}
					else
					{
						sql_1="select LIABILTY.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,LIABILTY WHERE LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND LIABILTY.GROUP_SEQ in (" + myacctlist + ") group by LIABILTY.[GROUP_SEQ],TRANMSTR.trans_type ";
						sql_2="select 'LIABILTY' AS ACCTTABLE,' ' AS ACCTSEQ,LIABILTY.ACCT & ' - ' & LIABILTY.[GROUP] AS TRNSUBACCT,' ' AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,LIABILTY WHERE LIABILTY.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by LIABILTY.[ACCT],LIABILTY.ACCT & ' - ' & LIABILTY.[GROUP] order by LIABILTY.[ACCT] ";
					}
					break;
				case 2:
					rpttitle="Equity";
					if (formatdetail.Checked)
					{
						sql_1="select EQUITY.[SEQUENCE] AS ACCT_SEQ,EQUITY.ACCT,EQUITY.SUB_ACCT,EQUITY.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,EQUITY WHERE EQUITY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND EQUITY.GROUP_SEQ in (" + myacctlist + ") order by EQUITY.SUB_ACCT ";
						sql_2="select 'EQUITY' AS ACCTTABLE,TMPRPT1.ACCT_SEQ AS ACCTSEQ,TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT AS TRNSUBACCT,EQUITY.[ACCT] & '-' & EQUITY.[GROUP] AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,EQUITY WHERE EQUITY.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by TMPRPT1.ACCT_SEQ,TMPRPT1.ACCT,TMPRPT1.SUB_ACCT,EQUITY.ACCT,EQUITY.[GROUP] order by EQUITY.[ACCT] & '-' & EQUITY.[GROUP],TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT ";
					}
					else
					{
						sql_1="select EQUITY.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,EQUITY WHERE EQUITY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND EQUITY.GROUP_SEQ in (" + myacctlist + ") group by EQUITY.[GROUP_SEQ],TRANMSTR.trans_type ";
						sql_2="select 'EQUITY' AS ACCTTABLE,' ' AS ACCTSEQ,EQUITY.ACCT & ' - ' & EQUITY.[GROUP] AS TRNSUBACCT,' ' AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,EQUITY WHERE EQUITY.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by EQUITY.[ACCT],EQUITY.ACCT & ' - ' & EQUITY.[GROUP] order by EQUITY.[ACCT] ";
					}
					break;
				case 3:
					rpttitle="Income";
					// The income and expense queries have two ? markers. OleDb fills them by
					// position, so the start date parameter must be added before the end date.
					datefilter=true;
					if (formatdetail.Checked)
					{
						// sql_1 creates TMPRPT1 from amounts on TRANDETL lines tied to TRANMSTR by
						// TM_SEQ. sql_1a then appends amounts from TRANMSTR rows whose own
						// ACCT_SEQ is a listed account. sql_1 must run first because it creates
						// the table.
						sql_1="select ACOUNT.[SEQUENCE] AS ACCT_SEQ,ACOUNT.ACCT,ACOUNT.SUB_ACCT,ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANDETL.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANDETL.amount*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,TRANDETL,ACOUNT WHERE TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) order by ACOUNT.SUB_ACCT ";
						sql_1a="insert into TMPRPT1 select ACOUNT.[SEQUENCE] AS ACCT_SEQ,ACOUNT.ACCT,ACOUNT.SUB_ACCT,ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC from TRANMSTR,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) order by ACOUNT.SUB_ACCT ";
						sql_2="select 'ACOUNT' AS ACCTTABLE,TMPRPT1.ACCT_SEQ AS ACCTSEQ,TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT AS TRNSUBACCT,ACOUNT.[ACCT] & '-' & ACOUNT.[GROUP] AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ACOUNT WHERE ACOUNT.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by TMPRPT1.ACCT_SEQ,TMPRPT1.ACCT,TMPRPT1.SUB_ACCT,ACOUNT.ACCT,ACOUNT.[GROUP] order by ACOUNT.[ACCT] & '-' & ACOUNT.[GROUP],TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT ";
					}
					else
					{
						sql_1="select ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,TRANDETL,ACOUNT WHERE TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) group by ACOUNT.[GROUP_SEQ],TRANMSTR.trans_type ";
						sql_1a="insert into TMPRPT1 select ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC from TRANMSTR,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) group by ACOUNT.[GROUP_SEQ],TRANMSTR.trans_type ";
						sql_2="select 'ACOUNT' AS ACCTTABLE,' ' AS ACCTSEQ,ACOUNT.ACCT & ' - ' & ACOUNT.[GROUP] AS TRNSUBACCT,' ' AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ACOUNT WHERE ACOUNT.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by ACOUNT.[ACCT],ACOUNT.ACCT & ' - ' & ACOUNT.[GROUP] order by ACOUNT.[ACCT] ";
					}
					break;
				case 4:
					rpttitle="Expense";
					datefilter=true;
					if (formatdetail.Checked)
					{
						// Expense has no sql_1a, so it stays empty and the insert step below is
						// skipped.
						sql_1="select ACOUNT.[SEQUENCE] AS ACCT_SEQ,ACOUNT.ACCT,ACOUNT.SUB_ACCT,ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,TRANDETL.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANDETL.amount*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,TRANDETL,ACOUNT WHERE TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) order by ACOUNT.SUB_ACCT ";
						sql_2="select 'ACOUNT' AS ACCTTABLE,TMPRPT1.ACCT_SEQ AS ACCTSEQ,TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT AS TRNSUBACCT,ACOUNT.[ACCT] & '-' & ACOUNT.[GROUP] AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ACOUNT WHERE ACOUNT.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by TMPRPT1.ACCT_SEQ,TMPRPT1.ACCT,TMPRPT1.SUB_ACCT,ACOUNT.ACCT,ACOUNT.[GROUP] order by ACOUNT.[ACCT] & '-' & ACOUNT.[GROUP],TMPRPT1.ACCT & '-' & TMPRPT1.SUB_ACCT ";
					}
					else
					{
						sql_1="select ACOUNT.[GROUP_SEQ], iif(TRANMSTR.trans_type=2,sum(TRANMSTR.amount),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,sum(TRANMSTR.amount)*-1,0)  AS TRNDEC into TMPRPT1 from TRANMSTR,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.GROUP_SEQ in (" + myacctlist + ") AND (TRANMSTR.[DATE] BETWEEN ? AND ?) group by ACOUNT.[GROUP_SEQ],TRANMSTR.trans_type ";
						sql_2="select 'ACOUNT' AS ACCTTABLE,' ' AS ACCTSEQ,ACOUNT.ACCT & ' - ' & ACOUNT.[GROUP] AS TRNSUBACCT,' ' AS TRNGROUP,SUM(TMPRPT1.TRNINC) AS TRNINC,SUM(TMPRPT1.TRNDEC) AS TRNDEC from TMPRPT1,ACOUNT WHERE ACOUNT.[SEQUENCE]=TMPRPT1.GROUP_SEQ group by ACOUNT.[ACCT],ACOUNT.ACCT & ' - ' & ACOUNT.[GROUP] order by ACOUNT.[ACCT] ";
					}
					break;
				// Index 5 ends the handler here with no query run and no report shown.
				case 5:
					return;
			}

			// This drop call comes right before the SELECT ... INTO that creates TMPRPT1.
			acc.droptmptables();
			constring=acc.getconnectionstring(mainfrm.currentledger, true);
            conn = new OleDbConnection(constring);
			conn.Open();
			cmd1 = conn.CreateCommand();
			// Both sql_1 and sql_1a reuse cmd1, so the same two date values fill the ? markers in
			// each.
			if (datefilter)
			{
				cmd1.Parameters.Add("@startdate", OleDbType.Date).Value = startdate.Value;
				cmd1.Parameters.Add("@enddate", OleDbType.Date).Value = enddate.Value;
			}
			myDataAdapter = new OleDbDataAdapter();
			cmd1.CommandText = sql_1;
			// The adapter only holds the command; ExecuteNonQuery runs it directly, and no DataSet
			// is filled.
			myDataAdapter.UpdateCommand=cmd1;
			myDataAdapter.UpdateCommand.ExecuteNonQuery();
			if (sql_1a != "")
			{
				cmd1.CommandText = sql_1a;
				myDataAdapter.InsertCommand=cmd1;
				myDataAdapter.InsertCommand.ExecuteNonQuery();
			}
			conn.Close();

			// sql_2 is not run here; it goes to the report constructor with the connection string,
			// the date box texts, mainfrm.currentledgerdba, the title and the color option.
			selmero.Reports.rpt_group_account myrpt = new selmero.Reports.rpt_group_account(rptdate.Text,startdate.Text,enddate.Text,mainfrm.currentledgerdba,rpttitle + " Group Account Report",constring,sql_2,alternatecolors.Checked);
			// These field names and types match the aliases in every sql_2, so renaming an alias
			// there means changing it here too.
			dbAutoTrack.DataReports.ExternalDataSource myDataSource = new dbAutoTrack.DataReports.ExternalDataSource();
			myDataSource.AddDataFieldSchema("TRNGROUP", TypeCode.String);
			myDataSource.AddDataFieldSchema("TRNSUBACCT", TypeCode.String);
			myDataSource.AddDataFieldSchema("ACCTSEQ", TypeCode.String);
			myDataSource.AddDataFieldSchema("ACCTTABLE", TypeCode.String);
			myDataSource.AddDataFieldSchema("TRNINC", TypeCode.Decimal);
			myDataSource.AddDataFieldSchema("TRNDEC", TypeCode.Decimal);
			myrpt.DataSource=myDataSource;

			myrpt.PageSetting.Margins.Left = 0.75F;				
			myrpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

			myrpt.Document.LicenseKey="XXXX-XXXX-XXXX";
			myrpt.Document.LicenseHash="%LICENSE_HASH_PLACEHOLDER%";
			// Generate runs before the viewer opens. ShowDialog blocks, so the final drop call
			// runs only after the viewer is closed.
			myrpt.Generate();
			rpt_viewer printviewer = new rpt_viewer();
			printviewer.printViewer1.Document=myrpt.Document;
			printviewer.MinimizeBox=false;
			printviewer.MaximizeBox=false;	
			printviewer.ShowDialog();
			acc.droptmptables();
			return;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
            this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
            this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.accttypelist = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.inclmktval = new Janus.Windows.EditControls.UICheckBox();
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
            this.formatbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(192, 35);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(289, 235);
            this.acctgrid.TabIndex = 87;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(436, 7);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 86;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(391, 7);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 85;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(8, 255);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 84;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.Visible = false;
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(105, 255);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 83;
            this.closebtn.Text = "&Close";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(58, 224);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(91, 25);
            this.printbtn.TabIndex = 82;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(176, 255);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 81;
            this.previewbtn.Text = "P&review";
            this.previewbtn.Visible = false;
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // formatbox
            // 
            this.formatbox.Controls.Add(this.formatdetail);
            this.formatbox.Controls.Add(this.formatsummary);
            this.formatbox.Controls.Add(this.label10);
            this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.formatbox.Location = new System.Drawing.Point(13, 113);
            this.formatbox.Name = "formatbox";
            this.formatbox.Size = new System.Drawing.Size(173, 54);
            this.formatbox.TabIndex = 80;
            this.formatbox.Visible = false;
            // 
            // formatdetail
            // 
            this.formatdetail.Location = new System.Drawing.Point(64, 1);
            this.formatdetail.Name = "formatdetail";
            this.formatdetail.Size = new System.Drawing.Size(93, 22);
            this.formatdetail.TabIndex = 31;
            this.formatdetail.Text = "Detail";
            // 
            // formatsummary
            // 
            this.formatsummary.Location = new System.Drawing.Point(64, 21);
            this.formatsummary.Name = "formatsummary";
            this.formatsummary.Size = new System.Drawing.Size(93, 22);
            this.formatsummary.TabIndex = 30;
            this.formatsummary.Text = "Summary";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 79;
            this.label10.Text = "Format:";
            // 
            // accttypelist
            // 
            this.accttypelist.Location = new System.Drawing.Point(273, 7);
            this.accttypelist.Name = "accttypelist";
            this.accttypelist.Size = new System.Drawing.Size(97, 20);
            this.accttypelist.TabIndex = 78;
            this.accttypelist.SelectedIndexChanged += new System.EventHandler(this.accttypelist_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Account Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 76;
            this.label4.Text = "Report Date:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "End Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(82, 83);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 73;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(82, 57);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 72;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(82, 31);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Report Period:";
            // 
            // inclmktval
            // 
            this.inclmktval.Location = new System.Drawing.Point(13, 162);
            this.inclmktval.Name = "inclmktval";
            this.inclmktval.Size = new System.Drawing.Size(161, 23);
            this.inclmktval.TabIndex = 88;
            this.inclmktval.Text = "Include Mkt Val Transactions";
            this.inclmktval.Visible = false;
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(13, 182);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 89;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // rptctl_group_account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 274);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.inclmktval);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.formatbox);
            this.Controls.Add(this.accttypelist);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_group_account";
            this.Text = "Group Account Report...";
            this.Load += new System.EventHandler(this.rptctl_group_account_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
            this.formatbox.ResumeLayout(false);
            this.formatbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
