using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;

namespace selmero.Reports
{
	/// <summary>
	/// The cost center allocation report (rpt_costctr_tran): the transaction lines of the period
	/// that carry a cost center, under their cost center, income and expense apart, with each cost
	/// center's totals and the grand totals. With cost centers checked, only those are reported.
	/// </summary>
	public partial class rptctl_costctr_tran : Form
	{
		public rptctl_costctr_tran()
		{
			InitializeComponent();
		}

		private void rptctl_costctr_tran_Load(object sender, EventArgs e)
		{
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
			fillccgrid();
		}

		private void fillccgrid()
		{
			ccgrid.ClearStructure();
			dbutil dbu = new dbutil();
			OleDbConnection cn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select [SEQUENCE],[NAME] from COSTCTR order by [NAME]";
			da.SelectCommand = cmd;
			da.Fill(ds, "COSTCTR");
			cn.Close();
			ccgrid.DataSource = ds.DefaultViewManager;
			ccgrid.DataMember = "COSTCTR";
			ccgrid.RetrieveStructure();
			ccgrid.RootTable.Columns["SEQUENCE"].Visible = false;
			ccgrid.RootTable.Columns["NAME"].Caption = "Cost Center";
			ccgrid.RootTable.Columns["NAME"].Selectable = false;
			ccgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn col0 = ccgrid.RootTable.Columns["SELECTED"];
			col0.ActAsSelector = true;
			col0.Position = 0;
			col0.Width = 20;
			col0.Caption = "";
			col0.UseHeaderSelector = true;
			ccgrid.GroupByBoxVisible = false;
			ccgrid.ColumnAutoResize = true;
			ccgrid.HideSelection = HideSelection.Highlight;
			ccgrid.SelectedInactiveFormatStyle.BackColor = ccgrid.SelectedFormatStyle.BackColor;
			ccgrid.SelectedInactiveFormatStyle.ForeColor = ccgrid.SelectedFormatStyle.ForeColor;
		}

		private void printbtn_Click(object sender, EventArgs e)
		{
			dbutil dbu = new dbutil();
			Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");
			dbu.droptmptables();

			string strCon = dbu.getconnectionstring(mainfrm.currentledger, true);
			OleDbConnection cn = new OleDbConnection(strCon);
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			// The lines of the period with a cost center go to TMPRPT1; an income account's amount
			// (4000 to 4999) is income, any other's expense, a credit line's negative.
			cmd.CommandText = "select TRANDETL.CC_SEQ,COSTCTR.[NAME] AS trncostctr,TRANDETL.[DATE] AS trndate,TRANMSTR.TRANS_NUM AS trnnum,TRANMSTR.VENDOR AS trnvendor,TRANDETL.[MEMO] AS trnmemo," +
				"IIf(val(ACOUNT.ACCT)>=4000 and val(ACOUNT.ACCT)<=4999,iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT),0) AS trnincamt," +
				"IIf(val(ACOUNT.ACCT)>=5000,iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT),0) AS trnexpamt " +
				"into TMPRPT1 from TRANDETL,TRANMSTR,ACOUNT,COSTCTR " +
				"where TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ and COSTCTR.[SEQUENCE]=TRANDETL.CC_SEQ " +
				"and TRANDETL.[DATE]>=? and TRANDETL.[DATE]<=?";
			cmd.Parameters.AddWithValue("?", startdate.Value.Date);
			cmd.Parameters.AddWithValue("?", enddate.Value.Date);
			cmd.ExecuteNonQuery();
			// With none checked every cost center is reported.
			if (ccgrid.GetCheckedRows().Length > 0)
			{
				cmd.CommandText = "delete from TMPRPT1 where CC_SEQ=?";
				foreach (GridEXRow row in ccgrid.GetRows())
				{
					if (!row.IsChecked)
					{
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("?", row.Cells["SEQUENCE"].Value.ToString());
						cmd.ExecuteNonQuery();
					}
				}
			}
			cn.Close();

			string myquery = "select trncostctr,trndate,trnnum,trnvendor,trnmemo,trnincamt,trnexpamt from TMPRPT1 order by trncostctr,trndate,trnnum";
			dbATReport rpt = new rpt_costctr_tran(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Cost Center Allocation", strCon, myquery, alternatecolors.Checked);
			ExternalDataSource dsrc = new ExternalDataSource();
			// These field names and types must match the columns of myquery.
			dsrc.AddDataFieldSchema("trncostctr", TypeCode.String);
			dsrc.AddDataFieldSchema("trndate", TypeCode.DateTime);
			dsrc.AddDataFieldSchema("trnnum", TypeCode.String);
			dsrc.AddDataFieldSchema("trnvendor", TypeCode.String);
			dsrc.AddDataFieldSchema("trnmemo", TypeCode.String);
			dsrc.AddDataFieldSchema("trnincamt", TypeCode.Double);
			dsrc.AddDataFieldSchema("trnexpamt", TypeCode.Double);
			rpt.DataSource = dsrc;
			rpt.PageSetting.Margins.Left = 0.25F;
			rpt.PageSetting.Margins.Top = 0.25F;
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

			dbu.droptmptables();
		}
	}
}
