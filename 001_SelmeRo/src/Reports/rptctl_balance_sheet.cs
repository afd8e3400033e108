/*
 * Builds a balance sheet report from the options on this dialog. The Load handler sets default
 * choices and the ledger's date range. Clicking Generate Report clears temporary tables, refreshes
 * the BALANCE table and the asset, liability and equity totals where needed, and then builds one
 * SQL string. That string depends on the type (Current, Beginning of Year or Machinery) and the
 * format (Detail or Summary). The SQL, connection string and totals go to one of two report
 * classes, which are generated and shown in a modal viewer. Temporary tables are dropped again
 * once the viewer closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace selmero.Reports
{
    public partial class rptctl_balance_sheet : Form
    {
        public rptctl_balance_sheet()
        {
            // Creates the controls and wires printbtn_Click and rptctl_balance_sheet_Load to their
            // events.
            InitializeComponent();
        }

        /// <summary>
        /// Report queries use Jet SQL syntax (IIF, val, &amp; concatenation, #date# literals), with
        /// startdate.Text and enddate.Text placed directly between the # delimiters.
        /// </summary>
        private void printbtn_Click(object sender, EventArgs e)
        {
            string cnstr;
            // Both strings stay empty if no type or format branch below matches.
            string reportsubtitle = "";
            string sqlstr = "";

            dbutil du = new dbutil();

            du.debugmessage("balance_sheet print");

            // Shows a busy cursor loaded from busy.ani in the startup folder. It is reset to the
            // default just before the viewer opens.
            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");

            // Clears temporary tables before the BALANCE table is rebuilt, so that rows from an
            // earlier run are not reused.
            du.droptmptables();

            // These three totals stay 0 for every type except Current, and they are passed to the
            // report unchanged.
            double bmktval = 0;
            double lmktval = 0;
            double emktval = 0;

            // The Current type needs period balances, so BALANCE is refreshed for the chosen
            // dates. Totals are then taken for account ranges 1000–1999 (assets), 2000–2999
            // (liabilities) and 3000–3999 (equity).
            if (typecurrent.Checked && !typemachinery.Checked)
            {
                du.refreshbalancetable(startdate.Text, enddate.Text, null, null);
                bmktval = du.getacctrangebal("ASSETS", "1000", "1999", startdate.Text, enddate.Text);
                lmktval = du.getacctrangebal("LIABILTY", "2000", "2999", startdate.Text, enddate.Text);
                emktval = du.getacctrangebal("EQUITY", "3000", "3999", startdate.Text, enddate.Text);
            }
            // The non-machinery summary query below joins BALANCE even for Beginning of Year, so
            // the table is refreshed here too. Machinery queries read MACDEP and need no refresh.
            if (formatsummary.Checked && typebegofyear.Checked && !typemachinery.Checked)
            {
                du.refreshbalancetable(startdate.Text, enddate.Text, null, null);
            }
            // The three type checks below are separate ifs, not else-ifs, so sqlstr and
            // reportsubtitle come from the last checked type. The type radio buttons share
            // typebox.
            if (formatdetail.Checked)
            {
                if (typecurrent.Checked)
                {
                    reportsubtitle = "Balance Sheet";
                    // An account is listed if it has a nonzero beginning balance, a nonzero
                    // beginning market value (assets only), or any TRANMSTR transaction between
                    // the two dates. Asset account 1999 is always excluded. CIL codes map to
                    // terms: 'C' gives Current, 'I' gives Intermediate, and anything else gives
                    // Long Term.
                    sqlstr = "select DISTINCT ASSETS.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term'))&' Assets' AS ACCTTABLETYPE, " +
                        "'Assets' AS ACCTTABLE,balance AS ACCTBAL,MKTVAL AS ACCTMKTVAL,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BALANCE.QTY) AS ACCTQTY,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BALANCE.SHAREQTY) AS SHAREQTY from " +
                        "ASSETS,BALANCE where ASSETS.ACCT<>'1999' AND BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND (val(iif(beg_bal is null,0,beg_bal))<>0 or val(iif(beg_mktval is null,0,beg_mktval))<>0 or assets.[sequence] in ( select DISTINCT ACCT_SEQ from TRANMSTR WHERE (TRANMSTR.[DATE] BETWEEN #" +
                        startdate.Text + "# AND #" + enddate.Text + "#) )) " +
                        "UNION " +
                        "select DISTINCT LIABILTY.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term'))&' Liabilities' AS ACCTTABLETYPE, 'Liability' AS ACCTTABLE,BALANCE AS ACCTBAL,MKTVAL AS ACCTMKTAL,BALANCE.QTY AS ACCTQTY,BALANCE.SHAREQTY AS SHAREQTY from " +
                        "LIABILTY,BALANCE where BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND (val(iif(beg_bal is null,0,beg_bal))<>0 or liabilty.[sequence] in ( select DISTINCT ACCT_SEQ from TRANMSTR WHERE (TRANMSTR.[DATE] BETWEEN #" +
                         startdate.Text + "# AND #" + enddate.Text + "#) )) ";
                    if (showequitycb.Checked)
                    {
                        // In a UNION the column names come from the first SELECT, so the equity
                        // rows land in the same ACCTBAL/ACCTMKTVAL columns as the assets. Equity
                        // has a single blank term.
                        sqlstr += "UNION " +
                            "select DISTINCT EQUITY.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, ' ' AS ACCTTERM, " +
                            "' Equity' AS ACCTTABLETYPE, 'Equity' AS ACCTTABLE,BALANCE AS ACCTBAL,MKTVAL AS ACCTMKTVAL,BALANCE.QTY AS ACCTQTY,BALANCE.SHAREQTY AS SHAREQTY from EQUITY,BALANCE where BALANCE.[SEQUENCE]=EQUITY.[SEQUENCE] AND " +
                            "(val(iif(beg_bal is null,0,beg_bal))<>0 or equity.[sequence] in ( select DISTINCT ACCT_SEQ from TRANMSTR WHERE (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) )) ";
                    }
                    // Sorting by the ACCTTABLE label puts Assets first, then Equity, then
                    // Liability.
                    sqlstr += "ORDER BY ACCTTABLE,ACCTTERM,TRNACCTNAME ";
                }

                if (typemachinery.Checked)
                {
                    reportsubtitle = "Machinery Detail";
                    // Lists only asset accounts of ACCT_TYPE 13 that have a MACDEP row. The value
                    // is INIT_PRICE minus seven depreciation columns. For example, a price of
                    // 10000 with DEPVAL1–3 at 1000 each and the rest 0 gives 7000.
                    sqlstr = "select ASSETS.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term'))&' Assets' AS ACCTTABLETYPE, " +
                        "'Assets' AS ACCTTABLE,INIT_PRICE AS ACCTBAL,INIT_PRICE-DEPVAL1-DEPVAL2-DEPVAL3-DEPVAL4-DEPVAL5-DEPVAL6-DEPVAL7 AS ACCTMKTVAL,PRICE_PER AS FAIRMKTVAL,BEG_QTY AS ACCTQTY,0 AS SHAREQTY from " +
                        "ASSETS,MACDEP where ASSETS.ACCT<>'1999' AND ASSETS.ACCT_TYPE=13 AND MACDEP.[ACCT_SEQ]=ASSETS.[SEQUENCE] ";
                    sqlstr += "ORDER BY CIL,ACCT ";
                }


                if (typebegofyear.Checked)
                {
                    reportsubtitle = "Beginning Balance Sheet";
                    // Uses BEG_BAL as both balance and market value, reading null as 0. Quantities
                    // are forced to 0 for asset types 1, 2 and 3 and for all liabilities and
                    // equity.
                    sqlstr = "select DISTINCT ASSETS.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term'))&' Assets' AS ACCTTABLETYPE, " +
                        "'Assets' AS ACCTTABLE,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTBAL,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTMKTVAL,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BEG_QTY) AS ACCTQTY,iif(ASSETS.ACCT_TYPE in (1,2,3),0,BEG_SHARE) AS SHAREQTY from " +
                        "ASSETS ";
                    sqlstr += "where ASSETS.ACCT<>'1999' AND  (val(iif(beg_bal is null,0,beg_bal))<>0) ";
                    sqlstr += "UNION " +
                       "select DISTINCT LIABILTY.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term'))&' Liabilities' AS ACCTTABLETYPE, 'Liability' AS ACCTTABLE,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTBAL,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTMKTVAL,0 AS ACCTQTY,0 AS SHAREQTY from " +
                        "LIABILTY ";
                    // The next WHERE is appended after this optional block. It therefore filters
                    // the equity SELECT when showequitycb is checked, and otherwise the liability
                    // SELECT.
                    if (showequitycb.Checked)
                    {
                        sqlstr += "UNION " +
                           "select DISTINCT EQUITY.[SEQUENCE] AS ACCTSEQ,ACCT&' '&SUB_ACCT as TRNACCTNAME, '' AS ACCTTERM, " +
                            "' Equity' AS ACCTTABLETYPE, 'Equity' AS ACCTTABLE,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTBAL,iif(BEG_BAL is null,0,val(BEG_BAL)) AS ACCTMKTVAL,0 AS ACCTQTY,0 AS SHAREQTY from EQUITY ";
                    }
                    sqlstr += "where (val(iif(beg_bal is null,0,beg_bal))<>0) ";
                    sqlstr += "ORDER BY ACCTTABLE,ACCTTERM,TRNACCTNAME ";
                }
            }

            // Summary and Detail share formatbox, so this branch replaces any query built above
            // whenever Summary is checked.
            if (formatsummary.Checked)
            {
                if (typemachinery.Checked)
                {
                    reportsubtitle = "Machinery Summary";
                    // Groups machinery by account type and CIL, giving one row per type and term
                    // with summed price, book value, fair value and quantity. ACCTSEQ is empty
                    // because the rows no longer map to a single account.
                    sqlstr = "select '' as ACCTSEQ,accttypes.type as TRNACCTNAME, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term'))&' Assets' AS ACCTTABLETYPE, " +
                        "'Assets' AS ACCTTABLE,SUM(INIT_PRICE) AS ACCTBAL,SUM(INIT_PRICE-DEPVAL1-DEPVAL2-DEPVAL3-DEPVAL4-DEPVAL5-DEPVAL6-DEPVAL7) AS ACCTMKTVAL,SUM(PRICE_PER) AS FAIRMKTVAL, " +
                        "SUM(BEG_QTY) AS ACCTQTY, 0 AS SHAREQTY from " +
                        "ASSETS,MACDEP,accttypes where ASSETS.ACCT<>'1999' AND ACCT_TYPE=13 AND MACDEP.[ACCT_SEQ]=ASSETS.[SEQUENCE] and " +
                        "assets.acct_type=accttypes.id and accttypes.parentid=1 group by acct_type,accttypes.type,ASSETS.CIL ";
                    sqlstr += "ORDER BY CIL ";
                }
                else
                {
                    reportsubtitle = "Balance Sheet Summary";
                    // Summary rows are grouped by accttypes.type: assets where parentid is 1 and
                    // liabilities where parentid is 2. This query has no equity part, whatever the
                    // state of showequitycb. Current and Beginning of Year both produce it and
                    // both read BALANCE.
                    sqlstr = "select DISTINCT '' as ACCTSEQ,accttypes.type as TRNACCTNAME, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(ASSETS.CIL='C','Current',IIF(ASSETS.CIL='I','Intermediate','Long Term'))&' Assets' AS ACCTTABLETYPE, " +
                        "'Assets' AS ACCTTABLE,SUM(BALANCE) AS ACCTBAL,SUM(MKTVAL) AS ACCTMKTVAL, " +
                        "iif(ASSETS.ACCT_TYPE in (1,2,3),0,SUM(BALANCE.QTY)) AS ACCTQTY, iif(ASSETS.ACCT_TYPE in (1,2,3),0,SUM(BALANCE.SHAREQTY)) AS SHAREQTY from " +
                        "ASSETS,BALANCE,accttypes where ASSETS.ACCT<>'1999' AND BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND (val(iif(beg_bal is null,0,beg_bal))<>0 or val(iif(beg_mktval is null,0,beg_mktval))<>0 " +
                        "or assets.[sequence] in ( select DISTINCT ACCT_SEQ from TRANMSTR WHERE (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) )) " +
                        "and assets.acct_type=accttypes.id and accttypes.parentid=1 group by acct_type,accttypes.type,ASSETS.CIL " +
                        "UNION " +
                        "select DISTINCT '' AS ACCTSEQ,accttypes.type as TRNACCTNAME, IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term')) AS ACCTTERM, " +
                        "IIF(LIABILTY.CIL='C','Current',IIF(LIABILTY.CIL='I','Intermediate','Long Term'))&' Liabilities' AS ACCTTABLETYPE, 'Liability' AS ACCTTABLE,sum(BALANCE) AS ACCTBAL,SUM(MKTVAL) AS ACCTMKTAL,sum(BALANCE.QTY) AS ACCTQTY,sum(BALANCE.SHAREQTY) AS SHAREQTY from " +
                        "LIABILTY,BALANCE,accttypes where BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND (val(iif(beg_bal is null,0,beg_bal))<>0 or liabilty.[sequence] in ( select DISTINCT ACCT_SEQ from TRANMSTR WHERE (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) )) and " +
                        "liabilty.acct_type=accttypes.id and accttypes.parentid=2 group by acct_type,accttypes.type,liabilty.CIL ";
                    sqlstr += "ORDER BY ACCTTABLE,ACCTTERM,TRNACCTNAME";
                }
            }

            du.debugmessage(sqlstr);

            // The connection string for the current ledger is handed to the report together with
            // the SQL string, and the report runs the query itself.
            cnstr = du.getconnectionstring(mainfrm.currentledger, true);
            dbAutoTrack.DataReports.dbATReport rpt;
            // Both report classes take the same arguments. The machinery class is chosen whenever
            // the Machinery type is checked, whatever the format.
            if (typemachinery.Checked) { rpt = new rpt_balance_sheet_machinery(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, reportsubtitle, cnstr, sqlstr, alternatecolors.Checked, bmktval, lmktval, emktval); }
            else { rpt = new rpt_balance_sheet(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, reportsubtitle, cnstr, sqlstr, alternatecolors.Checked, bmktval, lmktval, emktval); }
            // Declares the field names and types the report binds to. These must match the SQL
            // column aliases above.
            dbAutoTrack.DataReports.ExternalDataSource ds = new dbAutoTrack.DataReports.ExternalDataSource();
            ds.AddDataFieldSchema("ACCTBAL", System.TypeCode.Double);
            ds.AddDataFieldSchema("ACCTMKTVAL", System.TypeCode.Double);
            ds.AddDataFieldSchema("ACCTQTY", System.TypeCode.Double);
            ds.AddDataFieldSchema("SHAREQTY", System.TypeCode.Double);
            ds.AddDataFieldSchema("TRNACCTNAME", System.TypeCode.String);
            ds.AddDataFieldSchema("ACCTSEQ", System.TypeCode.String);
            ds.AddDataFieldSchema("ACCTTERM", System.TypeCode.String);
            ds.AddDataFieldSchema("ACCTTABLE", System.TypeCode.String);
            ds.AddDataFieldSchema("ACCTTABLETYPE", System.TypeCode.String);
            // Only the machinery queries return FAIRMKTVAL, so the field is declared only for that
            // type.
            if (typemachinery.Checked) ds.AddDataFieldSchema("FAIRMKTVAL", System.TypeCode.String);
            rpt.DataSource = ds;
            rpt.PageSetting.Margins.Left = 0.5F;
            rpt.PageSetting.Margins.Top = 0.5F;
            rpt.PageSetting.Margins.Bottom = 0.75F;
            rpt.PageSetting.Margins.Right = 0.0F;
            rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
            // The document is generated before the viewer is created, so the viewer receives a
            // finished document.
            rpt.Generate();

            rpt_viewer rv = new rpt_viewer();
            rv.printViewer1.Document = rpt.Document;
            rv.MinimizeBox = false;
            rv.MaximizeBox = false;
            Cursor = Cursors.Default;
            // ShowDialog blocks until the viewer closes, so the temporary tables dropped next are
            // still available while the report is viewed.
            rv.ShowDialog();

            du.droptmptables();
        }

        /// <summary>
        /// Sets defaults so that a click on Generate Report without changes builds a Current,
        /// Detail report for the ledger's full date range, dated today.
        /// </summary>
        private void rptctl_balance_sheet_Load(object sender, EventArgs e)
        {
            typecurrent.Checked = true;
            formatdetail.Checked = true;
            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;
            rptdate.Value = DateTime.Now;
        }
    }
}
