/*
 * Fills a PDF form template with figures from the current ledger's database and saves the result
 * as a working copy. It returns false when the user declines a substitute template or a query
 * fails, and true once the file is written. FillForm picks the template from the form name and the
 * year of startdate, possibly stepping back one year, and opens it with iTextSharp's PdfReader and
 * a PdfStamper aimed at the output file. One switch branch per form name sets AcroFields values
 * and draws text overlays; the data-driven branches open an OleDb connection from the ledger's
 * connection string, run aggregate SQL over payroll and transaction tables, and split each amount
 * into a whole part and a cents part for paired boxes. Ledger identity values come from mainfrm's
 * current-ledger members through dbutil lookups, and the year held in dayear steers rates and
 * field layouts further down.
 */
using System;
using System.Collections.Generic;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace selmero.Reports
{
    /// <summary>
    /// Has no fields, so every call to FillForm starts from fresh locals; whatever carries between
    /// calls lives in mainfrm's static members, in what dbutil returns, and in the files written to
    /// disk.
    /// </summary>
    class rptctl_pdf_utils
    {
        /// <summary>
        /// formname picks both the template file and the branch below: f943, fw9, f1040sf, f941,
        /// f1099msc and fw4 have cases, and any other name copies the template unchanged. options
        /// is read only by f943, which looks for MONTHLY or SEMI, and by f941, which needs the form
        /// schedule:quarter such as SEMI:3. startdate must parse or the call throws before any file
        /// is touched; enddate may fail to parse. Returns false when the user refuses the
        /// previous-year template or a query fails, and true after the output is closed.
        /// </summary>
        public bool FillForm(string formname, string options, string startdate, string enddate)
        {
            PdfContentByte cb;
            BaseFont bf;
            int i;
            System.Data.OleDb.OleDbConnection cn = null;
            string sql = "";
            System.Data.OleDb.OleDbCommand sqlcmd = null;
            System.Data.OleDb.OleDbDataAdapter sqlAdap = null;
            DataSet dasql = null;
            string tablename = "";
            System.Data.DataTable sqltable = null;
            string fieldname = "";
            string[] strarr = null;
            double dd = 0.0;
            double grossd = 0.0;
            double totald = 0.0;
            double totalded = 0.0;
            double diffd = 0.0;
            // Becomes true only when the user accepts the previous year's template; only the
            // f1040sf layouts read it, to draw rows of dashes on page 1.
            bool is_prev_form = false;
            // Local helper instance; every ledger value, file path, connection string and
            // history-table call below goes through it.
            dbutil dbutil = new dbutil();
            // Four-digit year string taken from startdate and moved back one year if the previous
            // template is chosen; later code switches on it for the template folder, the f943
            // multiplier and the f1040sf and f941 field layouts.
            string dayear;

            // Parsed with the invariant culture; an unparsable startdate throws a FormatException
            // here, before the output file is deleted or a connection opened.
            System.DateTime datevar = System.DateTime.Parse(startdate, System.Globalization.CultureInfo.InvariantCulture);
            dayear = datevar.Year.ToString();
            // Rewritten month-first with the invariant culture so the #...# date literals spliced
            // into every query read the same under any machine's regional settings; 1 April 2011
            // becomes 04/01/2011 00:00:00.
            string sqlstart = datevar.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string sqlend = "";
            System.DateTime enddatevar;
            // sqlend is assigned only when enddate parses. The bounds go into BETWEEN, which
            // includes both ends, so an end of 03/31/2011 00:00:00 takes in rows stamped at that
            // midnight but not later times on the 31st.
            if (System.DateTime.TryParse(enddate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out enddatevar))
            {
                sqlend = enddatevar.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }

            // Templates live in one folder per year under the application directory; formname f941
            // with a 2011 start resolves to <StartupPath>\Forms\2011\f941.pdf.
            string strPDF = Application.StartupPath + @"\Forms\" + dayear + @"\" + formname + ".pdf";
            // Only the SUPPORT section's KEY entry is read from this ini file, in the test just
            // below.
            inifile inif = new inifile(dbutil.getinipath()); ;
            // Either of two conditions leads to the prompt: a year of 2010 or later with an empty
            // SUPPORT KEY, or no template file for the year. For example, 2011 with an empty key
            // prompts even though the 2011 file exists, while 2009 with its file present goes
            // straight on.
            if (((int.Parse(dayear) >= 2010 && inif.IniReadValue("SUPPORT", "KEY") == "")
                || (!File.Exists(strPDF))))
            {
                // Yes steps back exactly one year; No ends the call.
                if (MessageBox.Show("This form is not yet available for " + dayear + "\nWould you like to use the previous year form?", "NOTICE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // From here on dayear names the template year, not the data year: the f943
                    // multiplier, f943's year box and the f1040sf and f941 layout switches all
                    // follow it, while sqlstart and sqlend keep the requested dates. A 2013 start
                    // that falls back therefore runs with dayear 2012.
                    dayear = (int.Parse(dayear) - 1).ToString();
                    strPDF = Application.StartupPath + @"\Forms\" + dayear + @"\" + formname + ".pdf";
                    is_prev_form = true;
                    dayear = dayear.ToString();
                }
                else
                {
                    // Returning here happens before the output file is deleted or recreated, so an
                    // earlier output for this form stays as it was.
                    return false;
                }
            }

            // The output name depends only on the form name, so each run for a form replaces the
            // previous output; f941 is written to <DEFAULT data path>\System\_f941.pdf.
            string strNewPDF = dbutil.getdatapath("DEFAULT") + @"\System\_" + formname + ".pdf";
            // Errors from the delete are swallowed, and FileMode.Create below truncates an
            // existing file anyway; if the file is held open elsewhere, the FileStream constructor
            // throws instead.
            if ((File.Exists(strNewPDF)))
            {
                try
                {
                    File.Delete(strNewPDF);
                }
                catch (Exception ex)
                {

                }
            }
            // PdfReader loads the template; the stamper copies it into the new stream and records
            // every field change and overlay, which reach the file only when stamper.Close runs at
            // the end.
            PdfReader reader = new PdfReader(strPDF);
            PdfStamper stamper = new PdfStamper(reader, new FileStream(strNewPDF, FileMode.Create));
            // Field names given to SetField must match the template exactly: the older templates
            // use flat names such as f1_10(0), the newer ones full paths such as
            // topmostSubform[0].Page1[0].f1_10_0_[0]. SetField returns false for a name the
            // template lacks rather than throwing, so a wrong name simply leaves that box empty.
            AcroFields fields = stamper.AcroFields;
            // Exactly one case runs; a form name without a case falls through, and the template is
            // saved unchanged with a true result.
            switch (formname)
            {
                case "f943":
                    // The multiplier is concatenated into the SQL as text, so it must stay a plain
                    // numeric literal. .104 is used when dayear is 2011 or 2012 and .124 for every
                    // other year.
                    string ssrate = ".124";
                    if (dayear == "2011" || dayear == "2012")
                    {
                        ssrate = ".104";
                    }
                    // Header boxes come straight from the current ledger record; f1_04 receives
                    // dayear, which after a fallback is the template year.
                    fields.SetField("f1_03(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                    fields.SetField("f1_04(0)", dayear);
                    fields.SetField("f1_06(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN"));
                    fields.SetField("f1_07(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                    fields.SetField("f1_08(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP"));
                    // One connection serves every query in this branch; each failure path closes
                    // it before returning false, and the normal path closes it before the history
                    // tables are dropped.
                    cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                    cn.Open();
                    // Counts workers as distinct sub_acct values among payroll rows joined to
                    // their transaction detail, account and employee records, limited to employees
                    // with fica_med false, gross above zero and a detail date in range. Two
                    // workers sharing one sub_acct text count once.
                    sql = "select distinct sub_acct from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                    + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false "
                    + "AND (trandetl.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                    + "and gross>0 ";
                    // Kept so the history tables can be dropped with the same connection string
                    // after cn is closed at the end of the branch.
                    string led = dbutil.getconnectionstring(mainfrm.currentledger, true);
                    string ledyear = "";
                    // History branch: taken when the report starts before the current ledger's
                    // beginning date, and rows from the earlier ledger are then read from
                    // year-suffixed copies. The same test is repeated before every query and again
                    // at cleanup, and all of them must agree for the suffixed tables to exist when
                    // read and to be removed afterwards.
                    if (System.DateTime.Parse(startdate) < System.DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        datevar = System.DateTime.Parse(startdate);
                        ledyear = datevar.Year.ToString();
                        // Suffixed copies for the start year left from an earlier run are dropped
                        // before new copies are made. These drops use the start year even when the
                        // check below moves ledyear back by one.
                        dbutil.droptable("payroll__" + ledyear, led);
                        dbutil.droptable("trandetl__" + ledyear, led);
                        dbutil.droptable("tranmstr__" + ledyear, led);
                        dbutil.droptable("acount__" + ledyear, led);
                        dbutil.droptable("employee__" + ledyear, led);
                        // The earlier year is chosen only by whether its ledger file exists: with
                        // a 2010 start and no Ledgers\2010__<ledger>.edb under the data path,
                        // ledyear becomes 2009.
                        if (!File.Exists(dbutil.getdatapath(null) + @"\Ledgers\" + ledyear + "__" + mainfrm.currentledger + ".edb"))
                        {
                            datevar = System.DateTime.Parse(startdate);
                            datevar = datevar.AddYears(-1);
                            ledyear = datevar.Year.ToString();
                        }
                        dbutil.debugmessage("DAYEAR=" + ledyear);
                        // Called for the five tables the queries read, each with ledyear; the
                        // unions built below name TRANMSTR__<ledyear>, TRANDETL__<ledyear> and so
                        // on, so these calls must run before any of those queries.
                        dbutil.copyhistorytable(ledyear, "TRANMSTR");
                        dbutil.copyhistorytable(ledyear, "TRANDETL");
                        dbutil.copyhistorytable(ledyear, "ACOUNT");
                        dbutil.copyhistorytable(ledyear, "PAYROLL");
                        dbutil.copyhistorytable(ledyear, "EMPLOYEE");

                        // The history half is the same query uppercased, with each table name
                        // given the year suffix. Uppercasing first lets the case-sensitive Replace
                        // calls match names written in lower case, and it also renames qualified
                        // columns, so trandetl.sequence becomes TRANDETL__2010.SEQUENCE. Replace
                        // hits every occurrence, so any other identifier or literal containing a
                        // table name would be rewritten as well.
                        string hsql = "UNION ALL " + sql.ToUpper();
                        hsql = hsql.Replace("ACOUNT", "ACOUNT__" + ledyear);
                        hsql = hsql.Replace("TRANDETL", "TRANDETL__" + ledyear);
                        hsql = hsql.Replace("PAYROLL", "PAYROLL__" + ledyear);
                        hsql = hsql.Replace("EMPLOYEE", "EMPLOYEE__" + ledyear);
                        // The outer DISTINCT removes a sub_acct present in both the current and
                        // the history tables, so that worker counts once across the whole range.
                        sql = "SELECT distinct SUB_ACCT from (" + sql + " " + hsql + ")" + Environment.NewLine;
                    }
                    sqlcmd = cn.CreateCommand();
                    sqlcmd.CommandText = sql;
                    sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                    sqlAdap.SelectCommand = sqlcmd;
                    dasql = new System.Data.DataSet();
                    // Only the name of the DataTable created inside dasql; it names no database
                    // table, and every query in this method reuses it with a fresh DataSet.
                    tablename = "acount";
                    try
                    {
                        // A failed fill is tried once more with the same command; only a second
                        // failure shows the error text, closes the connection and returns false.
                        sqlAdap.Fill(dasql, tablename);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show(ex2.Message);
                            cn.Close();
                            return false;
                        }
                    }
                    sqltable = dasql.Tables[tablename];
                    // Same as sqltable.Rows.Count: one row per distinct sub_acct, so zero matching
                    // payroll rows writes 0 into f1_09.
                    int x = 0;
                    foreach (DataRow recs in sqltable.Rows)
                    {
                        x++;
                    }
                    fields.SetField("f1_09(0)", x.ToString());
                    /* FICA GROSS for WORKERS */
                    sql = "select "
                    + "FORMAT(sum(gross),'fixed') AS GROSSVAL, "
                    + "FORMAT(sum(gross*" + ssrate + "),'fixed') AS SST, "
                    + "FORMAT(sum(gross*.029),'fixed') AS MCT, "
                    + "FORMAT(sum(fed_whd),'fixed') AS FEDVAL, "
                    + "FORMAT(sum(gross*" + ssrate + "+gross*.029+fed_whd),'fixed') AS TOTTAX, "
                    + "FORMAT(sum(fica_whd),'fixed') as FICAVAL, "
                    + "FORMAT(sum(medi_whd),'fixed') as MEDIVAL "
                    + "from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                    + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false "
                    + "AND (PAYROLL.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                    + "and gross>0 ";
                    // The query just built sums gross, gross times ssrate (SST), gross times .029
                    // (MCT), fed_whd and their combined total (TOTTAX) for the same workers,
                    // filtered on PAYROLL.[DATE]. Each sum comes back as text from FORMAT with the
                    // fixed style, two decimals.
                    if (System.DateTime.Parse(startdate) < System.DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        datevar = System.DateTime.Parse(startdate);
                        ledyear = datevar.Year.ToString();
                        if (!File.Exists(dbutil.getdatapath(null) + @"\Ledgers\" + ledyear + "__" + mainfrm.currentledger + ".edb"))
                        {
                            datevar = System.DateTime.Parse(startdate);
                            datevar = datevar.AddYears(-1);
                            ledyear = datevar.Year.ToString();
                        }
                        dbutil.debugmessage("DAYEAR=" + ledyear);
                        string hsql = "UNION ALL " + sql.ToUpper();
                        hsql = hsql.Replace("ACOUNT", "ACOUNT__" + ledyear);
                        hsql = hsql.Replace("TRANDETL", "TRANDETL__" + ledyear);
                        hsql = hsql.Replace("PAYROLL", "PAYROLL__" + ledyear);
                        hsql = hsql.Replace("EMPLOYEE", "EMPLOYEE__" + ledyear);
                        // The inner columns are already text after FORMAT, so the outer select
                        // converts each back with val() before adding the current and history
                        // rows; GROSSVAL 1000.00 now and 250.50 in history yields 1250.50.
                        sql = "select "
                        + "FORMAT(sum(val(GROSSVAL)),'fixed') AS GROSSVAL, "
                        + "FORMAT(sum(val(SST)),'fixed') AS SST, "
                        + "FORMAT(sum(val(MCT)),'fixed') as MCT, "
                        + "FORMAT(sum(val(FEDVAL)),'fixed') as FEDVAL, "
                        + "FORMAT(sum(val(TOTTAX)),'fixed') AS TOTTAX, "
                        + "FORMAT(sum(val(FICAVAL)),'fixed') as FICAVAL, "
                        + "FORMAT(sum(val(MEDIVAL)),'fixed') as MEDIVAL "
                        + "from (" + sql + " " + hsql + ")" + Environment.NewLine;
                    }
                    sqlcmd = cn.CreateCommand();
                    sqlcmd.CommandText = sql;
                    sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                    sqlAdap.SelectCommand = sqlcmd;
                    dasql = new System.Data.DataSet();
                    tablename = "acount";
                    try
                    {
                        // Unlike the worker count, this fill gets no second try; one failure shows
                        // the message and returns false.
                        sqlAdap.Fill(dasql, tablename);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        cn.Close();
                        return false;
                    }
                    sqltable = dasql.Tables[tablename];
                    strarr = null;
                    dd = 0.0;
                    // An aggregate without GROUP BY returns exactly one row, so this body runs
                    // once and each box is written once.
                    foreach (DataRow recs in sqltable.Rows)
                    {
                        try
                        {
                            // dd is parsed so an unreadable or empty value becomes 0.0. The form
                            // fields are filled from dd written with two decimals.
                            // Only TOTTAX's parsed value is kept, in totald.
                            dd = double.Parse(recs["GROSSVAL"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                        }
                        // Amounts are split at the first "." into dollars and cents, because the
                        // form has a separate field for each. For example, "1250.50" becomes
                        // "1250" and "50". An empty value (a sum over no rows) is written as 0
                        // and 00.
                        strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                        // Gross fills two pairs, f1_10/f1_11 and f1_14/f1_15; the same parse and
                        // split pattern repeats below for SST into f1_12/f1_13, MCT into
                        // f1_16/f1_17 and FEDVAL into f1_18/f1_19.
                        fields.SetField("f1_10(0)", strarr[0]);
                        fields.SetField("f1_11(0)", strarr[1]);
                        fields.SetField("f1_14(0)", strarr[0]);
                        fields.SetField("f1_15(0)", strarr[1]);

                        try
                        {
                            dd = double.Parse(recs["SST"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                        }
                        strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_12(0)", strarr[0]);
                        fields.SetField("f1_13(0)", strarr[1]);

                        try
                        {
                            dd = double.Parse(recs["MCT"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                        }
                        strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_16(0)", strarr[0]);
                        fields.SetField("f1_17(0)", strarr[1]);

                        try
                        {
                            dd = double.Parse(recs["FEDVAL"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                        }
                        strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_18(0)", strarr[0]);
                        fields.SetField("f1_19(0)", strarr[1]);
                        try
                        {
                            dd = double.Parse(recs["TOTTAX"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                        }
                        // totald is the figure the deposit total is subtracted from further down.
                        // The same TOTTAX split also fills f1_24/f1_25, totald reformatted fills
                        // f1_28/f1_29, and f1_22/f1_23 and f1_26/f1_27 are fixed at zero.
                        totald = dd;
                        strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_20(0)", strarr[0]);
                        fields.SetField("f1_21(0)", strarr[1]);
                        fields.SetField("f1_22(0)", "0");
                        fields.SetField("f1_23(0)", "00");
                        fields.SetField("f1_24(0)", strarr[0]);
                        fields.SetField("f1_25(0)", strarr[1]);
                        fields.SetField("f1_26(0)", "0");
                        fields.SetField("f1_27(0)", "00");
                        strarr = totald.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_28(0)", strarr[0]);
                        fields.SetField("f1_29(0)", strarr[1]);
                    }
                    // TOTALDEP sums detail amounts joined to their master and account rows where
                    // acct_type is 11, the uppercased sub_acct is one of the three listed names
                    // and val(acct) is at least 5000, within the detail date range.
                    sql = "select FORMAT(sum(trandetl.amount),'fixed') AS TOTALDEP from "
                    + "trandetl,tranmstr,acount where tranmstr.sequence=trandetl.tm_seq and trandetl.acct_seq=acount.sequence "
                    + "and acount.acct_type=11 "
                    + "and ucase(sub_acct) in ('FEDERAL WITHHOLDING PAID','MEDICARE WITHHOLDING PAID','FICA WITHHOLDING PAID') "
                    + "AND (trandetl.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                    + "and val(acount.acct)>=5000 ";
                    if (System.DateTime.Parse(startdate) < System.DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        datevar = System.DateTime.Parse(startdate);
                        ledyear = datevar.Year.ToString();
                        if (!File.Exists(dbutil.getdatapath(null) + @"\Ledgers\" + ledyear + "__" + mainfrm.currentledger + ".edb"))
                        {
                            datevar = System.DateTime.Parse(startdate);
                            datevar = datevar.AddYears(-1);
                            ledyear = datevar.Year.ToString();
                        }
                        dbutil.debugmessage("DAYEAR=" + ledyear);
                        string hsql = "UNION ALL " + sql.ToUpper();
                        hsql = hsql.Replace("ACOUNT", "ACOUNT__" + ledyear);
                        hsql = hsql.Replace("TRANDETL", "TRANDETL__" + ledyear);
                        // TRANMSTR needs renaming only in this query because it is the only one
                        // that reads it; the PAYROLL and EMPLOYEE replacements below match nothing
                        // here and leave the text unchanged.
                        hsql = hsql.Replace("TRANMSTR", "TRANMSTR__" + ledyear);
                        hsql = hsql.Replace("PAYROLL", "PAYROLL__" + ledyear);
                        hsql = hsql.Replace("EMPLOYEE", "EMPLOYEE__" + ledyear);
                        // As with the tax totals, the two text sums are converted with val(),
                        // added, and formatted again.
                        sql = "select FORMAT(sum(val(TOTALDEP)),'fixed') AS TOTALDEP from (" + sql + " " + hsql + ")" + Environment.NewLine;
                    }
                    sqlcmd = cn.CreateCommand();
                    sqlcmd.CommandText = sql;
                    sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                    sqlAdap.SelectCommand = sqlcmd;
                    dasql = new System.Data.DataSet();
                    tablename = "acount";
                    try
                    {
                        sqlAdap.Fill(dasql, tablename);
                    }
                    catch (Exception ex)
                    {
                        // The failing statement is written to the debug log before the error is
                        // shown, so it can be inspected afterwards.
                        dbutil.debugmessage(sql);
                        MessageBox.Show(ex.Message);
                        cn.Close();
                        return false;
                    }
                    sqltable = dasql.Tables[tablename];
                    strarr = null;
                    dd = 0.0;
                    foreach (DataRow recs in sqltable.Rows)
                    {
                        // Parse, assignment and split share one try: an empty total, non-numeric
                        // text or text with no "." all land in the catch, which sets totalded back
                        // to zero and writes 0 and 00, so no pair is left half-filled. This splits
                        // the query's own text rather than a reformatted value, so 1500.00 gives
                        // 1500 and 00.
                        try
                        {
                            dd = double.Parse(recs["TOTALDEP"].ToString());
                            totalded = dd;
                            strarr = recs["TOTALDEP"].ToString().Split(".".ToCharArray(), 2);
                            fields.SetField("f1_30(0)", strarr[0]);
                            fields.SetField("f1_31(0)", strarr[1]);
                        }
                        catch (Exception ex)
                        {
                            dd = 0.0;
                            totalded = dd;
                            fields.SetField("f1_30(0)", "0");
                            fields.SetField("f1_31(0)", "00");
                        }
                    }
                    // Balance for the period: tax 1530.50 less deposits 1500.00 gives 30.50,
                    // written as 30 and 50. A negative result keeps its sign in the whole part, so
                    // -20.25 becomes -20 and 25.
                    diffd = totald - totalded;
                    strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                    fields.SetField("f1_32(0)", strarr[0]);
                    fields.SetField("f1_33(0)", strarr[1]);
                    /* Monthly Fed Taxes */
                    int monthcount = 0;
                    dd = 0.0;
                    // Contains tests for a substring, so any options text including MONTHLY runs
                    // the monthly breakdown, whereas the checkbox switch further down needs
                    // options to equal MONTHLY exactly.
                    if (options.Contains("MONTHLY"))
                    {
                        monthcount = 1;
                        // One query per calendar month, twelve round trips; each result fills its
                        // own pair of boxes.
                        for (monthcount = 1; monthcount <= 12; monthcount++)
                        {
                            // Adds both withheld amounts and the EMP_MED and EMP_FICA amounts for
                            // one month. MONTH(payroll.date) picks the month while BETWEEN on the
                            // detail date keeps the overall range, so months outside the range
                            // come back empty and are written as zero.
                            sql = "select "
                            + "FORMAT(sum(MEDI_WHD)+sum(EMP_MED)+ "
                            + "sum(FICA_WHD)+sum(EMP_FICA) + "
                            + "sum(FED_WHD),'fixed') AS TAXTOT "
                            + "from payroll,trandetl,acount,employee "
                            + "where trandetl.sequence=payroll.td_seq "
                            + "and acount.sequence=trandetl.acct_seq "
                            + "and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false and gross>0 "
                            + "AND (trandetl.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                            + "and MONTH(payroll.date)=" + monthcount.ToString();
                            // Same history union as above, with one outer val() sum over the
                            // TAXTOT text of both halves.
                            if (System.DateTime.Parse(startdate) < System.DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                            {
                                datevar = System.DateTime.Parse(startdate);
                                ledyear = datevar.Year.ToString();
                                if (!File.Exists(dbutil.getdatapath(null) + @"\Ledgers\" + ledyear + "__" + mainfrm.currentledger + ".edb"))
                                {
                                    datevar = System.DateTime.Parse(startdate);
                                    datevar = datevar.AddYears(-1);
                                    ledyear = datevar.Year.ToString();
                                }
                                dbutil.debugmessage("DAYEAR=" + ledyear);
                                string hsql = "UNION ALL " + sql.ToUpper();
                                hsql = hsql.Replace("ACOUNT", "ACOUNT__" + ledyear);
                                hsql = hsql.Replace("TRANDETL", "TRANDETL__" + ledyear);
                                hsql = hsql.Replace("PAYROLL", "PAYROLL__" + ledyear);
                                hsql = hsql.Replace("EMPLOYEE", "EMPLOYEE__" + ledyear);
                                sql = "select FORMAT(sum(val(TAXTOT)),'fixed') AS TAXTOT from (" + sql + " " + hsql + ")" + Environment.NewLine;
                                if (monthcount == 2)
                                {
                                    dbutil.debugmessage(sql);
                                }
                            }
                            sqlcmd = cn.CreateCommand();
                            sqlcmd.CommandText = sql;
                            sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                            sqlAdap.SelectCommand = sqlcmd;
                            dasql = new System.Data.DataSet();
                            tablename = "acount";
                            // A failure in any month ends the whole call with false before the
                            // output is saved, even if earlier months succeeded.
                            try
                            {
                                sqlAdap.Fill(dasql, tablename);
                            }
                            catch (Exception ex)
                            {
                                dbutil.debugmessage(ex.Message);
                                MessageBox.Show(ex.Message);
                                cn.Close();
                                return false;
                            }
                            sqltable = dasql.Tables[tablename];
                            strarr = null;
                            dd = 0.0;
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                // An empty TAXTOT, as for a month with no matching rows, writes 0
                                // and 00 and adds nothing. Only non-empty months are parsed and
                                // added to grossd, which in this branch starts at zero and
                                // collects the year's total.
                                if (recs["TAXTOT"].ToString().Length > 0)
                                {
                                    dd = double.Parse(recs["TAXTOT"].ToString());
                                    grossd += dd;
                                    strarr = recs["TAXTOT"].ToString().Split(".".ToCharArray(), 2);
                                }
                                else
                                {
                                    dd = 0.0;
                                    strarr = "0.00".Split(".".ToCharArray(), 2);
                                }
                                // Each month owns two consecutive field numbers starting at 35:
                                // month 1 writes f1_35 and f1_36, month 2 f1_37 and f1_38, month
                                // 12 f1_57 and f1_58.
                                int basenum = 35 + ((monthcount - 1) * 2);
                                int basenum2 = 36 + ((monthcount - 1) * 2);
                                fields.SetField("f1_" + basenum.ToString() + "(0)", strarr[0]);
                                fields.SetField("f1_" + basenum2.ToString() + "(0)", strarr[1]);
                            }
                        }
                        // Twelve months of 100.00 each give 1200.00, written as 1200 and 00 into
                        // f1_59/f1_60. When the monthly option is off, grossd stays 0 and these
                        // boxes are not written.
                        strarr = grossd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f1_59(0)", strarr[0]);
                        fields.SetField("f1_60(0)", strarr[1]);
                    }
                    // Overpaid case: f1_34 takes the positive amount as one string with its
                    // decimal point, so diffd -20.25 writes 20.25. The user's answer ticks c1_04
                    // for Yes or c1_03 for No, never both.
                    if (diffd < 0.0)
                    {
                        dd = diffd * -1;
                        fields.SetField("f1_34(0)", dd.ToString("F2"));
                        if (MessageBox.Show("                  You have overpaid\n\n       Would you like to receive a refund?\n (select no to apply amount to next return)", "Tax Refund?",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            fields.SetField("c1_04(0)", "Yes");
                        }
                        else
                        {
                            fields.SetField("c1_03(0)", "Yes");
                        }
                    }
                    else
                    {
                        // A zero balance lands here too. The EIN is split into its first two
                        // characters and everything from index 3, skipping the character at index
                        // 2: 12-3456789 gives 12 and 3456789. An EIN shorter than three characters
                        // makes Substring throw.
                        fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                        if (fieldname.Length > 0)
                        {
                            fields.SetField("f4_001(0)", fieldname.Substring(0, 2));
                            fields.SetField("f4_002(0)", fieldname.Substring(3, fieldname.Length - 3));
                        }
                        // The balance, including 0.00, is written again with the company details
                        // into the f4_ boxes.
                        strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                        fields.SetField("f4_003(0)", strarr[0]);
                        fields.SetField("f4_004(0)", strarr[1]);
                        fields.SetField("f4_005(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                        fields.SetField("f4_006(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                        fields.SetField("f4_007(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP"));
                    }
                    // Exact matches only: MONTHLY ticks c1_05, SEMI ticks c1_06, and any other
                    // value ticks neither, including a value that merely contains MONTHLY.
                    switch (options)
                    {
                        case "MONTHLY":
                            fields.SetField("c1_05(0)", "Yes");
                            break;
                        case "SEMI":
                            fields.SetField("c1_06(0)", "Yes");
                            break;
                    }
                    // cn closes before the drops, which use the saved connection string led.
                    // ledyear holds the year from the last history check, the same year the copies
                    // were made for, so these drops remove them; without the history branch
                    // nothing was copied and nothing is dropped.
                    cn.Close();
                    if (System.DateTime.Parse(startdate) < System.DateTime.Parse(mainfrm.currentledgerbegdate, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        dbutil.droptable("payroll__" + ledyear, led);
                        dbutil.droptable("trandetl__" + ledyear, led);
                        dbutil.droptable("tranmstr__" + ledyear, led);
                        dbutil.droptable("acount__" + ledyear, led);
                        dbutil.droptable("employee__" + ledyear, led);
                    }
                    break;
                // Fills identity fields from ledger values without any query. Either the EIN or
                // the SSN is written, chosen by whether the ledger EIN is non-empty, and the
                // other's boxes are set to empty strings.
                case "fw9":
                    fields.SetField("f1_01(0)", "");
                    fields.SetField("f1_02(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                    fields.SetField("f1_03(0)", "");
                    fields.SetField("f1_04(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                    fields.SetField("f1_05(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP"));
                    fields.SetField("f1_06(0)", "");
                    fields.SetField("f1_07(0)", "");
                    fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                    // EIN path: first two characters to f1_17 and everything from index 3 to
                    // f1_19, so 12-3456789 gives 12 and 3456789; needs at least three characters.
                    if (fieldname.Length > 0)
                    {
                        fields.SetField("f1_08(0)", "");
                        fields.SetField("f1_11(0)", "");
                        fields.SetField("f1_13(0)", "");
                        fields.SetField("f1_17(0)", fieldname.Substring(0, 2));
                        fields.SetField("f1_19(0)", fieldname.Substring(3, fieldname.Length - 3));
                        // A null widget list applies the text colour to every widget of f1_19.
                        fields.SetFieldProperty("f1_19(0)", "textcolor", iTextSharp.text.BaseColor.Black, null);
                    }
                    else
                    {
                        // SSN path reads the ledger value three times and cuts it at fixed
                        // positions: 123-45-6789 gives 123, 45 and 6789. A value shorter than
                        // eleven characters makes Substring throw and the call ends by exception.
                        fields.SetField("f1_08(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN").Substring(0, 3));
                        fields.SetField("f1_11(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN").Substring(4, 2));
                        fields.SetField("f1_13(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN").Substring(7, 4));
                        fields.SetField("f1_17(0)", "");
                        fields.SetField("f1_19(0)", "");
                    }
                    fields.SetField("f1_18(0)", "");
                    // All six checkboxes c1_01 to c1_06 are written with the value 0, and f1_18 is
                    // cleared.
                    fields.SetField("c1_01(0)", "0");
                    fields.SetField("c1_02(0)", "0");
                    fields.SetField("c1_03(0)", "0");
                    fields.SetField("c1_04(0)", "0");
                    fields.SetField("c1_05(0)", "0");
                    fields.SetField("c1_06(0)", "0");
                    // Draws a fixed label on page 1 above the existing content: Helvetica in
                    // CP1252, not embedded, 10 points, left-aligned (alignment 0) at x 30, y 655,
                    // in PDF points measured from the page's bottom-left corner. BeginText and
                    // EndText must enclose the font setting and text calls.
                    cb = stamper.GetOverContent(1);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 30f, 655f, 0f);
                    cb.EndText();
                    break;
                // The layout depends on dayear: 2008 uses flat names, while 2011 and the shared
                // 2009/2010 case use full paths under page1. Any other year matches no inner case,
                // so the template is saved with nothing filled.
                case "f1040sf":
                    string sfline = "";
                    // Prefix for the full field paths used by the 2009, 2010 and 2011 templates;
                    // the 2008 case does not use it.
                    string page1 = "topmostSubform[0].Page1[0].";
                    switch (dayear)
                    {
                        case "2008":
                            // Page 1 overlay: a 16-point notice at x 150, y 740.
                            cb = stamper.GetOverContent(1);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 16f);
                            cb.ShowTextAligned(0, "[Not Intended for Submission to IRS]", 150f, 740f, 0f);
                            // Only when the previous year's template was accepted: four rows of
                            // dashes at x 450, five points apart from y 705 down to 690, drawn
                            // over that template's page 1.
                            if (is_prev_form)
                            {
                                cb.ShowTextAligned(0, "-------------", 450f, 705f, 0f);
                                cb.ShowTextAligned(0, "-------------", 450f, 700f, 0f);
                                cb.ShowTextAligned(0, "-------------", 450f, 695f, 0f);
                                cb.ShowTextAligned(0, "-------------", 450f, 690f, 0f);
                            }
                            cb.EndText();

                            // The connection is opened after the command and adapter are prepared;
                            // it is closed on failure and after the row loop.
                            cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                            sql = "select TRIM(line) AS SFLINE,FORMAT(SUM(TRANAMT),'Fixed') AS TRNAMT from ( "
                            + "select ACOUNT.[SEQUENCE] AS SEQUENCE,ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT AS SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as TRANAMT "
                                + "from acount,trandetl,schedF where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANDETL.[DATE] BETWEEN #01/01/" + dayear + "# AND #12/31/" + dayear + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
                            + "UNION ALL select ACOUNT.[SEQUENCE],ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(TRANMSTR.AMOUNT) AS TRANAMT from acount,tranmstr,schedF "
                                + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANMSTR.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANMSTR.[DATE] BETWEEN #01/01/" + dayear + "# AND #12/31/" + dayear + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] ) "
                            + "group by line order by val(line) ";

                            // Sign example for the detail part: rows of 100.00 with DEBITCREDI
                            // false and 40.00 with it true add to 60.00 for that account, before
                            // the master amounts for the same line are added.
                            sqlcmd = cn.CreateCommand();
                            sqlcmd.CommandText = sql;
                            sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                            sqlAdap.SelectCommand = sqlcmd;
                            dasql = new System.Data.DataSet();
                            cn.Open();
                            tablename = "acount";
                            try
                            {
                                sqlAdap.Fill(dasql, tablename);
                            }
                            catch (Exception ex)
                            {

                                // Failure here returns false without showing any message.
                                cn.Close();
                                return false;
                            }
                            sqltable = dasql.Tables[tablename];
                            sfline = "";
                            strarr = null;
                            dd = 0.0;
                            grossd = 0.0;
                            totald = 0.0;
                            totalded = 0.0;
                            // Every amount pair starts as 0 and 00 so lines with no row still
                            // print zero; rows in the loop overwrite the pairs they match.
                            fields.SetField("f1_021(0)", "0");
                            fields.SetField("f1_022(0)", "00");
                            fields.SetField("f1_023(0)", "0");
                            fields.SetField("f1_024(0)", "00");
                            fields.SetField("f1_025(0)", "0");
                            fields.SetField("f1_026(0)", "00");
                            fields.SetField("f1_027(0)", "0");
                            fields.SetField("f1_028(0)", "00");
                            fields.SetField("f1_029(0)", "0");
                            fields.SetField("f1_030(0)", "00");
                            fields.SetField("f1_031(0)", "0");
                            fields.SetField("f1_032(0)", "00");
                            fields.SetField("f1_033(0)", "0");
                            fields.SetField("f1_034(0)", "00");
                            fields.SetField("f1_035(0)", "0");
                            fields.SetField("f1_036(0)", "00");
                            fields.SetField("f1_037(0)", "0");
                            fields.SetField("f1_038(0)", "00");
                            fields.SetField("f1_039(0)", "0");
                            fields.SetField("f1_040(0)", "00");
                            fields.SetField("f1_041(0)", "0");
                            fields.SetField("f1_042(0)", "00");
                            fields.SetField("f1_043(0)", "0");
                            fields.SetField("f1_044(0)", "00");
                            fields.SetField("f1_045(0)", "0");
                            fields.SetField("f1_046(0)", "00");
                            fields.SetField("f1_047(0)", "0");
                            fields.SetField("f1_048(0)", "00");
                            fields.SetField("f1_049(0)", "0");
                            fields.SetField("f1_050(0)", "00");
                            fields.SetField("f1_051(0)", "0");
                            fields.SetField("f1_052(0)", "00");
                            fields.SetField("f1_055(0)", "0");
                            fields.SetField("f1_056(0)", "00");
                            fields.SetField("f1_057(0)", "0");
                            fields.SetField("f1_058(0)", "00");
                            fields.SetField("f1_059(0)", "0");
                            fields.SetField("f1_060(0)", "00");
                            fields.SetField("f1_061(0)", "0");
                            fields.SetField("f1_062(0)", "00");
                            fields.SetField("f1_063(0)", "0");
                            fields.SetField("f1_064(0)", "00");
                            fields.SetField("f1_065(0)", "0");
                            fields.SetField("f1_066(0)", "00");
                            fields.SetField("f1_067(0)", "0");
                            fields.SetField("f1_068(0)", "00");
                            fields.SetField("f1_069(0)", "0");
                            fields.SetField("f1_070(0)", "00");
                            fields.SetField("f1_071(0)", "0");
                            fields.SetField("f1_072(0)", "00");
                            fields.SetField("f1_073(0)", "0");
                            fields.SetField("f1_074(0)", "00");
                            fields.SetField("f1_075(0)", "0");
                            fields.SetField("f1_076(0)", "00");
                            fields.SetField("f1_077(0)", "0");
                            fields.SetField("f1_078(0)", "00");
                            fields.SetField("f1_079(0)", "0");
                            fields.SetField("f1_080(0)", "00");
                            fields.SetField("f1_081(0)", "0");
                            fields.SetField("f1_082(0)", "00");
                            fields.SetField("f1_083(0)", "0");
                            fields.SetField("f1_084(0)", "00");
                            fields.SetField("f1_085(0)", "0");
                            fields.SetField("f1_086(0)", "00");
                            fields.SetField("f1_087(0)", "0");
                            fields.SetField("f1_088(0)", "00");
                            fields.SetField("f1_089(0)", "0");
                            fields.SetField("f1_090(0)", "00");
                            fields.SetField("f1_091(0)", "0");
                            fields.SetField("f1_092(0)", "00");
                            fields.SetField("f1_093(0)", "0");
                            fields.SetField("f1_094(0)", "00");
                            fields.SetField("f1_095(0)", "0");
                            fields.SetField("f1_096(0)", "00");
                            fields.SetField("f1_097(0)", "0");
                            fields.SetField("f1_098(0)", "00");
                            fields.SetField("f1_099(0)", "0");
                            fields.SetField("f1_100(0)", "00");
                            fields.SetField("f1_101(0)", "0");
                            fields.SetField("f1_102(0)", "00");
                            fields.SetField("f1_104(0)", "0");
                            fields.SetField("f1_105(0)", "00");
                            fields.SetField("f1_107(0)", "0");
                            fields.SetField("f1_108(0)", "00");
                            fields.SetField("f1_110(0)", "0");
                            fields.SetField("f1_111(0)", "00");
                            fields.SetField("f1_113(0)", "0");
                            fields.SetField("f1_114(0)", "00");
                            fields.SetField("f1_116(0)", "0");
                            fields.SetField("f1_117(0)", "00");
                            fields.SetField("f1_119(0)", "0");
                            fields.SetField("f1_120(0)", "00");
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                sfline = recs["SFLINE"].ToString();
                                // Parse and split are not guarded here, so a non-numeric amount
                                // ends the call by exception. The split uses the query's own text.
                                dd = double.Parse(recs["TRNAMT"].ToString());
                                strarr = recs["TRNAMT"].ToString().Split(".".ToCharArray(), 2);
                                // Each line label is matched in lower case after TRIM in the SQL;
                                // labels with no case, such as 3 or 11, are passed over and
                                // counted in no total.
                                switch (sfline.ToLower())
                                {
                                    case "1":
                                        fields.SetField("f1_021(0)", strarr[0]);
                                        fields.SetField("f1_022(0)", strarr[1]);
                                        grossd = dd;
                                        break;
                                    case "2":
                                        fields.SetField("f1_023(0)", strarr[0]);
                                        fields.SetField("f1_024(0)", strarr[1]);
                                        grossd -= dd;
                                        break;
                                    case "4":
                                        fields.SetField("f1_027(0)", strarr[0]);
                                        fields.SetField("f1_028(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "5":
                                        fields.SetField("f1_029(0)", strarr[0]);
                                        fields.SetField("f1_030(0)", strarr[1]);
                                        fields.SetField("f1_031(0)", strarr[0]);
                                        fields.SetField("f1_032(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "6":
                                        fields.SetField("f1_033(0)", strarr[0]);
                                        fields.SetField("f1_034(0)", strarr[1]);
                                        fields.SetField("f1_035(0)", strarr[0]);
                                        fields.SetField("f1_036(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "7":
                                        fields.SetField("f1_037(0)", strarr[0]);
                                        fields.SetField("f1_038(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "8":
                                        fields.SetField("f1_043(0)", strarr[0]);
                                        fields.SetField("f1_044(0)", strarr[1]);
                                        fields.SetField("f1_045(0)", strarr[0]);
                                        fields.SetField("f1_046(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "9":
                                        fields.SetField("f1_049(0)", strarr[0]);
                                        fields.SetField("f1_050(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "10":
                                        fields.SetField("f1_051(0)", strarr[0]);
                                        fields.SetField("f1_052(0)", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "12":
                                        fields.SetField("f1_055(0)", strarr[0]);
                                        fields.SetField("f1_056(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "13":
                                        fields.SetField("f1_057(0)", strarr[0]);
                                        fields.SetField("f1_058(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "14":
                                        fields.SetField("f1_059(0)", strarr[0]);
                                        fields.SetField("f1_060(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "15":
                                        fields.SetField("f1_061(0)", strarr[0]);
                                        fields.SetField("f1_062(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "16":
                                        fields.SetField("f1_063(0)", strarr[0]);
                                        fields.SetField("f1_064(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "17":
                                        fields.SetField("f1_065(0)", strarr[0]);
                                        fields.SetField("f1_066(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "18":
                                        fields.SetField("f1_067(0)", strarr[0]);
                                        fields.SetField("f1_068(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "19":
                                        fields.SetField("f1_069(0)", strarr[0]);
                                        fields.SetField("f1_070(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "20":
                                        fields.SetField("f1_071(0)", strarr[0]);
                                        fields.SetField("f1_072(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "21":
                                        fields.SetField("f1_073(0)", strarr[0]);
                                        fields.SetField("f1_074(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "22":
                                        fields.SetField("f1_075(0)", strarr[0]);
                                        fields.SetField("f1_076(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23a":
                                        fields.SetField("f1_077(0)", strarr[0]);
                                        fields.SetField("f1_078(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23b":
                                        fields.SetField("f1_079(0)", strarr[0]);
                                        fields.SetField("f1_080(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "24":
                                        fields.SetField("f1_081(0)", strarr[0]);
                                        fields.SetField("f1_082(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "25":
                                        fields.SetField("f1_083(0)", strarr[0]);
                                        fields.SetField("f1_084(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26a":
                                        fields.SetField("f1_085(0)", strarr[0]);
                                        fields.SetField("f1_086(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26b":
                                        fields.SetField("f1_087(0)", strarr[0]);
                                        fields.SetField("f1_088(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "27":
                                        fields.SetField("f1_089(0)", strarr[0]);
                                        fields.SetField("f1_090(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "28":
                                        fields.SetField("f1_091(0)", strarr[0]);
                                        fields.SetField("f1_092(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "29":
                                        fields.SetField("f1_093(0)", strarr[0]);
                                        fields.SetField("f1_094(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "30":
                                        fields.SetField("f1_095(0)", strarr[0]);
                                        fields.SetField("f1_096(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "31":
                                        fields.SetField("f1_097(0)", strarr[0]);
                                        fields.SetField("f1_098(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "32":
                                        fields.SetField("f1_099(0)", strarr[0]);
                                        fields.SetField("f1_100(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "33":
                                        fields.SetField("f1_101(0)", strarr[0]);
                                        fields.SetField("f1_102(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34a":
                                        fields.SetField("f1_104(0)", strarr[0]);
                                        fields.SetField("f1_105(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34b":
                                        fields.SetField("f1_107(0)", strarr[0]);
                                        fields.SetField("f1_108(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34c":
                                        fields.SetField("f1_110(0)", strarr[0]);
                                        fields.SetField("f1_111(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34d":
                                        fields.SetField("f1_113(0)", strarr[0]);
                                        fields.SetField("f1_114(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34e":
                                        fields.SetField("f1_116(0)", strarr[0]);
                                        fields.SetField("f1_117(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34f":
                                        fields.SetField("f1_119(0)", strarr[0]);
                                        fields.SetField("f1_120(0)", strarr[1]);
                                        totalded += dd;
                                        break;
                                }
                            }
                            // Remaining boxes come from the loop's totals, so the connection can
                            // close first.
                            cn.Close();
                            // grossd goes to f1_025/f1_026, totald to f1_053/f1_054 and totalded
                            // to f1_121/f1_122, each rounded to two decimals before splitting.
                            strarr = grossd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f1_025(0)", strarr[0]);
                            fields.SetField("f1_026(0)", strarr[1]);
                            strarr = totald.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f1_053(0)", strarr[0]);
                            fields.SetField("f1_054(0)", strarr[1]);
                            strarr = totalded.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f1_121(0)", strarr[0]);
                            fields.SetField("f1_122(0)", strarr[1]);
                            // The difference uses totald and totalded only; grossd is written
                            // separately. Income 8000.00 against expenses 6500.00 gives 1500.00.
                            diffd = totald - totalded;
                            strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f1_123(0)", strarr[0]);
                            fields.SetField("f1_124(0)", strarr[1]);
                            // The SSN is split only when at least eleven characters long, at the
                            // same positions as in fw9; a shorter value leaves the three boxes
                            // empty.
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN");
                            if (fieldname.Length >= 11)
                            {
                                fields.SetField("f1_002(0)", fieldname.Substring(0, 3));
                                fields.SetField("f1_003(0)", fieldname.Substring(4, 2));
                                fields.SetField("f1_004(0)", fieldname.Substring(7, 4));
                            }

                            // PAAC is looked up in the ledger and then in the PAAC list twice,
                            // once for DESC and once for CODE.
                            fields.SetField("f1_005(0)", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "DESC"));
                            fields.SetField("f1_006(0)", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "CODE"));
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                            // Drops the character at index 2, so 12-3456789 becomes 123456789. An
                            // EIN of one or two characters makes Remove throw; an empty one is
                            // written empty.
                            if (fieldname.Length > 0)
                            {
                                fieldname = fieldname.Remove(2, 1);
                            }
                            fields.SetField("f1_012(0)", fieldname);
                            // Exactly one of the two checkboxes gets Yes: c1_01 when CASHACC is
                            // "1", c1_02 otherwise, including an empty value.
                            if (dbutil.getledgervalue(mainfrm.currentledgerseq, "CASHACC") == "1")
                            {
                                fields.SetField("c1_01(0)", "Yes");
                            }
                            else
                            {
                                fields.SetField("c1_02(0)", "Yes");
                            }
                            fields.SetField("f1_001(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                            break;
                        case "2011":
                            // No notice here; only with the previous year's template are four rows
                            // of dashes drawn at x 500, from y 740 down to 725.
                            cb = stamper.GetOverContent(1);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 16f);
                            if (is_prev_form)
                            {
                                cb.ShowTextAligned(0, "-------------", 500f, 740f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 735f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 730f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 725f, 0f);
                            }
                            cb.EndText();

                            cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                            // Same line totals as the 2008 query, limited to sqlstart through
                            // sqlend instead of a whole calendar year.
                            sql = "select TRIM(line) AS SFLINE,FORMAT(SUM(TRANAMT),'Fixed') AS TRNAMT from ( "
                            + "select ACOUNT.[SEQUENCE] AS SEQUENCE,ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT AS SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as TRANAMT "
                                + "from acount,trandetl,schedF where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANDETL.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
                            + "UNION ALL select ACOUNT.[SEQUENCE],ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(TRANMSTR.AMOUNT) AS TRANAMT from acount,tranmstr,schedF "
                                + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANMSTR.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANMSTR.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] ) "
                            + "group by line order by val(line) ";

                            sqlcmd = cn.CreateCommand();
                            sqlcmd.CommandText = sql;
                            sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                            sqlAdap.SelectCommand = sqlcmd;
                            dasql = new System.Data.DataSet();
                            cn.Open();
                            tablename = "acount";
                            try
                            {
                                sqlAdap.Fill(dasql, tablename);
                            }
                            catch (Exception ex)
                            {
                                // As in 2008, failure returns false with no message.
                                cn.Close();
                                return false;
                            }
                            sqltable = dasql.Tables[tablename];
                            sfline = "";
                            strarr = null;
                            dd = 0.0;
                            grossd = 0.0;
                            totald = 0.0;
                            totalded = 0.0;
                            // Placeholder digits in two comb fields; both are overwritten after
                            // the loop, by the PAAC code and the EIN.
                            fields.SetField(page1 + "CombFieldLineB[0].f1_004[0]", "444444");
                            fields.SetField(page1 + "CombFieldLineD[0].f1_005[0]", "555555555");
                            // No zero prefill in this layout, so a line with no row keeps whatever
                            // the template holds. Each label is also written to the debug log.
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                sfline = recs["SFLINE"].ToString();
                                dd = double.Parse(recs["TRNAMT"].ToString());
                                strarr = recs["TRNAMT"].ToString().Split(".".ToCharArray(), 2);
                                dbutil.debugmessage(sfline);
                                switch (sfline.ToLower())
                                {
                                    case "1a":
                                        fields.SetField(page1 + "f1_006[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_007[0]", strarr[1]);
                                        grossd = dd;
                                        break;
                                    case "1b":
                                        grossd = dd;
                                        break;
                                    case "1d":
                                        fields.SetField(page1 + "f1_012[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_013[0]", strarr[1]);
                                        grossd -= dd;
                                        break;
                                    case "2a":
                                        fields.SetField(page1 + "f1_016[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_017[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "3a":
                                        fields.SetField(page1 + "f1_020[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_021[0]", strarr[1]);
                                        break;
                                    case "3b":
                                        fields.SetField(page1 + "f1_022[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_023[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "6":
                                        fields.SetField(page1 + "f1_033_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_034_0_[0]", strarr[1]);
                                        fields.SetField(page1 + "f1_035_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_036_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "7":
                                        fields.SetField(page1 + "f1_037_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_038_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "8":
                                        fields.SetField(page1 + "f1_043_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_044_0_[0]", strarr[1]);
                                        fields.SetField(page1 + "f1_045_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_046_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "9":
                                        fields.SetField(page1 + "f1_049_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_050_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "10":
                                        fields.SetField(page1 + "f1_051_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_052_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "12":
                                        fields.SetField(page1 + "f1_055_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_056_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "13":
                                        fields.SetField(page1 + "f1_057_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_058_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "14":
                                        fields.SetField(page1 + "f1_059_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_060_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "15":
                                        fields.SetField(page1 + "f1_061_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_062_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "16":
                                        fields.SetField(page1 + "f1_063_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_064_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "17":
                                        fields.SetField(page1 + "f1_065_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_066_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "18":
                                        fields.SetField(page1 + "f1_067_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_068_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "19":
                                        fields.SetField(page1 + "f1_069_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_070_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "20":
                                        fields.SetField(page1 + "f1_071_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_072_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "21":
                                        fields.SetField(page1 + "f1_073_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_074_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "22":
                                        fields.SetField(page1 + "f1_075_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_076_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23a":
                                        fields.SetField(page1 + "f1_077_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_078_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23b":
                                        fields.SetField(page1 + "f1_079_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_080_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "24":
                                        fields.SetField(page1 + "f1_081_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_082_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "25":
                                        fields.SetField(page1 + "f1_083_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_084_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26a":
                                        fields.SetField(page1 + "f1_085_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_086_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26b":
                                        fields.SetField(page1 + "f1_087_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_088_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "27":
                                        fields.SetField(page1 + "f1_089_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_090_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "28":
                                        fields.SetField(page1 + "f1_091_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_092_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "29":
                                        fields.SetField(page1 + "f1_093_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_094_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "30":
                                        fields.SetField(page1 + "f1_095_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_096_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "31":
                                        fields.SetField(page1 + "f1_097_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_098_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "32":
                                        fields.SetField(page1 + "f1_099_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_100_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "33":
                                        fields.SetField(page1 + "f1_101_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_102_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34a":
                                        fields.SetField(page1 + "f1_104_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_105_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34b":
                                        fields.SetField(page1 + "f1_107_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_108_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34c":
                                        fields.SetField(page1 + "f1_110_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_111_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34d":
                                        fields.SetField(page1 + "f1_113_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_114_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34e":
                                        fields.SetField(page1 + "f1_116_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_117_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34f":
                                        fields.SetField(page1 + "f1_119_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_120_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                }
                            }
                            // Totals are written as in 2008, but to the _0_ names under page1.
                            cn.Close();
                            strarr = grossd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_025_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_026_0_[0]", strarr[1]);
                            strarr = totald.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_053_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_054_0_[0]", strarr[1]);
                            strarr = totalded.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_121_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_122_0_[0]", strarr[1]);
                            diffd = totald - totalded;
                            strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_123_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_124_0_[0]", strarr[1]);
                            // This layout takes the SSN whole, unsplit and without a length check.
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN");
                            fields.SetField(page1 + "f1_002[0]", fieldname);
                            fields.SetField(page1 + "f1_003[0]", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "DESC"));
                            // Overwrites the placeholder written before the loop with the PAAC
                            // code.
                            fields.SetField(page1 + "CombFieldLineB[0].f1_004[0]", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "CODE"));
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                            if (fieldname.Length > 0)
                            {
                                fieldname = fieldname.Remove(2, 1);
                            }
                            // Overwrites the second placeholder with the EIN minus its index-2
                            // character, or with an empty string when the ledger EIN is empty.
                            fields.SetField(page1 + "CombFieldLineD[0].f1_005[0]", fieldname);
                            if (dbutil.getledgervalue(mainfrm.currentledgerseq, "CASHACC") == "1")
                            {
                                fields.SetField(page1 + "c1_01[0]", "Yes");
                            }
                            else
                            {
                                fields.SetField(page1 + "c1_02[0]", "Yes");
                            }
                            fields.SetField(page1 + "f1_001[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                            break;
                        // 2009 and 2010 share one layout: the 2008 logic, including the zero
                        // prefill and line numbers, but with full paths under page1, the sqlstart
                        // to sqlend range and each label written to the debug log.
                        case "2009":
                        case "2010":
                            cb = stamper.GetOverContent(1);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 16f);
                            if (is_prev_form)
                            {
                                // Same previous-year dashes as 2011, at x 500 from y 740 down to
                                // 725.
                                cb.ShowTextAligned(0, "-------------", 500f, 740f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 735f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 730f, 0f);
                                cb.ShowTextAligned(0, "-------------", 500f, 725f, 0f);
                            }
                            cb.EndText();

                            cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                            sql = "select TRIM(line) AS SFLINE,FORMAT(SUM(TRANAMT),'Fixed') AS TRNAMT from ( "
                            + "select ACOUNT.[SEQUENCE] AS SEQUENCE,ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT AS SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as TRANAMT "
                                + "from acount,trandetl,schedF where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANDETL.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] "
                            + "UNION ALL select ACOUNT.[SEQUENCE],ACOUNT.ACCT AS ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc], "
                                + "SUM(TRANMSTR.AMOUNT) AS TRANAMT from acount,tranmstr,schedF "
                                + "where LEN(SCH_F)>0 AND SCH_F IS NOT NULL and SCH_F<>0 and SCH_F<>1 "
                                + "and TRANMSTR.ACCT_SEQ=ACOUNT.[SEQUENCE] and sch_f=schedF.id "
                                + "AND (TRANMSTR.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                                + "group by ACOUNT.[SEQUENCE],ACOUNT.ACCT,ACOUNT.SUB_ACCT,sch_F,line,[desc] ) "
                            + "group by line order by val(line) ";

                            sqlcmd = cn.CreateCommand();
                            sqlcmd.CommandText = sql;
                            sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                            sqlAdap.SelectCommand = sqlcmd;
                            dasql = new System.Data.DataSet();
                            cn.Open();
                            tablename = "acount";
                            try
                            {
                                sqlAdap.Fill(dasql, tablename);
                            }
                            catch (Exception ex)
                            {
                                cn.Close();
                                return false;
                            }
                            sqltable = dasql.Tables[tablename];
                            sfline = "";
                            strarr = null;
                            dd = 0.0;
                            grossd = 0.0;
                            totald = 0.0;
                            totalded = 0.0;
                            // Zero prefill as in 2008, on the _0_ names.
                            fields.SetField(page1 + "f1_021_0_[0]", "0");
                            fields.SetField(page1 + "f1_022_0_[0]", "00");
                            fields.SetField(page1 + "f1_023_0_[0]", "0");
                            fields.SetField(page1 + "f1_024_0_[0]", "00");
                            fields.SetField(page1 + "f1_025_0_[0]", "0");
                            fields.SetField(page1 + "f1_026_0_[0]", "00");
                            fields.SetField(page1 + "f1_027_0_[0]", "0");
                            fields.SetField(page1 + "f1_028_0_[0]", "00");
                            fields.SetField(page1 + "f1_029_0_[0]", "0");
                            fields.SetField(page1 + "f1_030_0_[0]", "00");
                            fields.SetField(page1 + "f1_031_0_[0]", "0");
                            fields.SetField(page1 + "f1_032_0_[0]", "00");
                            fields.SetField(page1 + "f1_033_0_[0]", "0");
                            fields.SetField(page1 + "f1_034_0_[0]", "00");
                            fields.SetField(page1 + "f1_035_0_[0]", "0");
                            fields.SetField(page1 + "f1_036_0_[0]", "00");
                            fields.SetField(page1 + "f1_037_0_[0]", "0");
                            fields.SetField(page1 + "f1_038_0_[0]", "00");
                            fields.SetField(page1 + "f1_039_0_[0]", "0");
                            fields.SetField(page1 + "f1_040_0_[0]", "00");
                            fields.SetField(page1 + "f1_041_0_[0]", "0");
                            fields.SetField(page1 + "f1_042_0_[0]", "00");
                            fields.SetField(page1 + "f1_043_0_[0]", "0");
                            fields.SetField(page1 + "f1_044_0_[0]", "00");
                            fields.SetField(page1 + "f1_045_0_[0]", "0");
                            fields.SetField(page1 + "f1_046_0_[0]", "00");
                            fields.SetField(page1 + "f1_047_0_[0]", "0");
                            fields.SetField(page1 + "f1_048_0_[0]", "00");
                            fields.SetField(page1 + "f1_049_0_[0]", "0");
                            fields.SetField(page1 + "f1_050_0_[0]", "00");
                            fields.SetField(page1 + "f1_051_0_[0]", "0");
                            fields.SetField(page1 + "f1_052_0_[0]", "00");
                            fields.SetField(page1 + "f1_055_0_[0]", "0");
                            fields.SetField(page1 + "f1_056_0_[0]", "00");
                            fields.SetField(page1 + "f1_057_0_[0]", "0");
                            fields.SetField(page1 + "f1_058_0_[0]", "00");
                            fields.SetField(page1 + "f1_059_0_[0]", "0");
                            fields.SetField(page1 + "f1_060_0_[0]", "00");
                            fields.SetField(page1 + "f1_061_0_[0]", "0");
                            fields.SetField(page1 + "f1_062_0_[0]", "00");
                            fields.SetField(page1 + "f1_063_0_[0]", "0");
                            fields.SetField(page1 + "f1_064_0_[0]", "00");
                            fields.SetField(page1 + "f1_065_0_[0]", "0");
                            fields.SetField(page1 + "f1_066_0_[0]", "00");
                            fields.SetField(page1 + "f1_067_0_[0]", "0");
                            fields.SetField(page1 + "f1_068_0_[0]", "00");
                            fields.SetField(page1 + "f1_069_0_[0]", "0");
                            fields.SetField(page1 + "f1_070_0_[0]", "00");
                            fields.SetField(page1 + "f1_071_0_[0]", "0");
                            fields.SetField(page1 + "f1_072_0_[0]", "00");
                            fields.SetField(page1 + "f1_073_0_[0]", "0");
                            fields.SetField(page1 + "f1_074_0_[0]", "00");
                            fields.SetField(page1 + "f1_075_0_[0]", "0");
                            fields.SetField(page1 + "f1_076_0_[0]", "00");
                            fields.SetField(page1 + "f1_077_0_[0]", "0");
                            fields.SetField(page1 + "f1_078_0_[0]", "00");
                            fields.SetField(page1 + "f1_079_0_[0]", "0");
                            fields.SetField(page1 + "f1_080_0_[0]", "00");
                            fields.SetField(page1 + "f1_081_0_[0]", "0");
                            fields.SetField(page1 + "f1_082_0_[0]", "00");
                            fields.SetField(page1 + "f1_083_0_[0]", "0");
                            fields.SetField(page1 + "f1_084_0_[0]", "00");
                            fields.SetField(page1 + "f1_085_0_[0]", "0");
                            fields.SetField(page1 + "f1_086_0_[0]", "00");
                            fields.SetField(page1 + "f1_087_0_[0]", "0");
                            fields.SetField(page1 + "f1_088_0_[0]", "00");
                            fields.SetField(page1 + "f1_089_0_[0]", "0");
                            fields.SetField(page1 + "f1_090_0_[0]", "00");
                            fields.SetField(page1 + "f1_091_0_[0]", "0");
                            fields.SetField(page1 + "f1_092_0_[0]", "00");
                            fields.SetField(page1 + "f1_093_0_[0]", "0");
                            fields.SetField(page1 + "f1_094_0_[0]", "00");
                            fields.SetField(page1 + "f1_095_0_[0]", "0");
                            fields.SetField(page1 + "f1_096_0_[0]", "00");
                            fields.SetField(page1 + "f1_097_0_[0]", "0");
                            fields.SetField(page1 + "f1_098_0_[0]", "00");
                            fields.SetField(page1 + "f1_099_0_[0]", "0");
                            fields.SetField(page1 + "f1_100_0_[0]", "00");
                            fields.SetField(page1 + "f1_101_0_[0]", "0");
                            fields.SetField(page1 + "f1_102_0_[0]", "00");
                            fields.SetField(page1 + "f1_104_0_[0]", "0");
                            fields.SetField(page1 + "f1_105_0_[0]", "00");
                            fields.SetField(page1 + "f1_107_0_[0]", "0");
                            fields.SetField(page1 + "f1_108_0_[0]", "00");
                            fields.SetField(page1 + "f1_110_0_[0]", "0");
                            fields.SetField(page1 + "f1_111_0_[0]", "00");
                            fields.SetField(page1 + "f1_113_0_[0]", "0");
                            fields.SetField(page1 + "f1_114_0_[0]", "00");
                            fields.SetField(page1 + "f1_116_0_[0]", "0");
                            fields.SetField(page1 + "f1_117_0_[0]", "00");
                            fields.SetField(page1 + "f1_119_0_[0]", "0");
                            fields.SetField(page1 + "f1_120_0_[0]", "00");
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                sfline = recs["SFLINE"].ToString();
                                dd = double.Parse(recs["TRNAMT"].ToString());
                                strarr = recs["TRNAMT"].ToString().Split(".".ToCharArray(), 2);
                                dbutil.debugmessage(sfline);
                                switch (sfline.ToLower())
                                {
                                    case "1":
                                        fields.SetField(page1 + "f1_021_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_022_0_[0]", strarr[1]);
                                        grossd = dd;
                                        break;
                                    case "2":
                                        fields.SetField(page1 + "f1_023_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_024_0_[0]", strarr[1]);
                                        grossd -= dd;
                                        break;
                                    case "4":
                                        fields.SetField(page1 + "f1_027_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_028_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "5":
                                        fields.SetField(page1 + "f1_029_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_030_0_[0]", strarr[1]);
                                        fields.SetField(page1 + "f1_031_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_032_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "6":
                                        fields.SetField(page1 + "f1_033_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_034_0_[0]", strarr[1]);
                                        fields.SetField(page1 + "f1_035_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_036_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "7":
                                        fields.SetField(page1 + "f1_037_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_038_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "8":
                                        fields.SetField(page1 + "f1_043_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_044_0_[0]", strarr[1]);
                                        fields.SetField(page1 + "f1_045_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_046_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "9":
                                        fields.SetField(page1 + "f1_049_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_050_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "10":
                                        fields.SetField(page1 + "f1_051_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_052_0_[0]", strarr[1]);
                                        totald += dd;
                                        break;
                                    case "12":
                                        fields.SetField(page1 + "f1_055_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_056_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "13":
                                        fields.SetField(page1 + "f1_057_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_058_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "14":
                                        fields.SetField(page1 + "f1_059_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_060_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "15":
                                        fields.SetField(page1 + "f1_061_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_062_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "16":
                                        fields.SetField(page1 + "f1_063_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_064_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "17":
                                        fields.SetField(page1 + "f1_065_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_066_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "18":
                                        fields.SetField(page1 + "f1_067_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_068_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "19":
                                        fields.SetField(page1 + "f1_069_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_070_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "20":
                                        fields.SetField(page1 + "f1_071_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_072_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "21":
                                        fields.SetField(page1 + "f1_073_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_074_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "22":
                                        fields.SetField(page1 + "f1_075_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_076_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23a":
                                        fields.SetField(page1 + "f1_077_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_078_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "23b":
                                        fields.SetField(page1 + "f1_079_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_080_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "24":
                                        fields.SetField(page1 + "f1_081_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_082_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "25":
                                        fields.SetField(page1 + "f1_083_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_084_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26a":
                                        fields.SetField(page1 + "f1_085_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_086_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "26b":
                                        fields.SetField(page1 + "f1_087_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_088_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "27":
                                        fields.SetField(page1 + "f1_089_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_090_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "28":
                                        fields.SetField(page1 + "f1_091_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_092_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "29":
                                        fields.SetField(page1 + "f1_093_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_094_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "30":
                                        fields.SetField(page1 + "f1_095_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_096_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "31":
                                        fields.SetField(page1 + "f1_097_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_098_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "32":
                                        fields.SetField(page1 + "f1_099_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_100_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "33":
                                        fields.SetField(page1 + "f1_101_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_102_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34a":
                                        fields.SetField(page1 + "f1_104_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_105_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34b":
                                        fields.SetField(page1 + "f1_107_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_108_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34c":
                                        fields.SetField(page1 + "f1_110_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_111_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34d":
                                        fields.SetField(page1 + "f1_113_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_114_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34e":
                                        fields.SetField(page1 + "f1_116_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_117_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                    case "34f":
                                        fields.SetField(page1 + "f1_119_0_[0]", strarr[0]);
                                        fields.SetField(page1 + "f1_120_0_[0]", strarr[1]);
                                        totalded += dd;
                                        break;
                                }
                            }
                            cn.Close();
                            strarr = grossd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_025_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_026_0_[0]", strarr[1]);
                            strarr = totald.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_053_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_054_0_[0]", strarr[1]);
                            strarr = totalded.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_121_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_122_0_[0]", strarr[1]);
                            diffd = totald - totalded;
                            strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField(page1 + "f1_123_0_[0]", strarr[0]);
                            fields.SetField(page1 + "f1_124_0_[0]", strarr[1]);
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "SSN");
                            // The SSN is written whole into one box, and only when at least eleven
                            // characters long.
                            if (fieldname.Length >= 11)
                            {
                                fields.SetField(page1 + "f1_004_0_[0]", fieldname);
                            }
                            fields.SetField(page1 + "f1_005_0_[0]", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "DESC"));
                            fields.SetField(page1 + "f1_012_0_[0]", dbutil.getlistvalue("PAAC", dbutil.getledgervalue(mainfrm.currentledgerseq, "PAAC"), "CODE"));
                            fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                            if (fieldname.Length > 0)
                            {
                                fieldname = fieldname.Remove(2, 1);
                            }
                            // [1] addresses the second widget named f1_012_0_: [0] receives the
                            // PAAC code and [1] the EIN.
                            fields.SetField(page1 + "f1_012_0_[1]", fieldname);
                            if (dbutil.getledgervalue(mainfrm.currentledgerseq, "CASHACC") == "1")
                            {
                                fields.SetField(page1 + "c1_01_0_[0]", "Yes");
                            }
                            else
                            {
                                fields.SetField(page1 + "c1_02_0_[0]", "Yes");
                            }
                            fields.SetField(page1 + "f1_001_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                            break;
                    }
                    break;
                case "f941":
                    // options must contain a colon: SEMI:3 splits into SEMI and 3. Without one,
                    // optarr has a single element and optarr[1] below throws
                    // IndexOutOfRangeException.
                    string[] optarr = options.Split(":".ToCharArray(), 2);
                    int startmonth = 0;
                    int endmonth = 0;
                    // The quarter number picks a three-month block, 2 giving months 4 to 6. Any
                    // other value leaves both bounds 0, so the MONTH filters match no rows.
                    switch (optarr[1])
                    {
                        case "1":
                            startmonth = 1;
                            endmonth = 3;
                            break;
                        case "2":
                            startmonth = 4;
                            endmonth = 6;
                            break;
                        case "3":
                            startmonth = 7;
                            endmonth = 9;
                            break;
                        case "4":
                            startmonth = 10;
                            endmonth = 12;
                            break;
                    }
                    // 2010 and 2011 templates use full field paths; every other year uses flat
                    // names. Both branches compute the same figures.
                    if (dayear == "2010" || dayear == "2011")
                    {
                        /* PAYER EIN */
                        fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                        // Strips the index-2 character, then writes one character per box:
                        // 12-3456789 becomes 123456789, and i from 0 to 8 fills f1_01_0_ through
                        // f1_09_0_.
                        if (fieldname.Length > 0)
                        {
                            fieldname = fieldname.Remove(2, 1);
                            for (i = 0; i < fieldname.Length; i++)
                            {
                                fields.SetField("topmostSubform[0].Page1[0].f1_0" + (i + 1) + "_0_[0]", fieldname[i].ToString());
                            }
                        }

                        // The name box comes from registration info rather than the ledger; the
                        // other address boxes are ledger values.
                        fields.SetField("topmostSubform[0].Page1[0].f1_10_0_[0]", dbutil.getreginfovalue("NAME"));
                        fields.SetField("topmostSubform[0].Page1[0].f1_11_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                        fields.SetField("topmostSubform[0].Page1[0].f1_12_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                        fields.SetField("topmostSubform[0].Page1[0].f1_15_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "ZIP"));
                        fields.SetField("topmostSubform[0].Page1[0].f1_13_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITY"));
                        fields.SetField("topmostSubform[0].Page1[0].f1_14_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE"));
                        cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                        cn.Open();
                        // Worker count as in f943, limited both to the quarter's months and to the
                        // payroll date range.
                        sql = "select distinct sub_acct from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                        + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false and MONTH(payroll.date)>= "
                        + startmonth.ToString() + " and MONTH(payroll.date)<= " + endmonth.ToString() + " "
                        + "AND (payroll.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                        + "and gross>0 ";
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        int empcount = 0;
                        foreach (DataRow recs in sqltable.Rows)
                        {
                            empcount++;
                        }
                        fields.SetField("topmostSubform[0].Page1[0].f1_16_0_[0]", empcount.ToString());
                        /* FICA GROSS for WORKERS */
                        sql = "select "
                        + "FORMAT(sum(gross),'fixed') AS GROSSVAL, "
                        + "FORMAT(sum(gross*.124),'fixed') AS SST, "
                        + "FORMAT(sum(gross*.029),'fixed') AS MCT, "
                        + "FORMAT(sum(fed_whd),'fixed') AS FEDVAL, "
                        + "FORMAT(sum(gross*.124+gross*.029+fed_whd),'fixed') AS TOTTAX, "
                        + "FORMAT(sum(fica_whd),'fixed') as FICAVAL, "
                        + "FORMAT(sum(medi_whd),'fixed') as MEDIVAL "
                        + "from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                        + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false and MONTH(payroll.date)>= "
                        + startmonth.ToString() + " and MONTH(payroll.date)<= " + endmonth.ToString() + " "
                        + "AND (payroll.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                        + "and gross>0 ";
                        // The totals query just built uses a fixed .124 multiplier whatever the
                        // year, and no history union, so only the current ledger's rows count.
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        strarr = null;
                        dd = 0.0;
                        // Any exception inside the loop, such as an empty sum when no rows
                        // matched, is swallowed: boxes after the failing point stay unfilled, and
                        // totals not yet assigned keep their earlier values, zero at this point.
                        try
                        {
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                // grossd is assigned first, so it keeps the gross even if a later
                                // column fails to parse.
                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                grossd = dd;
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_17_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_18_0_[0]", strarr[1]);

                                dd = double.Parse(recs["FEDVAL"].ToString());
                                strarr = recs["FEDVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_19_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_20_0_[0]", strarr[1]);

                                // Gross is written to three pairs in total: f1_17/f1_18,
                                // f1_21/f1_22 and f1_29/f1_30.
                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_21_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_22_0_[0]", strarr[1]);

                                dd = double.Parse(recs["SST"].ToString());
                                strarr = recs["SST"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_23_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_24_0_[0]", strarr[1]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_25_0_[0]", "0");
                                fields.SetField("topmostSubform[0].Page1[0].f1_26_0_[0]", "00");
                                fields.SetField("topmostSubform[0].Page1[0].f1_27_0_[0]", "0");
                                fields.SetField("topmostSubform[0].Page1[0].f1_28_0_[0]", "00");

                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_29_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_30_0_[0]", strarr[1]);

                                dd = double.Parse(recs["MCT"].ToString());
                                strarr = recs["MCT"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_31_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_32_0_[0]", strarr[1]);

                                // The combined box is computed here, not read from the query: SST
                                // 124.00 plus MCT 29.00 gives 153.00, written as 153 and 00.
                                dd = double.Parse(recs["SST"].ToString());
                                dd += double.Parse(recs["MCT"].ToString());
                                strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_33_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_34_0_[0]", strarr[1]);

                                // TOTTAX also becomes totald, the amount deposits are subtracted
                                // from; its text fills three pairs while two other pairs are fixed
                                // at zero.
                                dd = double.Parse(recs["TOTTAX"].ToString());
                                totald = dd;
                                strarr = recs["TOTTAX"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_35_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_36_0_[0]", strarr[1]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_54_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_55_0_[0]", strarr[1]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_58_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_59_0_[0]", strarr[1]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_52_0_[0]", "0");
                                fields.SetField("topmostSubform[0].Page1[0].f1_53_0_[0]", "00");
                                fields.SetField("topmostSubform[0].Page1[0].f1_56_0_[0]", "0");
                                fields.SetField("topmostSubform[0].Page1[0].f1_57_0_[0]", "00");
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // Also true when the loop failed before assigning grossd, since it is
                        // still 0.0.
                        if (grossd <= 0.0)
                        {
                            fields.SetField("topmostSubform[0].Page1[0].c1_5_0_[0]", "Yes");
                        }
                        int smqtr = startmonth + 1;
                        int emqtr = endmonth + 1;
                        sql = "select FORMAT(sum(trandetl.amount),'fixed') AS TOTALDEP from "
                        + "trandetl,tranmstr,acount where tranmstr.sequence=trandetl.tm_seq and trandetl.acct_seq=acount.sequence "
                        + "and acount.acct_type=11 "
                        + "and ucase(sub_acct) in ('FEDERAL WITHHOLDING PAID','MEDICARE WITHHOLDING PAID','FICA WITHHOLDING PAID') "
                        + "and MONTH(tranmstr.date)>= " + smqtr.ToString() + " and MONTH(tranmstr.date)<= " + emqtr.ToString() + " "
                        + "and val(acount.acct)>=5000 ";
                        dbutil.debugmessage(sql);
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        strarr = null;
                        dd = 0.0;
                        try
                        {
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                // An empty TOTALDEP writes 0 and 00 and sets totalded to zero.
                                if (recs["TOTALDEP"].ToString().Length > 0)
                                {
                                    dd = double.Parse(recs["TOTALDEP"].ToString());
                                    totalded = dd;
                                    strarr = recs["TOTALDEP"].ToString().Split(".".ToCharArray(), 2);
                                }
                                else
                                {
                                    dd = 0.0;
                                    totalded = dd;
                                    strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                                }
                                fields.SetField("topmostSubform[0].Page1[0].f1_60_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_61_0_[0]", strarr[1]);
                            }
                            // diffd is assigned inside this try, so an exception earlier in it
                            // leaves diffd at 0.0 and neither the refund nor the voucher code
                            // below runs. Only a positive balance fills f1_62/f1_63.
                            diffd = totald - totalded;
                            if (diffd > 0.0)
                            {
                                strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                                fields.SetField("topmostSubform[0].Page1[0].f1_62_0_[0]", strarr[0]);
                                fields.SetField("topmostSubform[0].Page1[0].f1_63_0_[0]", strarr[1]);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        cb = stamper.GetOverContent(1);
                        bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        cb.BeginText();
                        cb.SetFontAndSize(bf, 10f);
                        // Negative diffd means deposits exceed tax. The dialog picks which widget
                        // of c1_6_0_ is set: [1] for Yes, [0] for No.
                        if (diffd < 0)
                        {
                            if (MessageBox.Show("                  You have overpaid\n\n       Would you like to receive a refund?\n (select no to apply amount to next return)", "Tax Refund?",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The value is the first name GetAppearanceStates returns for that
                                // widget, so it matches a state the template defines rather than a
                                // hard-coded Yes; the [0] indexing needs at least one state.
                                fields.SetField("topmostSubform[0].Page1[0].c1_6_0_[1]", fields.GetAppearanceStates("topmostSubform[0].Page1[0].c1_6_0_[1]")[0]);
                            }
                            else
                            {
                                fields.SetField("topmostSubform[0].Page1[0].c1_6_0_[0]", fields.GetAppearanceStates("topmostSubform[0].Page1[0].c1_6_0_[0]")[0]);
                            }
                            // The overpayment is written positive: diffd -20.25 gives 20 and 25.
                            dd = Math.Abs(diffd);
                            strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("topmostSubform[0].Page1[0].f1_64_0_[0]", strarr[0]);
                            fields.SetField("topmostSubform[0].Page1[0].f1_65_0_[0]", strarr[1]);
                        }
                        cb.EndText();
                        // A two-letter state is written one letter per box on page 3: XY gives X
                        // and Y. Any other length leaves both empty.
                        if (dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Length == 2)
                        {
                            fields.SetField("topmostSubform[0].Page3[0].f2_01_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Substring(0, 1));
                            fields.SetField("topmostSubform[0].Page3[0].f2_02_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Substring(1, 1));
                        }
                        fields.SetField("topmostSubform[0].Page1[0].f2_14_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN"));
                        // The checkbox is set when the total tax is below 2500.00, using its own
                        // first appearance state.
                        if (totald < 2500.0)
                        {
                            fields.SetField("topmostSubform[0].Page3[0].c2_01_0_[0]", fields.GetAppearanceStates("topmostSubform[0].Page3[0].c2_01_0_[0]")[0]);
                        }
                        /* YES, OWE? */
                        if (diffd > 0)
                        {
                            // Positive balance: the payment voucher boxes on page 5 are filled.
                            cb = stamper.GetOverContent(3);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 10f);
                            cb.EndText();

                            /* payment voucher */
                            if (fieldname.Length > 0)
                            {
                                // fieldname still holds the EIN with its index-2 character
                                // removed, or an empty string, and is written whole.
                                fields.SetField("topmostSubform[0].Page5[0].f5_01_0_[0]", fieldname);
                            }
                            strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("topmostSubform[0].Page5[0].f5_03_0_[0]", strarr[0]);
                            fields.SetField("topmostSubform[0].Page5[0].f5_04_0_[0]", strarr[1]);
                            fields.SetField("topmostSubform[0].Page5[0].f5_09_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                            fields.SetField("topmostSubform[0].Page5[0].f5_10_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                            fields.SetField("topmostSubform[0].Page5[0].f5_11_0_[0]", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP"));
                        }
                    }
                    else
                    {
                        /* PAYER EIN */
                        fieldname = dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN");
                        if (fieldname.Length > 0)
                        {
                            fieldname = fieldname.Remove(2, 1);
                            // Same digit-per-box split as the 2010/2011 branch, with flat names
                            // f1_01(0) through f1_09(0) for a nine-character result.
                            for (i = 0; i < fieldname.Length; i++)
                            {
                                fields.SetField("f1_0" + (i + 1) + "(0)", fieldname[i].ToString());
                            }
                        }

                        fields.SetField("f1_10(0)", dbutil.getreginfovalue("NAME"));
                        fields.SetField("f1_11(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                        fields.SetField("f1_12(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                        fields.SetField("f1_15(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ZIP"));
                        fields.SetField("f1_13(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITY"));
                        fields.SetField("f1_14(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE"));
                        cn = new System.Data.OleDb.OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
                        cn.Open();
                        // Same worker count as the other branch, limited to the quarter's months
                        // and the payroll date range.
                        sql = "select distinct sub_acct from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                        + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false and MONTH(payroll.date)>= "
                        + startmonth.ToString() + " and MONTH(payroll.date)<= " + endmonth.ToString() + " "
                        + "AND (payroll.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                        + "and gross>0 ";
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        int empcount = 0;
                        foreach (DataRow recs in sqltable.Rows)
                        {
                            empcount++;
                        }
                        fields.SetField("f1_16(0)", empcount.ToString());
                        /* FICA GROSS for WORKERS */
                        sql = "select "
                        + "FORMAT(sum(gross),'fixed') AS GROSSVAL, "
                        + "FORMAT(sum(gross*.124),'fixed') AS SST, "
                        + "FORMAT(sum(gross*.029),'fixed') AS MCT, "
                        + "FORMAT(sum(fed_whd),'fixed') AS FEDVAL, "
                        + "FORMAT(sum(gross*.124+gross*.029+fed_whd),'fixed') AS TOTTAX, "
                        + "FORMAT(sum(fica_whd),'fixed') as FICAVAL, "
                        + "FORMAT(sum(medi_whd),'fixed') as MEDIVAL "
                        + "from payroll,trandetl,acount,employee where trandetl.sequence=payroll.td_seq "
                        + "and acount.sequence=trandetl.acct_seq and employee.acct_seq=trandetl.acct_seq and employee.fica_med=false and MONTH(payroll.date)>= "
                        + startmonth.ToString() + " and MONTH(payroll.date)<= " + endmonth.ToString() + " "
                        + "AND (payroll.[DATE] BETWEEN #" + sqlstart + "# AND #" + sqlend + "#) "
                        + "and gross>0 ";
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        strarr = null;
                        dd = 0.0;
                        // Same swallowed-exception behaviour as the 2010/2011 branch: a failing
                        // column stops the remaining boxes from being filled.
                        try
                        {
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                grossd = dd;
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_17(0)", strarr[0]);
                                fields.SetField("f1_18(0)", strarr[1]);

                                dd = double.Parse(recs["FEDVAL"].ToString());
                                strarr = recs["FEDVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_19(0)", strarr[0]);
                                fields.SetField("f1_20(0)", strarr[1]);

                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_21(0)", strarr[0]);
                                fields.SetField("f1_22(0)", strarr[1]);

                                dd = double.Parse(recs["SST"].ToString());
                                strarr = recs["SST"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_23(0)", strarr[0]);
                                fields.SetField("f1_24(0)", strarr[1]);
                                fields.SetField("f1_25(0)", "0");
                                fields.SetField("f1_26(0)", "00");
                                fields.SetField("f1_27(0)", "0");
                                fields.SetField("f1_28(0)", "00");

                                dd = double.Parse(recs["GROSSVAL"].ToString());
                                strarr = recs["GROSSVAL"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_29(0)", strarr[0]);
                                fields.SetField("f1_30(0)", strarr[1]);

                                dd = double.Parse(recs["MCT"].ToString());
                                strarr = recs["MCT"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_31(0)", strarr[0]);
                                fields.SetField("f1_32(0)", strarr[1]);

                                dd = double.Parse(recs["SST"].ToString());
                                dd += double.Parse(recs["MCT"].ToString());
                                strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                                fields.SetField("f1_33(0)", strarr[0]);
                                fields.SetField("f1_34(0)", strarr[1]);

                                dd = double.Parse(recs["TOTTAX"].ToString());
                                totald = dd;
                                strarr = recs["TOTTAX"].ToString().Split(".".ToCharArray(), 2);
                                fields.SetField("f1_35(0)", strarr[0]);
                                fields.SetField("f1_36(0)", strarr[1]);
                                fields.SetField("f1_54(0)", strarr[0]);
                                fields.SetField("f1_55(0)", strarr[1]);
                                fields.SetField("f1_58(0)", strarr[0]);
                                fields.SetField("f1_59(0)", strarr[1]);
                                fields.SetField("f1_52(0)", "0");
                                fields.SetField("f1_53(0)", "00");
                                fields.SetField("f1_56(0)", "0");
                                fields.SetField("f1_57(0)", "00");
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // Ticked when gross is zero or was never assigned, as in the other branch.
                        if (grossd <= 0.0)
                        {
                            fields.SetField("c1_5(0)", "Yes");
                        }
                        int smqtr = startmonth + 1;
                        int emqtr = endmonth + 1;
                        sql = "select FORMAT(sum(trandetl.amount),'fixed') AS TOTALDEP from "
                        + "trandetl,tranmstr,acount where tranmstr.sequence=trandetl.tm_seq and trandetl.acct_seq=acount.sequence "
                        + "and acount.acct_type=11 "
                        + "and ucase(sub_acct) in ('FEDERAL WITHHOLDING PAID','MEDICARE WITHHOLDING PAID','FICA WITHHOLDING PAID') "
                        + "and MONTH(tranmstr.date)>= " + smqtr.ToString() + " and MONTH(tranmstr.date)<= " + emqtr.ToString() + " "
                        + "and val(acount.acct)>=5000 ";
                        dbutil.debugmessage(sql);
                        sqlcmd = cn.CreateCommand();
                        sqlcmd.CommandText = sql;
                        sqlAdap = new System.Data.OleDb.OleDbDataAdapter();
                        sqlAdap.SelectCommand = sqlcmd;
                        dasql = new System.Data.DataSet();
                        tablename = "acount";
                        try
                        {
                            sqlAdap.Fill(dasql, tablename);
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            return false;
                        }
                        sqltable = dasql.Tables[tablename];
                        strarr = null;
                        dd = 0.0;
                        try
                        {
                            foreach (DataRow recs in sqltable.Rows)
                            {
                                if (recs["TOTALDEP"].ToString().Length > 0)
                                {
                                    dd = double.Parse(recs["TOTALDEP"].ToString());
                                    totalded = dd;
                                    strarr = recs["TOTALDEP"].ToString().Split(".".ToCharArray(), 2);
                                }
                                else
                                {
                                    dd = 0.0;
                                    totalded = dd;
                                    strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                                }
                                fields.SetField("f1_60(0)", strarr[0]);
                                fields.SetField("f1_61(0)", strarr[1]);
                            }
                            diffd = totald - totalded;
                            if (diffd > 0.0)
                            {
                                strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                                fields.SetField("f1_62(0)", strarr[0]);
                                fields.SetField("f1_63(0)", strarr[1]);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // In this layout the refund choice and the quarter are marked by drawing
                        // text on page 1 rather than by setting checkboxes.
                        cb = stamper.GetOverContent(1);
                        bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        cb.BeginText();
                        cb.SetFontAndSize(bf, 10f);
                        if (diffd < 0)
                        {
                            if (MessageBox.Show("                  You have overpaid\n\n       Would you like to receive a refund?\n (select no to apply amount to next return)", "Tax Refund?",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Yes draws X at x 458, y 20; No draws it at y 32. The empty
                                // strings drawn at the other position add nothing visible.
                                cb.ShowTextAligned(0, "", 458f, 32f, 0f);
                                cb.ShowTextAligned(0, "X", 458f, 20f, 0f);
                            }
                            else
                            {
                                cb.ShowTextAligned(0, "X", 458f, 32f, 0f);
                                cb.ShowTextAligned(0, "", 458f, 20f, 0f);
                            }
                            dd = Math.Abs(diffd);
                            strarr = dd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f1_64(0)", strarr[0]);
                            fields.SetField("f1_65(0)", strarr[1]);
                        }
                        // One X for the quarter at x 392, 18 points apart: quarter 1 at y 648 down
                        // to quarter 4 at y 594. Any other quarter value draws nothing.
                        switch (optarr[1])
                        {
                            case "1":
                                cb.ShowTextAligned(0, "X", 392f, 648f, 0f);
                                break;
                            case "2":
                                cb.ShowTextAligned(0, "X", 392f, 630f, 0f);
                                break;
                            case "3":
                                cb.ShowTextAligned(0, "X", 392f, 612f, 0f);
                                break;
                            case "4":
                                cb.ShowTextAligned(0, "X", 392f, 594f, 0f);
                                break;
                        }
                        cb.EndText();
                        if (dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Length == 2)
                        {
                            fields.SetField("f2_01(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Substring(0, 1));
                            fields.SetField("f2_02(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "STATE").Substring(1, 1));
                        }
                        fields.SetField("f2_14(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "EIN"));
                        // Below 2500.00 total tax only the checkbox is set; otherwise page 2 gets
                        // an X for the schedule named before the colon, compared in upper case, so
                        // semi:2 counts as SEMI.
                        if (totald < 2500.0)
                        {
                            fields.SetField("c2_01(0)", "Yes");
                        }
                        else
                        {
                            // Drawn on page 2 only in the else case: MONTHLY at y 580, SEMI at y
                            // 456, both at x 82; any other schedule name draws nothing.
                            cb = stamper.GetOverContent(2);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 10f);
                            switch (optarr[0].ToUpper())
                            {
                                case "MONTHLY":
                                    cb.ShowTextAligned(0, "X", 82f, 580f, 0f);
                                    break;
                                case "SEMI":
                                    cb.ShowTextAligned(0, "X", 82f, 456f, 0f);
                                    break;
                            }
                            cb.EndText();
                        }
                        /* YES, OWE? */
                        if (diffd > 0)
                        {
                            cb = stamper.GetOverContent(3);
                            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                            cb.BeginText();
                            cb.SetFontAndSize(bf, 10f);
                            // An asterisk on page 3 at one of four positions, one per quarter;
                            // quarters 1 and 2 share x 25, quarters 3 and 4 share x 115.
                            switch (optarr[1])
                            {
                                case "1":
                                    cb.ShowTextAligned(0, "*", 25f, 75f, 0f);
                                    break;
                                case "2":
                                    cb.ShowTextAligned(0, "*", 25f, 45f, 0f);
                                    break;
                                case "3":
                                    cb.ShowTextAligned(0, "*", 115f, 75f, 0f);
                                    break;
                                case "4":
                                    cb.ShowTextAligned(0, "*", 115f, 45f, 0f);
                                    break;
                            }
                            cb.EndText();

                            /* payment voucher */
                            if (fieldname.Length > 0)
                            {
                                // fieldname has had its separator removed, so index 2 is a digit
                                // here. The split gives the first two characters and then
                                // everything after them.
                                fields.SetField("f3_01(0)", fieldname.Substring(0, 2));
                                fields.SetField("f3_02(0)", fieldname.Substring(2, fieldname.Length - 2));
                            }
                            // The balance due goes to f3_03/f3_04, followed by the company's name
                            // and address from the ledger.
                            strarr = diffd.ToString("F2").Split(".".ToCharArray(), 2);
                            fields.SetField("f3_03(0)", strarr[0]);
                            fields.SetField("f3_04(0)", strarr[1]);
                            fields.SetField("f3_05(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "DBA"));
                            fields.SetField("f3_06(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "ADDRESS"));
                            fields.SetField("f3_07(0)", dbutil.getledgervalue(mainfrm.currentledgerseq, "CITYSTZIP"));
                        }
                    }
                    break;
                // Draws the same four text strings at the same positions on pages 2, 3, 4, 6 and 7
                // and runs no query; pages 1 and 5 are left untouched.
                case "f1099msc":
                    cb = stamper.GetOverContent(2);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 75f, 735f, 0f);
                    cb.ShowTextAligned(0, "123 Sample St, Sampleton  ND 00000", 75f, 720f, 0f);
                    cb.ShowTextAligned(0, "10,000.00", 325f, 725f, 0f);
                    cb.ShowTextAligned(0, "2,000.00", 325f, 690f, 0f);
                    cb.EndText();
                    cb = stamper.GetOverContent(3);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 75f, 735f, 0f);
                    cb.ShowTextAligned(0, "123 Sample St, Sampleton  ND 00000", 75f, 720f, 0f);
                    cb.ShowTextAligned(0, "10,000.00", 325f, 725f, 0f);
                    cb.ShowTextAligned(0, "2,000.00", 325f, 690f, 0f);
                    cb.EndText();
                    cb = stamper.GetOverContent(4);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 75f, 735f, 0f);
                    cb.ShowTextAligned(0, "123 Sample St, Sampleton  ND 00000", 75f, 720f, 0f);
                    cb.ShowTextAligned(0, "10,000.00", 325f, 725f, 0f);
                    cb.ShowTextAligned(0, "2,000.00", 325f, 690f, 0f);
                    cb.EndText();
                    cb = stamper.GetOverContent(6);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 75f, 735f, 0f);
                    cb.ShowTextAligned(0, "123 Sample St, Sampleton  ND 00000", 75f, 720f, 0f);
                    cb.ShowTextAligned(0, "10,000.00", 325f, 725f, 0f);
                    cb.ShowTextAligned(0, "2,000.00", 325f, 690f, 0f);
                    cb.EndText();
                    cb = stamper.GetOverContent(7);
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 10f);
                    cb.ShowTextAligned(0, "SelmeRo 8.0", 75f, 735f, 0f);
                    cb.ShowTextAligned(0, "123 Sample St, Sampleton  ND 00000", 75f, 720f, 0f);
                    cb.ShowTextAligned(0, "10,000.00", 325f, 725f, 0f);
                    cb.ShowTextAligned(0, "2,000.00", 325f, 690f, 0f);
                    cb.EndText();
                    break;
                case "fw4":
                    fields.SetField("f1_01(0)", "1");
                    fields.SetField("f1_02(0)", "1");
                    fields.SetField("f1_03(0)", "1");
                    fields.SetField("f1_04(0)", "8");
                    fields.SetField("f1_05(0)", "0");
                    fields.SetField("f1_06(0)", "1");
                    fields.SetField("f1_07(0)", "16");
                    fields.SetField("f1_08(0)", "28");
                    fields.SetField("f1_09(0)", "Jane Q.");
                    fields.SetField("f1_10(0)", "Sample");
                    fields.SetField("f1_11(0)", "532");
                    fields.SetField("f1_12(0)", "12");
                    fields.SetField("f1_13(0)", "1234");
                    fields.SetField("c1_01(0)", "0");
                    fields.SetField("c1_02(0)", "0");
                    fields.SetField("c1_03(0)", "Yes");
                    fields.SetField("c1_04(0)", "Yes");
                    fields.SetField("f1_14(0)", "100 Example Street");
                    fields.SetField("f1_15(0)", "Sampleton, AK  00000");
                    fields.SetField("f1_16(0)", "9");
                    fields.SetField("f1_17(0)", "10");
                    fields.SetField("f1_18(0)", "11");
                    fields.SetField("f1_19(0)", "Walmart, Sampleton, AK");
                    fields.SetField("f1_20(0)", "WAL666");
                    fields.SetField("f1_21(0)", "AB");
                    fields.SetField("f1_22(0)", "4321");
                    fields.SetField("f2_01(0)", "1");
                    fields.SetField("f2_02(0)", "2");
                    fields.SetField("f2_03(0)", "3");
                    fields.SetField("f2_04(0)", "4");
                    fields.SetField("f2_05(0)", "5");
                    fields.SetField("f2_06(0)", "6");
                    fields.SetField("f2_07(0)", "7");
                    fields.SetField("f2_08(0)", "8");
                    fields.SetField("f2_09(0)", "9");
                    fields.SetField("f2_10(0)", "10");
                    fields.SetField("f2_11(0)", "11");
                    fields.SetField("f2_12(0)", "12");
                    fields.SetField("f2_13(0)", "13");
                    fields.SetField("f2_14(0)", "14");
                    fields.SetField("f2_15(0)", "15");
                    fields.SetField("f2_16(0)", "16");
                    fields.SetField("f2_17(0)", "17");
                    fields.SetField("f2_18(0)", "18");
                    fields.SetField("f2_19(0)", "19");
                    break;
            }
            // Leaves the fields interactive in the output, so the values written above stay
            // editable.
            stamper.FormFlattening = false;
            // Completes the stamped document and closes the output stream; nothing is written to
            // the output file until this call runs.
            stamper.Close();
            // true means the output file was closed; it does not mean every field name was found
            // or every box filled.
            return true;
        }
    }
}
