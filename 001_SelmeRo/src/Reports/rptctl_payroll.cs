/*
 * Builds a payroll register for the accounts the user checks in a grid, over a chosen date range.
 * On load, the form fills the grid from the ledger's account table and defaults the dates to the
 * ledger period. When the report is generated, it turns the checked rows into a quoted IN list and
 * builds an Access-style SQL join across the payroll, transaction, account and employee tables. If
 * the start date falls before the ledger's beginning, it copies a prior year's tables in as
 * suffixed copies and UNIONs a second query over them. It then shows the report modally and drops
 * those copies once the viewer closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;

using Janus.Windows.GridEX;

namespace selmero.Reports
	{
	public class rptctl_payroll : System.Windows.Forms.Form
		{
		private System.ComponentModel.IContainer components;
		#region Class Data Members
		/// <summary>
		/// Each checked row supplies its SEQUENCE value to the account filter in printbtn_Click,
		/// and fillacctgrid adds the selector column that holds the check state.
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
		/// Its text, followed by the current time, is passed as the report's first constructor
		/// argument.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UICheckBox inclmemos;
		private Janus.Windows.EditControls.UICheckBox ejectbetween;
		private Janus.Windows.EditControls.UICheckBox incltotals;
		/// <summary>
		/// Its state is passed straight to the report constructor; the other visible checkboxes are
		/// not read here.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		#endregion

		public rptctl_payroll()
			{
			InitializeComponent();
			}

		private void previewbtn_Click(object sender, System.EventArgs e)
			{
			}

		private void printbtn_Click(object sender, System.EventArgs e)
			{
			// generate the records...
			string tmpcs;
			dbutil dbu = new dbutil();
			dbAutoTrack.DataReports.dbATReport dbrpt;
			dbAutoTrack.DataReports.ExternalDataSource eds;
			string sqlstr="";
			string acctlst="";

			int i;
			// GetValue reads the grid's current row, so the loop moves Row onto each checked row,
			// and the user's position is restored afterwards.
			int savedrow=acctgrid.Row;

			// first, create a group and sub2 list from the grid
			for (i=0;i<acctgrid.RowCount;i++)
				{
				if (acctgrid.GetRow(i).IsChecked==true)
					{
					acctgrid.Row=i;
					// active account...
					if (acctlst.Length==0)
						{
						// Single quotes are doubled so each value stays one SQL string literal;
						// for example, checked sequences 12 and 40 give '12','40'.
						acctlst="'"+acctgrid.GetValue("SEQUENCE").ToString().Replace("'", "''")+"'";
						}
					else
						{
						acctlst=acctlst+",'"+acctgrid.GetValue("SEQUENCE").ToString().Replace("'", "''")+"'";
						}
					}
				}

			if (acctlst.Length==0)
				{
				// Stands in when nothing is checked, so the IN clause below never becomes the
				// invalid "in ()".
				acctlst="''";
				}
			acctgrid.Row=savedrow;

			// The invariant culture keeps the month/day order fixed whatever the machine locale,
			// because Jet date literals between # signs are read as month/day/year.
			string startsql = startdate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			string endsql = enddate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

            // The iif negates ADVANCE on rows whose check flag is true, so 50 becomes -50. This
            // branch has no ORDER BY yet, because either a UNION or an ORDER BY is appended below
            // depending on the date branch.
            sqlstr = "select acct,acount.sub_acct AS EMPNAME,employee.SSN AS EMPSSN,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE,TRIM(TRANMSTR.TRANS_NUM) AS TRNNUM, HOURS_REG,HOURS_OT,GROSS,PRETAX,FICA_WHD AS FICA,EMP_FICA,MEDI_WHD AS MEDI,EMP_MED,PAYROLL.MEDICAL AS MEDICAL,FED_WHD,STATE_WHD,COUNTY_WHD,MISC_WHD,RETIRE_WHD,iif(check=true,ADVANCE*-1,ADVANCE) AS ADVANCE, TRANDETL.AMOUNT AS NETPAY from payroll,trandetl,tranmstr,acount,employee where payroll.[td_seq]=trandetl.[sequence] and trandetl.acct_seq=acount.sequence and trandetl.tm_seq=tranmstr.[sequence] and employee.acct_seq=acount.[sequence] and acount.[sequence] in (" + acctlst + ") and (TRANMSTR.[DATE] BETWEEN #" + startsql + "# AND #" + endsql + "#) ";

            // Stays empty unless the start date precedes the ledger beginning; the cleanup at the
            // end relies on the same condition to know that these tables were copied.
            string DAYear = "";

            //if sql query range is not within ledger year
            if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
				{
                // If the start date is in year Y, the Y ledger file is tried first; if that file
                // does not exist, Y-1 is used instead.
                DAYear = startdate.Value.Year.ToString();
                // fall back to the prior year when no ledger exists for the start year
                if (!System.IO.File.Exists(dbu.getdatapath(null) + "\\Ledgers\\" + DAYear + "__" + mainfrm.currentledger + ".edb"))
					{
                    DAYear = startdate.Value.AddYears(-1).Year.ToString();
					}
                dbu.debugmessage("DAYEAR=" + DAYear);
                // The five copies are named with a "__" plus year suffix, and the UNION below and
                // the drop calls at the end use exactly these names.
                dbu.copyhistorytable(DAYear, "payroll"); //Copy tables from previous year
                dbu.copyhistorytable(DAYear, "trandetl"); //Copy tables from previous year
                dbu.copyhistorytable(DAYear, "tranmstr"); //Copy tables from previous year
                dbu.copyhistorytable(DAYear, "acount"); //Copy tables from previous year
				dbu.copyhistorytable(DAYear, "employee"); //Copy tables from previous year

                // Mirrors the first SELECT column for column and alias for alias, as a UNION
                // needs. The single ORDER BY at the end sorts the combined result by ACCT and the
                // formatted TRNDATE string.
                sqlstr = sqlstr + "UNION select acct,acount__" + DAYear + ".sub_acct AS EMPNAME,employee__" + DAYear + ".SSN AS EMPSSN,FORMAT(TRANMSTR__" + DAYear + ".[DATE],'MM/DD/YYYY') AS TRNDATE,TRIM(TRANMSTR__" + DAYear + ".TRANS_NUM) AS TRNNUM, HOURS_REG,HOURS_OT,GROSS,PRETAX,FICA_WHD AS FICA,EMP_FICA,MEDI_WHD AS MEDI,EMP_MED,PAYROLL__" + DAYear + ".MEDICAL AS MEDICAL,FED_WHD,STATE_WHD,COUNTY_WHD,MISC_WHD,RETIRE_WHD,iif(check=true,ADVANCE*-1,ADVANCE) AS ADVANCE, TRANDETL__" + DAYear + ".AMOUNT AS NETPAY from payroll__" + DAYear + ",trandetl__" + DAYear + ",tranmstr__" + DAYear + ",acount__" + DAYear + ",employee__" + DAYear + " where payroll__" + DAYear + ".[td_seq]=trandetl__" + DAYear + ".[sequence] and trandetl__" + DAYear + ".acct_seq=acount__" + DAYear + ".sequence and trandetl__" + DAYear + ".tm_seq=tranmstr__" + DAYear + ".[sequence] and employee__" + DAYear + ".acct_seq=acount__" + DAYear + ".[sequence] and acount__" + DAYear + ".[sequence] in (" + acctlst + ") " + " and (TRANMSTR__" + DAYear + ".[DATE] BETWEEN #" + startsql + "# AND #" + endsql + "#)" + " order by ACCT,TRNDATE";
				}
			else
				{
				// Used only when all data lies in the current ledger, so the sort can use the real
				// date column and then the insertion order.
				sqlstr = sqlstr + "order by ACCT,PAYROLL.[DATE],TRANMSTR.inserted";
				}

            dbu.debugmessage(sqlstr);

			// step 1:  create a new report...
			tmpcs=dbu.getconnectionstring(mainfrm.currentledger, true);
			// Takes the finished SQL and the ledger connection string; the connection string is
			// kept in tmpcs because the drops at the end reuse it.
			dbrpt=new rpt_payroll_reg(rptdate.Text + " " + DateTime.Now.ToString("T"), startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Payroll Register", tmpcs, sqlstr, alternatecolors.Checked);

			// step 2:  create an external data source object
			eds=new dbAutoTrack.DataReports.ExternalDataSource();

			// step 3:  create the data source schema
			eds.AddDataFieldSchema("EMPNAME", TypeCode.String);
			// These schema names match the aliases produced by both halves of the query; ACCT is
			// selected but not declared here.
			eds.AddDataFieldSchema("TRNDATE", TypeCode.String);
			eds.AddDataFieldSchema("TRNNUM", TypeCode.String);
            eds.AddDataFieldSchema("EMPSSN", TypeCode.String);
			eds.AddDataFieldSchema("HOURS_REG", TypeCode.Double);
			eds.AddDataFieldSchema("HOURS_OT", TypeCode.Double);
			eds.AddDataFieldSchema("GROSS", TypeCode.Double);
			eds.AddDataFieldSchema("PRETAX", TypeCode.Double);
			eds.AddDataFieldSchema("FICA", TypeCode.Double);
			eds.AddDataFieldSchema("EMP_FICA", TypeCode.Double);
			eds.AddDataFieldSchema("MEDI", TypeCode.Double);
			eds.AddDataFieldSchema("EMP_MED", TypeCode.Double);
			eds.AddDataFieldSchema("MEDICAL", TypeCode.Double);
			eds.AddDataFieldSchema("FED_WHD", TypeCode.Double);
			eds.AddDataFieldSchema("STATE_WHD", TypeCode.Double);
			eds.AddDataFieldSchema("COUNTY_WHD", TypeCode.Double);
			eds.AddDataFieldSchema("MISC_WHD", TypeCode.Double);
			eds.AddDataFieldSchema("RETIRE_WHD", TypeCode.Double);
			eds.AddDataFieldSchema("ADVANCE", TypeCode.Double);
			eds.AddDataFieldSchema("NETPAY", TypeCode.Double);

			// step 4:  attach the external data source object to the report...
			dbrpt.DataSource=eds;

			// legacy settings...
			dbrpt.PageSetting.Margins.Left=(float)0.15;
			dbrpt.PageSetting.Margins.Top = (float)0.25;			
			dbrpt.PageSetting.Margins.Bottom = (float)0.30;
			// Landscape letter-size paper leaves room for the wide set of withholding columns
			// declared above.
			dbrpt.PageSetting.Orientation=dbAutoTrack.DataReports.PageOrientation.Landscape;
			dbrpt.PageSetting.PaperKind=PaperKind.Letter;
			dbrpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			dbrpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

			// step 5:  generate the report...
			dbrpt.Generate();

			// step 6:  preview/print the report...
			rpt_viewer frm=new rpt_viewer();
			// The viewer receives the document that Generate has already built, so the report is
			// complete before the dialog opens.
			frm.printViewer1.Document=dbrpt.Document;
			frm.MinimizeBox=false;
			frm.MaximizeBox=false;
			// ShowDialog blocks, so the copied history tables remain in place until the user
			// closes the viewer.
			frm.ShowDialog();

			// drop the temp tables when done
			if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
				{
				dbu.droptable("payroll__" + DAYear, tmpcs);
				dbu.droptable("trandetl__" + DAYear, tmpcs);
				dbu.droptable("tranmstr__" + DAYear, tmpcs);
				dbu.droptable("acount__" + DAYear, tmpcs);
				dbu.droptable("employee__" + DAYear, tmpcs);
				}
			}

		private void rptctl_payroll_Load(object sender, System.EventArgs e)
			{
			// The grid is filled before the date defaults are set; both read the ledger settings
			// held on mainfrm.
			fillacctgrid();
			startdate.Text=mainfrm.currentledgerbegdate;
			enddate.Text=mainfrm.currentledgerenddate;
			}

		/// <summary>
		/// Loads the accounts whose numeric ACCT is at least 5000 and whose ACCT_TYPE is 30, then
		/// rebuilds the grid columns so that only the group, account and description show, with a
		/// check column first.
		/// </summary>
		private void fillacctgrid()
			{
			DataSet ds=null;
			string tablename="";
			string sqlstring="";
			int coli;

			// first, clear the grid structure...
			acctgrid.ClearStructure();

			dbutil dbu=new dbutil();

			// let's populate the account grid...
			OleDbCommand cocmd;
			OleDbConnection cocon=new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cocon.Open();
			cocmd=cocon.CreateCommand();

			// get data...
			OleDbDataAdapter ocala=new OleDbDataAdapter();
			ds=new DataSet();
			tablename="acount";
			// val() turns the text columns into numbers, so the comparisons are numeric rather
			// than alphabetical; for example, "900" sorts and compares below "5000".
			sqlstring="select * from acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30 ORDER BY ACCT";
			cocmd.CommandText=sqlstring;
			ocala.SelectCommand=cocmd;
			ocala.Fill(ds, tablename);

			// apply a data grid structure...
			acctgrid.DataSource=ds.DefaultViewManager;
			acctgrid.DataMember=tablename;
			// RetrieveStructure creates one column per table field, and the loop below hides every
			// one of them before the three display columns are shown again.
			acctgrid.RetrieveStructure();
			for (coli=0;coli<acctgrid.RootTable.Columns.Count;coli++)
				{
				acctgrid.RootTable.Columns.GetColumnInPosition(coli).Visible=false;
				}

			GridEXColumn gridexcolgroup=acctgrid.RootTable.Columns["GROUP"];
			gridexcolgroup.Visible=true;
			gridexcolgroup.Caption="Group";
			gridexcolgroup.AutoSizeMode=ColumnAutoSizeMode.DisplayedDataAfterFiltered;
			gridexcolgroup.Selectable=false;

			GridEXColumn gridexcolacct=acctgrid.RootTable.Columns["ACCT"];
			gridexcolacct.Visible=true;
			gridexcolacct.Caption="Account";
			gridexcolacct.AutoSizeMode=ColumnAutoSizeMode.DisplayedDataAfterFiltered;
			gridexcolacct.Selectable=false;

			GridEXColumn gridexcolsub=acctgrid.RootTable.Columns["SUB_ACCT"];
			gridexcolsub.Visible=true;
			gridexcolsub.Caption="Description";
			gridexcolsub.AutoSizeMode=ColumnAutoSizeMode.DisplayedDataAfterFiltered;
			gridexcolsub.Selectable=false;

			// add the check column to the beginning of the table
			acctgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn checktradecol = acctgrid.RootTable.Columns["SELECTED"];
			// ActAsSelector makes this column carry each row's IsChecked state, which
			// printbtn_Click reads; UseHeaderSelector adds a header box that checks or clears all
			// rows.
			checktradecol.ActAsSelector=true;
			checktradecol.Position=0;
			checktradecol.Width=20;
			checktradecol.Selectable=true;
			checktradecol.Caption="";
			checktradecol.UseHeaderSelector=true;

			acctgrid.GroupByBoxVisible=false;
			acctgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedDataAfterFiltered;
			acctgrid.ColumnAutoResize=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.Highlight;
			// Copying the active selection colors keeps the highlighted row looking the same after
			// the grid loses focus.
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			// The DataSet already holds the rows, so the grid keeps its data after the connection
			// closes.
			cocon.Close();
			
			// fill the account grid from the resulting query...
			acctgrid.GridLines=Janus.Windows.GridEX.GridLines.Both;
			acctgrid.AlternatingColors=true;
			acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.Highlight;
			acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;
			}

		private void allbtn_Click(object sender, System.EventArgs e)
			{
			// This changes the same IsChecked state that the report loop tests.
			acctgrid.CheckAllRecords();
			}

		private void clearbtn_Click(object sender, System.EventArgs e)
			{
			acctgrid.UnCheckAllRecords();
			}

		/// <summary>
		/// Disposes the designer's component container when disposing is true, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
				if(disposing)
					{
					if(components != null)
						{
						components.Dispose();
						}
					}
				base.Dispose(disposing);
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
			this.inclmemos = new Janus.Windows.EditControls.UICheckBox();
			this.ejectbetween = new Janus.Windows.EditControls.UICheckBox();
			this.incltotals = new Janus.Windows.EditControls.UICheckBox();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.acctgrid.Location = new System.Drawing.Point(189, 29);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 283);
			this.acctgrid.TabIndex = 144;

			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(511, 5);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 143;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allgroupsbtn
			// 
			this.allgroupsbtn.Location = new System.Drawing.Point(448, 5);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 142;
			this.allgroupsbtn.Text = "All Groups";
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(403, 5);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 141;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(-1, 299);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 140;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(94, 299);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 139;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(49, 268);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(91, 25);
			this.printbtn.TabIndex = 138;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(165, 299);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 137;
			this.previewbtn.Text = "P&review";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.previewbtn.Click += new System.EventHandler(this.previewbtn_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(35, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 135;
			this.label3.Text = "End Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(22, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 136;
			this.label4.Text = "Report Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(32, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 134;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(94, 81);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 133;
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(94, 55);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 132;
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(94, 29);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 131;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 130;
			this.label1.Text = "Report Period:";
			// 
			// inclmemos
			// 
			this.inclmemos.Location = new System.Drawing.Point(12, 161);
			this.inclmemos.Name = "inclmemos";
			this.inclmemos.Size = new System.Drawing.Size(161, 23);
			this.inclmemos.TabIndex = 146;
			this.inclmemos.Text = "Include Memos";
			this.inclmemos.Visible = false;
			// 
			// ejectbetween
			// 
			this.ejectbetween.Location = new System.Drawing.Point(12, 142);
			this.ejectbetween.Name = "ejectbetween";
			this.ejectbetween.Size = new System.Drawing.Size(168, 23);
			this.ejectbetween.TabIndex = 145;
			this.ejectbetween.Text = "Eject page between employees";
			this.ejectbetween.Visible = false;
			// 
			// incltotals
			// 
			this.incltotals.Location = new System.Drawing.Point(12, 180);
			this.incltotals.Name = "incltotals";
			this.incltotals.Size = new System.Drawing.Size(161, 23);
			this.incltotals.TabIndex = 147;
			this.incltotals.Text = "Include Grand Totals";
			this.incltotals.Visible = false;
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(12, 199);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 148;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// rptctl_payroll
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 320);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.incltotals);
			this.Controls.Add(this.inclmemos);
			this.Controls.Add(this.ejectbetween);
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
			this.Name = "rptctl_payroll";
			this.Text = "Payroll Report...";
			this.Load += new System.EventHandler(this.rptctl_payroll_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		#endregion
		}
	}
