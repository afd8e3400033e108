/*
 * Collects a report period, a report date and a cow-day count, and on Generate Report builds a
 * milk sales report from the current ledger and shows it in a modal preview. Load seeds the period
 * from the current ledger's start and end dates. The click handler turns the period and the
 * cow-day count into the text of a SQL query, with its date literals between # marks. It hands
 * that query, a connection string and the count to rpt_milk_sales, declares the type of every
 * column the query returns, sets up the page, generates the report and shows it in rpt_viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace selmero.Reports
{
	/// <summary>
	/// Dialog holding the inputs of the milk sales report; nothing is read from it until Generate
	/// Report is clicked.
	/// </summary>
	public class rptctl_milksales : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Its Text, with the current time appended, becomes the first argument of the report; it
		/// is not used in the query.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Integer box, defaulting to 1. It is both the divisor of every pr_… column in the query
		/// and the last argument of the report.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox cowdays;
		private Janus.Windows.EditControls.UIButton printbtn;
		private System.ComponentModel.IContainer components;
		
		public rptctl_milksales ()
		{
			
			//Required for Windows Form Designer support
			InitializeComponent ();
			
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{
			// report settings
			dbutil util = new dbutil();
			// Connection string for the ledger that is current in the main window, so the report
			// reads that ledger's tables.
			string connectionstring = util.getconnectionstring(mainfrm.currentledger, true);
			string sqlstatement = "";
			// Convert.ToInt16 rounds the box's value to a whole number and throws
			// OverflowException beyond the Int16 range. The result is pasted into the query as
			// text, so it must be plain digits.
			string days = Convert.ToInt16(cowdays.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
			// With the invariant culture, the "/" in the format stays a slash rather than the
			// user's date separator. The literal is therefore always month first, with two-digit
			// month and day and a four-digit year, whatever the regional settings.
			string fromdate = startdate.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			string todate = enddate.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			
			// Joins milktran to trandetl on td_seq and trandetl to tranmstr on tm_seq, keeps only
			// rows with a non-null amount above 0, and takes dates inclusively at both ends of the
			// period, sorted by date. The day count enters as text in two ways. It appears as a
			// constant column, cowdays, and as the divisor of each pr_… column, kept beside the
			// undivided value. For example, days "30" yields "pr_protein/30 as pr_proteindiv".
			// FORMAT makes trndate a string, which is why its schema entry below is String.
			sqlstatement = "select vendor,FORMAT(milktran.date,'MM/DD/YYYY') as trndate,unitprice,milktran.amount as gross,advance,net,protein, butterfat,solids,scc,other,bacteria,milk_lbs,volm_prem,pick_prem," + days + " as cowdays, prod_pd, pr_protein/" + days + " as pr_proteindiv,pr_butter/" + days + " as pr_butterdiv,pr_solids/" + days + " as pr_solidsdiv,pr_scc/" + days + " as pr_sccdiv,pr_other/" + days + " as pr_otherdiv,pr_bact/" + days + " as pr_bactdiv, pr_milk_lb/" + days + " as pr_milk_lbdiv,pr_vp/" + days + " as pr_vpdiv,pr_pp/" + days + " as pr_ppdiv,pr_ppd/" + days + " as pr_ppddiv, pr_protein,pr_butter,pr_solids,pr_scc,pr_other,pr_bact,pr_milk_lb,pr_vp,pr_pp,pr_ppd, milktran.memo as trnmemo,ticket from milktran,tranmstr,trandetl where milktran.td_seq=trandetl.sequence and trandetl.tm_seq=tranmstr.sequence and milktran.amount is not null and milktran.amount>0 and (milktran.[DATE] BETWEEN #" + fromdate + "# AND #" + todate + "#) order by milktran.date";

			// Arguments in order: the report date text plus the long time pattern of the current
			// culture, the ledger's dba name, the title "Milk Sales", the connection string, the
			// query, false, and the cow-day count as a short.
			dbAutoTrack.DataReports.dbATReport rpt = new rpt_milk_sales(rptdate.Text + " " + DateTime.Now.ToString("T"), mainfrm.currentledgerdba, "Milk Sales", connectionstring, sqlstatement,false,Convert.ToInt16(cowdays.Value));

			// Has one entry for each column the query selects, under the same alias, listed in a
			// different order from the SELECT. A column added to or renamed in the query needs a
			// matching entry here.
			dbAutoTrack.DataReports.ExternalDataSource exdatasource = new dbAutoTrack.DataReports.ExternalDataSource();
			exdatasource.AddDataFieldSchema("vendor", System.TypeCode.String);
			exdatasource.AddDataFieldSchema("trndate", System.TypeCode.String);
			exdatasource.AddDataFieldSchema("unitprice", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("gross", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("advance", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("net", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("protein", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("butterfat", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("solids", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("scc", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("other", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("bacteria", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("milk_lbs", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("volm_prem", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pick_prem", System.TypeCode.Double);
			// Int16, matching the cow-day number that the query selects as a constant.
			exdatasource.AddDataFieldSchema("cowdays", System.TypeCode.Int16);
			exdatasource.AddDataFieldSchema("prod_pd", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_protein", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_butter", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_solids", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_scc", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_other", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_bact", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_milk_lb", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_vp", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_pp", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_ppd", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_proteindiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_butterdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_solidsdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_sccdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_otherdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_bactdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_milk_lbdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_vpdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_ppdiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("pr_ppddiv", System.TypeCode.Double);
			exdatasource.AddDataFieldSchema("trnmemo", System.TypeCode.String);
			exdatasource.AddDataFieldSchema("ticket", System.TypeCode.String);

			// The data source and the page settings below are set before Generate, which builds
			// the document from them.
			rpt.DataSource = exdatasource;

			// page setup
			rpt.PageSetting.Margins.Left = 0.5F;
			rpt.PageSetting.Margins.Top = 0.25F;
			rpt.PageSetting.Margins.Bottom = 0.15F;
			// Landscape on letter paper; margins other than the right one are set explicitly.
			rpt.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
			rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

			// Builds the report pages; the viewer below only displays the document this produces.
			rpt.Generate();


			// print preview
			rpt_viewer print_view = new rpt_viewer();
			// ShowDialog blocks until the viewer is closed, so the click handler returns only
			// after the preview ends.
			print_view.printViewer1.Document = rpt.Document;
			print_view.MinimizeBox = false;
			print_view.MaximizeBox = false;
			print_view.ShowDialog();
			
		}

		/// <summary>
		/// Runs once, when the form first shows. The report date and the cow-day count keep their
		/// designer defaults.
		/// </summary>
		private void rptctl_milksales_Load(object sender, System.EventArgs e)
		{
			// report date defaults
			startdate.Text=mainfrm.currentledgerbegdate;
			// The period comes from the ledger's stored start and end date strings, which the date
			// combos parse as text.
			enddate.Text=mainfrm.currentledgerenddate;
		
		}
		
		#region " Windows Form Designer generated code "
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose (bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from the
			// finalizer path.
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
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cowdays = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			// Layout is suspended while the controls are configured and resumed at the end, so the
			// form lays out once.
			this.SuspendLayout();
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 104;
			this.label3.Text = "End Date:";
			// label4
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 105;
			this.label4.Text = "Report Date:";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(27, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 103;
			this.label2.Text = "Start Date:";
			// rptdate
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(89, 83);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 102;
			// enddate
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(89, 57);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 101;
			// startdate
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(89, 31);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 100;
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 99;
			this.label1.Text = "Report Period:";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(27, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 106;
			this.label5.Text = "Cow Days:";
			// cowdays
			this.cowdays.FormatString = "N0";
			this.cowdays.Location = new System.Drawing.Point(89, 121);
			this.cowdays.Name = "cowdays";
			this.cowdays.Size = new System.Drawing.Size(51, 20);
			this.cowdays.TabIndex = 107;
			// Starts at 1, so by default the pr_… columns are divided by 1 and appear unchanged in
			// their …div copies.
			this.cowdays.Text = "1";
			this.cowdays.Value = ((short)(1));
			// Integer value type with N0 display, so the box holds whole numbers only.
			this.cowdays.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// printbtn
			this.printbtn.Location = new System.Drawing.Point(50, 166);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(117, 25);
			this.printbtn.TabIndex = 108;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// The only path to the report: clicking this button runs printbtn_Click.
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// rptctl_milksales
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(219, 202);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.cowdays);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_milksales";
			this.Text = "Milk Sales Report";
			// Hooks Load so the period defaults are filled before the user sees the form.
			this.Load += new System.EventHandler(this.rptctl_milksales_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
		
	}
	
}
