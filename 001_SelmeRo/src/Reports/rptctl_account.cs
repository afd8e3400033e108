/*
 * Lets the user choose an account type, a date range, accounts or account groups and optional
 * vendors. It then builds an OLE DB SQL query (using iif, val and #date# literals) for that type
 * and hands it, with a connection string, to rpt_account, which is shown in a modal print viewer.
 * Choosing a type in accttypelist rebuilds the account, vendor and cost-center grids, and the
 * print handler turns the checked rows of the account and vendor grids into quoted IN lists.
 * Before querying, it saves the dates as RPTSTART and RPTEND, which the Load handler restores next
 * time, and refreshes the BALANCE table for the chosen accounts and dates. For income and expense
 * reports that start before the current ledger's first date, year-suffixed copies of the ledger
 * tables are made, unioned into the query and dropped after the viewer closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using dbAutoTrack.DataReports; 
using mastersplit; //For Account Settings
using System.IO;
using dbAutoTrack.DataReports.Viewer;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rptctl_account.
	/// </summary>
	public class rptctl_account : System.Windows.Forms.Form
	{
		private Janus.Windows.EditControls.UIRadioButton formatsummary;
		private Janus.Windows.GridEX.GridEX memogrid;
		/// <summary>
		/// Vendor list; the hidden SEQUENCE of each checked row becomes a VENDOR_SEQ filter value
		/// in printbtn_Click.
		/// </summary>
		private Janus.Windows.GridEX.GridEX vendorgrid;
		private Janus.Windows.EditControls.UIRadioButton formatdetail;
		/// <summary>
		/// Account list for the selected type; its checked rows and their GROUP_SEQ and SEQUENCE
		/// cells decide which account sequences enter the report query.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allgroupsbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UICheckBox inclcontra;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private Janus.Windows.EditControls.UICheckBox inclmktval;
		private Janus.Windows.EditControls.UICheckBox checkbookstyle;
		private Janus.Windows.EditControls.UIGroupBox formatbox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.EditControls.UIComboBox criterialist;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Sort choice; its item values 0–5 are ints that printbtn_Click casts directly, so they
		/// must stay ints.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox sortbylist;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Bound to accttypes rows. SelectedIndex picks both the grid query and the report query,
		/// while SelectedValue (the id) picks the checkbox defaults.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox accttypelist;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		/// <summary>
		/// startdate.Text and enddate.Text are pasted between # marks in every report query, so
		/// their text format is what the database parses.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox criteriarangeto;
		private Janus.Windows.GridEX.EditControls.NumericEditBox criteriarangefrom;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		private Janus.Windows.GridEX.GridEX ccgrid;
		/// <summary>
		/// Receives the final SQL text of income and expense reports.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        /// <summary>
        /// Static, so one value is shared by every instance of the form; the Load handler resets it
        /// to false.
        /// </summary>
        public static bool balancesrefreshed;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only creates the controls; lists and grids are filled by the Load handler and the
		/// account-type change handler.
		/// </summary>
		public rptctl_account()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets defaults and restores the last report period. fillaccttypelist runs first, and
		/// selecting its first type leads to accttypelist_SelectedIndexChanged, which fills the
		/// grids before the user can act.
		/// </summary>
		private void rptctl_account_Load(object sender, System.EventArgs e)
		{
            dbutil thisdbutil = new dbutil();

            rptctl_account.balancesrefreshed=false;

            formatdetail.Checked = true;
			fillaccttypelist();
			fillsortbylist();

			// Start defaults to the ledger's beginning date; the saved values below can replace
			// it.
			startdate.Text= mainfrm.currentledgerbegdate;
			// An end year Y gives a minimum start of January 1 of year Y-2, so the start picker
			// cannot go back further than two years before the ledger's end year. The invariant
			// culture makes the parse independent of regional settings.
			int minlimit= DateTime.Parse(mainfrm.currentledgerenddate,System.Globalization.CultureInfo.InvariantCulture).Year-2;
			startdate.MinDate=DateTime.Parse("01/01/"+ minlimit,System.Globalization.CultureInfo.InvariantCulture);
			enddate.Text = mainfrm.currentledgerenddate;


			// These values were written by printbtn_Click on a previous run; an empty string from
			// either one means there is no saved period, and the ledger bounds stay.
			string outstartdate=thisdbutil.getmiscvalue("RPTSTART");
			string outenddate=thisdbutil.getmiscvalue("RPTEND");

			if(outstartdate!="" && outenddate!="")
			{

				//check the years to see if they are the same for the current ledger dates
				//and the saved report dates
				try
				{
					// Each saved date is used only if its year equals the matching ledger date's
					// year, so a period saved under another ledger year is ignored. Start and end
					// are checked separately, so one can be restored while the other keeps its
					// default. These parses use the current culture, unlike the invariant parse
					// above.
					if(System.DateTime.Parse(mainfrm.currentledgerbegdate).Year == System.DateTime.Parse(outstartdate).Year)
					{
						startdate.Text= outstartdate;
					}

					if(System.DateTime.Parse(mainfrm.currentledgerenddate).Year == System.DateTime.Parse(outenddate).Year)
					{
						enddate.Text= outenddate;
					}
				}
				catch(Exception ex)
				{
					// A date that fails to parse shows its message; any field not yet assigned
					// keeps the ledger default.
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
			}

		}

		/// <summary>
		/// Builds and shows the report in a fixed order: save the period, build the sort suffix,
		/// turn checked accounts into groupstr (stopping if there are none), refresh BALANCE for
		/// those accounts and dates so the ENDBAL join matches the period, build vendstr, compose
		/// the type-specific SQL, then generate and show the report and drop any history copies.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
            dbutil thisdbutil = new dbutil();

			// Busy cursor loaded from busy.ani in the startup folder; both exit paths below set
			// Cursors.Default again.
			this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");

			// Saved before any check, so even a run stopped for having no accounts keeps the new
			// period for the next Load.
			thisdbutil.setmiscvalue("RPTSTART",startdate.Text);
			thisdbutil.setmiscvalue("RPTEND",enddate.Text);

			// sortstr names TRANMSTR columns and is used only by the payroll query; sortcaption
			// names result aliases and follows ORDER BY in the other queries.
			string sortstr="";
			string sortcaption="";
			string groupstr="";
			string vendstr="";
			int acctrow;
			string reportname="";
			string sql="";
			string sortby="Sorted by Account";
			string yeararchived="";

			sortstr="";
			sortcaption="";
			// Each suffix starts with a comma because it is appended after an account column.
			// Example: Vendor (1) gives sortcaption ",TRNVENDOR,TRNDATE,TRNNUM " and sortby
			// "Sorted by Account,Vendor". A value outside 0–5 leaves both suffixes empty, so rows
			// are ordered by account alone.
			switch ((int)sortbylist.SelectedValue) 
			{
				case 0: //date
				// Split account sorts like date here; value 5 also switches the asset report to
				// its split query below.
				case 5: //split acct
					sortstr= ",TRANMSTR.DATE,TRANMSTR.TRANS_NUM "; 
					sortcaption= ",TRNDATE,TRNNUM "; 
					sortby+=",Date";
				break;
				case 1: //vendor
					sortstr= ",TRANMSTR.VENDOR,TRANMSTR.DATE,TRANMSTR.TRANS_NUM "; 
					sortcaption= ",TRNVENDOR,TRNDATE,TRNNUM "; 
					sortby+=",Vendor";
				break;
				case 2: //amount
					sortstr= ",TRANMSTR.AMOUNT,TRANMSTR.DATE,TRANMSTR.TRANS_NUM "; 
					sortcaption= ",TRNAMTSUM,TRNDATE,TRNNUM "; 
					sortby+=",Amount";
				break;
				case 3: //transaction number
					sortstr= ",TRANMSTR.TRANS_NUM,TRANMSTR.DATE "; 
					sortcaption= ",TRNNUM,TRNDATE "; 
					sortby+=",Transaction Number";
				break;
				case 4: //memo
					sortstr= ",TRANMSTR.MEMO,TRANMSTR.DATE,TRANMSTR.TRANS_NUM "; 
					sortcaption= ",TRNMEMO,TRNDATE,TRNNUM "; 
					sortby+=",Memo";
				break;
			}

			// Current grid row, put back after the loops over the grids.
			acctrow=acctgrid.Row;
			foreach (GridEXRow thisrow in acctgrid.GetRows())
			{
				if (thisrow.IsChecked)
				{
					// A checked row whose GROUP_SEQ is non-blank and differs from its own SEQUENCE
					// (compared case-insensitively) is an individual account, so its SEQUENCE is
					// added directly. Any other checked row is expanded through
					// getacctlistforgroup. Single quotes are doubled so each value stays one SQL
					// string literal; rows with sequences 12 and 15 give '12','15'.
					if (thisrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0
						&& thisrow.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=thisrow.Cells["SEQUENCE"].Value.ToString().ToUpper() ) 
					{
						if (groupstr.Length==0)
						{
							groupstr= "'" + thisrow.Cells["SEQUENCE"].Value.ToString().Replace("'","''") + "'";
						}
						else 
						{
							groupstr= groupstr + ",'" + thisrow.Cells["SEQUENCE"].Value.ToString().Replace("'","''") +"'";
						}
					}
					else
					{
						// Each account returned by the group lookup is appended the same way; a
						// sequence reached through two selections is simply listed twice in the IN
						// list.
						foreach (string thisacct in thisdbutil.getacctlistforgroup(thisrow.Cells["SEQUENCE"].Value.ToString().Trim()))
						{
							if (groupstr.Length==0)
							{
								groupstr= "'" + thisacct.Replace("'","''") + "'";
							}
							else 
							{
								groupstr= groupstr + ",'" + thisacct.Replace("'","''") +"'";
							}
						}
					}
				}
			}

			//groupstr is used a lot in the sql so pad with blank string if nothing selected
			if (groupstr.Length==0) {groupstr= "''";System.Windows.Forms.MessageBox.Show("No accounts are selected", "NOTICE");this.Cursor= Cursors.Default;return;}

			//refresh the balance table first so it matches the date range of the report

			 thisdbutil.refreshbalancetable(startdate.Text, this.enddate.Text, groupstr, null);

			// The vendor filter is optional: with nothing checked, vendstr stays empty and no
			// VENDOR_SEQ condition is added to any query.
			foreach (GridEXRow thisrow in vendorgrid.GetRows())
			{
				if (thisrow.IsChecked)
				{
					if (vendstr.Length==0)
					{
						vendstr= "'" + thisrow.Cells["SEQUENCE"].Value.ToString().Replace("'","''") + "'";
					}
					else 
					{
						vendstr= vendstr + ",'" + thisrow.Cells["SEQUENCE"].Value.ToString().Replace("'","''") +"'";
					}
				}
			}
			// Restores the row remembered before the loops.
			acctgrid.Row=acctrow;

			// Cases follow the positions in the bound accttypes list, the same positions
			// fillacctgrid uses to pick the account table, so groupstr holds sequences from
			// ASSETS, LIABILTY, EQUITY or ACOUNT to match. An index outside 0–5 leaves sql and
			// reportname empty.
			switch (accttypelist.SelectedIndex)
			{
				case 0: //asset

					// The asset report lists transactions of the selected asset accounts unless
					// Split Account (5) is the sort. In that case it reports the income and
					// expense detail lines of those transactions instead.
					if ((int)sortbylist.SelectedValue != 5) 
					{
						reportname = "Asset";
						// First half: master transactions on the selected asset accounts whose own
						// date is in range and that have at least one TRANDETL line. The amount
						// keeps its sign for TRANS_TYPE 2 and is negated for any other type.
						// BEGBAL falls back to 0 when null, and ENDBAL comes from the BALANCE
						// table refreshed above. Grouping by TRANMSTR.SEQUENCE yields one row per
						// master transaction.
						sql  = "select SUM(iif(TRANMSTR.TRANS_TYPE=2,amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(ASSETS.BEG_BAL IS NULL,0,ASSETS.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, ASSETS.ACCT & ' - ' & ASSETS.SUB_ACCT AS TRNACCTNAME,ASSETS.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'ASSETS' AS ACCTTABLE from TRANMSTR,ASSETS,BALANCE WHERE BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE] in ( select TRANDETL.TM_SEQ from TRANMSTR,TRANDETL,ASSETS where  TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND TRANMSTR.ACCT_SEQ=ASSETS.[SEQUENCE] AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ) " ;
						if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
						sql = sql + "group by TRANMSTR.[SEQUENCE],ASSETS.ACCT,TRANMSTR.INSERTED,ASSETS.SUB_ACCT,TRANMSTR.VENDOR,ASSETS.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],ASSETS.[SEQUENCE] " ;
						// The second half picks transactions by the dates of their LVSTKTRN or
						// TRANDETL lines instead of the master date. UNION drops rows that both
						// halves produce identically, so a transaction matched by both appears
						// once.
						sql = sql + "UNION select SUM(iif(TRANMSTR.TRANS_TYPE=2,amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(ASSETS.BEG_BAL IS NULL,0,ASSETS.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, ASSETS.ACCT & ' - ' & ASSETS.SUB_ACCT AS TRNACCTNAME,ASSETS.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'ASSETS' AS ACCTTABLE from TRANMSTR,ASSETS,BALANCE WHERE BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND (TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from LVSTKTRN WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) OR TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from TRANDETL WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#)) AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") " ;
						if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
						sql = sql + "group by TRANMSTR.[SEQUENCE],ASSETS.ACCT,TRANMSTR.INSERTED,ASSETS.SUB_ACCT,TRANMSTR.VENDOR,ASSETS.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],ASSETS.[SEQUENCE] " ;
						// ORDER BY goes last because it applies to the whole UNION; sorting by
						// amount, for example, yields "order by TRNACCTNAME
						// ,TRNAMTSUM,TRNDATE,TRNNUM ".
						sql = sql + " order by TRNACCTNAME " + sortcaption;
					}
					else
					{
						reportname = "Asset Split";
						// Split view: TRANDETL lines whose ACOUNT number, val(ACCT), is 4000–9999,
						// on transactions of the selected asset accounts; 4000–4999 are labelled
						// Income and the rest Expense. DEBITCREDI true negates the line amount,
						// the detail memo is appended when it differs from the master memo, and
						// both balances are 0.
						sql  = "select IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=9999)  AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
						if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
						sql = sql + "group by TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] ";
						// The second half joins ACOUNT through the master's ACCT_SEQ instead of
						// the line's ACCT_SEQ, with the same number range and date filter.
						sql  = sql + "UNION select IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=9999)  AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
						if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
						sql = sql + "group by TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] order by ACOUNT.ACCT " + sortcaption ;
					}
					thisdbutil.debugmessage(sql);
					break;
				case 1: //liability
					reportname= "Liability";
					// Same two-half shape as the asset query, run against LIABILTY; TRANS_TYPE in
					// (2) behaves as TRANS_TYPE=2.
					sql  = "select SUM(iif(TRANMSTR.TRANS_TYPE in (2),amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(LIABILTY.BEG_BAL IS NULL,0,LIABILTY.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, LIABILTY.ACCT & ' - ' & LIABILTY.SUB_ACCT AS TRNACCTNAME,LIABILTY.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'LIABILTY' AS ACCTTABLE from TRANMSTR,LIABILTY,BALANCE WHERE BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE] in ( select TRANDETL.TM_SEQ from TRANMSTR,TRANDETL,LIABILTY where  TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND TRANMSTR.ACCT_SEQ=LIABILTY.[SEQUENCE] AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ) "  ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					sql = sql + "group by TRANMSTR.[SEQUENCE],LIABILTY.ACCT,TRANMSTR.INSERTED,LIABILTY.SUB_ACCT,TRANMSTR.VENDOR,LIABILTY.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],LIABILTY.[SEQUENCE] " ;
					sql = sql + "UNION select SUM(iif(TRANMSTR.TRANS_TYPE in (2),amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(LIABILTY.BEG_BAL IS NULL,0,LIABILTY.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, LIABILTY.ACCT & ' - ' & LIABILTY.SUB_ACCT AS TRNACCTNAME,LIABILTY.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'LIABILTY' AS ACCTTABLE from TRANMSTR,LIABILTY,BALANCE WHERE BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND (TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from LVSTKTRN WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) OR TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from TRANDETL WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#)) AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") " ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					// No space is needed before sortcaption because it begins with a comma.
					sql = sql + "group by TRANMSTR.[SEQUENCE],LIABILTY.ACCT,TRANMSTR.INSERTED,LIABILTY.SUB_ACCT,TRANMSTR.VENDOR,LIABILTY.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],LIABILTY.[SEQUENCE] ORDER BY TRNACCTNAME" + sortcaption;
					break;
				case 2: //equity
					reportname= "Equity";
					// Equity follows the asset pattern, run against EQUITY.
					sql  = "select SUM(iif(TRANMSTR.TRANS_TYPE=2,amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(EQUITY.BEG_BAL IS NULL,0,EQUITY.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, EQUITY.ACCT & ' - ' & EQUITY.SUB_ACCT AS TRNACCTNAME,EQUITY.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'EQUITY' AS ACCTTABLE from TRANMSTR,EQUITY,BALANCE WHERE BALANCE.[SEQUENCE]=EQUITY.[SEQUENCE] AND EQUITY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE] in ( select TRANDETL.TM_SEQ from TRANMSTR,TRANDETL,EQUITY where  TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND TRANMSTR.ACCT_SEQ=EQUITY.[SEQUENCE] AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ) "  ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					sql = sql + "group by TRANMSTR.[SEQUENCE],EQUITY.ACCT,TRANMSTR.INSERTED,EQUITY.SUB_ACCT,TRANMSTR.VENDOR,EQUITY.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],EQUITY.[SEQUENCE] " ;
					sql = sql + "UNION select SUM(iif(TRANMSTR.TRANS_TYPE=2,amount,amount*-1)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,iif(EQUITY.BEG_BAL IS NULL,0,EQUITY.BEG_BAL) AS BEGBAL,BALANCE.BALANCE as ENDBAL, EQUITY.ACCT & ' - ' & EQUITY.SUB_ACCT AS TRNACCTNAME,EQUITY.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, 0 as TRN_QTY, 'EQUITY' AS ACCTTABLE from TRANMSTR,EQUITY,BALANCE WHERE BALANCE.[SEQUENCE]=EQUITY.[SEQUENCE] AND EQUITY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND (TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from LVSTKTRN WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) OR TRANMSTR.[SEQUENCE] in (select DISTINCT TM_SEQ from TRANDETL WHERE [DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#)) AND TRANMSTR.[ACCT_SEQ] in (" + groupstr + ") " ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					// Equity ordering is fixed to account name, then insertion order, so the Sort
					// By choice does not change it.
					sql = sql + "group by TRANMSTR.[SEQUENCE],EQUITY.ACCT,TRANMSTR.INSERTED,EQUITY.SUB_ACCT,TRANMSTR.VENDOR,EQUITY.BEG_BAL,BALANCE,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANMSTR.[DATE],EQUITY.[SEQUENCE] ORDER BY TRNACCTNAME,TRANMSTR.INSERTED " ;
					break;
				case 3: //income
					reportname= "Income";
					// Income lines: detail lines posted to selected ACOUNT rows numbered
					// 4000–4999, excluding ACCT_TYPE 14, whose masters are dated in range.
					// TRANDETL.SEQUENCE is selected and grouped so that two otherwise identical
					// lines stay separate rows through the UNIONs below.
					sql  = "select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.ACCT_TYPE<>14 AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=4999) AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					sql = sql + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] ";

					// The second half takes lines whose master, rather than the line itself, is
					// posted to a selected income account.
					sql  = sql + "UNION select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.ACCT_TYPE<>14 AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + groupstr + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=4999) AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					sql = sql + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] ";
					// Appends an uppercase copy of everything built so far with TRANDETL renamed
					// to LVSTKTRN, so both halves also run over LVSTKTRN lines. This must happen
					// before ORDER BY is added, and LVSTKTRN has to carry every TRANDETL column
					// used.
					sql = sql +"UNION " + sql.ToUpper().Replace("TRANDETL","LVSTKTRN");

					yeararchived = "";
                    // A start date before the ledger's first date adds one archived year, the
                    // start date's year Y. The four tables are copied with a __Y suffix, and the
                    // whole query text is repeated against those copies. Only year Y is added,
                    // however many years the range spans.
                    if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        yeararchived = startdate.Value.Year.ToString();
                        thisdbutil.copyhistorytable(yeararchived, "TRANMSTR");
                        thisdbutil.copyhistorytable(yeararchived, "TRANDETL");
                        thisdbutil.copyhistorytable(yeararchived, "LVSTKTRN");
                        thisdbutil.copyhistorytable(yeararchived, "ACOUNT");

                        string histsql = "UNION " + sql.ToUpper();
                        // Renaming TRANMSTR first is harmless because no later target name occurs
                        // inside TRANMSTR__Y. The text was uppercased, so table names written in
                        // lowercase are caught too.
                        histsql = histsql.Replace("TRANMSTR", "TRANMSTR__" + yeararchived);
                        histsql = histsql.Replace("ACOUNT", "ACOUNT__" + yeararchived);
                        histsql = histsql.Replace("TRANDETL", "TRANDETL__" + yeararchived);
                        histsql = histsql.Replace("LVSTKTRN", "LVSTKTRN__" + yeararchived);

                        // A single ORDER BY closes the current and history parts together.
                        sql = sql + " " + histsql + " order by ACOUNT.ACCT " + sortcaption;
                    }
                    else
                    {
                        sql = sql + "order by ACOUNT.ACCT " + sortcaption;
                    }
					// Shows the final income SQL in editBox1.
					editBox1.Text= sql;
					break;
				case 4: //expense
					reportname= "Expense";
					// Expense lines: ACOUNT numbers 5000–9999, excluding ACCT_TYPE 36, 30 and 31,
					// in the same shape as income. The NewLine breaks only lay the text out in
					// lines; they do not change the query.
					sql  = "select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, " + System.Environment.NewLine +
						"SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM, " + System.Environment.NewLine + 
						"TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, " + System.Environment.NewLine + 
						"ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, " + System.Environment.NewLine  + 
						"TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, " + System.Environment.NewLine  +
						"'ACOUNT' AS ACCTTABLE " + System.Environment.NewLine  +
						"from TRANMSTR,TRANDETL,ACOUNT " + System.Environment.NewLine  +
						"WHERE ACOUNT.ACCT_TYPE<>36 AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND " + System.Environment.NewLine  +
						"ACOUNT.[SEQUENCE] in (" + groupstr + ") AND " + System.Environment.NewLine  +
						"TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND " + System.Environment.NewLine  +
						"(val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 AND val(ACCT_TYPE)<>31) " + System.Environment.NewLine  +
						"AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " + System.Environment.NewLine ;
					// Vendor conditions go before each GROUP BY because they belong to the WHERE
					// of that half.
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") " + System.Environment.NewLine ;}
					sql = sql + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, " + System.Environment.NewLine  +
						"TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] " + System.Environment.NewLine ;

					//the split side of each transaction, with the sign reversed for non-deposit transactions
					sql = sql + "UNION " + System.Environment.NewLine  + 
						"select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype," + 
						"ACOUNT.ACCT,ACOUNT.ACCT_TYPE, " + System.Environment.NewLine  + 
						"SUM(iif(TRANMSTR.TRANS_TYPE=2,iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT) " +
						",iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT,TRANDETL.AMOUNT*-1) " + 
						")) AS TRNAMTSUM, " + System.Environment.NewLine + 
						"TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, " + System.Environment.NewLine  + 
						"ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME," + 
						"ACOUNT.SEQUENCE AS ACCTSEQ," + 
						"TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, " + System.Environment.NewLine  + 
						"TRANMSTR.TRANS_NUM AS TRNNUM," + 
						"iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO)" + 
						" AS TRNMEMO" + 
						",FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, " + System.Environment.NewLine  +
						"'ACOUNT' AS ACCTTABLE " + System.Environment.NewLine  +
						"from TRANMSTR,TRANDETL,ACOUNT " + System.Environment.NewLine  +
						"WHERE ACOUNT.ACCT_TYPE<>36 AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND " + System.Environment.NewLine  +
						"ACOUNT.[SEQUENCE] in (" + groupstr + ") AND " + System.Environment.NewLine  +
						"TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND " + System.Environment.NewLine  +
						"(val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 AND val(ACCT_TYPE)<>31) " + System.Environment.NewLine  +
						"AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
					// Second-half sign example: a line of 50 with DEBITCREDI false sums as 50 on a
					// TRANS_TYPE 2 master and as -50 on any other type; with DEBITCREDI true, the
					// signs swap.
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") " + System.Environment.NewLine ;}
					sql = sql + "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, " + System.Environment.NewLine  +
						"TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] " + System.Environment.NewLine ;

					// Same LVSTKTRN copy as in the income report, added before any ORDER BY.
					sql = sql + "UNION " + sql.ToUpper().Replace("TRANDETL","LVSTKTRN");
					thisdbutil.debugmessage(sql);

					yeararchived="";
					// Same archived-year handling as income: copy the four tables for the start
					// year, then repeat the query against them.
					if (startdate.Value<DateTime.Parse(mainfrm.currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture))
					{
						yeararchived=startdate.Value.Year.ToString();
						thisdbutil.copyhistorytable(yeararchived,"TRANMSTR");
						thisdbutil.copyhistorytable(yeararchived,"TRANDETL");
						thisdbutil.copyhistorytable(yeararchived,"LVSTKTRN");
						thisdbutil.copyhistorytable(yeararchived,"ACOUNT");
 
						string histsql= "UNION " + sql.ToUpper();
						histsql = histsql.ToUpper().Replace("TRANMSTR","TRANMSTR__"+yeararchived);
						histsql = histsql.ToUpper().Replace("ACOUNT","ACOUNT__"+yeararchived);
						histsql = histsql.ToUpper().Replace("TRANDETL","TRANDETL__"+yeararchived);
						histsql = histsql.ToUpper().Replace("LVSTKTRN","LVSTKTRN__"+yeararchived);


						sql = sql +" " + histsql + " order by ACOUNT.ACCT " + sortcaption;

					}
					else
					{
						sql = sql +"order by ACOUNT.ACCT " + sortcaption;
					}

					

					editBox1.Text= sql;
				break;
				case 5: //payroll
					reportname= "Payroll";
					// Payroll: joins PAYROLL rows to their TRANDETL line through td_seq, then to
					// its master and account, and requires an EMPLOYEE row linked to the same
					// account. Line amounts are summed with no sign change, and ordering uses
					// sortstr (TRANMSTR columns) instead of result aliases. No LVSTKTRN or
					// archived-year part is added.
					sql  = "select IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,TRANMSTR.[MEMO], SUM(TRANDETL.amount) AS TRNAMTSUM ,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, acount.acct,acount.sub_acct,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.MEMO&' '&TRANDETL.MEMO AS TRNMEMO, 0 as TRN_QTY, 'ACOUNT' AS ACCTTABLE from payroll,trandetl,tranmstr,acount,employee where payroll.[td_seq]=trandetl.[sequence] and trandetl.acct_seq=acount.sequence and trandetl.tm_seq=tranmstr.[sequence] and employee.acct_seq=acount.[sequence] AND ACOUNT.[SEQUENCE] in (" + groupstr + ") AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " ;
					if (vendstr.Length>0) {sql  = sql+ "AND TRANMSTR.[VENDOR_SEQ] in (" + vendstr + ") ";}
					sql = sql + "group by TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE],TRANMSTR.[MEMO] order by ACOUNT.ACCT " + sortstr ;
					break;
			}
			thisdbutil.debugmessage(sql);

			// Connection string for the current ledger; rpt_account receives it together with the
			// SQL and runs the query itself.
			String mysqlconstr= thisdbutil.getconnectionstring(mainfrm.currentledger,true);

			// The header stamp is the report date text plus the current time in long-time format
			// ("T"). The title becomes reportname plus " Account Report", and the summary and
			// alternate-color checks pass through as flags.
			rpt_account myreport=new rpt_account(rptdate.Text + " " + DateTime.Now.ToString("T"),startdate.Text,enddate.Text,mainfrm.currentledgerdba,reportname + " Account Report",mysqlconstr,sql,alternatecolors.Checked,formatsummary.Checked, sortby);
			// Declares the fields the report reads; their names must match the query aliases.
			// Amounts, quantities and balances are doubles, and everything else is a string.
			ExternalDataSource myds= new ExternalDataSource();
			myds.AddDataFieldSchema("TRNACCTNAME",System.TypeCode.String);
			myds.AddDataFieldSchema("TRNDATE",System.TypeCode.String);
			myds.AddDataFieldSchema("TRNNUM",System.TypeCode.String);
			myds.AddDataFieldSchema("TRNVENDOR",System.TypeCode.String);
			myds.AddDataFieldSchema("TRN_QTY",System.TypeCode.Double);
			myds.AddDataFieldSchema("TRNAMTSUM",System.TypeCode.Double);
			myds.AddDataFieldSchema("TRNMEMO",System.TypeCode.String);
			myds.AddDataFieldSchema("BEGBAL",System.TypeCode.Double);
			myds.AddDataFieldSchema("ENDBAL",System.TypeCode.Double);
			myds.AddDataFieldSchema("ACCTSEQ",System.TypeCode.String);
			myds.AddDataFieldSchema("ACCTTABLE",System.TypeCode.String);
			myreport.DataSource = myds;
			myreport.PageSetting.Margins.Left=.25f;
			myreport.PageSetting.Margins.Top=.25f;
			myreport.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			myreport.Document.LicenseKey = "YOUR-LICENSE-KEY";
            myreport.Document.LicenseHash = "YOUR-LICENSE-HASH";

			// Generate runs before the viewer opens; the cursor is restored as soon as generation
			// ends.
			myreport.Generate();

			this.Cursor= Cursors.Default;

			// ShowDialog blocks until the viewer closes, so the table cleanup below runs only
			// afterwards.
			PrintViewerRibbonStyle f = new PrintViewerRibbonStyle();
			f.PrintViewer.Document = myreport.Document;
			f.MinimizeBox=false;
			f.MaximizeBox=false;
			// display the form
			f.ShowDialog();

			// Repeats the start-before-ledger test of the income and expense branches to drop
			// their year-suffixed copies once the report is finished.
			if (startdate.Value<DateTime.Parse(mainfrm.currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture))
			{
                //drop the report related temp tables
                thisdbutil.droptable( "trandetl__" + yeararchived, mysqlconstr);
                thisdbutil.droptable( "tranmstr__" + yeararchived, mysqlconstr);
                thisdbutil.droptable( "acount__" + yeararchived, mysqlconstr);
			}
		}

		/// <summary>
		/// Fills accttypelist with the top-level rows of accttypes (parentid=0), showing "type" and
		/// keeping "id" as the value. The row order sets the index positions that printbtn_Click
		/// and fillacctgrid switch on.
		/// </summary>
		private void fillaccttypelist()
		{
            dbutil thisdbutil = new dbutil();

            OleDbConnection accttypeConn;
			accttypeConn = new OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger,true));
			accttypeConn.Open();
			
			//Get the list of accounting types
			string sql = "select * from accttypes where parentid=0";
			OleDbCommand accttypecomm = accttypeConn.CreateCommand();
			accttypecomm.CommandText = sql;
			OleDbDataAdapter accttypeadapter = new OleDbDataAdapter();
			accttypeadapter.SelectCommand = accttypecomm;
			DataSet accttypeds = new DataSet();
			string accttypetable = "accttypes";
			accttypeadapter.Fill(accttypeds, accttypetable);
			DataTable acctfieldlist = accttypeds.Tables[accttypetable];
			//Bind the list to the accttypebox
			accttypelist.DataSource = accttypeds.DefaultViewManager;
			accttypelist.DataMember= accttypetable;
			accttypelist.DisplayMember = "type";
			accttypelist.ValueMember = "id";

			// The DataSet is disconnected once filled, so closing the connection here leaves the
			// list populated.
			accttypeConn.Close();

			//Show the first one
			if (accttypelist.Items.Count>0)
			{
				accttypelist.SelectedIndex=0;
			}
		}

		/// <summary>
		/// Rebuilds acctgrid for the selected type. The index picks a table and, for ACOUNT types,
		/// a WHERE clause; that same string also names the DataSet table and the DataMember. Only
		/// GROUP, ACCT and SUB_ACCT stay visible, plus an added check column, but GROUP_SEQ and
		/// SEQUENCE remain in the data for printbtn_Click and the selection buttons.
		/// </summary>
		private void fillacctgrid()
        {
            dbutil thisdbutil = new dbutil();

            OleDbCommand addcmd;
			string filter="";
			string sql="";
			acctgrid.ClearStructure();

			OleDbConnection acctConn;

			acctConn = new OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger,true));
			acctConn.Open();

			addcmd = acctConn.CreateCommand();

			OleDbDataAdapter addapter=new OleDbDataAdapter();
			DataSet addset = new DataSet();

			switch (accttypelist.SelectedIndex)
			{
				case 0:
					filter="assets";
					break;
				case 1:
					filter="liabilty";
					break;
				case 2:
					filter="equity";
					break;
				case 3:
					// Income lists ACOUNT rows numbered 4000–4999; the report query also skips
					// ACCT_TYPE 14, so such accounts can be checked yet add no rows.
					filter="acount where val(ACCT)>=4000 and val(ACCT)<=4999";
					break;
				case 4:
					// Expense excludes ACCT_TYPE 30 here, while the report query also excludes
					// types 31 and 36.
					filter="acount where val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30";
					break;
				case 5:
				    // Payroll accounts are ACOUNT rows numbered 5000 or more with ACCT_TYPE 30.
				    filter="acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30";
				    break;
			}

			// For income, this yields "select * from acount where val(ACCT)>=4000 and
			// val(ACCT)<=4999 order by acct".
			sql = "select * from " + filter +" order by acct";

			addcmd.CommandText = sql;
			addapter.SelectCommand=addcmd;

			string tablename=filter;
			//Fill the dataset with the account results
			addapter.Fill(addset,tablename);
			DataTable trnList = addset.Tables[tablename];

			acctgrid.DataSource = addset.DefaultViewManager;
			acctgrid.DataMember=tablename;

			this.acctgrid.RetrieveStructure();

			// Hides every column first so that only the ones re-enabled below show.
			for (int x=0;x<acctgrid.RootTable.Columns.Count;x++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(x).Visible=false;
			}

			//show only the needed columns
			(acctgrid.RootTable.Columns["GROUP"]).Visible=true;
			(acctgrid.RootTable.Columns["GROUP"]).Caption="Group";
			(acctgrid.RootTable.Columns["GROUP"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(acctgrid.RootTable.Columns["GROUP"]).Selectable=false;
			(acctgrid.RootTable.Columns["GROUP"]).AllowSort=false;
			(acctgrid.RootTable.Columns["ACCT"]).Visible=true;
			(acctgrid.RootTable.Columns["ACCT"]).Caption="Account";
			(acctgrid.RootTable.Columns["ACCT"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(acctgrid.RootTable.Columns["ACCT"]).Selectable=false;
			(acctgrid.RootTable.Columns["ACCT"]).AllowSort=false;
			(acctgrid.RootTable.Columns["SUB_ACCT"]).Visible=true;
			(acctgrid.RootTable.Columns["SUB_ACCT"]).Caption="Description";
			(acctgrid.RootTable.Columns["SUB_ACCT"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(acctgrid.RootTable.Columns["SUB_ACCT"]).Selectable=false;
			(acctgrid.RootTable.Columns["SUB_ACCT"]).AllowSort=false;

			// Unbound column acting as the row check box; its state is what GridEXRow.IsChecked
			// reports to the selection buttons and to printbtn_Click. Position 0 puts it first.
			acctgrid.RootTable.Columns.Add("SELECTED");
			acctgrid.RootTable.Columns["SELECTED"].ActAsSelector=true;
			acctgrid.RootTable.Columns["SELECTED"].ShowRowSelector =false;
			acctgrid.RootTable.Columns["SELECTED"].Position=0;
			acctgrid.RootTable.Columns["SELECTED"].Width=20;
			acctgrid.RootTable.Columns["SELECTED"].Selectable=true;
			acctgrid.RootTable.Columns["SELECTED"].Caption="";
			acctgrid.RootTable.Columns["SELECTED"].UseHeaderSelector=false;
			acctgrid.RootTable.Columns["SELECTED"].AllowSort=false;

			acctgrid.GroupByBoxVisible=false;

			acctgrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DataSize;
			acctgrid.ColumnAutoResize=true;
			//stop highlights when lost focus
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			// Copies the active selection colors to the inactive style, so a selected row looks
			// the same with or without focus.
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;

			//expand all columns to least width
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();


			acctConn.Close();

			acctgrid.GridLines= GridLines.Both;
			acctgrid.AlternatingColors=true;

						
			//stop highlights when lost focus
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;
		}

		/// <summary>
		/// Rebuilds vendorgrid from VENDOR, sorted by name, with one check column; SEQUENCE is
		/// hidden but kept for the VENDOR_SEQ filter. It runs on every type change, so earlier
		/// vendor checks are lost.
		/// </summary>
		private void fillvendorgrid()
        {
            dbutil thisdbutil = new dbutil();

            OleDbCommand addcmd;
			string filter="";
			string sql="";
			vendorgrid.ClearStructure();

			OleDbConnection acctConn;

			acctConn = new OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger,true));
			acctConn.Open();

			addcmd = acctConn.CreateCommand();

			OleDbDataAdapter addapter=new OleDbDataAdapter();
			DataSet addset = new DataSet();

			filter="VENDOR";
			
			sql = "select [SEQUENCE],[NAME] from " + filter + " ORDER BY [NAME]";

			addcmd.CommandText = sql;
			addapter.SelectCommand=addcmd;

			string tablename=filter;
			//Fill the dataset with the vendor results
			addapter.Fill(addset,tablename);
			DataTable trnList = addset.Tables[tablename];

			vendorgrid.DataSource = addset.DefaultViewManager;
			vendorgrid.DataMember=tablename;

			this.vendorgrid.RetrieveStructure();

			for (int x=0;x<vendorgrid.RootTable.Columns.Count;x++)
			{
				vendorgrid.RootTable.Columns.GetColumnInPosition(x).Visible=false;
			}

			//show only the name column
			(vendorgrid.RootTable.Columns["NAME"]).Visible=true;
			(vendorgrid.RootTable.Columns["NAME"]).Caption="Vendor Name";
			(vendorgrid.RootTable.Columns["NAME"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(vendorgrid.RootTable.Columns["NAME"]).Selectable=false;

			vendorgrid.RootTable.Columns.Add("SELECTED");
			vendorgrid.RootTable.Columns["SELECTED"].ActAsSelector=true;
			vendorgrid.RootTable.Columns["SELECTED"].Position=0;
			vendorgrid.RootTable.Columns["SELECTED"].Width=20;
			vendorgrid.RootTable.Columns["SELECTED"].Selectable=true;
			vendorgrid.RootTable.Columns["SELECTED"].Caption="";
			// No header check-all box for vendors; each vendor is checked separately.
			vendorgrid.RootTable.Columns["SELECTED"].UseHeaderSelector=false;

			vendorgrid.GroupByBoxVisible=false;

			vendorgrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DataSize;
			vendorgrid.ColumnAutoResize=true;
			//stop highlights when lost focus
			vendorgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			vendorgrid.SelectedInactiveFormatStyle.BackColor=vendorgrid.SelectedFormatStyle.BackColor;
			vendorgrid.SelectedInactiveFormatStyle.ForeColor=vendorgrid.SelectedFormatStyle.ForeColor;

			acctConn.Close();

			vendorgrid.GridLines= GridLines.Both;
			vendorgrid.AlternatingColors=true;


			//stop highlights when lost focus
			vendorgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			vendorgrid.SelectedInactiveFormatStyle.BackColor=vendorgrid.SelectedFormatStyle.BackColor;
			vendorgrid.SelectedInactiveFormatStyle.ForeColor=vendorgrid.SelectedFormatStyle.ForeColor;
		}

	

		/// <summary>
		/// Loads memo names from F_LIST rows with ITEMTYPE 15 into memogrid, using the same layout
		/// as the vendor grid: a hidden SEQUENCE plus a check column.
		/// </summary>
		private void fillmemogrid()
        {
            dbutil thisdbutil = new dbutil();

            OleDbCommand addcmd;
			string filter="";
			string sql="";
			memogrid.ClearStructure();

			OleDbConnection acctConn;

			// This reads F_LIST through the "selmero" connection rather than the current ledger.
			acctConn = new OleDbConnection(thisdbutil.getconnectionstring("selmero",false));
			acctConn.Open();

			addcmd = acctConn.CreateCommand();

			OleDbDataAdapter addapter=new OleDbDataAdapter();
			DataSet addset = new DataSet();

			filter="F_LIST";
			
			sql = "select [SEQUENCE],ITEMNAME AS [NAME] from " + filter + " WHERE ITEMTYPE=15";

			addcmd.CommandText = sql;
			addapter.SelectCommand=addcmd;

			string tablename=filter;
			//Fill the dataset with the memo results
			addapter.Fill(addset,tablename);
			DataTable trnList = addset.Tables[tablename];

			memogrid.DataSource = addset.DefaultViewManager;
			memogrid.DataMember=tablename;

			this.memogrid.RetrieveStructure();

			for (int x=0;x<memogrid.RootTable.Columns.Count;x++)
			{
				memogrid.RootTable.Columns.GetColumnInPosition(x).Visible=false;
			}

			//show only the name column
			(memogrid.RootTable.Columns["NAME"]).Visible=true;
			(memogrid.RootTable.Columns["NAME"]).Caption="Memo";
			(memogrid.RootTable.Columns["NAME"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(memogrid.RootTable.Columns["NAME"]).Selectable=false;

			memogrid.RootTable.Columns.Add("SELECTED");
			memogrid.RootTable.Columns["SELECTED"].ActAsSelector=true;
			memogrid.RootTable.Columns["SELECTED"].Position=0;
			memogrid.RootTable.Columns["SELECTED"].Width=20;
			memogrid.RootTable.Columns["SELECTED"].Selectable=true;
			memogrid.RootTable.Columns["SELECTED"].Caption="";
			// Header check box enabled, so all memos can be toggled at once.
			memogrid.RootTable.Columns["SELECTED"].UseHeaderSelector=true;

			memogrid.GroupByBoxVisible=false;

			memogrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DataSize;
			memogrid.ColumnAutoResize=true;
			//stop highlights when lost focus
			memogrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			memogrid.SelectedInactiveFormatStyle.BackColor=memogrid.SelectedFormatStyle.BackColor;
			memogrid.SelectedInactiveFormatStyle.ForeColor=memogrid.SelectedFormatStyle.ForeColor;

			acctConn.Close();

			memogrid.GridLines= GridLines.Both;
			memogrid.AlternatingColors=true;


			//stop highlights when lost focus
			memogrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			memogrid.SelectedInactiveFormatStyle.BackColor=memogrid.SelectedFormatStyle.BackColor;
			memogrid.SelectedInactiveFormatStyle.ForeColor=memogrid.SelectedFormatStyle.ForeColor;
		}

		/// <summary>
		/// Same layout as the vendor grid for COSTCTR rows, but with no ORDER BY, so rows arrive in
		/// the database's order; it runs on every type change.
		/// </summary>
		private void fillccgrid()
        {
            dbutil thisdbutil = new dbutil();

            OleDbCommand addcmd;
			string filter="";
			string sql="";
			ccgrid.ClearStructure();

			OleDbConnection acctConn;

			acctConn = new OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger,true));
			acctConn.Open();

			addcmd = acctConn.CreateCommand();

			OleDbDataAdapter addapter=new OleDbDataAdapter();
			DataSet addset = new DataSet();

			filter="COSTCTR";
			
			sql = "select [SEQUENCE],[NAME] from " + filter;

			addcmd.CommandText = sql;
			addapter.SelectCommand=addcmd;

			string tablename=filter;
			//Fill the dataset with the cost center results
			addapter.Fill(addset,tablename);
			DataTable trnList = addset.Tables[tablename];

			ccgrid.DataSource = addset.DefaultViewManager;
			ccgrid.DataMember=tablename;

			this.ccgrid.RetrieveStructure();

			for (int x=0;x<ccgrid.RootTable.Columns.Count;x++)
			{
				ccgrid.RootTable.Columns.GetColumnInPosition(x).Visible=false;
			}

			//show only the name column
			(ccgrid.RootTable.Columns["NAME"]).Visible=true;
			(ccgrid.RootTable.Columns["NAME"]).Caption="Cost Center";
			(ccgrid.RootTable.Columns["NAME"]).AutoSizeMode=ColumnAutoSizeMode.DataSize;
			(ccgrid.RootTable.Columns["NAME"]).Selectable=false;

			ccgrid.RootTable.Columns.Add("SELECTED");
			ccgrid.RootTable.Columns["SELECTED"].ActAsSelector=true;
			ccgrid.RootTable.Columns["SELECTED"].Position=0;
			ccgrid.RootTable.Columns["SELECTED"].Width=20;
			ccgrid.RootTable.Columns["SELECTED"].Selectable=true;
			ccgrid.RootTable.Columns["SELECTED"].Caption="";
			ccgrid.RootTable.Columns["SELECTED"].UseHeaderSelector=true;

			ccgrid.GroupByBoxVisible=false;

			ccgrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DataSize;
			ccgrid.ColumnAutoResize=true;
			//stop highlights when lost focus
			ccgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			ccgrid.SelectedInactiveFormatStyle.BackColor=ccgrid.SelectedFormatStyle.BackColor;
			ccgrid.SelectedInactiveFormatStyle.ForeColor=ccgrid.SelectedFormatStyle.ForeColor;

			acctConn.Close();

			ccgrid.GridLines= GridLines.Both;
			ccgrid.AlternatingColors=true;

			//stop highlights when lost focus
			ccgrid.HideSelection=Janus.Windows.GridEX.HideSelection.OnLostFocus;
			ccgrid.SelectedInactiveFormatStyle.BackColor=ccgrid.SelectedFormatStyle.BackColor;
			ccgrid.SelectedInactiveFormatStyle.ForeColor=ccgrid.SelectedFormatStyle.ForeColor;
		}
		/// <summary>
		/// Fills the two fixed combos. The ints 0–5 are what printbtn_Click casts and what
		/// sortbylist_SelectedIndexChanged compares as the strings "0" to "5".
		/// </summary>
		private void fillsortbylist()
		{
			sortbylist.Items.Clear();

			sortbylist.ComboStyle=Janus.Windows.EditControls.ComboStyle.DropDownList;

			sortbylist.Items.Add("Date",0);
			sortbylist.Items.Add("Vendor",1);
			sortbylist.Items.Add("Amount",2);
			sortbylist.Items.Add("Transaction Number",3);
			sortbylist.Items.Add("Memo",4);
			sortbylist.Items.Add("Split Account",5);
			// Selecting Date may run sortbylist_SelectedIndexChanged, which disables the criteria
			// list.
			sortbylist.SelectedIndex=0;

			criterialist.ComboStyle=Janus.Windows.EditControls.ComboStyle.DropDownList;
			criterialist.Items.Clear();
			// Values 0 and 1 match the "0" and "1" cases in criterialist_SelectedIndexChanged.
			criterialist.Items.Add("All",0);
			criterialist.Items.Add("Range",1);
			criterialist.SelectedIndex=0;

		}

		/// <summary>
		/// Runs whenever the type changes, including the first selection during Load. It reloads
		/// the account, vendor and cost-center grids, then sets the checkbox defaults from the type
		/// id rather than the index.
		/// </summary>
		private void accttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			fillacctgrid();
			fillvendorgrid();
			fillccgrid();

			switch (accttypelist.SelectedValue.ToString())
			{
				// Only id "1" turns market-value transactions on; ids 2–6 turn the option off and
				// disable it.
				case "1": //asset
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=true;
					inclmktval.Enabled=true;
					break;
				case "2": //liability
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "3": //equity
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "4": //income
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "5": //expense
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				case "6": //payroll
					checkbookstyle.Checked=true;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=false;
					break;
				// Any other id unchecks both boxes but leaves them enabled.
				default: //end of list
					checkbookstyle.Checked=false;
					checkbookstyle.Enabled=true;
					inclmktval.Checked=false;
					inclmktval.Enabled=true;
					break;
			}
		}

		/// <summary>
		/// Enables the criteria list only for Amount ("2") and Transaction Number ("3").
		/// </summary>
		private void sortbylist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (sortbylist.SelectedValue.ToString())
			{
				case "0": //date
					criterialist.Enabled=false;
					break;
				case "1": //vendor
					criterialist.Enabled=false;
					break;
				case "2": //amount
					criterialist.Enabled=true;
				break;
				case "3": //transaction number
					criterialist.Enabled=true;
				break;
				case "4": //memo
					criterialist.Enabled=false;
					break;
				case "5": //split account
					criterialist.Enabled=false;
					break;
			}
		}

		/// <summary>
		/// The range boxes are editable only when Range (value 1) is chosen.
		/// </summary>
		private void criterialist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (criterialist.SelectedValue.ToString())
			{
				case "0": //all
					criteriarangefrom.Enabled=false;
					criteriarangeto.Enabled=false;
					break;
				case "1": //range
					criteriarangefrom.Enabled=true;
					criteriarangeto.Enabled=true;
					break;
			}
		}

		/// <summary>
		/// Checks every member account (GROUP_SEQ non-blank and different from its SEQUENCE) and
		/// unchecks every other row, matching the member test in printbtn_Click, so each account
		/// enters the query directly. BeginEdit and EndEdit wrap each change as one edit.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow thisrow in acctgrid.GetRows())
			{
				if (thisrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0 
					&& thisrow.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=thisrow.Cells["SEQUENCE"].Value.ToString().ToUpper() ) 
				{
					thisrow.BeginEdit();
					thisrow.IsChecked=true;
					thisrow.EndEdit();
				}
				else
				{
					thisrow.BeginEdit();
					thisrow.IsChecked=false;
					thisrow.EndEdit();
				}
			}
		}

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			// Unchecks every row, so printbtn_Click stops with its no-accounts notice until
			// something is checked again.
			acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks only rows with a blank GROUP_SEQ and unchecks the rest, including rows whose
		/// GROUP_SEQ equals their own SEQUENCE. printbtn_Click then expands each checked row into
		/// its accounts through getacctlistforgroup.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow thisrow in acctgrid.GetRows())
			{
				if (thisrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length==0) 
				{
					thisrow.BeginEdit();
					thisrow.IsChecked=true;
					thisrow.EndEdit();
				}
				else
				{
					thisrow.BeginEdit();
					thisrow.IsChecked=false;
					thisrow.EndEdit();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard designer disposal: components are disposed only on an explicit Dispose,
			// then the base Form releases its controls.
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
			this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
			this.memogrid = new Janus.Windows.GridEX.GridEX();
			this.vendorgrid = new Janus.Windows.GridEX.GridEX();
			this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			this.clearbtn = new Janus.Windows.EditControls.UIButton();
			this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
			this.allbtn = new Janus.Windows.EditControls.UIButton();
			this.inclcontra = new Janus.Windows.EditControls.UICheckBox();
			this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.previewbtn = new Janus.Windows.EditControls.UIButton();
			this.inclmktval = new Janus.Windows.EditControls.UICheckBox();
			this.checkbookstyle = new Janus.Windows.EditControls.UICheckBox();
			this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.criterialist = new Janus.Windows.EditControls.UIComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.sortbylist = new Janus.Windows.EditControls.UIComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.accttypelist = new Janus.Windows.EditControls.UIComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.criteriarangeto = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.criteriarangefrom = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			this.ccgrid = new Janus.Windows.GridEX.GridEX();
			this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.memogrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
			this.formatbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ccgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// formatsummary
			// 
			this.formatsummary.Location = new System.Drawing.Point(7, 22);
			this.formatsummary.Name = "formatsummary";
			this.formatsummary.Size = new System.Drawing.Size(93, 22);
			this.formatsummary.TabIndex = 30;
			this.formatsummary.Text = "Summary";
			// 
			// memogrid
			// 
			this.memogrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memogrid.Location = new System.Drawing.Point(348, 284);
			this.memogrid.Name = "memogrid";
			this.memogrid.Size = new System.Drawing.Size(202, 127);
			this.memogrid.TabIndex = 71;
			this.memogrid.Visible = false;
			// 
			// vendorgrid
			// 
			this.vendorgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vendorgrid.Location = new System.Drawing.Point(193, 284);
			this.vendorgrid.Name = "vendorgrid";
			this.vendorgrid.Size = new System.Drawing.Size(357, 127);
			this.vendorgrid.TabIndex = 70;
			// 
			// formatdetail
			// 
			this.formatdetail.Location = new System.Drawing.Point(6, 2);
			this.formatdetail.Name = "formatdetail";
			this.formatdetail.Size = new System.Drawing.Size(93, 22);
			this.formatdetail.TabIndex = 29;
			this.formatdetail.Text = "Detail";
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(192, 60);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(358, 218);
			this.acctgrid.TabIndex = 69;
			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(499, 9);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 68;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allgroupsbtn
			// 
			this.allgroupsbtn.Location = new System.Drawing.Point(436, 9);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 67;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(391, 9);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 66;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// inclcontra
			// 
			this.inclcontra.Location = new System.Drawing.Point(391, 32);
			this.inclcontra.Name = "inclcontra";
			this.inclcontra.Size = new System.Drawing.Size(136, 23);
			this.inclcontra.TabIndex = 65;
			this.inclcontra.Text = "Include Contra Accounts";
			this.inclcontra.Visible = false;
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(3, 396);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 64;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.ptrsetupbtn.Visible = false;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(100, 396);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 63;
			this.closebtn.Text = "&Close";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.closebtn.Visible = false;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(47, 365);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(95, 25);
			this.printbtn.TabIndex = 62;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(171, 396);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 61;
			this.previewbtn.Text = "P&review";
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.previewbtn.Visible = false;
			// 
			// inclmktval
			// 
			this.inclmktval.Location = new System.Drawing.Point(10, 305);
			this.inclmktval.Name = "inclmktval";
			this.inclmktval.Size = new System.Drawing.Size(161, 23);
			this.inclmktval.TabIndex = 60;
			this.inclmktval.Text = "Include Mkt Val Transactions";
			this.inclmktval.Visible = false;
			// 
			// checkbookstyle
			// 
			this.checkbookstyle.Location = new System.Drawing.Point(10, 284);
			this.checkbookstyle.Name = "checkbookstyle";
			this.checkbookstyle.Size = new System.Drawing.Size(102, 23);
			this.checkbookstyle.TabIndex = 59;
			this.checkbookstyle.Text = "Checkbook Style";
			this.checkbookstyle.Visible = false;
			// 
			// formatbox
			// 
			this.formatbox.Controls.Add(this.formatsummary);
			this.formatbox.Controls.Add(this.formatdetail);
			this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.NoBorders;
			this.formatbox.Location = new System.Drawing.Point(58, 238);
			this.formatbox.Name = "formatbox";
			this.formatbox.Size = new System.Drawing.Size(103, 47);
			this.formatbox.TabIndex = 58;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 242);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(42, 13);
			this.label10.TabIndex = 57;
			this.label10.Text = "Format:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(32, 219);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(23, 13);
			this.label8.TabIndex = 56;
			this.label8.Text = "To:";
			this.label8.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(22, 195);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 13);
			this.label9.TabIndex = 55;
			this.label9.Text = "From:";
			this.label9.Visible = false;
			// 
			// criterialist
			// 
			this.criterialist.Location = new System.Drawing.Point(9, 170);
			this.criterialist.Name = "criterialist";
			this.criterialist.Size = new System.Drawing.Size(162, 20);
			this.criterialist.TabIndex = 54;
			this.criterialist.Visible = false;
			this.criterialist.SelectedIndexChanged += new System.EventHandler(this.criterialist_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 154);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(42, 13);
			this.label7.TabIndex = 53;
			this.label7.Text = "Criteria:";
			this.label7.Visible = false;
			// 
			// sortbylist
			// 
			this.sortbylist.Location = new System.Drawing.Point(8, 130);
			this.sortbylist.Name = "sortbylist";
			this.sortbylist.Size = new System.Drawing.Size(163, 20);
			this.sortbylist.TabIndex = 52;
			this.sortbylist.SelectedIndexChanged += new System.EventHandler(this.sortbylist_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 114);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 51;
			this.label6.Text = "Sort By:";
			// 
			// accttypelist
			// 
			this.accttypelist.Location = new System.Drawing.Point(273, 9);
			this.accttypelist.Name = "accttypelist";
			this.accttypelist.Size = new System.Drawing.Size(97, 20);
			this.accttypelist.TabIndex = 50;
			this.accttypelist.SelectedIndexChanged += new System.EventHandler(this.accttypelist_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(190, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 13);
			this.label5.TabIndex = 49;
			this.label5.Text = "Account Type:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 48;
			this.label4.Text = "Report Date:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(23, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 47;
			this.label3.Text = "End Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(82, 85);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 45;
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(82, 59);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 44;
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(82, 33);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 43;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 42;
			this.label1.Text = "Report Period:";
			// 
			// criteriarangeto
			// 
			this.criteriarangeto.Location = new System.Drawing.Point(57, 217);
			this.criteriarangeto.Name = "criteriarangeto";
			this.criteriarangeto.Size = new System.Drawing.Size(37, 20);
			this.criteriarangeto.TabIndex = 73;
			this.criteriarangeto.Text = "0.00";
			this.criteriarangeto.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   131072});
			this.criteriarangeto.Visible = false;
			// 
			// criteriarangefrom
			// 
			this.criteriarangefrom.Location = new System.Drawing.Point(58, 195);
			this.criteriarangefrom.Name = "criteriarangefrom";
			this.criteriarangefrom.Size = new System.Drawing.Size(37, 20);
			this.criteriarangefrom.TabIndex = 72;
			this.criteriarangefrom.Text = "0.00";
			this.criteriarangefrom.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			this.criteriarangefrom.Visible = false;
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(10, 326);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 74;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// ccgrid
			// 
			this.ccgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccgrid.Location = new System.Drawing.Point(393, 284);
			this.ccgrid.Name = "ccgrid";
			this.ccgrid.Size = new System.Drawing.Size(157, 127);
			this.ccgrid.TabIndex = 77;
			this.ccgrid.Visible = false;
			// 
			// editBox1
			// 
			this.editBox1.Location = new System.Drawing.Point(587, 66);
			this.editBox1.Multiline = true;
			this.editBox1.Name = "editBox1";
			this.editBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.editBox1.Size = new System.Drawing.Size(403, 324);
			this.editBox1.TabIndex = 78;
			this.editBox1.WordWrap = false;
			// 
			// rptctl_account
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(559, 416);
			this.Controls.Add(this.editBox1);
			this.Controls.Add(this.ccgrid);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.criteriarangeto);
			this.Controls.Add(this.criteriarangefrom);
			this.Controls.Add(this.clearbtn);
			this.Controls.Add(this.allgroupsbtn);
			this.Controls.Add(this.allbtn);
			this.Controls.Add(this.inclcontra);
			this.Controls.Add(this.ptrsetupbtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.previewbtn);
			this.Controls.Add(this.inclmktval);
			this.Controls.Add(this.checkbookstyle);
			this.Controls.Add(this.formatbox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.criterialist);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.sortbylist);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.accttypelist);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.memogrid);
			this.Controls.Add(this.vendorgrid);
			this.Controls.Add(this.acctgrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_account";
			this.Text = "Account Report...";
			this.Load += new System.EventHandler(this.rptctl_account_Load);
			((System.ComponentModel.ISupportInitialize)(this.memogrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
			this.formatbox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ccgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
