/*
 * Handles the transaction register form's print and reconcile menu commands and its transaction
 * entry buttons. Check printing gathers the flagged rows of rawdata into a quoted sequence list,
 * builds the check report chosen by the FORM preference, prints or previews it, then stamps
 * PRINTDATE through updateprintedchecks and reloads the grid with fillregister. Register printing
 * and the reconcile commands work directly on the rawdata grid, with rawdata_SelectionChanged
 * detached while rows are walked or edited. Entry starts in trn_new_Click, which clears the fields
 * through clear_trn_info, locks the register and assigns a new master sequence. It ends in
 * trn_save_Click, which inserts or updates the master record, or in trn_cancel_Click, which
 * restores browsing. The trnmode text and the trn_splitlist.ValueChanged subscription carry state
 * between these handlers.
 */
namespace selmero {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using System.Resources;
	using System.IO;
	using System.IO.Compression;

	using Janus.Windows.GridEX;
	using Janus.Windows.UI.Dock;
	using Janus.Windows.UI.TabbedMDI;
	using Janus.Windows.UI.Tab;
	using Janus.Windows.UI.CommandBars;
	using Janus.Windows.Common;
	using dbAutoTrack.SmartUI;
	using ICSharpCode.SharpZipLib.Zip;
	using selmero.coa;
	using selmero.fieldbook.fieldbookreports;
	using Janus.Windows.CalendarCombo;
				
	public partial class transmainfrm : System.Windows.Forms.Form	{
		/// <summary>
		/// Dispatches on the command key: "checks" prints the flagged transactions as checks and
		/// "register" prints the grid; any other key does nothing.
		/// </summary>
		private void printmenuX_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
			string sql = "";
			string seqlist = "";
			int i;	
			Janus.Windows.GridEX.ColumnAutoSizeMode autoresize;	
			bool memovisible;
			bool clearedvisible;
			bool balancevisible;
			dbAutoTrack.DataReports.dbATReport rpt;
			dbAutoTrack.DataReports.ExternalDataSource data_source = new dbAutoTrack.DataReports.ExternalDataSource();
			Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
			PrintPreviewDialog myPPD = new PrintPreviewDialog();
			PrintDialog myPrintDialog = new PrintDialog();
			string connstring;
			Image signature;
			string signaturefile;
			string savefile_path;
			System.Windows.Forms.DialogResult dlgret;

			if (e.Command.Key.ToString() == "checks") {
				seqlist="";
				fillcheckprefs();
				// Removing a newly built delegate works because delegates compare equal by target
				// and method, so the handler added elsewhere is the one taken off.
				rawdata.SelectionChanged -=new System.EventHandler(rawdata_SelectionChanged);
				i=0;
				// A comma follows each flagged sequence while the count so far is below
				// RowCount-1, and TrimEnd drops any trailing one. With three rows and rows 1 and 3
				// flagged: "'101'," then "'101','103'," trimmed to "'101','103'".
				foreach (Janus.Windows.GridEX.GridEXRow row in rawdata.GetRows()) {
					if (row.Cells["printed"].Value != null && row.Cells["printed"].Value.ToString() == "1") {
						// Doubling single quotes keeps each sequence a single SQL string literal
						// inside the IN list.
						seqlist = seqlist + "'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";				
						if (i<(rawdata.RowCount-1)) {
							seqlist += ",";
						}
						i++;
					}
				
				}
				seqlist = seqlist.TrimEnd(',');
				// The SelectionChanged handler is reattached before each early return.
				if (seqlist.Length == 0) {
					MessageBox.Show("No Transactions are Selected for Printing","Information");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				dbutil db_util = new dbutil();
				signature = null;
				// uncompressfile is called on the ledger's .sig file, then signature.ezf in the
				// same Documents folder is looked for. If it is absent, signature stays null and
				// the report is built with null.
				signaturefile = db_util.getdatapath(mainfrm.currentprofile)+"\\Documents\\"+mainfrm.currentledger+".sig";
				db_util.uncompressfile(signaturefile);
				savefile_path = db_util.getdatapath(mainfrm.currentprofile)+"\\Documents\\"+"signature.ezf";
				if(System.IO.File.Exists(savefile_path)) {
					// The bytes are copied into a MemoryStream before the Bitmap is made, so the
					// file handle is closed by the using block and File.Delete can remove the
					// file.
					using (FileStream fs = File.OpenRead(savefile_path)) {
						int length = (int) fs.Length;
						byte[] bytes = new byte[length];
						fs.Read(bytes, 0, length);
						MemoryStream ms = new MemoryStream(bytes);
						signature = new System.Drawing.Bitmap(ms);
					}
					System.IO.File.Delete(savefile_path);
				}
				// Joins each listed transaction to its ASSETS account for the account name.
				// Sorting by VAL(TRANS_NUM) orders check numbers numerically, so "9" comes before
				// "10", with date and insert order breaking ties.
				sql = "select TRANMSTR.[SEQUENCE],TRANMSTR.VENDOR,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS CHECKDATE,TRANMSTR.AMOUNT,TRANMSTR.[MEMO],TRANMSTR.TRANS_NUM,ASSETS.ACCT&' - '&ASSETS.SUB_ACCT AS ACCTNAME, TRANMSTR.VENDOR_SEQ from TRANMSTR,ASSETS where TRANMSTR.[SEQUENCE] in ("+seqlist+") AND TRANMSTR.ACCT_SEQ=ASSETS.[SEQUENCE]  order by VAL(TRANMSTR.TRANS_NUM),TRANMSTR.DATE,TRANMSTR.INSERTED";
				// On the liability panel with an account of ACCT_TYPE "7", the same query joins
				// LIABILTY instead of ASSETS.
				if (this.transtypepanel.SelectedPanel.Name == "liabilitypanel") {
					if (((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("ACCT_TYPE").ToString() == "7") {
						sql = "select TRANMSTR.[SEQUENCE],TRANMSTR.VENDOR,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS CHECKDATE,TRANMSTR.AMOUNT,TRANMSTR.[MEMO],TRANMSTR.TRANS_NUM,LIABILTY.ACCT&' - '&LIABILTY.SUB_ACCT AS ACCTNAME, TRANMSTR.VENDOR_SEQ from TRANMSTR,LIABILTY where TRANMSTR.[SEQUENCE] in ("+seqlist+") AND TRANMSTR.ACCT_SEQ=LIABILTY.[SEQUENCE] order by VAL(TRANMSTR.TRANS_NUM),TRANMSTR.DATE,TRANMSTR.INSERTED";
					}
				}
				connstring = db_util.getconnectionstring(mainfrm.currentledger,true);
				String selectcommandstring = sql;
				rpt = null;

				// FORM values 3, 6, 10, 12, 13, 14, 15 and 16 build a report. Values 1, 2, 4, 5,
				// 7, 8, 9 and 11 show a message and return. Any other value leaves rpt null and is
				// caught below.
				if (checkprefs.GetValue("FORM").ToString() == "1") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "2") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "3") {
					rpt = new rpt_check_403(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "4") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "5") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "6") {
					rpt = new rpt_check_91002(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "7") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "8") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "9") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "10") {
					rpt = new rpt_check_9402(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "11") {
					MessageBox.Show("Form is not currently supported");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				if (checkprefs.GetValue("FORM").ToString() == "12") {
					rpt = new rpt_check_9407(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "13") {
					rpt = new rpt_check_9409(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "14") {
					rpt = new rpt_check_9901(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "15") {
					rpt = new rpt_check_9999(signature,connstring,selectcommandstring);
				}
				if (checkprefs.GetValue("FORM").ToString() == "16") {
					rpt = new rpt_check_9904(signature,connstring,selectcommandstring);
				}
				if (rpt == null) {
					MessageBox.Show("Invalid Check Form");
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
			
				// Each field name matches a column or alias of the select above. AMOUNT is the
				// only numeric field.
				data_source.AddDataFieldSchema("SEQUENCE",System.TypeCode.String);
				data_source.AddDataFieldSchema("VENDOR",System.TypeCode.String);
				data_source.AddDataFieldSchema("VENDOR_SEQ",System.TypeCode.String);
				data_source.AddDataFieldSchema("CHECKDATE",System.TypeCode.String);
				data_source.AddDataFieldSchema("TRANS_NUM",System.TypeCode.String);
				data_source.AddDataFieldSchema("ACCTNAME",System.TypeCode.String);
				data_source.AddDataFieldSchema("AMOUNT",System.TypeCode.Double);
				data_source.AddDataFieldSchema("MEMO",System.TypeCode.String);
			
				rpt.DataSource = data_source;

				rpt.PageSetting.Margins.Top=0f;	
				rpt.PageSetting.Margins.Bottom=0f;
				rpt.PageSetting.Margins.Left=0f;
				rpt.PageSetting.Margins.Right=0f;
				rpt.Document.LicenseKey="YOUR-LICENSE-KEY";
				rpt.Document.LicenseHash="%YOUR-LICENSE-HASH%";
				// The report is generated before any dialog appears, so printing and preview both
				// use the same built document.
				rpt.Generate();

				print_checks p = new print_checks();
				p.StartPosition = FormStartPosition.CenterParent;

				// OK asks for a printer and prints; Yes opens the report in a modal viewer; any
				// other result does neither.
				dlgret = p.ShowDialog(Form.ActiveForm);
				switch(dlgret) {
					case System.Windows.Forms.DialogResult.OK:
						PrintDialog pdlg = new PrintDialog();
						// Cancelling the printer dialog returns before the print date update,
						// after SelectionChanged is reattached.
						if (pdlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
							rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
							return;
						} else {
							rpt.Document.PrinterSettings.PrinterName = pdlg.PrinterSettings.PrinterName;
							rpt.Document.Print();
						}
						break;
					case System.Windows.Forms.DialogResult.Yes:
						rpt_viewer rptp = new rpt_viewer();
						rptp.printViewer1.Document = rpt.Document;
						rptp.MinimizeBox = false;
						rptp.MaximizeBox = false;
						rptp.ShowDialog();
						break;
				}

				// Every result of print_checks except a cancelled printer dialog reaches here,
				// preview included. PRINTDATE is then set for all listed sequences and the
				// register is reloaded.
				rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
				updateprintedchecks(seqlist);
				fillregister(acctlist.Value.ToString(),null);

	            return;
			}
			// Prints rawdata with the memo, CLEARED and balance columns forced visible, then puts
			// back their earlier visibility and the grid's auto-size mode.
			if (e.Command.Key.ToString() == "register") {
				rawdata.SelectionChanged -=new System.EventHandler(rawdata_SelectionChanged);
				gridexprintdoc.PrepareDocument();
				gridexprintdoc.GridEX = rawdata;

				// The current visibility and auto-size mode are saved so both exit paths can
				// restore them.
				memovisible = gridexprintdoc.GridEX.RootTable.Columns["memo"].Visible;
				clearedvisible = gridexprintdoc.GridEX.RootTable.Columns["CLEARED"].Visible;
				balancevisible = gridexprintdoc.GridEX.RootTable.Columns["balance"].Visible;
				autoresize = gridexprintdoc.GridEX.ColumnAutoSizeMode;
				gridexprintdoc.GridEX.RootTable.Columns["memo"].Visible = true;
				gridexprintdoc.GridEX.RootTable.Columns["CLEARED"].Visible = true;
				gridexprintdoc.GridEX.RootTable.Columns["balance"].Visible = true;
				myPrintDialog.PrinterSettings = gridexprintdoc.PrinterSettings;
				// On cancel only visibility is restored before AutoSizeColumns runs; the auto-size
				// mode was not changed on this path.
				if (myPrintDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
					gridexprintdoc.GridEX.RootTable.Columns["memo"].Visible = memovisible;
					gridexprintdoc.GridEX.RootTable.Columns["CLEARED"].Visible = clearedvisible;
					gridexprintdoc.GridEX.RootTable.Columns["balance"].Visible = balancevisible;
					gridexprintdoc.GridEX.AutoSizeColumns();
					gridexprintdoc.GridEX.Visible = true;
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
			        return;
				} else {
					gridexprintdoc.PrinterSettings = myPrintDialog.PrinterSettings;
					// Landscape, a bold 12-point header with the ledger and account name on the
					// left and the current time on the right, and fixed column widths apply only
					// to this printout.
					gridexprintdoc.PrinterSettings.DefaultPageSettings.Landscape = true;
					gridexprintdoc.PageHeaderFormatStyle.FontSize = 12;
                    gridexprintdoc.PageHeaderFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
					gridexprintdoc.PageHeaderLeft = mainfrm.currentledger + " - " + acctlist.Text;
					gridexprintdoc.PageHeaderRight = DateTime.Now.ToString();
					gridexprintdoc.GridEX.RootTable.Columns["date"].Width = 80;
					gridexprintdoc.GridEX.RootTable.Columns["balance"].Width = 100;
					gridexprintdoc.GridEX.RootTable.Columns["deposit"].Width = 100;
					gridexprintdoc.GridEX.RootTable.Columns["withdrawal"].Width = 100;
					gridexprintdoc.GridEX.RootTable.Columns["memo"].Width = 175;
					gridexprintdoc.GridEX.RootTable.Columns["vendor"].Width = 175;
					gridexprintdoc.Print();
		  			gridexprintdoc.GridEX.RootTable.Columns["memo"].Visible = memovisible;
					gridexprintdoc.GridEX.RootTable.Columns["CLEARED"].Visible = clearedvisible;
					gridexprintdoc.GridEX.RootTable.Columns["balance"].Visible = balancevisible;
					gridexprintdoc.GridEX.ColumnAutoSizeMode = autoresize;
					// AutoSizeColumns after restoring the settings recomputes widths, replacing
					// the fixed print widths set above.
					gridexprintdoc.GridEX.ColumnAutoResize = true;
					gridexprintdoc.GridEX.AutoSizeColumns();
					gridexprintdoc.GridEX.Visible = true;
		    	}
				rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
	    	}
		}

		/// <summary>
		/// Sets PRINTDATE to today for every TRANMSTR row whose SEQUENCE is in seqlist. seqlist
		/// must already be a non-empty list of quoted literals, which the check branch ensures. The
		/// adapter only holds the command, which is run directly.
		/// </summary>
		private void updateprintedchecks(string seqlist) {
			string updatestring="";
			String connString;
			OleDbDataAdapter da;
			OleDbCommand insertCommand;
			string tablename="";

			tablename = "TRANMSTR";
			dbutil db_util = new dbutil();
			connString = db_util.getconnectionstring(mainfrm.currentledger,true);
			OleDbConnection conn = new OleDbConnection(connString);
			conn.Open();
			insertCommand = conn.CreateCommand();
		
			da = new OleDbDataAdapter();
			// Dates go between # delimiters in MM/dd/yy form; for example, today formatted as
			// "03/07/24" gives PRINTDATE=#03/07/24#.
			updatestring = "update "+tablename+" SET PRINTDATE=#"+DateTime.Now.ToString("MM/dd/yy")+"# WHERE [SEQUENCE] in ("+seqlist+")";
			insertCommand.CommandText = updatestring;
			da.UpdateCommand = insertCommand;
			da.UpdateCommand.ExecuteNonQuery();
			conn.Close();
		}
		
		/// <summary>
		/// Each key is tested with its own if; "unreconcile" opens unreconcilefrm for the selected
		/// account, writing its SEQUENCE into the dialog's acctid control, and reloads the register
		/// after the dialog closes.
		/// </summary>
		private void reconcilemenuX_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
			dbutil db = new dbutil();
			string ls;
			if (e.Command.Key.ToString() == "unreconcile") {
				unreconcilefrm ur = new unreconcilefrm();
				ur.Controls["acctid"].Text = ((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString();
				ur.StartPosition = FormStartPosition.CenterParent;
				ur.ShowDialog(this);
				fillregister(acctlist.Value.ToString(),null);
			}
			if (e.Command.Key.ToString() == "restorelast") {
				rawdata.SelectionChanged -=new System.EventHandler(rawdata_SelectionChanged);
				// LASTRECSEQLIST holds a comma-separated sequence list; an empty value returns
				// with nothing changed.
				ls = db.getmiscvalue("LASTRECSEQLIST");
				if (ls.Length == 0) {
					rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
					return;
				}
				string[] lsarr = ls.Split(',');
				foreach (Janus.Windows.GridEX.GridEXRow row in rawdata.GetRows()) {
					// Only rows with a non-empty reconciled cell are considered. Entries are
					// stripped of spaces and single quotes before comparison, so "'101', '102'"
					// matches sequences 101 and 102.
					if (row.Cells["reconciled"].Value.ToString().Length > 0) {
						// Each stored sequence is compared whole with the row's sequence.
						if(Array.Exists(lsarr, s => s.Trim(' ', '\'') == row.Cells["SEQUENCE"].Value.ToString())) {
							db.debugmessage("-->"+row.Cells["SEQUENCE"].Value.ToString());
							row.BeginEdit();
							row.Cells["reconciled"].Value = 1;
							row.EndEdit();
						}
					}
				}
				rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
			}

			// Sets reconciled to 0 on every row whose reconciled cell is non-empty, editing the
			// grid only.
			if (e.Command.Key.ToString() == "clear") {
				rawdata.SelectionChanged -=new System.EventHandler(rawdata_SelectionChanged);
				foreach (Janus.Windows.GridEX.GridEXRow row in rawdata.GetRows()) {
					if (row.Cells["reconciled"].Value.ToString().Length > 0) {
						db.debugmessage("-->"+row.Cells["SEQUENCE"].Value.ToString());
						row.BeginEdit();
						row.Cells["reconciled"].Value = 0;
						row.EndEdit();
					}
				}
				rawdata.SelectionChanged +=new System.EventHandler(rawdata_SelectionChanged);
			}
    	}
    
		/// <summary>
		/// Resets the entry panel to a blank transaction, puts trn_box at (7, 51), makes it visible
		/// and moves companyinfo into it.
		/// </summary>
		private void clear_trn_info() {
			dbutil db = new dbutil();
			((GridEX)(trn_splitlist.DropDownList)).ClearStructure();
			trn_trandetail.ClearStructure();
			trn_payee.Text = "";
			trn_amount.Text = "";
			trn_memo.Text = "";
			trn_reconciled.Text = "";
			trn_num.Text = "";
			trn_box.Left=7;
			trn_box.Top=51;
			trn_box.Visible=true;
			companyinfo.Parent=trn_box;
			trn_trandetail.ClearStructure();
			// ControlNavigation makes Tab leave the detail grid for the next control instead of
			// moving between cells.
			trn_trandetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			trn_num.Focus();
			masterid.Text = "";
			detailid.Text = "";
			acctid.Text = "";
			addeditacctlist.Text = "";
			addeditacct.Text = "";
			addeditqty.Value = 0;
			addeditmemocombo.Text = "";
			addeditamt.Value = 0;
			trn_amtremaining.Text = "";
			trnmode.Text = "";
			addeditcostcenter.Clear();
		}

    	/// <summary>
    	/// Starts a new transaction for the selected account and sets trnmode to "NEW". It
    	/// subscribes trn_splitlist.ValueChanged, which trn_cancel_Click and trn_save_Click
    	/// unsubscribe.
    	/// </summary>
    	private void trn_new_Click(object sender, System.EventArgs e) {
    		dbutil db = new dbutil();
			clear_trn_info();
			trn_splitlist.ValueChanged+=new System.EventHandler(trn_splitlist_ValueChanged);
			// An empty result from getnexttrandate falls back to the ledger's beginning date.
			trn_date.Text = db.getnexttrandate(((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString());
			if (trn_date.Text == "") {
				trn_date.Text = mainfrm.currentledgerbegdate;
			}
			// The register, type selector, ledger controls and every panel except the selected one
			// are disabled so the account cannot change during entry.
			rawdata.Enabled = false;
			trn_trantype.Enabled = false;
			ledger_ctlbox.Enabled = false;
			int i;
			for (i = 0;i<=transtypepanel.Panels.Count-1;i++) {
				if (this.transtypepanel.SelectedPanel != this.transtypepanel.Panels[i]) {
					transtypepanel.Panels[i].Enabled = false;
				}
			}
			fillcompanyinfo();
			trndtl_add.Enabled = true;
			trndtl_delete.Enabled = true;
			trndtl_edit.Enabled = true;
			// A sequence is taken now so detail lines added before saving share this master id.
			masterid.Text=db.getnextsequence();
			updateamtremaining();
			trn_save.Location=trn_new.Location;
			trn_save.Visible=true;
			trn_box.Enabled=true;
			trn_trandetail.Enabled=true;
			trn_splitlist.Enabled=true;
			trn_save.Enabled=true;
			trn_new.Visible = false;
			// When TRNCURLOC is "1", focus starts on the date and the number is prefilled with
			// getnexttransnum's result; otherwise the number starts empty with focus on it.
			if (tranprefs.GetValue("TRNCURLOC").ToString() == "1") {
				trn_date.Focus();
				trn_num.Text = db.getnexttransnum(trn_trantype.SelectedValue.ToString(),((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString());
			} else {
				trn_num.Focus();
				trn_num.Text="";
			}
			// Tries up to 20 numbers; setting i to 200 ends the loop at the first unused one. For
			// example, with 1005 and 1006 taken, "1005" becomes "1007". Non-numeric text makes
			// int.Parse throw, the exception is swallowed and the text stays unchanged.
			for(i = 0;i<20;i++) {
				if (!db.trannumexists(trn_num.Text,trn_trantype.SelectedValue.ToString(),((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString())) {
					i = 200;
				} else {
					try {
						int j = (int.Parse(trn_num.Text)+1);
						trn_num.Text = j.ToString();
			    	}
			    	catch(Exception ex) {}
				}
			}
			// A number still in use after the loop is blanked instead of being proposed.
			if (db.trannumexists(trn_num.Text,trn_trantype.SelectedValue.ToString(),((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString())) {
				trn_num.Text="";
			}
			trnmode.Text = "NEW";
    	}

    	/// <summary>
    	/// Returns the form to browsing, except in EDIT mode when the amount remaining is not zero,
    	/// where only a notice is shown.
    	/// </summary>
    	private void trn_cancel_Click(object sender, System.EventArgs e) {
    		int i;
	    	if (trnmode.Text=="EDIT" && (double)trn_amtremaining.Value != 0 ) {
	    		MessageBox.Show("The amount remaining for this transaction is not $0.00\n\nThis must be corrected before cancelling or saving.","Notice");
			} else {
			    
			    trn_splitlist.ValueChanged -=new System.EventHandler(trn_splitlist_ValueChanged);
				trn_save.Location=trn_undo.Location;
				trn_save.Visible=false;
				trn_save.Enabled=false;
				trn_new.Visible = true;
				for (i = 0;i<=transtypepanel.Panels.Count-1;i++) {
					if (transtypepanel.SelectedPanel != transtypepanel.Panels[i]) {
						transtypepanel.Panels[i].Enabled = true;
					}
				}
				trn_box.Enabled=false;
				trn_trandetail.Enabled=false;
				trn_splitlist.Enabled=false;
				rawdata.Enabled=true;
				trn_trantype.Enabled=true;
				ledger_ctlbox.Enabled=true;
				trndtl_add.Enabled=false;
				trndtl_delete.Enabled=false;
				trndtl_edit.Enabled=false;
				// addeditcancel_Click is called with null arguments to also close any detail line
				// being edited.
				this.addeditcancel_Click(null,null);
				// Removing and then adding leaves exactly one GotFocus subscription whether or not
				// one existed before.
				trndtl_add.GotFocus -=new System.EventHandler(trndtl_add_GotFocus);
				trndtl_add.GotFocus +=new System.EventHandler(trndtl_add_GotFocus);
			}
		}

   		private void trn_undo_Click(object sender, System.EventArgs e) {}


   		private void lstock_cancel_btn_Click(object sender, System.EventArgs e) {
   			this.lstockgrpbox.Visible = false;
   		}

   		private void trn_save_Click(object sender, System.EventArgs e) {
		   	trn_splitlist.ValueChanged -=new System.EventHandler(trn_splitlist_ValueChanged);
			// The New button is visible only outside entry, so this returns with nothing saved
			// when no transaction is open.
			if (trn_new.Visible == true && trn_save.Enabled == true) {
				return;
			}
			if (trn_payee.Text.Length <= 0) {
        		MessageBox.Show("You Must Enter a Payee (Vendor)");
        		trn_splitlist.ValueChanged +=new System.EventHandler(trn_splitlist_ValueChanged);
        		return;
    		}
    		// A zero or negative amount needs a Yes to continue; No resubscribes the split handler
    		// and returns.
    		if ((double)trn_amount.Value <= 0) {
        		if (MessageBox.Show("The check amount is $0.00, Do you want to save anyway?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
		        	trn_splitlist.ValueChanged +=new System.EventHandler(trn_splitlist_ValueChanged);
		        	return;	
        		}
    		}
			dbutil db = new dbutil();
			if (masterid.Text.Length == 0) {
				masterid.Text = db.getnextsequence();
    		}
			string trnref;
			// trnref holds the payee list's value only when an item is selected; a typed payee
			// name is saved with an empty reference.
			if (trn_payee.SelectedIndex == -1) {
				trnref="";
			} else {
				trnref = trn_payee.Value.ToString();
			}
			// An existing master id is updated, including the detail rows' date; otherwise a new
			// master record is inserted with the selected transaction type.
			if (db.transactionexists(masterid.Text)) {
				updatemasterrecord(masterid.Text,trn_num.Text,trn_date.Text,trnref,trn_payee.Text,((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString(),trn_amount.Value.ToString(),"",trn_memo.Text);
				updatedetailrecorddate(masterid.Text,detailid.Text,trn_date.Text);
			} else {
				db.insertmasterrecord(masterid.Text,trn_trantype.SelectedItem.Value.ToString(),trn_num.Text,trn_date.Text,trnref,trn_payee.Text,((Janus.Windows.GridEX.GridEX)(acctlist.DropDownList)).GetValue("SEQUENCE").ToString(),trn_amount.Value.ToString(),"",trn_memo.Text);
			}
			trndtl_add.GotFocus -=new System.EventHandler(trndtl_add_GotFocus);
			// trn_cancel_Click restores browsing; in EDIT mode with a nonzero amount remaining it
			// shows its notice instead, and the resets below still run.
			trn_cancel_Click(sender,e);
			fillregister(acctlist.Value.ToString(),null);
	        // For type "2" with a payee chosen from the list and flagged by isdistributiontran, a
	        // Yes from distributionfrm inserts distribution records using the fields
	        // g_dist_trndate and g_dist_starttrnnum.
	        if (trn_trantype.SelectedValue.ToString() == "2") {
				if (trn_payee.SelectedIndex != -1 && db.isdistributiontran(trn_payee.Value.ToString())) {
		            distributionfrm dfrm = new distributionfrm();
		            dfrm.StartPosition = FormStartPosition.CenterParent;
					if (dfrm.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes) {
						distinsertrecords(trn_payee.Value.ToString(),(double)trn_amount.Value,g_dist_trndate,g_dist_starttrnnum);
					}
					// The distribution fields are cleared so the next save does not reuse them.
					g_dist_starttrnnum = "";
					g_dist_trndate = "";
				}
	        }
			// Repeats the browse-state resets from trn_cancel_Click so they apply even when that
			// call only showed its notice.
			trn_new.Visible = true;
			for (int i = 0;i<=transtypepanel.Panels.Count-1;i++) {
				if (transtypepanel.SelectedPanel != transtypepanel.Panels[i]) {
					transtypepanel.Panels[i].Enabled = true;
				}
			}
			trn_box.Enabled=false;
			trn_save.Location=trn_undo.Location;
			trn_save.Visible=false;
			trn_save.Enabled=false;
			trn_new.Focus();
			trndtl_add.GotFocus -=new System.EventHandler(trndtl_add_GotFocus);
			trndtl_add.GotFocus +=new System.EventHandler(trndtl_add_GotFocus);
		}
	}
}
