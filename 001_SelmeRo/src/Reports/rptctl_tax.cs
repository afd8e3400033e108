/*
 * Lets the user pick a tax report type, a date range and accounts, then builds Jet-style SQL for
 * that report and shows the generated report in a modal viewer, or passes the job to a PDF form
 * filler. The Load handler fills the report-type list, and selecting its first entry runs the
 * ValueChanged handler, which shows the option panels for that type and reloads the account grid.
 * The print handler switches on the hidden report code, turns the checked grid rows into a quoted
 * account list, and builds the query. It then declares the data source fields, sets page geometry,
 * generates and previews. Schedule F stages its data through the schedF and schedFrpt tables in
 * the ledger database, and through three grids, in a fixed order of fill calls. Ledger identity,
 * dates and cash flag come from static fields on mainfrm.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;

using Janus.Windows.GridEX;

using dbAutoTrack.DataReports;

namespace selmero.Reports {
    public partial class rptctl_tax : Form {
        /// <summary>
        /// Only builds the controls; the report list, the dates and the account grid are filled
        /// later by the Load handler.
        /// </summary>
        public rptctl_tax() {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside a '...' literal in the concatenated SQL by doubling each single
        /// quote, so "Joe's Farm" becomes "Joe''s Farm". A null value becomes an empty string, so
        /// the literal comes out as ''.
        /// </summary>
        private static string sqlquote(string value) {
          if (value == null) {
            return "";
          }
          return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds and shows the report picked in rpttypelist. Each grid-based case first walks the
        /// checked rows of acctgrid into strAcctList, a comma-separated list of quoted account
        /// sequences such as '12','15'. If nothing is checked it shows a notice and returns, and no
        /// report is built. The case then reads ledger values, composes SQL with the start and end
        /// date text inside #...# literals, and hands the SQL and connection string to a report
        /// class. The 941 and 943 cases skip the grid and go to do_pdf_rpt instead.
        /// </summary>
        private void printbtn_Click(object sender, EventArgs e) {
          string mConnString;
          dbutil dbutils = new dbutil();
          
          dbATReport rpt;
          ExternalDataSource eds;

          string strSQL = "";
          string strAcctList = "";
          int row = 0;
          string EIN = "";
          string STEIN = "";
          string cashacc = "";
          string numforms = "";
          string mypmntaddr = "";

          inifile ini = new inifile(dbutils.getinipath());

          supportkeyfrm supkeyfrm = new supportkeyfrm();

          // The value is the hidden rptform code set up in the Load handler, such as "fw2" or
          // "f1040sfd", not the text the user sees.
          switch (rpttypelist.Value.ToString()) {
            case "f1040sfd":
              // The current grid row is saved here and written back once at least one account has
              // been collected.
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    // A row counts as a single account when GROUP_SEQ is non-blank and differs,
                    // ignoring case, from the row's own SEQUENCE. For example, SEQUENCE "12" with
                    // GROUP_SEQ "3" is added as '12'. A blank GROUP_SEQ, or one equal to SEQUENCE,
                    // marks a group, and its member accounts come from getacctlistforgroup.
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        // The first entry has no leading comma and later entries get one, so two
                        // picks give '12','15', ready for an IN (...) clause.
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      // Each member account of the group is quoted and appended the same way. A
                      // group with no members adds nothing.
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                // The list is empty only when no checked row yielded an account. In that case the
                // cursor is reset and the handler ends without building a report.
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                else {
                  acctgrid.Row = row;
                }
                // The order of these two calls matters. fillschedFinfo loads the Schedule F line
                // list into the schedFinfo grid, and fillschedftable copies that grid into the
                // ledger's schedF table. The query below joins on that table.
                fillschedFinfo();
                fillschedftable();
                
                // The report reads from the current ledger's database through this connection
                // string.
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
                
                // The inner UNION ALL totals two row sources per account and Schedule F line,
                // covering only accounts whose SCH_F is set and is neither 0 nor 1. The first
                // source is TRANDETL amounts, signed by DEBITCREDI and by whether ACCT is 5000 or
                // more. The second is TRANMSTR amounts taken as stored. The outer select then
                // negates accounts of 5000 and up. Example: ACCT 6100 with DEBITCREDI true and
                // amount 100 gives 100 inside and -100 outside. ACCT 4000 with DEBITCREDI false
                // and amount 200 gives 200 in both.
                strSQL = "select INCEXPLABEL,[desc]&' (Line '&line&')' AS SFDESC,ACCT&'-'&SUB_ACCT AS ACCTNAME,SUM(iif(val(ACCT)<5000,TRANAMT,TRANAMT*-1)) AS TRNAMT  "
                  + "from ( select iif(val(ACCT)<5000,'INCOME','EXPENSE') AS INCEXPLABEL,ACOUNT.[SEQUENCE] AS SEQUENCE,ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT AS SUB_ACCT,sch_F,line,[desc], SUM(iif(TRANDETL.DEBITCREDI,iif(val(ACOUNT.ACCT)>=5000,TRANDETL.[amount],TRANDETL.[amount]*-1),iif(val(ACOUNT.ACCT)>=5000,TRANDETL.[amount]*-1,TRANDETL.[amount]))) as TRANAMT "
                  + "from acount,trandetl,schedF "
                  + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                  + "AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
                  + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
                  + "UNION ALL "
                  + "select iif(val(ACCT)<5000,'INCOME','EXPENSE') AS INCEXPLABEL,ACOUNT.[SEQUENCE],ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc],SUM(TRANMSTR.AMOUNT) AS TRANAMT "
                  + "from acount,tranmstr,schedF "
                  + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANMSTR.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                  + "AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
                  + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
                  + ") group by INCEXPLABEL,[SEQUENCE],SUB_ACCT,sch_F,ACCT,line,[desc] order by sch_f,ACCT ";

                // Passes the finished SQL to the shared debug helper before it is run.
                dbutils.debugmessage(strSQL);
                
                // The report header time is the chosen report date text followed by the current
                // time in the long time pattern.
                string rptDateTime = rptdate.Text + " " + DateTime.Now.ToString("T");
                rpt = new rpt_1040sf_detail( rptDateTime, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "1040-Schedule F Detail", mConnString, strSQL, false);
                // Each field declared here must match a column alias in strSQL by name. Adding or
                // renaming a column means changing both places, and amounts are declared as
                // Double.
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("SFDESC", TypeCode.String);
                eds.AddDataFieldSchema("INCEXPLABEL", TypeCode.String);
                eds.AddDataFieldSchema("ACCTNAME", TypeCode.String);
                eds.AddDataFieldSchema("TRNAMT", TypeCode.Double);

                rpt.DataSource = eds;

                // Letter paper with small top and left margins. The form-style cases below use
                // custom sizes instead.
                rpt.PageSetting.Margins.Top = (float).25;
                rpt.PageSetting.Margins.Left = (float).25;
                rpt.PageSetting.PaperKind = PaperKind.Letter;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();
                // ShowDialog blocks until the preview is closed, so the case ends only after the
                // user is done with the report.
                rpt_viewer preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();
              break;
            // The 1099 detail lists each taxable vendor payment. The account collection repeats
            // the same rules as the Schedule F detail case above.
            case "f1099mscd":
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                else {
                  acctgrid.Row = row;
                }
                
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
                // The payer ID printed on the report is the ledger's EIN. When that is empty the
                // SSN is used instead, and either one is embedded as a quoted literal column.
                EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
                if (EIN == "") {
                  EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "SSN");
                }
                // Selects TRANDETL lines with a real tax type, meaning not '0', not 'NONE', not
                // null and not empty. It keeps only vendors flagged TEN99, masters posted to the
                // selected accounts, and TRANS_TYPE 1 or 3. Rows are grouped per vendor, tax type
                // and master transaction, and an amount is negated when DEBITCREDI is true. The
                // date filter uses the detail line's date.
                strSQL = "select VENDOR.NAME AS VNAME,VENDOR.TAX_ID AS TAXID,'" + sqlquote(EIN) + "' as EIN, VENDOR.ADDRESS&' '&VENDOR.ADDRESS_2 AS ADDRESS,VENDOR.CITYSTZIP AS CITYSTZIP, TRANDETL.TAXTYPE AS TAXTYPE, TRANMSTR.DATE as TRNDATE,TRANMSTR.SEQUENCE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as TRNAMT "
                  + "FROM TRANMSTR,TRANDETL,VENDOR "
                  + "where TRANDETL.TAXTYPE<>'0' and UCASE(TRANDETL.TAXTYPE)<>'NONE' and TRANDETL.TAXTYPE is not NULL and LEN(TRANDETL.TAXTYPE)>0 and VENDOR.TEN99=True and TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and VENDOR.[SEQUENCE]=TRANMSTR.VENDOR_SEQ AND TRANMSTR.ACCT_SEQ in ("+strAcctList+") AND TRANMSTR.TRANS_TYPE in (1,3) "
                  + "AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
                  + "GROUP BY TRANMSTR.VENDOR,TRANMSTR.VENDOR_SEQ,TRANDETL.TAXTYPE,VENDOR.NAME,VENDOR.TAX_ID, VENDOR.ADDRESS,VENDOR.ADDRESS_2,VENDOR.CITYSTZIP ,TRANMSTR.DATE,TRANMSTR.SEQUENCE "
                  + "ORDER BY VENDOR.NAME,TRANDETL.TAXTYPE ";
                  
                  rptDateTime = rptdate.Text + " " + DateTime.Now.ToString("T");
                  rpt = new rpt_1099misc_detail(rptDateTime, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "1099-MISC Detail", mConnString, strSQL,false);
                  eds = new ExternalDataSource();
                  eds.AddDataFieldSchema("VNAME", TypeCode.String);
                  eds.AddDataFieldSchema("EIN", TypeCode.String);
                  eds.AddDataFieldSchema("ADDRESS", TypeCode.String);
                  eds.AddDataFieldSchema("CITYSTZIP", TypeCode.String);
                  eds.AddDataFieldSchema("TAXID", TypeCode.String);
                  eds.AddDataFieldSchema("TAXTYPE", TypeCode.String);
                  eds.AddDataFieldSchema("TRNAMT", TypeCode.Double);
                  eds.AddDataFieldSchema("TRNDATE", TypeCode.String);

                  rpt.DataSource = eds;

                  rpt.PageSetting.Margins.Top = (float).25;
                  rpt.PageSetting.Margins.Left = (float).25;
                  rpt.PageSetting.PaperKind = PaperKind.Letter;
                  rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                  rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                  rpt.Generate();
                  preview = new rpt_viewer();
                  preview.printViewer1.Document = rpt.Document;
                  preview.MinimizeBox = false;
                  preview.MaximizeBox = false;
              
                  preview.ShowDialog();
              break;
            // Prints 1099-MISC forms with one row per vendor. Each box column sums only lines
            // whose upper-cased tax type contains a keyword: RENT, ROYAL, OTHER, FED, MED,
            // COMPENSATION, SUBST, INSURANCE or LEGAL. So "FED INCOME TAX WITHHELD" lands in
            // FEDTAXAMT and "CROP INSURANCE" lands in CRPINSAMT.
            case "f1099msc":
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                else {
                  acctgrid.Row = row;
                }
                
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
                EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
                if (EIN == "") {
                  EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "SSN");
                }
                // The IN list limits lines to these exact upper-cased tax type strings, so a
                // stored tax type must match one of them letter for letter to be counted. The
                // literal "1 AS COPY" is the marker that the copy loop below rewrites.
                strSQL = "select VENDOR.NAME AS VNAME,VENDOR.TAX_ID AS TAXID,'" + sqlquote(EIN) + "' as EIN, VENDOR.ADDRESS&' '&VENDOR.ADDRESS_2 AS ADDRESS,VENDOR.CITYSTZIP AS CITYSTZIP, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'RENT')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS RENTAMT,SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'ROYAL')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS ROYALAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'OTHER')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS OTHERAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'FED')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS FEDTAXAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'MED')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS MEDAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'COMPENSATION')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS NONEMPAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'SUBST')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS SUBSTAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'INSURANCE')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS CRPINSAMT, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'LEGAL')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS LEGALAMT, 1 AS COPY "
                  + "FROM TRANMSTR,TRANDETL,VENDOR where (TRANDETL.TAXTYPE<>'0' and UCASE(TRANDETL.TAXTYPE)<>'NONE' and TRANDETL.TAXTYPE is not NULL and LEN(TRANDETL.TAXTYPE)>0) "
                  + "and ucase(TRANDETL.TAXTYPE) in ('ROYALTY','RENT','OTHER','FED INCOME TAX WITHHELD','MEDICAL PAYMENTS','NON-EMPLOYEE COMPENSATION','CROP INSURANCE','SUBSTITUE PAYMENTS','LEGAL') "
                  + "and VENDOR.TEN99=True and TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and VENDOR.[SEQUENCE]=TRANMSTR.VENDOR_SEQ AND TRANMSTR.ACCT_SEQ in (" + strAcctList + ") AND TRANMSTR.TRANS_TYPE in (1,3) "
                  + "AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
                  + "GROUP BY TRANMSTR.VENDOR,TRANMSTR.VENDOR_SEQ,VENDOR.NAME,VENDOR.TAX_ID, VENDOR.ADDRESS,VENDOR.ADDRESS_2,VENDOR.CITYSTZIP ";
                // Repeats the query for each extra copy. The numcopies value 3 yields the original
                // query with COPY 1, UNION the same query with COPY 2, UNION again with COPY 3.
                // Each vendor then appears three times, and UNION keeps all three because COPY
                // differs. For a value of 1 or less the loop does not run.
                string strSQL2 = strSQL;
                int copyctr = 0;
                for (copyctr = 2; copyctr <= numcopies.Value; copyctr++) {
                  strSQL = strSQL + " UNION " + strSQL2.Replace("1 AS COPY", copyctr.ToString() + " AS COPY");
                }
                dbutils.debugmessage(strSQL);
                rptDateTime = rptdate.Text + " " + DateTime.Now.ToString("T");
                rpt = new rpt_1099(mConnString, strSQL);
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("VNAME", TypeCode.String);
                eds.AddDataFieldSchema("EIN", TypeCode.String);
                eds.AddDataFieldSchema("ADDRESS", TypeCode.String);
                eds.AddDataFieldSchema("CITYSTZIP", TypeCode.String);
                eds.AddDataFieldSchema("TAXID", TypeCode.String);
                eds.AddDataFieldSchema("RENTAMT", TypeCode.Double);
                eds.AddDataFieldSchema("ROYALAMT", TypeCode.Double);
                eds.AddDataFieldSchema("OTHERAMT", TypeCode.Double);
                eds.AddDataFieldSchema("FEDTAXAMT", TypeCode.Double);
                eds.AddDataFieldSchema("MEDAMT", TypeCode.Double);
                eds.AddDataFieldSchema("NONEMPAMT", TypeCode.Double);
                eds.AddDataFieldSchema("SUBSTAMT", TypeCode.Double);
                eds.AddDataFieldSchema("CRPINSAMT", TypeCode.Double);
                eds.AddDataFieldSchema("LEGALAMT", TypeCode.Double);

                rpt.DataSource = eds;

                // Form layout uses a custom page of width 850 and height 1200 with tight margins.
                // The left tear-strip checkbox moves the left margin from 0 to .5.
                rpt.PageSetting.Margins.Top = (float).15;
                rpt.PageSetting.Margins.Left = (float)0;
                if (lefttearcb.Checked) {
                  rpt.PageSetting.Margins.Left = (float).5;                
                }
                rpt.PageSetting.Margins.Bottom = (float)0;
                rpt.PageSetting.PaperKind = PaperKind.Custom;
                rpt.PageSetting.PaperHeight = 1200;
                rpt.PageSetting.PaperWidth = 850;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();
                preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();
              break;
            // Prints 1099-INT forms with one row per vendor. Only lines whose tax type is exactly
            // 'INTEREST INCOME' when upper-cased are summed, into INTRSTAMT, and vendors are
            // ordered by name.
            case "f1099int":
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                else {
                  acctgrid.Row = row;
                }
                
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
                EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
                if (EIN == "") {
                  EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "SSN");
                }
                strSQL = "select VENDOR.NAME AS VNAME,VENDOR.TAX_ID AS TAXID,'" + sqlquote(EIN) + "' as EIN, VENDOR.ADDRESS&' '&VENDOR.ADDRESS_2 AS ADDRESS,VENDOR.CITYSTZIP AS CITYSTZIP, SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'INTEREST')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS INTRSTAMT "
                  + "FROM TRANMSTR,TRANDETL,VENDOR where (TRANDETL.TAXTYPE<>'0' and UCASE(TRANDETL.TAXTYPE)<>'NONE' and TRANDETL.TAXTYPE is not NULL and LEN(TRANDETL.TAXTYPE)>0) "
                  + "and ucase(TRANDETL.TAXTYPE) in ('INTEREST INCOME') and VENDOR.TEN99=True and TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and VENDOR.[SEQUENCE]=TRANMSTR.VENDOR_SEQ AND TRANMSTR.ACCT_SEQ in (" + strAcctList + ") AND TRANMSTR.TRANS_TYPE in (1,3) AND (TRANDETL.[DATE] "
                  + "BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
                  + "GROUP BY TRANMSTR.VENDOR,TRANMSTR.VENDOR_SEQ,VENDOR.NAME,VENDOR.TAX_ID, VENDOR.ADDRESS,VENDOR.ADDRESS_2,VENDOR.CITYSTZIP ORDER BY VENDOR.NAME ";
                rptDateTime = rptdate.Text + " " + DateTime.Now.ToString("T");
                rpt = new rpt_1099_int(mConnString, strSQL);
                dbutils.debugmessage(strSQL);
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("VNAME", TypeCode.String);
                eds.AddDataFieldSchema("EIN", TypeCode.String);
                eds.AddDataFieldSchema("ADDRESS", TypeCode.String);
                eds.AddDataFieldSchema("CITYSTZIP", TypeCode.String);
                eds.AddDataFieldSchema("TAXID", TypeCode.String);
                eds.AddDataFieldSchema("INTRSTAMT", TypeCode.Double);

                rpt.DataSource = eds;

                // Same custom page as the 1099-MISC form. Here the top margin is 0, and the
                // tear-strip option again sets the left margin to .5.
                rpt.PageSetting.Margins.Top = (float)0;
                rpt.PageSetting.Margins.Left = (float)0;
                rpt.PageSetting.Margins.Bottom = (float)0;
                if (lefttearcb.Checked) {
                  rpt.PageSetting.Margins.Left = (float).5;                
                }
                rpt.PageSetting.PaperKind = PaperKind.Custom;
                rpt.PageSetting.PaperHeight = 1200;
                rpt.PageSetting.PaperWidth = 850;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();
                preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();
              break;
            // Schedule F runs a chain of steps, each reading what the previous step left behind.
            // fillschedFinfo loads the line list into a grid, and fillschedftable copies it to the
            // ledger's schedF table. fillschedFdtl totals amounts per line, and fillschedFlines
            // loads every line name. fillschedfrpttable then writes one row with an L column per
            // line, and genschedf reports from that row.
            case "f1040sf":
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                else {
                  acctgrid.Row = row;
                }
                cashacc = strAcctList;
                fillschedFinfo();
                fillschedftable();
                fillschedFdtl();
                fillschedFlines();
                fillschedfrpttable();

                genschedf();
              break;
            // Prints W-2s for the checked employee accounts. Before the query runs, each account's
            // employee record gets a medical total. That total is the sum of the employee's
            // MEDACCTSEQ account over the chosen dates, and the query adds it to GROSS, so it must
            // be stored first.
            case "fw2":
              row = acctgrid.Row;
              foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      // The row's own SEQUENCE is used to look up the employee's medical account,
                      // and the total for the date range is written back to that employee.
                      Double amt = dbutils.getaccttotal(dbutils.getemployeevalue(gr.Cells["SEQUENCE"].Value.ToString(),"MEDACCTSEQ"),startdate.Text,enddate.Text);
                      dbutils.updateemployeemedtotal(gr.Cells["SEQUENCE"].Value.ToString(),amt.ToString());
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                        // For group rows, each member account gets the same medical total refresh
                        // as a single account does.
                        Double amt = dbutils.getaccttotal(dbutils.getemployeevalue(subacct, "MEDACCTSEQ"), startdate.Text, enddate.Text);
                        dbutils.updateemployeemedtotal(subacct, amt.ToString());
                      }
                    }
                  }
                }
                // With no accounts collected, no report is built. Any medical totals already
                // stored in the loop above stay stored.
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                // STEIN is the state tax ID printed next to the federal EIN. Unlike the W-3 case,
                // an empty STEIN is not replaced here.
                EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
                STEIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "STEIN");
                acctgrid.Row = row;

                // One row per employee account, joining PAYROLL to TRANDETL by td_seq, TRANDETL to
                // TRANMSTR and ACOUNT, and EMPLOYEE to ACOUNT. GROSS is the stored medical total
                // plus summed payroll gross. A medical total of 1200 with gross lines of 20000 and
                // 15000 gives 36200. The "\n" puts a real line break between address and city line
                // inside EMPADDR. No ORDER BY is added yet, because either branch below finishes
                // the query.
                strSQL = "select ACOUNT.ACCT as ACCT,acount.sub_acct AS EMPNAME, " + System.Environment.NewLine
                  + "'" + sqlquote(EIN) + "' as TAXID,'" + sqlquote(STEIN) + "' as STATE_TAXID, " + System.Environment.NewLine
                  + "employee.SSN AS EMPSSN,employee.ADDRESS&'\n'&employee.CITYSTZIP AS EMPADDR,employee.resident as RESIDENT, " + System.Environment.NewLine
                  + "SUM(HOURS_REG) AS HOURS_REG,SUM(HOURS_OT) as HOURS_OT,EMPLOYEE.MEDACCTTOTAL+SUM(GROSS) AS GROSS,SUM(PRETAX) AS PRETAX, " + System.Environment.NewLine
                  + "SUM(FICA_WHD) AS FICA,SUM(MEDI_WHD) AS MEDI,SUM(PAYROLL.MEDICAL) AS MEDICAL,SUM(FED_WHD) AS FED_WHD, " + System.Environment.NewLine
                  + "SUM(STATE_WHD) AS STATE_WHD,SUM(MISC_WHD) AS MISC_WHD,SUM(RETIRE_WHD) AS RETIRE_WHD,SUM(ADVANCE) AS ADVANCE, " + System.Environment.NewLine
                  + "SUM(TRANMSTR.AMOUNT) AS NETPAY " + System.Environment.NewLine
                  + "from payroll,trandetl,tranmstr,acount,employee " + System.Environment.NewLine
                  + "where payroll.[td_seq]=trandetl.[sequence] and " + System.Environment.NewLine
                  + "trandetl.acct_seq=acount.sequence and trandetl.tm_seq=tranmstr.[sequence] and " + System.Environment.NewLine
                  + "employee.acct_seq=acount.[sequence] and acount.[sequence] in (" + strAcctList + ") and " + System.Environment.NewLine
                  + "(TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " + System.Environment.NewLine
                  + "group by ACOUNT.ACCT,acount.sub_acct,employee.SSN,employee.ADDRESS,employee.CITYSTZIP,employee.RESIDENT,EMPLOYEE.MEDACCTTOTAL " + System.Environment.NewLine;

                // When the start date falls before the ledger's beginning date, the prior year's
                // data is merged in. The year is the start date's year Y, unless no ledger file
                // Y__ledger.edb exists under the data path's Ledgers folder, in which case Y-1 is
                // used. The beginning date text is parsed with the invariant culture.
                string daYear = "";
                if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture)) {
                  DateTime odate = startdate.Value;
                  daYear = odate.Year.ToString();
                  if (!File.Exists(dbutils.getdatapath(null) + "\\Ledgers\\" + daYear + "__" + mainfrm.currentledger + ".edb")) {
                    daYear = (odate.AddYears(-1)).Year.ToString();
                  }
                  dbutils.debugmessage("DAYEAR=" + daYear);
                  // The five tables the W-2 query needs are copied from that year. The SQL below
                  // reads them as NAME__Y, and they are dropped after the preview closes.
                  dbutils.copyhistorytable(daYear, "TRANMSTR");
                  dbutils.copyhistorytable(daYear, "TRANDETL");
                  dbutils.copyhistorytable(daYear, "ACOUNT");
                  dbutils.copyhistorytable(daYear, "PAYROLL");
                  dbutils.copyhistorytable(daYear, "EMPLOYEE");
                  // The copied EMPLOYEE rows hold the medical totals stored by a W-2 run in that year.
                  // As for this year's rows above, each is set to its medical account's total for
                  // these dates, here from the copied lines.
                  foreach (string acctseq in strAcctList.Replace("'", "").Split(',')) {
                    // Quotes are stripped from the account list, so '12','15' yields "12" and
                    // "15". Each total is read from the copied detail table and stored in the
                    // copied employee table.
                    Double amt = dbutils.getaccttotal(dbutils.getemployeevalue(acctseq, "MEDACCTSEQ"), startdate.Text, enddate.Text, "TRANDETL__" + daYear);
                    dbutils.updateemployeemedtotal(acctseq, amt.ToString(), "EMPLOYEE__" + daYear);
                  }

                  // The current-year query is upper-cased first because Replace is case-sensitive.
                  // Upper-casing lets every spelling of a table name, such as tranmstr, be
                  // redirected to its copied table, including qualified columns like
                  // EMPLOYEE.MEDACCTTOTAL.
                  string unionAcctTotStr = "UNION ALL " + strSQL.ToUpper();
                  unionAcctTotStr = unionAcctTotStr.Replace("TRANMSTR", "TRANMSTR__" + daYear);
                  unionAcctTotStr = unionAcctTotStr.Replace("ACOUNT", "ACOUNT__" + daYear);
                  unionAcctTotStr = unionAcctTotStr.Replace("TRANDETL", "TRANDETL__" + daYear);
                  unionAcctTotStr = unionAcctTotStr.Replace("PAYROLL", "PAYROLL__" + daYear);
                  unionAcctTotStr = unionAcctTotStr.Replace("EMPLOYEE", "EMPLOYEE__" + daYear);

                  // The outer query sums both years per employee. Someone paid in both years gets
                  // one row, and GROSS includes both years' medical totals.
                  strSQL = "SELECT ACCT,EMPNAME,TAXID,STATE_TAXID,EMPSSN,EMPADDR,RESIDENT,SUM(HOURS_REG) AS HOURS_REG,SUM(HOURS_OT) AS HOURS_OT,SUM(GROSS) AS GROSS,SUM(PRETAX) AS PRETAX, " + System.Environment.NewLine
                    + "SUM(FICA) AS FICA,SUM(MEDI) AS MEDI,SUM(MEDICAL) AS MEDICAL,SUM(FED_WHD) AS FED_WHD,SUM(STATE_WHD) AS STATE_WHD,SUM(MISC_WHD) AS MISC_WHD,SUM(RETIRE_WHD) AS RETIRE_WHD,SUM(ADVANCE) AS ADVANCE,SUM(NETPAY) AS NETPAY " + System.Environment.NewLine
                    + "from (" + strSQL + " " + unionAcctTotStr + ") GROUP BY ACCT,EMPNAME,TAXID,STATE_TAXID,EMPSSN,EMPADDR,RESIDENT order by ACCT " + System.Environment.NewLine;
                }
                else {
                  // Without prior-year data only the ORDER BY is added to the current-year query.
                  strSQL = strSQL + "order by ACOUNT.ACCT ";
                }
                dbutils.debugmessage(strSQL);
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);

                // Each field declared below must match a W-2 query alias. GROSS, FICA and the
                // other amounts are Double, and names and IDs are String.
                rpt = new rpt_W2(mConnString, strSQL);
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("EMPNAME",TypeCode.String);
                eds.AddDataFieldSchema("EMPADDR", TypeCode.String);
                eds.AddDataFieldSchema("EMPSSN", TypeCode.String);
                eds.AddDataFieldSchema("RESIDENT", TypeCode.String);
                eds.AddDataFieldSchema("TAXID", TypeCode.String);
                eds.AddDataFieldSchema("STATE_TAXID", TypeCode.String);
                eds.AddDataFieldSchema("HOURS_REG",TypeCode.Double);
                eds.AddDataFieldSchema("HOURS_OT",TypeCode.Double);
                eds.AddDataFieldSchema("GROSS",TypeCode.Double);
                eds.AddDataFieldSchema("PRETAX",TypeCode.Double);
                eds.AddDataFieldSchema("FICA", TypeCode.Double);
                eds.AddDataFieldSchema("MEDI",TypeCode.Double);
                eds.AddDataFieldSchema("MEDICAL", TypeCode.Double);
                eds.AddDataFieldSchema("FED_WHD",TypeCode.Double);
                eds.AddDataFieldSchema("STATE_WHD",TypeCode.Double);
                eds.AddDataFieldSchema("MISC_WHD",TypeCode.Double);
                eds.AddDataFieldSchema("RETIRE_WHD",TypeCode.Double);
                eds.AddDataFieldSchema("ADVANCE",TypeCode.Double);
                eds.AddDataFieldSchema("NETPAY",TypeCode.Double);

                rpt.DataSource = eds;

                // W-2 forms use the same custom page size as the 1099 forms, with a .12 top margin
                // and no tear-strip option.
                rpt.PageSetting.Margins.Left = (float)0;
                rpt.PageSetting.Margins.Top = (float).12;
                rpt.PageSetting.Margins.Bottom = (float)0;
                rpt.PageSetting.PaperKind = PaperKind.Custom;
                rpt.PageSetting.PaperHeight = 1200;
                rpt.PageSetting.PaperWidth = 850;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();

                preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();


                // Same test as before the query, so daYear holds the year whose tables were
                // copied. They are dropped only after the modal preview has closed.
                if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture)) {
                  dbutils.droptable("trandetl" + "__" + daYear, mConnString);
                  dbutils.droptable("tranmstr" + "__" + daYear, mConnString);
                  dbutils.droptable("acount" + "__" + daYear, mConnString);
                  dbutils.droptable("payroll" + "__" + daYear, mConnString);
                  dbutils.droptable("employee" + "__" + daYear, mConnString);
                }
              break;
            // Prints the W-3 as one summary row. The query has no GROUP BY, so all payroll sums
            // cover every selected employee together. Ledger and registration values ride along as
            // quoted literal columns. This case reads only the current ledger's tables.
            case "fw3":
              row = acctgrid.Row;
              foreach (GridEXRow gr in acctgrid.GetRows()) {
                if (gr.IsChecked) {
                  if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                    if (strAcctList.Length == 0) {
                      strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                    }
                    else {
                      strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                    }
                  }
                  else {
                    foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + subacct + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + subacct + "'";
                      }
                    }
                  }
                }
              }
              if (strAcctList.Length == 0) {
                strAcctList = "''";
                MessageBox.Show("No accounts are selected", "NOTICE");
                this.Cursor = Cursors.Default;
                return;
              }

              EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
              STEIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "STEIN");
              // An empty state tax ID falls back to the EIN.
              if (STEIN == "") {
                STEIN = EIN;
              }
              // The TELEPHONE ledger value is the one printed as PHONE.
              mypmntaddr = dbutils.getledgervalue(mainfrm.currentledgerseq, "TELEPHONE");
              string mydba = dbutils.getledgervalue(mainfrm.currentledgerseq, "DBA");
              string state = dbutils.getledgervalue(mainfrm.currentledgerseq, "STATE");
              string email = dbutils.getreginfovalue("EMAIL");
              string contact = dbutils.getreginfovalue("NAME");
              string addr = dbutils.getledgervalue(mainfrm.currentledgerseq, "ADDRESS");
              string citystzip = dbutils.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP");
              string payer941 = "";
              string payer943 = "";
              // The chosen payer kind becomes an "X" in payer941 or payer943. The other one stays
              // an empty string.
              if(this.payer941.Checked){
                payer941 = "X";
              }
              if (this.payer943.Checked) {
                payer943 = "X";
              }
              // The form count comes from getnumforms for W2 forms over the same accounts and
              // dates, and is embedded as text.
              numforms = dbutils.getnumforms("W2", strAcctList, startdate.Text, enddate.Text);
              acctgrid.Row = row;
                strSQL = "select '" + payer941 + "' as payer941,'" + payer943 + "' as payer943, " + System.Environment.NewLine
                  + "'" + sqlquote(mydba) + "' as DBA,'" + sqlquote(state) + "' as STATE, " + System.Environment.NewLine
                  + "'" + sqlquote(email) + "' as EMAIL,'" + sqlquote(contact) + "' as CONTACT, " + System.Environment.NewLine
                  + "'" + sqlquote(addr) + "' as ADDR1,'" + sqlquote(citystzip) + "' as ADDR2, " + System.Environment.NewLine
                  + "'" + sqlquote(mypmntaddr) + "' as PHONE,'" + sqlquote(numforms) + "' as totalforms, " + System.Environment.NewLine
                  + "'" + sqlquote(EIN) + "' as TAXID,'" + sqlquote(STEIN) + "' as STATE_TAXID, " + System.Environment.NewLine
                  + "SUM(HOURS_REG) AS HOURS_REG,SUM(HOURS_OT) as HOURS_OT,SUM(GROSS) AS GROSS,SUM(PRETAX) AS PRETAX, " + System.Environment.NewLine
                  + "SUM(FICA_WHD) AS FICA,SUM(MEDI_WHD) AS MEDI,SUM(PAYROLL.MEDICAL) AS MEDICAL,SUM(FED_WHD) AS FED_WHD, " + System.Environment.NewLine
                  + "SUM(STATE_WHD) AS STATE_WHD,SUM(MISC_WHD) AS MISC_WHD,SUM(RETIRE_WHD) AS RETIRE_WHD,SUM(ADVANCE) AS ADVANCE, " + System.Environment.NewLine
                  + "SUM(TRANMSTR.AMOUNT) AS NETPAY " + System.Environment.NewLine
                  + "from payroll,trandetl,tranmstr,acount,employee " + System.Environment.NewLine
                  + "where payroll.[td_seq]=trandetl.[sequence] and " + System.Environment.NewLine
                  + "trandetl.acct_seq=acount.sequence and trandetl.tm_seq=tranmstr.[sequence] and " + System.Environment.NewLine
                  + "employee.acct_seq=acount.[sequence] and acount.[sequence] in (" + strAcctList + ") and " + System.Environment.NewLine
                  + "(TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " + System.Environment.NewLine;

                dbutils.debugmessage(strSQL);
                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);

                // The W-3 report gets the single summary row. Its field list must match the
                // aliases above, including TOTALFORMS for totalforms.
                rpt = new rpt_w3(mConnString, strSQL);
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("payer941", TypeCode.String);
                eds.AddDataFieldSchema("payer943", TypeCode.String);
                eds.AddDataFieldSchema("DBA", TypeCode.String);
                eds.AddDataFieldSchema("STATE", TypeCode.String);
                eds.AddDataFieldSchema("EMAIL", TypeCode.String);
                eds.AddDataFieldSchema("CONTACT", TypeCode.String);
                eds.AddDataFieldSchema("ADDR1", TypeCode.String);
                eds.AddDataFieldSchema("ADDR2", TypeCode.String);
                eds.AddDataFieldSchema("PHONE", TypeCode.String);
                eds.AddDataFieldSchema("TOTALFORMS", TypeCode.String);
                eds.AddDataFieldSchema("TAXID", TypeCode.String);
                eds.AddDataFieldSchema("STATE_TAXID", TypeCode.String);
                eds.AddDataFieldSchema("HOURS_REG", TypeCode.Double);
                eds.AddDataFieldSchema("HOURS_OT", TypeCode.Double);
                eds.AddDataFieldSchema("GROSS", TypeCode.Double);
                eds.AddDataFieldSchema("PRETAX", TypeCode.Double);
                eds.AddDataFieldSchema("FICA", TypeCode.Double);
                eds.AddDataFieldSchema("MEDI", TypeCode.Double);
                eds.AddDataFieldSchema("MEDICAL", TypeCode.Double);
                eds.AddDataFieldSchema("FED_WHD", TypeCode.Double);
                eds.AddDataFieldSchema("STATE_WHD", TypeCode.Double);
                eds.AddDataFieldSchema("MISC_WHD", TypeCode.Double);
                eds.AddDataFieldSchema("RETIRE_WHD", TypeCode.Double);
                eds.AddDataFieldSchema("ADVANCE", TypeCode.Double);
                eds.AddDataFieldSchema("NETPAY", TypeCode.Double);

                rpt.DataSource = eds;

                rpt.PageSetting.Margins.Left = (float)0;
                rpt.PageSetting.Margins.Top = (float)0;
                rpt.PageSetting.Margins.Bottom = (float)0;
                rpt.PageSetting.PaperKind = PaperKind.Custom;
                rpt.PageSetting.PaperHeight = 1200;
                rpt.PageSetting.PaperWidth = 850;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();
                preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();
              break;
            // Prints Form 1096, one summary row over all 1099 vendor lines for the checked
            // accounts. The radio buttons pick which 1099 family is totalled and marked with an
            // "X".
            case "f1096":
              row = acctgrid.Row;
                foreach (GridEXRow gr in acctgrid.GetRows()) {
                  if (gr.IsChecked) {
                    if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
                      if (strAcctList.Length == 0) {
                        strAcctList = "'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                      else {
                        strAcctList = strAcctList + ",'" + gr.Cells["SEQUENCE"].Value.ToString() + "'";
                      }
                    }
                    else {
                      foreach (string subacct in dbutils.getacctlistforgroup(gr.Cells["SEQUENCE"].Value.ToString().Trim())) {
                        if (strAcctList.Length == 0) {
                          strAcctList = "'" + subacct + "'";
                        }
                        else {
                          strAcctList = strAcctList + ",'" + subacct + "'";
                        }
                      }
                    }
                  }
                }
                if (strAcctList.Length == 0) {
                  strAcctList = "''";
                  MessageBox.Show("No accounts are selected", "NOTICE");
                  this.Cursor = Cursors.Default;
                  return;
                }
                
                EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
                STEIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "STEIN");
                if (STEIN == "") {
                  STEIN = EIN;
                }
                mypmntaddr = dbutils.getledgervalue(mainfrm.currentledgerseq, "TELEPHONE");
                // These locals were declared in the fw3 section. All sections of a C# switch share
                // one scope, so here they are only assigned.
                mydba = dbutils.getledgervalue(mainfrm.currentledgerseq, "DBA");
                state = dbutils.getledgervalue(mainfrm.currentledgerseq, "STATE");
                email = dbutils.getreginfovalue("EMAIL");
                contact = dbutils.getreginfovalue("NAME");
                addr = dbutils.getledgervalue(mainfrm.currentledgerseq, "ADDRESS");
                citystzip = dbutils.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP");
                string msc = "";
                string int_ = "";
                if (f1099mscrb.Checked) {
                  msc = "X";
                }
                if (f1099intrb.Checked) {
                  int_ = "X";
                }
                acctgrid.Row = row;
                // For 1099-MISC, FEDTAXAMT sums lines whose type contains FED. TOTREPORTED adds
                // every other 1099-MISC box inside one SUM, so it excludes the withholding. The
                // tax type filter matches the Form 1099-MISC case.
                if(f1099mscrb.Checked){
                  numforms = dbutils.getnumforms("1099-MISC", strAcctList, startdate.Text, enddate.Text);
                  strSQL = "select '" + msc + "' as mscform,'" + int_ + "' as intform, " + System.Environment.NewLine
                    + "'" + sqlquote(mydba) + "' as DBA,'" + sqlquote(state) + "' as STATE, " + System.Environment.NewLine
                    + "'" + sqlquote(email) + "' as EMAIL,'" + sqlquote(contact) + "' as CONTACT, " + System.Environment.NewLine
                    + "'" + sqlquote(addr) + "' as ADDR1,'" + sqlquote(citystzip) + "' as CITYSTZIP, " + System.Environment.NewLine
                    + "'" + sqlquote(mypmntaddr) + "' as PHONE,'" + sqlquote(numforms) + "' as totalforms, " + System.Environment.NewLine
                    + "'" + sqlquote(EIN) + "' as TAXID,'" + sqlquote(STEIN) + "' as STATE_TAXID, " + System.Environment.NewLine
                    + "SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'FED')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS FEDTAXAMT, " + System.Environment.NewLine
                    + "SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'RENT')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'ROYAL')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'OTHER')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'MED')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'COMPENSATION')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'SUBST')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'LEGAL')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) " + System.Environment.NewLine
                    + "+(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'INSURANCE')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0))) AS TOTREPORTED " + System.Environment.NewLine
                    + "FROM TRANMSTR,TRANDETL,VENDOR " + System.Environment.NewLine
                    + "where (TRANDETL.TAXTYPE<>'0' and UCASE(TRANDETL.TAXTYPE)<>'NONE' and TRANDETL.TAXTYPE is not NULL and LEN(TRANDETL.TAXTYPE)>0) and " + System.Environment.NewLine
                    + "ucase(TRANDETL.TAXTYPE) in ('ROYALTY','RENT','OTHER','FED INCOME TAX WITHHELD','MEDICAL PAYMENTS','NON-EMPLOYEE COMPENSATION','CROP INSURANCE','SUBSTITUE PAYMENTS','LEGAL') " + System.Environment.NewLine
                    + "and VENDOR.TEN99=True and TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and VENDOR.[SEQUENCE]=TRANMSTR.VENDOR_SEQ AND TRANMSTR.ACCT_SEQ in (" + strAcctList + ") " + System.Environment.NewLine
                    + "AND TRANMSTR.TRANS_TYPE in (1,3) AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ";

                  dbutils.debugmessage(strSQL);
                }
                // For 1099-INT the count and totals are taken over 'INTEREST INCOME' lines only.
                // TOTREPORTED sums the INTEREST amounts, and FEDTAXAMT looks for FEDERAL.
                if (f1099intrb.Checked) {
                  numforms = dbutils.getnumforms("1099-INT", strAcctList, startdate.Text, enddate.Text);
                  strSQL = "select '" + msc + "' as mscform,'" + int_ + "' as intform, " + System.Environment.NewLine
                    + "'" + sqlquote(mydba) + "' as DBA,'" + sqlquote(state) + "' as STATE, " + System.Environment.NewLine
                    + "'" + sqlquote(email) + "' as EMAIL,'" + sqlquote(contact) + "' as CONTACT, " + System.Environment.NewLine
                    + "'" + sqlquote(addr) + "' as ADDR1,'" + sqlquote(citystzip) + "' as CITYSTZIP, " + System.Environment.NewLine
                    + "'" + sqlquote(mypmntaddr) + "' as PHONE,'" + sqlquote(numforms) + "' as totalforms, " + System.Environment.NewLine
                    + "'" + sqlquote(EIN) + "' as TAXID,'" + sqlquote(STEIN) + "' as STATE_TAXID, " + System.Environment.NewLine
                    + "SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'FEDERAL')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS FEDTAXAMT, " + System.Environment.NewLine
                    + "SUM(IIF(INSTR(UCASE(TRANDETL.TAXTYPE),'INTEREST')>0,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) AS TOTREPORTED " + System.Environment.NewLine
                    + "FROM TRANMSTR,TRANDETL,VENDOR where (TRANDETL.TAXTYPE<>'0' and UCASE(TRANDETL.TAXTYPE)<>'NONE' and TRANDETL.TAXTYPE is not NULL and " + System.Environment.NewLine
                    + "LEN(TRANDETL.TAXTYPE)>0) and ucase(TRANDETL.TAXTYPE) in ('INTEREST INCOME') and VENDOR.TEN99=True and TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and " + System.Environment.NewLine
                    + "VENDOR.[SEQUENCE]=TRANMSTR.VENDOR_SEQ AND TRANMSTR.ACCT_SEQ in (" + strAcctList + ") AND TRANMSTR.TRANS_TYPE in (1,3) AND (TRANDETL.[DATE] " + System.Environment.NewLine
                    + "BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ";

                  dbutils.debugmessage(strSQL);
                }

                mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
                // The 1096 report receives whichever query the checked radio button produced, with
                // one field list shared by both.
                rpt = new rpt_1096(mConnString, strSQL);
                eds = new ExternalDataSource();
                eds.AddDataFieldSchema("mscform", TypeCode.String);
                eds.AddDataFieldSchema("intform", TypeCode.String);
                eds.AddDataFieldSchema("DBA", TypeCode.String);
                eds.AddDataFieldSchema("STATE", TypeCode.String);
                eds.AddDataFieldSchema("EMAIL", TypeCode.String);
                eds.AddDataFieldSchema("CONTACT", TypeCode.String);
                eds.AddDataFieldSchema("ADDR1", TypeCode.String);
                eds.AddDataFieldSchema("CITYSTZIP", TypeCode.String);
                eds.AddDataFieldSchema("PHONE", TypeCode.String);
                eds.AddDataFieldSchema("TOTALFORMS", TypeCode.String);
                eds.AddDataFieldSchema("TAXID", TypeCode.String);
                eds.AddDataFieldSchema("STATE_TAXID", TypeCode.String);
                eds.AddDataFieldSchema("FEDTAXAMT", TypeCode.Double);
                eds.AddDataFieldSchema("TOTREPORTED", TypeCode.Double);

                rpt.DataSource = eds;

                rpt.PageSetting.Margins.Left = (float)0;
                rpt.PageSetting.Margins.Top = (float)0;
                rpt.PageSetting.Margins.Bottom = (float)0;
                rpt.PageSetting.PaperKind = PaperKind.Custom;
                rpt.PageSetting.PaperHeight = 1200;
                rpt.PageSetting.PaperWidth = 850;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();
                preview = new rpt_viewer();
                preview.printViewer1.Document = rpt.Document;
                preview.MinimizeBox = false;
                preview.MaximizeBox = false;
                preview.ShowDialog();
              break;
            // The 941 option string is frequency, a colon, then the quarter number from
            // quarterlist. A semi-weekly depositor picking the 3rd quarter gives "SEMI:3".
            case "f941":
              string depfreq = "";
              if (monthlydeprb.Checked) {
                depfreq = "MONTHLY";
              }
              if (semiweeklydeprb.Checked) {
                depfreq = "SEMI";
              }
              depfreq = depfreq + ":" + quarterlist.SelectedValue.ToString();
                do_pdf_rpt(depfreq);
              break;
            case "f943":
              // For 943 only the frequency is sent, such as "MONTHLY", with no quarter.
              depfreq = "";
              if (monthlydeprb.Checked) {
                depfreq = "MONTHLY";
              }
              if (semiweeklydeprb.Checked) {
                depfreq = "SEMI";
              }

              do_pdf_rpt(depfreq);
              break;
          } //end switch

    }

      /// <summary>
      /// Hands the report code, the options string and the date texts to the PDF form filler. Only
      /// when FillForm returns true is a PDF viewer shown, titled with the visible report name and
      /// tagged with "_" plus the code, such as "_f941".
      /// </summary>
      private void do_pdf_rpt(string options) {
        
        rptctl_pdf_utils rptpdfUtils = new rptctl_pdf_utils();
        string rpttype = rpttypelist.Value.ToString();
        bool progfilled = rptpdfUtils.FillForm(rpttype, options, startdate.Text, enddate.Text);
        if (progfilled) {
          rptctl_pdf_viewer rptpdf = new rptctl_pdf_viewer();
          rptpdf.Text = rpttypelist.Text;
          rptpdf.Tag = "_" + rpttypelist.Value.ToString();
          rptpdf.ShowDialog(this);
        }

      }

      /// <summary>
      /// Prepares the form before first display. The order matters: selecting the first report type
      /// is what fills the account grid, through the ValueChanged handler.
      /// </summary>
      private void rptctl_tax_Load(object sender, EventArgs e) {
        dbutil dbutils = new dbutil();

        // The tax year is the year of the ledger's end date, parsed with the invariant culture.
        taxyearlabel.Text = DateTime.Parse(mainfrm.currentledgerenddate, CultureInfo.InvariantCulture).Year.ToString();

        try{
          // Any failure while updating the schedF table for that year is shown as a message, and
          // loading continues.
          dbutils.updateschedftable(taxyearlabel.Text);
        }
        catch(Exception ex){
          MessageBox.Show(ex.Message);
        }


        // The list is unbound with two columns. The visible rpttype column holds the name the user
        // sees, and the hidden rptform column holds the code that the switch statements test.
        rpttypelist.DropDownList.BoundMode = BoundMode.Unbound;
        rpttypelist.DropDownList.ClearItems();
        rpttypelist.DropDownList.Columns.Clear();
        rpttypelist.DropDownList.ColumnAutoResize = true;
        rpttypelist.DropDownList.Columns.Add("rpttype");
        rpttypelist.DropDownList.Columns.Add("rptform").Visible = false;
        // Each item is a display name followed by its report code. A new report type needs a case
        // in the print handler, in fillacctgrid and, when it needs options, in the ValueChanged
        // handler.
        rpttypelist.DropDownList.AddItem(new Object[] { "Form W2", "fw2"});
        rpttypelist.DropDownList.AddItem(new Object[] { "Form 941", "f941" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Form 943", "f943" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Schedule F", "f1040sf" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Schedule F Detail", "f1040sfd" });
        rpttypelist.DropDownList.AddItem(new Object[] { "1099 Detail", "f1099mscd" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Form 1099-MISC", "f1099msc" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Form 1099-INT", "f1099int" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Form W3", "fw3" });
        rpttypelist.DropDownList.AddItem(new Object[] { "Form 1096", "f1096" });
    
        rpttypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
        rpttypelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;

        // The display member shows the readable name and the value member returns the code, so
        // Value.ToString() elsewhere yields strings like "f1099msc".
        rpttypelist.DisplayMember = "rpttype";
        rpttypelist.ValueMember = "rptform";
        // Selecting index 0, Form W2, moves the selection off the designer's -1. That change of
        // Value runs rpttypelist_ValueChanged, which loads the account grid.
        rpttypelist.SelectedIndex = 0;

        quarterlist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
        quarterlist.Items.Clear();
        // Each quarter is stored with its number as the value, and the 941 case appends that
        // number after the colon.
        quarterlist.Items.Add("1st",1);
        quarterlist.Items.Add("2nd",2);
        quarterlist.Items.Add("3rd",3);
        quarterlist.Items.Add("4th",4);
        quarterlist.SelectedIndex = 0;

        

        // The date pickers start at the ledger's beginning and end dates. The report date starts
        // at the current moment.
        startdate.Text = mainfrm.currentledgerbegdate;

        int Year = DateTime.Parse(mainfrm.currentledgerenddate, CultureInfo.InvariantCulture).Year;
        
        enddate.Text = mainfrm.currentledgerenddate;

        rptdate.Value = DateTime.Now;

      }
      /// <summary>
      /// Reloads acctgrid for the current report type. Schedule F, 1099 and 1096 reports list
      /// ASSETS and LIABILTY accounts. W-2 and W-3 list accounts of 5000 and up with ACCT_TYPE 30
      /// that have an employee row, and 941 and 943 list all such accounts. The print handler and
      /// the selection buttons read the GROUP_SEQ and SEQUENCE cells, so every query here must
      /// return those columns.
      /// </summary>
      private void fillacctgrid() {
        DataSet ds;
        string mTName = "";
        string mSQL = "";
        // The old column structure is cleared so a different table layout can be retrieved for the
        // new report type.
        acctgrid.ClearStructure();

        dbutil dbutils = new dbutil();
        string mConnString = dbutils.getconnectionstring(mainfrm.currentledger, true);
        OleDbConnection objCnn = new OleDbConnection(mConnString);
        objCnn.Open();


        OleDbCommand cmd = objCnn.CreateCommand();
        OleDbDataAdapter adapter = new OleDbDataAdapter();
        ds = new DataSet();

        switch (rpttypelist.Value.ToString()) {
          case "f1040sf":
          case "f1040sfd":
          case "f1099msc":
          case "f1099mscd":
          case "f1099int":
          case "f1096":
            mTName = "assets";
            // UNION merges asset and liability accounts into one list and drops identical rows.
            // The result is ordered by account number.
            mSQL = "select [SEQUENCE],GROUP_SEQ,GROUP,ACCT,SUB_ACCT from ASSETS union select [SEQUENCE],GROUP_SEQ,GROUP,ACCT,SUB_ACCT from LIABILTY order by acct";
            break;
          case "fw3":
          case "fw2":
            mTName = "acount";
            mSQL = "select * from acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30 and acount.sequence in (select acct_seq from employee)";
            break;
          case "f941": case "f943":
            mTName = "acount";
            mSQL = "select * from acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30 order by ACCT";
            break;
        }
        cmd.CommandText = mSQL;
        adapter.SelectCommand = cmd;
        // The data set table is named after mTName, and the grid binds to it through DataMember.
        adapter.Fill(ds, mTName);
        acctgrid.DataSource = ds.DefaultViewManager;
        acctgrid.DataMember = mTName;
        acctgrid.RetrieveStructure();

        int k;
        // Every retrieved column is hidden first, and only Group, Account and Description are
        // shown again below.
        for (k = 0; k < acctgrid.RootTable.Columns.Count; k++) {
          acctgrid.RootTable.Columns.GetColumnInPosition(k).Visible = false;
        }
        GridEXColumn gridCol0 = acctgrid.RootTable.Columns["GROUP"];
        gridCol0.Visible = true;
        gridCol0.Caption = "Group";
        gridCol0.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
        gridCol0.Selectable = false;

        GridEXColumn gridCol1 = acctgrid.RootTable.Columns["ACCT"];
        gridCol1.Visible = true;
        gridCol1.Caption = "Account";
        gridCol1.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
        gridCol1.Selectable = false;

        GridEXColumn gridCol2 = acctgrid.RootTable.Columns["SUB_ACCT"];
        gridCol2.Visible = true;
        gridCol2.Caption = "Description";
        gridCol2.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
        gridCol2.Selectable = false;

        // SELECTED is not a data column. As the selector column it draws the row check boxes, with
        // a check-all box in the header, and IsChecked in the print loop reads these boxes.
        acctgrid.RootTable.Columns.Add("SELECTED");
        GridEXColumn gridCol = acctgrid.RootTable.Columns["SELECTED"];
        gridCol.ActAsSelector = true;
        gridCol.Position = 0;
        gridCol.Width = 20;
        gridCol.Selectable = true;
        gridCol.Caption = "";
        gridCol.UseHeaderSelector = true;
        acctgrid.GroupByBoxVisible = false;
        acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
        acctgrid.ColumnAutoResize = true;
        acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
        // The selection keeps its normal colors while the grid lacks focus.
        acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
        acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

        acctgrid.RootTable.Columns["GROUP"].AutoSize();
        acctgrid.RootTable.Columns["ACCT"].AutoSize();
        // The data set keeps the fetched rows after the connection closes, so the grid stays
        // filled.
        objCnn.Close();

        acctgrid.GridLines = GridLines.Both;
        acctgrid.AlternatingColors = true;
        acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
        acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
        acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
      }

      /// <summary>
      /// First resets every option panel to its default. The copies box is hidden, the deposit box
      /// shown, the payer and 1096 boxes hidden, and the tear-strip box hidden and unchecked. The
      /// switch then adjusts for the chosen report type, and the account grid is reloaded at the
      /// end.
      /// </summary>
      private void rpttypelist_ValueChanged(object sender, EventArgs e) {
        dbutil dbutils = new dbutil();
        numcopies.Visible = false;
        numcopieslbl.Visible = false;
        depositbox.Visible = true;
        kindofpayerbox.Visible = false;
        form1096box.Visible = false;
        this.lefttearcb.Visible = false;
        this.lefttearcb.Checked = false;
        switch (rpttypelist.Value.ToString()) {
          case "f1040sfd": 
            string msg = "";
            // The Schedule F notice appears each time this type is picked, unless the misc setting
            // SCHEDFNOTICE is "1".
            if (dbutils.getmiscvalue("SCHEDFNOTICE") != "1") {
              schedfnotice noticefrm = new schedfnotice();
              msg = "The IRS has added some categories to the Schedule F, the chart of accounts may need to be edited to reflect the proper allocation";
              noticefrm.Controls["message"].Text = msg;
              noticefrm.StartPosition = FormStartPosition.CenterParent;
              noticefrm.ShowDialog(this);
            }
            break;
          case "f941": case "f943":
            // Both payroll forms start as monthly depositor, 1st quarter, with the deposit box
            // enabled.
            depositbox.Enabled = true;
            monthlydeprb.Checked = true;

            quarterlist.SelectedIndex = 0;
            depositbox.Visible = true;
            break;
          case "f1099msc":
          case "f1099int":
            // The tear-strip option applies only to the two 1099 forms, whose print code reads it
            // for the left margin.
            this.lefttearcb.Visible = true;
            break;
          case "fw3":
            // The W-3 swaps the deposit box for the payer-kind radio buttons.
            depositbox.Enabled = false;
            kindofpayerbox.Visible = true;
            depositbox.Visible = false;
            break;
          case "f1096":
            // Form 1096 swaps the deposit box for the 1099-MISC and 1099-INT choice.
            depositbox.Enabled = false;
            form1096box.Visible = true;
            depositbox.Visible = false;
            break;
          case "f1040sf":
            break;
          default:
            // Any other report type, such as W-2 or 1099 detail, shows the deposit box disabled.
            depositbox.Enabled = false;
            depositbox.Visible = true;
            break;
        }
        // The grid is reloaded on every type change, so earlier check marks are lost.
        fillacctgrid();
      }

      /// <summary>
      /// Checks every single-account row and unchecks every group row, using the same test as the
      /// print handler. Each account is therefore collected once through its own row. BeginEdit and
      /// EndEdit wrap each change to IsChecked.
      /// </summary>
      private void allbtn_Click(object sender, EventArgs e) {
        foreach (GridEXRow gr in acctgrid.GetRows()) {
          if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && gr.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != gr.Cells["SEQUENCE"].Value.ToString().ToUpper()) {
            gr.BeginEdit();
            gr.IsChecked = true;
            gr.EndEdit();
          }
          else {
            gr.BeginEdit();
            gr.IsChecked = false;
            gr.EndEdit();
          }
        }
      }

      /// <summary>
      /// Unchecks every row in the account grid.
      /// </summary>
      private void clearbtn_Click(object sender, EventArgs e) {
        acctgrid.UnCheckAllRecords();
      }

      /// <summary>
      /// Checks only rows with a blank GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ
      /// equals its own SEQUENCE is unchecked by both this button and All, though the print handler
      /// treats it as a group.
      /// </summary>
      private void allgroupsbtn_Click(object sender, EventArgs e) {
        foreach (GridEXRow gr in acctgrid.GetRows()) {
          if (gr.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0) {
            gr.BeginEdit();
            gr.IsChecked = true;
            gr.EndEdit();
          }
          else {
            gr.BeginEdit();
            gr.IsChecked = false;
            gr.EndEdit();
          }
        }
      }

    /// <summary>
    /// Loads the Schedule F line list into the schedFinfo grid from the registration database. Rows
    /// come back as ID, LINE and DESC for the current ledger's cash flag, ordered by id.
    /// fillschedftable reads this grid afterward.
    /// </summary>
    public void fillschedFinfo() {
      DataSet ds;
      string mTName = "";
      string mSQL = "";
      schedFinfo.ClearStructure();
      schedFinfo.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      dbutil dbutils = new dbutil();
      OleDbDataAdapter adapter;
      OleDbCommand cmd;
      OleDbConnection mobjCnn = new OleDbConnection(dbutils.getreginfoconnectionstring());
      mobjCnn.Open();
      cmd = mobjCnn.CreateCommand();
      adapter = new OleDbDataAdapter();
      ds = new DataSet();
      mTName = "schedF";
      // The cash flag is spliced in without quotes, so it has to be a number for the WHERE clause
      // to parse.
      mSQL = "select ID,LINE,DESC from " + mTName + " WHERE CASHACC=" + mainfrm.currentledgercashacc + " order by cashacc,id";
      cmd.CommandText = mSQL;
      adapter.SelectCommand = cmd;
      adapter.Fill(ds, mTName);
      DataTable table = ds.Tables[mTName];
      schedFinfo.DataSource = ds.DefaultViewManager;
      schedFinfo.DataMember = mTName;
      schedFinfo.RetrieveStructure();
      mobjCnn.Close();
    }

    /// <summary>
    /// Makes the ledger's schedF table mirror the schedFinfo grid. It creates the table, ignoring
    /// the error when it already exists, deletes every row, then inserts ID, LINE and DESC for each
    /// grid row. Only these three columns get values, and fillschedFinfo must have run first.
    /// </summary>
    private void fillschedftable() {
      dbutil dbutils = new dbutil();
      OleDbConnection mobjCnn = new OleDbConnection(dbutils.getconnectionstring(mainfrm.currentledger, true));
      mobjCnn.Open();
      OleDbCommand cmd = mobjCnn.CreateCommand();
      OleDbDataAdapter adapter = new OleDbDataAdapter();
      string strSQL;
      try {
        string strCreateTableSQL = "CREATE TABLE schedF (ACCTTYPE NUMBER,CASHACC NUMBER,[DESC] TEXT(255),[ID] NUMBER,[LINE] TEXT(255),TAXYEAR TEXT(255))";
        cmd = mobjCnn.CreateCommand();
        cmd.CommandText = strCreateTableSQL;
        cmd.ExecuteNonQuery();
      }
      catch (System.Exception) {
      }
      mobjCnn.Close();

      mobjCnn.Open();
      cmd = mobjCnn.CreateCommand();
      adapter = new OleDbDataAdapter();
      // The delete runs directly through ExecuteNonQuery, and the adapter only holds the command.
      strSQL = "delete * from schedF";
      cmd.CommandText = strSQL;
      adapter.UpdateCommand = cmd;
      adapter.UpdateCommand.ExecuteNonQuery();
      foreach (GridEXRow gr in schedFinfo.GetRows()) {
        // ID goes in unquoted as a number. LINE and DESC are quoted text with any single quotes
        // doubled.
        strSQL = "insert into schedF (ID,LINE,[DESC]) Values(" + gr.Cells["ID"].Value.ToString() + ",'" + sqlquote(gr.Cells["LINE"].Value.ToString()) + "','" + sqlquote(gr.Cells["DESC"].Value.ToString()) + "')";
        cmd.CommandText = strSQL;
        adapter.InsertCommand = cmd;
        adapter.InsertCommand.ExecuteNonQuery();
      }
      mobjCnn.Close();
    }

    /// <summary>
    /// Fills the schedFdtl grid with one amount per Schedule F line, read from the ledger's schedF,
    /// ACOUNT and TRANDETL tables within the chosen dates. Its SFLINE and AMT columns feed
    /// fillschedfrpttable and genschedf.
    /// </summary>
    public void fillschedFdtl() {
      DataSet ds;
      string mTName = "";
      string mSQL = "";
      schedFdtl.ClearStructure();
      schedFdtl.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      OleDbDataAdapter adapter;
      OleDbCommand cmd;
      dbutil dbutils = new dbutil();
      OleDbConnection mobjCnn = new OleDbConnection(dbutils.getconnectionstring(mainfrm.currentledger, true));
      mobjCnn.Open();
      cmd = mobjCnn.CreateCommand();
      adapter = new OleDbDataAdapter();
      ds = new DataSet();
      mTName = "schedF";
      mSQL = "select INCEXPLABEL,[desc]&' (Line '&line&')' AS SFDESC,ACCT&'-'&SUB_ACCT AS ACCTNAME,SUM(TRANAMT) AS TRNAMT "
      + "from ( select iif(val(ACCT)<5000,'INCOME','EXPENSE') AS INCEXPLABEL,ACOUNT.[SEQUENCE] AS SEQUENCE,ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT AS SUB_ACCT,sch_F,line,[desc], SUM(iif(TRANDETL.DEBITCREDI,iif(val(ACOUNT.ACCT)>=5000,TRANDETL.[amount],TRANDETL.[amount]*-1),iif(val(ACOUNT.ACCT)>=5000,TRANDETL.[amount]*-1,TRANDETL.[amount]))) as TRANAMT "
      + "from acount,trandetl,schedF where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
      + "UNION ALL "
      + "select iif(val(ACCT)<5000,'INCOME','EXPENSE') AS INCEXPLABEL,ACOUNT.[SEQUENCE],ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc],SUM(TRANMSTR.AMOUNT) AS TRANAMT "
      + "from acount,tranmstr,schedF where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANMSTR.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
      + ") group by INCEXPLABEL,[SEQUENCE],SUB_ACCT,sch_F,ACCT,line,[desc] order by sch_f,ACCT ";
      // Totals the detail lines per line name, negating an amount when DEBITCREDI is true.
      // Accounts under 5000 and those of 5000 and up are totalled in separate halves joined by
      // UNION. Example: a line with amounts 300 (DEBITCREDI false) and 50 (DEBITCREDI true) on
      // income accounts gives AMT 250.
      mSQL = "select line AS SFLINE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as AMT "
          + "from acount,trandetl,schedF "
          + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
          + "AND val(ACCT)<5000 AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
          + "group by line "
          + "UNION "
          + "select line AS SFLINE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as AMT "
          + "from acount,trandetl,schedF "
          + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
          + "AND val(ACCT)>=5000 AND (TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) "
          + "group by line ";

      dbutils.debugmessage(mSQL);
      cmd.CommandText = mSQL;
      adapter.SelectCommand = cmd;
      adapter.Fill(ds, mTName);
      schedFdtl.DataSource = ds.DefaultViewManager;
      schedFdtl.DataMember = mTName;
      schedFdtl.RetrieveStructure();

      mobjCnn.Close();
    }

    /// <summary>
    /// Loads every Schedule F line name for the current cash flag from the registration database.
    /// They are ordered by Val of the line, so "2a" sorts by its leading 2. fillschedfrpttable uses
    /// this list to create one column per line.
    /// </summary>
    public void fillschedFlines() {
      DataSet ds;
      string mTName = "";
      string mSQL = "";
      schedFlines.ClearStructure();
      schedFlines.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      dbutil dbutils = new dbutil();
      OleDbConnection mobjCnn = new OleDbConnection(dbutils.getreginfoconnectionstring());
      mobjCnn.Open();
      OleDbCommand cmd = mobjCnn.CreateCommand();
      OleDbDataAdapter adapter = new OleDbDataAdapter();
      ds = new DataSet();
      mTName = "schedF";
      mSQL = "select LINE from schedf WHERE CASHACC=" + mainfrm.currentledgercashacc + " order by val(line)";
      cmd.CommandText = mSQL;
      adapter.SelectCommand = cmd;
      adapter.Fill(ds, mTName);
      schedFlines.DataSource = ds.DefaultViewManager;
      schedFlines.DataMember = mTName;
      schedFlines.RetrieveStructure();

      mobjCnn.Close();
    }

    /// <summary>
    /// Rebuilds schedFrpt as a one-row table for the Schedule F form. The table has header columns
    /// plus one DOUBLE column per line name from schedFlines, named L plus the line, so line "21a"
    /// becomes L21a. The single row is filled from schedFdtl. Lines without activity keep their
    /// default 0.0, which the totals in genschedf rely on.
    /// </summary>
    private void fillschedfrpttable() {
      dbutil dbutils = new dbutil();
      OleDbConnection objCnn = new OleDbConnection(dbutils.getconnectionstring(mainfrm.currentledger, true));
      objCnn.Open();
      OleDbCommand cmd = objCnn.CreateCommand();
      OleDbDataAdapter adapter = new OleDbDataAdapter();

      dbutils.droptable("schedFrpt", null);

      string DBA = mainfrm.currentledgerdba;
      string EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
      string SSN = dbutils.getledgervalue(mainfrm.currentledgerseq, "SSN");
      string PAAC = dbutils.getledgervalue(mainfrm.currentledgerseq, "PAAC");
      string PAACDESC = dbutils.getlistvalue("PAAC", PAAC, "DESC");
      string PAACCODE = dbutils.getlistvalue("PAAC", PAAC, "CODE");
      string cashacc = dbutils.getledgervalue(mainfrm.currentledgerseq, "CASHACC");
      // CASHACC "1" marks a cash ledger. Any other value, including empty, marks accrual, so
      // exactly one of the two flags is TRUE.
      string cashbox = (cashacc == "1") ? "TRUE" : "FALSE";
      string accrualbox = (cashacc == "1") ? "FALSE" : "TRUE"; 

      string mSQLCreate = "";
      string mSQLinsert = "";
      try {
        mSQLCreate = "DBA TEXT(255),EIN TEXT(25),SSN TEXT(25),PAAC TEXT(25),PAACDESC TEXT(50),PAACCODE TEXT(15),CASH YESNO,ACCRUAL YESNO";
        foreach (GridEXRow gr in schedFlines.GetRows()) {
          // Each line from the full line list becomes a column, whether or not it has amounts in
          // this period.
          mSQLCreate = mSQLCreate + ",L" + gr.Cells["LINE"].Value.ToString() + " DOUBLE DEFAULT 0.0";
        }

        string strCreateTableSQL = "CREATE TABLE schedFrpt (" + mSQLCreate + ")";
        cmd = objCnn.CreateCommand();
        cmd.CommandText = strCreateTableSQL;
        cmd.ExecuteNonQuery();
      }
      catch (System.Exception e) {
        // A failed create is shown as a message. The delete and insert below still run against
        // whatever table exists.
        MessageBox.Show(e.Message);
      }
      objCnn.Close();

      objCnn.Open();
      cmd = objCnn.CreateCommand();
      adapter = new OleDbDataAdapter();
      string strSQL = "delete * from schedFrpt";
      cmd.CommandText = strSQL;
      adapter.UpdateCommand = cmd;
      adapter.UpdateCommand.ExecuteNonQuery();
      // The column list and the value list both walk schedFdtl in the same order, so each AMT
      // lands in its own L column.
      mSQLCreate = "DBA,EIN,SSN,PAAC,PAACDESC,PAACCODE,CASH,ACCRUAL";
      foreach (GridEXRow gr in schedFdtl.GetRows()) {
        mSQLCreate = mSQLCreate + ",L" + gr.Cells["SFLINE"].Value.ToString();
      }
      // Text values are quoted with single quotes doubled, the cash and accrual flags go in as
      // bare TRUE and FALSE, and each amount is appended as its ToString text.
      mSQLinsert = "'" + sqlquote(DBA) + "','" + sqlquote(EIN) + "','" + sqlquote(SSN) + "','" + sqlquote(PAAC) + "','" + sqlquote(PAACDESC) + "','" + sqlquote(PAACCODE) + "'," + cashbox + "," + accrualbox;
      foreach (GridEXRow gr in schedFdtl.GetRows()) {
        mSQLinsert = mSQLinsert + "," + gr.Cells["AMT"].Value.ToString();
      }
      strSQL = "insert into schedFrpt (" + mSQLCreate + ") Values(" + mSQLinsert + ")";
      dbutils.debugmessage(strSQL);
      cmd.CommandText = strSQL;
      adapter.InsertCommand = cmd;
      adapter.InsertCommand.ExecuteNonQuery();
      objCnn.Close();
    }

    /// <summary>
    /// Builds the Schedule F report from the single schedfrpt row. The form totals are computed in
    /// SQL, and the query also returns every L column that has an amount in schedFdtl. Every L name
    /// used in the formulas must exist as a column, which holds when the line list contains it.
    /// </summary>
    private void genschedf() {
      dbutil dbutils = new dbutil();

      dbATReport rpt;
      ExternalDataSource eds;
      string mSQL = "";
      string EIN = dbutils.getledgervalue(mainfrm.currentledgerseq, "EIN");
      string SSN = dbutils.getledgervalue(mainfrm.currentledgerseq, "SSN");
      string PAAC = dbutils.getledgervalue(mainfrm.currentledgerseq, "PAAC");
      string PAACDESC = dbutils.getlistvalue("PAAC", PAAC, "DESC");
      string PAACCODE = dbutils.getlistvalue("PAAC", PAAC, "CODE");
      string cashacc = dbutils.getledgervalue(mainfrm.currentledgerseq, "CASHACC");
      string mSQLCreate = "";
      // Collects the L column names from the lines with amounts, for example L1a,L10,L21a. The
      // list is used both in the select list and in the data source schema.
      foreach (GridEXRow gr in schedFdtl.GetRows()) {
        if (mSQLCreate == "") {
          mSQLCreate = mSQLCreate + "L" + gr.Cells["SFLINE"].Value.ToString();
        }
        else {
          mSQLCreate = mSQLCreate + ",L" + gr.Cells["SFLINE"].Value.ToString();
        }
      }
      // T9 and T34 reuse the aliases T1, T7, T8 and T33 from the same select list. Example: L1a
      // 5000 and L1d 1000 give T1 4000. With L2a through L8b all 0, T9 is 4000, and an expense
      // total T33 of 2500 gives T34 of 1500.
      mSQL = "select '" + taxyearlabel.Text + "' as TAXYEAR,dba,ein,ssn,paac,paacdesc,paaccode,cash,accrual,(L1a-L1d) AS T1,(L7a+L7b) AS T7,"
        + "(L8a+L8b) AS T8,(T1+L2a+L3+L4+L5+L6+T7+T8) AS T9,(L10+L11+L12+L13+L14+L15+L16+L17+L18+L19+L20+L21a+L21b+L22+L23+L24a+L24b+L25+L26"
        + "+L27+L28+L29+L30+L31+L32a+L32b+L32c+L32d+L32e+L32f) AS T33,(T9-T33) AS T34," + mSQLCreate + " from schedfrpt";

      dbutils.debugmessage(mSQL);

      rpt = new rpt_schedF(dbutils.getconnectionstring(mainfrm.currentledger,true), mSQL);
      eds = new ExternalDataSource();
      eds.AddDataFieldSchema("TAXYEAR", TypeCode.String);
      eds.AddDataFieldSchema("dba", TypeCode.String);
      eds.AddDataFieldSchema("ein", TypeCode.String);
      eds.AddDataFieldSchema("ssn", TypeCode.String);
      eds.AddDataFieldSchema("paac", TypeCode.String);
      eds.AddDataFieldSchema("paacdesc", TypeCode.String);
      eds.AddDataFieldSchema("paaccode", TypeCode.String);
      eds.AddDataFieldSchema("cash", TypeCode.Boolean);
      eds.AddDataFieldSchema("accrual", TypeCode.Boolean);
      eds.AddDataFieldSchema("T1", TypeCode.Double);
      eds.AddDataFieldSchema("T7", TypeCode.Double);
      eds.AddDataFieldSchema("T8", TypeCode.Double);
      eds.AddDataFieldSchema("T9", TypeCode.Double);
      eds.AddDataFieldSchema("T33", TypeCode.Double);
      eds.AddDataFieldSchema("T34", TypeCode.Double);
      // Each L column in the query becomes a Double field, in the same order as the select list.
      foreach (String mydata in mSQLCreate.Split(",".ToCharArray())) {
        eds.AddDataFieldSchema(mydata, TypeCode.Double);
      }
      rpt.DataSource = eds;

      rpt.PageSetting.Margins.Left = (float)0;
      // Letter paper with no left margin, shown in the same modal viewer as the other reports.
      rpt.PageSetting.PaperKind = PaperKind.Letter;
      rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
      rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
      rpt.Generate();
      rpt_viewer preview = new rpt_viewer();
      preview.printViewer1.Document = rpt.Document;
      preview.MinimizeBox = false;
      preview.MaximizeBox = false;
      preview.ShowDialog();
    }
  
  }
}
