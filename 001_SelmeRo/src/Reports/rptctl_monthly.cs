/*
 * Lets the user choose a period, a report date, a set of accounts and any of eight reports, then
 * runs each chosen report through its own dialog, either to preview it or straight to the printer.
 * Load fills the account grid with the cash flow dialog's fillacctgrid and seeds the period from
 * the current ledger. Preview and Print both call runreports, which requires at least one report
 * and one account and then calls runreport for each checked box. runreport drives the other dialog
 * by finding its controls by name. Those dialogs must therefore have startdate, enddate, rptdate,
 * acctgrid and printbtn, and also rpttypelist where a report type is passed. For printing,
 * printviewer is attached to Application.Idle only while that dialog's button click runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.Reports
{
	public class rptctl_monthly : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Account grid. Each row has a SEQUENCE cell, the value passed on for checked rows, and a
		/// GROUP_SEQ cell, which tells group rows (blank) from accounts.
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
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Each of these eight check boxes leads to exactly one runreport call in runreports; their
		/// text is only for display.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox incexp_statement;
		private Janus.Windows.EditControls.UICheckBox incexp_MTDYTD;
		private Janus.Windows.EditControls.UICheckBox tranreg;
		private Janus.Windows.EditControls.UICheckBox cashflow_statement;
		private Janus.Windows.EditControls.UICheckBox cashflow_MTDYTD;
		private Janus.Windows.EditControls.UICheckBox incexp_monthly;
		private Janus.Windows.EditControls.UICheckBox payrollreg;
		private Janus.Windows.EditControls.UICheckBox cashflow_monthly;
		private System.Windows.Forms.Label label5;

		#region " Windows Form Designer generated code "
		
		public rptctl_monthly()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent ()
		{
			// The grid is wrapped in BeginInit/EndInit below, so its settings apply together when
			// EndInit runs, before layout resumes.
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
			this.incexp_statement = new Janus.Windows.EditControls.UICheckBox();
			this.incexp_MTDYTD = new Janus.Windows.EditControls.UICheckBox();
			this.tranreg = new Janus.Windows.EditControls.UICheckBox();
			this.cashflow_statement = new Janus.Windows.EditControls.UICheckBox();
			this.cashflow_MTDYTD = new Janus.Windows.EditControls.UICheckBox();
			this.incexp_monthly = new Janus.Windows.EditControls.UICheckBox();
			this.payrollreg = new Janus.Windows.EditControls.UICheckBox();
			this.cashflow_monthly = new Janus.Windows.EditControls.UICheckBox();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			this.SuspendLayout();
			// acctgrid
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(185, 32);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 332);
			this.acctgrid.TabIndex = 159;
			// clearbtn
			this.clearbtn.Location = new System.Drawing.Point(507, 8);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 158;
			this.clearbtn.Text = "Clear";
			// The three small buttons above the grid (All, All Groups, Clear) only change which
			// rows are checked.
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// allgroupsbtn
			this.allgroupsbtn.Location = new System.Drawing.Point(444, 8);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 157;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			// allbtn
			this.allbtn.Location = new System.Drawing.Point(399, 8);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 156;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// ptrsetupbtn
			this.ptrsetupbtn.Location = new System.Drawing.Point(11, 313);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 155;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.ptrsetupbtn.Click += new System.EventHandler(this.ptrsetupbtn_Click);
			// closebtn
			this.closebtn.Location = new System.Drawing.Point(105, 340);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 154;
			this.closebtn.Text = "&Close";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// printbtn
			this.printbtn.Location = new System.Drawing.Point(105, 313);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(65, 25);
			this.printbtn.TabIndex = 153;
			this.printbtn.Text = "&Print";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// Preview and Print share runreports and differ only in its print flag.
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// previewbtn
			this.previewbtn.Location = new System.Drawing.Point(105, 286);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 152;
			this.previewbtn.Text = "P&review";
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.previewbtn.Click += new System.EventHandler(this.previewbtn_Click);
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(31, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 150;
			this.label3.Text = "End Date:";
			// label4
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 151;
			this.label4.Text = "Report Date:";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(28, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 149;
			this.label2.Text = "Start Date:";
			// rptdate
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(90, 84);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 148;
			// enddate
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(90, 58);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 147;
			// startdate
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(90, 32);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 146;
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 145;
			this.label1.Text = "Report Period:";
			// incexp_statement
			this.incexp_statement.Location = new System.Drawing.Point(16, 167);
			this.incexp_statement.Name = "incexp_statement";
			this.incexp_statement.Size = new System.Drawing.Size(161, 23);
			this.incexp_statement.TabIndex = 162;
			this.incexp_statement.Text = "Inc/Exp - Statement";
			// incexp_MTDYTD
			this.incexp_MTDYTD.Location = new System.Drawing.Point(16, 148);
			this.incexp_MTDYTD.Name = "incexp_MTDYTD";
			this.incexp_MTDYTD.Size = new System.Drawing.Size(161, 23);
			this.incexp_MTDYTD.TabIndex = 161;
			this.incexp_MTDYTD.Text = "Inc/Exp - MTD/YTD";
			// tranreg
			this.tranreg.Location = new System.Drawing.Point(16, 129);
			this.tranreg.Name = "tranreg";
			this.tranreg.Size = new System.Drawing.Size(168, 23);
			this.tranreg.TabIndex = 160;
			this.tranreg.Text = "Transaction Register";
			// cashflow_statement
			this.cashflow_statement.Location = new System.Drawing.Point(16, 224);
			this.cashflow_statement.Name = "cashflow_statement";
			this.cashflow_statement.Size = new System.Drawing.Size(161, 23);
			this.cashflow_statement.TabIndex = 165;
			this.cashflow_statement.Text = "Cashflow - Statement";
			// cashflow_MTDYTD
			this.cashflow_MTDYTD.Location = new System.Drawing.Point(16, 205);
			this.cashflow_MTDYTD.Name = "cashflow_MTDYTD";
			this.cashflow_MTDYTD.Size = new System.Drawing.Size(161, 23);
			this.cashflow_MTDYTD.TabIndex = 164;
			this.cashflow_MTDYTD.Text = "Cashflow - MTD/YTD";
			// incexp_monthly
			this.incexp_monthly.Location = new System.Drawing.Point(16, 186);
			this.incexp_monthly.Name = "incexp_monthly";
			this.incexp_monthly.Size = new System.Drawing.Size(168, 23);
			this.incexp_monthly.TabIndex = 163;
			this.incexp_monthly.Text = "Inc/Exp - Monthly";
			// payrollreg
			this.payrollreg.Location = new System.Drawing.Point(16, 262);
			this.payrollreg.Name = "payrollreg";
			this.payrollreg.Size = new System.Drawing.Size(161, 23);
			this.payrollreg.TabIndex = 167;
			this.payrollreg.Text = "Payroll Register";
			// cashflow_monthly
			this.cashflow_monthly.Location = new System.Drawing.Point(16, 243);
			this.cashflow_monthly.Name = "cashflow_monthly";
			this.cashflow_monthly.Size = new System.Drawing.Size(161, 23);
			this.cashflow_monthly.TabIndex = 166;
			this.cashflow_monthly.Text = "Cashflow - Monthly";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 168;
			this.label5.Text = "Reports:";
			// rptctl_monthly
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(558, 370);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.payrollreg);
			this.Controls.Add(this.cashflow_monthly);
			this.Controls.Add(this.cashflow_statement);
			this.Controls.Add(this.cashflow_MTDYTD);
			this.Controls.Add(this.incexp_monthly);
			this.Controls.Add(this.incexp_statement);
			this.Controls.Add(this.incexp_MTDYTD);
			this.Controls.Add(this.tranreg);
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
			// Fixed border, with no minimize or maximize box, so the dialog keeps this size.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_monthly";
			this.Text = "Monthly Report...";
			this.Load += new System.EventHandler(this.rptctl_monthly_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
		
		/// <summary>
		/// The grid is filled by the same static routine the cash flow dialog uses, so its rows
		/// have the same columns that runreport matches against the other dialogs' grids.
		/// </summary>
		private void rptctl_monthly_Load(object sender, System.EventArgs e)
		{
			rptctl_cash_flow.fillacctgrid(acctgrid);

			// The report date is left at its default; only the period comes from the ledger.
			startdate.Text=mainfrm.currentledgerbegdate;
			enddate.Text=mainfrm.currentledgerenddate;
		}

		private void previewbtn_Click(object sender, System.EventArgs e)
		{
			// false: each report is only previewed, and its viewer stays open until the user
			// closes it.
			runreports(false);
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{
			// true: each report is sent to the printer and its viewer is closed without user
			// action.
			runreports(true);
		}

		/// <summary>
		/// Runs each checked report, in the order of the boxes, through the dialog that its own
		/// menu item opens, for this period and the checked accounts. Each report shows in that
		/// dialog's viewer; with print, it is printed and its viewer closed.
		/// </summary>
		private void runreports(bool print)
		{
			// SEQUENCE values, as strings, of the checked grid rows. runreport compares the other
			// dialogs' rows against it.
			List<string> acctseqs=new List<string>();

			// Reports are checked before accounts, so with nothing chosen only this notice shows.
			if (!tranreg.Checked && !incexp_MTDYTD.Checked && !incexp_statement.Checked && !incexp_monthly.Checked &&
				!cashflow_MTDYTD.Checked && !cashflow_statement.Checked && !cashflow_monthly.Checked && !payrollreg.Checked)
			{
				MessageBox.Show("No Reports are selected", "NOTICE");
				return;
			}

			// The check state is read from each row's IsChecked flag. An account checked twice
			// would add its SEQUENCE twice, which Contains later treats as once.
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if (row.IsChecked)
				{
					acctseqs.Add(row.Cells["SEQUENCE"].Value.ToString());
				}
			}

			// Payroll ignores the account list, yet checked accounts are still required here even
			// when payroll is the only report chosen.
			if (acctseqs.Count==0)
			{
				MessageBox.Show("No Accounts are selected", "NOTICE");
				return;
			}

			// The report types are the indices of each dialog's rpttypelist.
			if (tranreg.Checked)
				runreport(new rptctl_tran_reg(), -1, acctseqs, print);
			// Each report gets a new dialog instance, so one report's settings never carry into
			// the next. Inc/Exp index 1 is not used here.
			if (incexp_MTDYTD.Checked)
				runreport(new rptctl_inc_exp(), 0, acctseqs, print);
			if (incexp_statement.Checked)
				runreport(new rptctl_inc_exp(), 3, acctseqs, print);
			if (incexp_monthly.Checked)
				runreport(new rptctl_inc_exp(), 2, acctseqs, print);
			if (cashflow_MTDYTD.Checked)
				runreport(new rptctl_cash_flow(), 0, acctseqs, print);
			if (cashflow_statement.Checked)
				runreport(new rptctl_cash_flow(), 2, acctseqs, print);
			if (cashflow_monthly.Checked)
				runreport(new rptctl_cash_flow(), 1, acctseqs, print);
			if (payrollreg.Checked)
			{
				// Payroll reports are blocked at the LITE application level, as on their menu item.
				if (license.get_app_level() == "LITE")
				{
					// The other checked reports have already run by this point; only payroll is
					// skipped.
					MessageBox.Show("Payroll Functions are not available in the LITE version", "NOTICE");
				}
				else
				{
					// The payroll grid lists the employees' accounts, not these: all are checked.
					runreport(new rptctl_payroll(), -1, null, print);
				}
			}
		}

		/// <summary>
		/// Shows the report's dialog unseen (its Load fills its grid and lists), gives it this
		/// dialog's dates, report type and checked accounts (null checks every row), and clicks its
		/// Generate Report button, which builds the report and shows it in a viewer.
		/// </summary>
		private void runreport(Form rptfrm, int rpttype, List<string> acctseqs, bool print)
		{
			// Opacity 0 keeps the dialog invisible while Show raises its Load. Show(this) makes
			// this form the owner, so the dialog closes with it.
			rptfrm.Opacity=0;
			rptfrm.Show(this);

			// -1 leaves the dialog's report type as its Load set it. Controls.Find returns an
			// empty array when no control has the name, so [0] then throws
			// IndexOutOfRangeException.
			if (rpttype>=0)
			{
				((Janus.Windows.EditControls.UIComboBox)rptfrm.Controls.Find("rpttypelist", true)[0]).SelectedIndex=rpttype;
			}
			((Janus.Windows.CalendarCombo.CalendarCombo)rptfrm.Controls.Find("startdate", true)[0]).Value=startdate.Value;
			((Janus.Windows.CalendarCombo.CalendarCombo)rptfrm.Controls.Find("enddate", true)[0]).Value=enddate.Value;
			((Janus.Windows.CalendarCombo.CalendarCombo)rptfrm.Controls.Find("rptdate", true)[0]).Value=rptdate.Value;

			// Only rows in the list are set to checked; other rows stay as the dialog's Load left
			// them. With null, every row is checked.
			foreach (GridEXRow row in ((GridEX)rptfrm.Controls.Find("acctgrid", true)[0]).GetRows())
			{
				if (acctseqs==null || acctseqs.Contains(row.Cells["SEQUENCE"].Value.ToString()))
				{
					// Same BeginEdit, set, EndEdit pattern that this dialog's own All buttons use
					// to change a row's check.
					row.BeginEdit();
					row.IsChecked=true;
					row.EndEdit();
				}
			}

			// The viewer is modal: the idle handler prints it once it shows.
			if (print)
			{
				// The handler must be attached before PerformClick, because PerformClick only
				// returns after the modal viewer it opens has closed.
				Application.Idle += printviewer;
			}
			((Janus.Windows.EditControls.UIButton)rptfrm.Controls.Find("printbtn", true)[0]).PerformClick();
			// Detaches the handler whether or not printviewer ran. Removing a handler that is no
			// longer attached does nothing.
			Application.Idle -= printviewer;

			// Closes the hidden dialog only after its viewer has closed, which ends this report
			// before the next one starts.
			rptfrm.Close();
		}

		/// <summary>
		/// Prints the report of the viewer that a report dialog shows, on the printer that Printer
		/// Setup saved (as the chart of accounts report takes it), and closes the viewer.
		/// </summary>
		private void printviewer(object sender, System.EventArgs e)
		{
			// Idle can fire many times before the viewer is open. Until a viewer is found, each
			// call scans the open forms and returns without doing anything.
			foreach (Form frm in Application.OpenForms)
			{
				dbAutoTrack.DataReports.ReportDocument doc=null;

				// Two viewer types are recognized. Whichever matches supplies the document; any
				// other form leaves doc null.
				if (frm is rpt_viewer)
				{
					doc=((rpt_viewer)frm).printViewer1.Document;
				}
				if (frm is global::PrintViewerRibbonStyle)
				{
					doc=((global::PrintViewerRibbonStyle)frm).PrintViewer.Document;
				}
				if (doc!=null)
				{
					// Detached before printing, so no later Idle event prints the same document
					// again.
					Application.Idle -= printviewer;

					// An empty DEFPTR value leaves the document's own printer setting as it is.
					string prnName = new dbutil().getsysdatavalue("DEFPTR");
					if (prnName.Length > 0)
					{
						doc.PrinterSettings.PrinterName = prnName;
					}
					doc.Print();
					// Closing the viewer ends its ShowDialog, which lets PerformClick in runreport
					// return. The return stops after the first viewer found.
					frm.Close();
					return;
				}
			}
		}

		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				// Single accounts are checked and group rows unchecked, as in the other dialogs.
				row.BeginEdit();
				// Checked when GROUP_SEQ is non-blank and differs from SEQUENCE, ignoring case.
				// Blank GROUP_SEQ gives unchecked; GROUP_SEQ "A1" with SEQUENCE "a1" gives
				// unchecked; GROUP_SEQ "A1" with SEQUENCE "B7" gives checked. Only the blank test
				// trims spaces.
				row.IsChecked=row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length>0 &&
					row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()!=row.Cells["SEQUENCE"].Value.ToString().ToUpper();
				row.EndEdit();
			}
		}

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			// Clears every row; the report check boxes are left as they are.
			acctgrid.UnCheckAllRecords();
		}

		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				// Checks the rows with an empty GROUP_SEQ, the groups.
				row.BeginEdit();
				// Trim makes a GROUP_SEQ of only spaces count as a group. A row whose GROUP_SEQ
				// equals its SEQUENCE is checked by neither this button nor All.
				row.IsChecked=row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length==0;
				row.EndEdit();
			}
		}

		/// <summary>
		/// File, Printer Setup of the main window that opened this dialog: the printer it saves is
		/// the one Print prints on.
		/// </summary>
		private void ptrsetupbtn_Click(object sender, System.EventArgs e)
		{
			((ToolStripMenuItem)this.Owner.MainMenuStrip.Items["fileToolStripMenuItem"]).DropDownItems["printerSetupToolStripMenuItem"].PerformClick();
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			// Closing does not affect reports already run; each of their dialogs was closed in
			// runreport.
			Close();
		}
	}
}
