/*
 * Runs the payroll and milk-transaction panels of the transaction form: closing or refreshing the
 * payroll box, saving a milk record, and totalling advances and milk components for display. Each
 * database method opens its own OleDb connection from dbutil for mainfrm.currentledger, runs its
 * commands with positional "?" parameters, and closes it. Form controls hold the shared state:
 * mtran_id decides between insert and update, the current trn_trandetail row supplies keys, and
 * mtran_amount, mtran_advance and mtran_net feed each other.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using Janus.Windows.CalendarCombo;
using selmero.editui;

namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Discards the payroll panel by hiding it, returning to the main tab and reloading the
		/// detail grid, so the remaining amount is recomputed from stored data only.
		/// </summary>
		private void detail1_addedit_prcancelbtn_Click(object sender, EventArgs e)
		{
			this.detail1_payrollbox.Visible = false;
			this.accttrantabs.SelectedTab = accttrantabs.TabPages["main"];
			this.filldetail();
			updateamtremaining();
		}
		/// <summary>
		/// Opens the account dialog prefilled with the current detail row's account, group and
		/// account number, plus a fixed type id. ShowDialog blocks, so the refresh below runs only
		/// after the dialog closes, whether or not anything was changed there.
		/// </summary>
		private void detail1_addedit_prupdatebtn_Click(object sender, EventArgs e)
		{
			COAacct f = new COAacct();
			f.StartPosition = FormStartPosition.CenterParent;
			f.Text = "Edit Employee Information";
			f.Controls["acctid"].Text = this.trn_trandetail.GetValue("ACCT_SEQ").ToString();
			f.Controls["groupid"].Text = this.trn_trandetail.GetValue("GROUP_SEQ").ToString();
			f.Controls["typeid"].Text = "6";
			f.Controls["origacctnum"].Text = this.trn_trandetail.GetValue("ACCOUNT").ToString();
			f.ShowDialog(this);
			fillpayrollinfo(this.trn_trandetail.GetValue("ACCT_SEQ").ToString());
			this.calc_pr_values();
			this.calc_pr_totals();
			// Calling the gross-wages handler with null arguments reruns its recalculation without
			// any user edit.
			this.detail1_addedit_grosswages_ValueChanged(null, null);			
		}
		
		private void clearsplitlist_Click(object sender, EventArgs e)
		{
			// The handler is detached first so that resetting SelectedIndex, Value and Text does
			// not fire trn_splitlist_ValueChanged partway through the clear. It is reattached
			// after the reload.
			this.trn_splitlist.ValueChanged -= new EventHandler(trn_splitlist_ValueChanged);
			this.trn_splitlist.SelectedIndex = -1;
			this.trn_splitlist.Value = -1;
			this.trn_splitlist.Text = "";
			this.trn_splitlist.DropDownList.ClearStructure();
			this.Refresh();
			// Child records of masterid.Text are deleted before filldetail, so the reloaded grid
			// and the remaining amount reflect the removal.
			deletechildrecords(masterid.Text);
			this.filldetail();
			updateamtremaining();
			this.trn_splitlist.ValueChanged += new EventHandler(trn_splitlist_ValueChanged);
			// Each -= detaches at most one subscription of this handler, so these three lines
			// remove up to three attached copies. When none is attached, the removal does nothing.
			trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
			trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
			trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
		}

		private void detail1_addedit_hrsworked_Click(object sender, EventArgs e)
		{

		}

		private void detail1_addedit_empfica_Click(object sender, EventArgs e)
		{

		}

		private void detail1_addedit_empficaamt_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Hides the milk panel without writing anything to the database.
		/// </summary>
		private void mtran_cancel_Click(object sender, EventArgs e)
		{
			this.detail1_milktranbox.Visible = false;
		}	

		private void mtran_save_Click(object sender, EventArgs e)
		{
			// An empty mtran_id means the record has not been saved yet. For example, with
			// mtran_id "" the insert path runs and fills mtran_id with a new sequence, so a second
			// save of the same panel takes the update path.
			this.detail1_milktranbox.Visible = false;
			if (mtran_id.Text.Length > 0)
			{
				updatemilktranrec();
			}
			else
			{
				insertmilktranrec();
			}
			this.detail1_filldetail();
			// The grid's AMOUNT cell receives mtran_amount, while the stored detail record
			// identified by SEQUENCE receives mtran_net as text. filldetail then reloads the grid
			// from the database.
			this.trn_trandetail.SetValue("AMOUNT", mtran_amount.Value);
			updatedetailrecordamount(this.trn_trandetail.GetValue("SEQUENCE").ToString(), mtran_net.Value.ToString());
			this.filldetail();
			updateamtremaining();
			this.accttrantabs.SelectedTab = accttrantabs.TabPages["main"];
		}
		/// <summary>
		/// Writes every milk-panel field as a new milktran row linked to mtran_detailid through
		/// TD_SEQ.
		/// </summary>
		private void insertmilktranrec()
		{
			string cmd = "";
			OleDbDataAdapter adapter;
			OleDbCommand sqlcmd = new OleDbCommand();
			string tablename = "";

			tablename = "milktran";
			dbutil dbu = new dbutil();
			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cnn.Open();
			sqlcmd = cnn.CreateCommand();
			adapter = new OleDbDataAdapter();

			// The new sequence is stored in mtran_id before the parameters are built, so the row's
			// key and the field match and later saves update this row.
			mtran_id.Text = dbu.getnextsequence();
			// The parameters are positional: the 29 AddWithValue calls below must follow this
			// column order exactly, because OleDb binds them by position, not by name.
			cmd = "insert into " + tablename +
				" ([SEQUENCE],TD_SEQ,[DATE],UNITPRICE,AMOUNT,ADVANCE,NET,PROTEIN,BUTTERFAT,SOLIDS,SCC,OTHER,BACTERIA,MILK_LBS,VOLM_PREM,PICK_PREM,PROD_PD,PR_PROTEIN,PR_BUTTER,PR_SOLIDS,PR_SCC,PR_OTHER,PR_BACT,PR_MILK_LB,PR_VP,PR_PP,PR_PPD,[MEMO],TICKET) VALUES (" +
				"?,?,?,";
				cmd = cmd +
				"?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			sqlcmd.Parameters.AddWithValue("?", mtran_id.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", mtran_detailid.Text.ToString());
			// The date is passed as the control's text, so the provider converts it to a date when
			// the row is written.
			sqlcmd.Parameters.AddWithValue("?", mtran_date.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", mtran_unitprice.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_amount.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_advance.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_net.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_protein.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_butterfat.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_solids.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_scc.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_other.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_bacteria.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_milk_lbs.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_volm_prem.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pick_prem.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_prod_pd.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_protein.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_butter.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_solids.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_scc.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_other.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_bact.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_milk_lb.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_vp.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_pp.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_ppd.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_memo.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", mtran_ticket.Text.ToString());
			sqlcmd.CommandText = cmd;
			adapter.InsertCommand = sqlcmd;
			// Runs the insert directly on the open connection and affects one row.
			adapter.InsertCommand.ExecuteNonQuery();
			cnn.Close();

		}
		/// <summary>
		/// Rewrites the editable milk fields of the row whose SEQUENCE equals mtran_id. SEQUENCE,
		/// TD_SEQ and DATE are left unchanged.
		/// </summary>
		private void updatemilktranrec()
		{
			string cmd = "";
			OleDbDataAdapter adapter;
			OleDbCommand sqlcmd = new OleDbCommand();
			string tablename = "";			

			tablename = "milktran";
			dbutil dbu = new dbutil();
			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cnn.Open();
			sqlcmd = cnn.CreateCommand();
			adapter = new OleDbDataAdapter();
		
			cmd = "update " + tablename +
				" SET " + 
				" UNITPRICE=?," +
				"AMOUNT=?," +
				"ADVANCE=?," +
				"NET=?," +
				"PROTEIN=?," +
				"BUTTERFAT=?," +
				"SOLIDS=?," +
				"SCC=?," +
				"OTHER=?," +
				"BACTERIA=?," +
				"MILK_LBS=?," +
				"VOLM_PREM=?," +
				"PICK_PREM=?," +
				"PROD_PD=?," +
				"PR_PROTEIN=?," +
				"PR_BUTTER=?," +
				"PR_SOLIDS=?," +
				"PR_SCC=?," +
				"PR_OTHER=?," +
				"PR_BACT=?," +
				"PR_MILK_LB=?," +
				"PR_VP=?," +
				"PR_PP=?," +
				"PR_PPD=?," +
				"[MEMO]=?," +
				"TICKET=?" +
				" WHERE [SEQUENCE]=?";
			sqlcmd.Parameters.AddWithValue("?", mtran_unitprice.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_amount.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_advance.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_net.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_protein.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_butterfat.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_solids.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_scc.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_other.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_bacteria.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_milk_lbs.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_volm_prem.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pick_prem.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_prod_pd.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_protein.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_butter.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_solids.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_scc.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_other.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_bact.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_milk_lb.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_vp.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_pp.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_pr_ppd.Value);
			sqlcmd.Parameters.AddWithValue("?", mtran_memo.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", mtran_ticket.Text.ToString());
			// The key is added last because it binds to the WHERE placeholder, which is the final
			// "?" in the text.
			sqlcmd.Parameters.AddWithValue("?", mtran_id.Text);
			sqlcmd.CommandText = cmd;
			adapter.UpdateCommand = sqlcmd;
			adapter.UpdateCommand.ExecuteNonQuery();
			cnn.Close();
			
		}

		/// <summary>
		/// Inserts an advance-only row with a new sequence, detailid, trn_date and addeditamt.
		/// AMOUNT is not set, so fillmtranadvanceinfo counts this row in its first query, which is
		/// the one for rows without an amount.
		/// </summary>
		private void insertmilktranadvance()
		{
			string cmd = "";
			OleDbDataAdapter adapter;
			OleDbCommand sqlcmd = new OleDbCommand();
			string tablename = "";

			tablename = "milktran";
			dbutil dbu = new dbutil();
			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cnn.Open();
			sqlcmd = cnn.CreateCommand();
			adapter = new OleDbDataAdapter();

			
			cmd = "insert into " + tablename +
				" ([SEQUENCE],TD_SEQ,[DATE],ADVANCE) VALUES (?,?,?,?)";
			sqlcmd.Parameters.AddWithValue("?", dbu.getnextsequence());
			sqlcmd.Parameters.AddWithValue("?", detailid.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", trn_date.Text.ToString());
			sqlcmd.Parameters.AddWithValue("?", addeditamt.Value);
			sqlcmd.CommandText = cmd;
			adapter.InsertCommand = sqlcmd;
			adapter.InsertCommand.ExecuteNonQuery();
			cnn.Close();

		}		

		/// <summary>
		/// Computes the outstanding advance for account sequence mtranseq by joining MILKTRAN to
		/// TRANDETL to ACOUNT. The first query sums advances on rows with an empty, null or zero
		/// amount. The second sums advances on rows with an amount above zero. Advance is the first
		/// total minus the second, and net is amount minus advance. Example: standalone advances of
		/// 500 and 300, plus 200 on a row with an amount, give 800 - 200 = 600; an amount of 1500
		/// then gives a net of 900.
		/// </summary>
		private void fillmtranadvanceinfo(string mtranseq)
		{
			DataSet dataset;
			string datatable = "";
			string cmd = "";

			mtran_totalchecks.ClearStructure();
			mtran_totaladvances.ClearStructure();

			dbutil dbu = new dbutil();
			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cnn.Open();
			OleDbCommand sqlcmd = cnn.CreateCommand();
			OleDbDataAdapter adapter = new OleDbDataAdapter();
			dataset = new DataSet();
			datatable = "MILKTRAN";

			cmd = "select SUM(MILKTRAN.ADVANCE) AS TOTAL from MILKTRAN,TRANDETL,ACOUNT where (LEN(MILKTRAN.AMOUNT)=0 OR MILKTRAN.AMOUNT IS NULL OR MILKTRAN.AMOUNT=0) and MILKTRAN.ADVANCE>0 and MILKTRAN.TD_SEQ=TRANDETL.SEQUENCE and TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE and ACOUNT.SEQUENCE=? ";
			// Replacing null with "" ensures the parameter always carries a value.
			sqlcmd.Parameters.AddWithValue("?", mtranseq ?? "");
			sqlcmd.CommandText = cmd;
			adapter.SelectCommand = sqlcmd;
			adapter.Fill(dataset, datatable);
			DataTable sdblist = dataset.Tables[datatable];
			// The query result is bound to a grid and read back through GetValue, not taken from
			// sdblist.
			mtran_totaladvances.DataSource = dataset.DefaultViewManager;
			mtran_totaladvances.DataMember = datatable;
			mtran_totaladvances.RetrieveStructure();
			GridEXColumn dc = mtran_totaladvances.RootTable.Columns["TOTAL"];
			cnn.Close();
			// A new command and adapter are created so the first query's parameter is not carried
			// into the second.
			cnn.Open();
			sqlcmd = cnn.CreateCommand();
			OleDbDataAdapter adapter2 = new OleDbDataAdapter();
			dataset = new DataSet();
			datatable = "MILKTRAN";

			cmd = "select SUM(MILKTRAN.ADVANCE) AS TOTAL from MILKTRAN,TRANDETL,ACOUNT where MILKTRAN.AMOUNT>0 and MILKTRAN.AMOUNT is not null and MILKTRAN.ADVANCE>0 and MILKTRAN.TD_SEQ=TRANDETL.SEQUENCE and TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE and ACOUNT.SEQUENCE=? ";
			sqlcmd.Parameters.AddWithValue("?", mtranseq ?? "");
			sqlcmd.CommandText = cmd;
			adapter2.SelectCommand = sqlcmd;
			adapter2.Fill(dataset, datatable);
			DataTable sdblist2 = dataset.Tables[datatable];
			mtran_totalchecks.DataSource = dataset.DefaultViewManager;
			mtran_totalchecks.DataMember = datatable;
			mtran_totalchecks.RetrieveStructure();
			GridEXColumn dc2 = mtran_totalchecks.RootTable.Columns["TOTAL"];
			cnn.Close(); 
			// Both grids are moved to their single aggregate row before GetValue reads TOTAL.
			mtran_totaladvances.Row = 0;
			mtran_totaladvances.Col = 0;
			mtran_totalchecks.Row = 0;
			mtran_totalchecks.Col = 0;
            double totchecks;
            // SUM over no matching rows yields null, which reads as empty text and is treated as
            // 0. Any other value is cast directly to double, so the column must come back as a
            // double.
            if (mtran_totalchecks.GetValue("TOTAL").ToString().Length == 0)
            {
                totchecks = 0;
        }
			else { totchecks = (double)(this.mtran_totalchecks.GetValue("TOTAL")); }
            double totadvances;
            if (mtran_totaladvances.GetValue("TOTAL").ToString().Length == 0)
            {
                totadvances = 0;
            }
            else { totadvances = (double)(this.mtran_totaladvances.GetValue("TOTAL")); }
            this.mtran_advance.Value = totadvances - totchecks;
			this.mtran_net.Value = (double)this.mtran_amount.Value - (double)this.mtran_advance.Value;
		}
		/// <summary>
		/// Sums each milk component over the whole MILKTRAN table, with no account or date filter,
		/// divides each sum by 2, and shows the results as text. Example: PROTEIN values of 10 and
		/// 30 give PROTEIN_TOT 20.
		/// </summary>
		private void fillmilktotals()
		{
			DataSet dataset;
			string datatable = "";
			string cmd = "";
			mtran_totalinfo.ClearStructure();

			dbutil dbu = new dbutil();
			OleDbConnection cnn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			cnn.Open();
			OleDbCommand sqlcmd = cnn.CreateCommand();
			OleDbDataAdapter adapter = new OleDbDataAdapter();
			dataset = new DataSet();
			datatable = "MILKTRAN";
			cmd = "select sum(PROTEIN)/2 as PROTEIN_TOT,sum(BUTTERFAT)/2 as BUTTER_TOT,sum(SOLIDS)/2 as SOLIDS_TOT,sum(SCC)/2 as SCC_TOT,sum(OTHER)/2 as OTHER_TOT,sum(BACTERIA)/2 as BACT_TOT,sum(MILK_LBS)/2 as MILK_LBS_TOT,sum(VOLM_PREM)/2 as VOLM_PREM_TOT,sum(PICK_PREM)/2 as PICK_PREM_TOT,sum(PROD_PD)/2 as PROD_PD_TOT from " + datatable + "";
			sqlcmd.CommandText = cmd;
			adapter.SelectCommand = sqlcmd;
			adapter.Fill(dataset, datatable);
			DataTable sdblist = dataset.Tables[datatable];
			mtran_totalinfo.DataSource = dataset.DefaultViewManager;
			mtran_totalinfo.DataMember = datatable;
			mtran_totalinfo.RetrieveStructure();
			cnn.Close(); 
			// Each total is read from the bound grid's current row, which is the single row
			// returned by the aggregate query.
			mtran_protein_tot.Text = mtran_totalinfo.GetValue("PROTEIN_TOT").ToString();
			mtran_butter_tot.Text = mtran_totalinfo.GetValue("BUTTER_TOT").ToString();
			mtran_solids_tot.Text = mtran_totalinfo.GetValue("SOLIDS_TOT").ToString();
			mtran_scc_tot.Text = mtran_totalinfo.GetValue("SCC_TOT").ToString();
			mtran_other_tot.Text = mtran_totalinfo.GetValue("OTHER_TOT").ToString();
			mtran_bacteria_tot.Text = mtran_totalinfo.GetValue("BACT_TOT").ToString();
			mtran_milk_lbs_tot.Text = mtran_totalinfo.GetValue("MILK_LBS_TOT").ToString();
			mtran_volm_prem_tot.Text = mtran_totalinfo.GetValue("VOLM_PREM_TOT").ToString();
			mtran_pick_prem_tot.Text = mtran_totalinfo.GetValue("PICK_PREM_TOT").ToString();
			mtran_prod_pd_tot.Text = mtran_totalinfo.GetValue("PROD_PD_TOT").ToString();
			 
		}
		private void detail1_addedit_payrollamt_ValueChanged(object sender, EventArgs e)
		{
			
		}
		private void detail1_addedit_payrolldeductamt_ValueChanged(object sender, EventArgs e)
		{
			// A change to the deduction amount recomputes the payroll totals immediately.
			calc_pr_totals();
		}		
		private void detail1_addedit_pradvancamt_ValueChanged(object sender, EventArgs e)
		{
			// A negative advance shows a message and returns before the recalculation, leaving the
			// value in the control. Zero is accepted.
			if ((double)detail1_addedit_pradvancamt.Value < 0)
			{
				MessageBox.Show("The advance amount must be a positive number");
				return;
			}

			calc_pr_totals();
		}
	 }
}
