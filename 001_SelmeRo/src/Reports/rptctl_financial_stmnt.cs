using System;
using System.Windows.Forms;
using dbAutoTrack.DataReports;

namespace selmero.Reports
{
	/// <summary>
	/// The financial statement: each asset and liability sub-account with its balance at the end
	/// of the period, assets and liabilities side by side, and the net worth beneath, with lines
	/// for the signatures (rpt_financial_stmnt).
	/// </summary>
	public partial class rptctl_financial_stmnt : Form
	{
		public rptctl_financial_stmnt()
		{
			InitializeComponent();
		}

		private void rptctl_financial_stmnt_Load(object sender, EventArgs e)
		{
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
		}

		private void printbtn_Click(object sender, EventArgs e)
		{
			dbutil dbUtil = new dbutil();
			Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

			dbUtil.droptmptables();
			// BALANCE holds each account's balance at the end of the chosen period.
			dbUtil.refreshbalancetable(startdate.Text, enddate.Text, null, null);

			string strCon = dbUtil.getconnectionstring(mainfrm.currentledger, true);
			// Sub-accounts only (a group has no GROUP_SEQ), those with a balance; assets sort
			// before liabilities.
			string myquery = "select ASSETS.ACCT&' '&ASSETS.SUB_ACCT AS TRNACCTNAME,BALANCE.BALANCE AS ASSETAMT,0 AS LIABAMT,'Assets' AS ACCTTABLE " +
				"from ASSETS,BALANCE where BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] and LEN(ASSETS.GROUP_SEQ)>0 and BALANCE.BALANCE<>0 " +
				"UNION ALL select LIABILTY.ACCT&' '&LIABILTY.SUB_ACCT AS TRNACCTNAME,0 AS ASSETAMT,BALANCE.BALANCE AS LIABAMT,'Liabilities' AS ACCTTABLE " +
				"from LIABILTY,BALANCE where BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] and LEN(LIABILTY.GROUP_SEQ)>0 and BALANCE.BALANCE<>0 " +
				"ORDER BY ACCTTABLE,TRNACCTNAME";

			dbATReport rpt = new rpt_financial_stmnt(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Financial Statement", strCon, myquery, alternatecolors.Checked);
			ExternalDataSource dsrc = new ExternalDataSource();
			// These field names and types must match the aliases in myquery.
			dsrc.AddDataFieldSchema("TRNACCTNAME", TypeCode.String);
			dsrc.AddDataFieldSchema("ASSETAMT", TypeCode.Double);
			dsrc.AddDataFieldSchema("LIABAMT", TypeCode.Double);
			rpt.DataSource = dsrc;
			rpt.PageSetting.Margins.Left = 0.63F;
			rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
			rpt.Generate();
			Cursor = Cursors.Default;

			rpt_viewer rv = new rpt_viewer();
			rv.printViewer1.Document = rpt.Document;
			rv.MinimizeBox = false;
			rv.MaximizeBox = false;
			rv.ShowDialog();

			dbUtil.droptmptables();
		}
	}
}
