/*
 * Collects a report period, a report date and a row-colour option, then builds and shows a net
 * worth report for the current ledger. On load, the period fields are filled from the ledger dates
 * held on mainfrm. Generating the report clears temp tables and rebuilds BALANCE for the period.
 * It then totals asset and liability balances in one query and hands the result to the report and
 * a modal viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
namespace selmero.Reports
{
	public class rptctl_net_worth : System.Windows.Forms.Form
	{
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
    private Janus.Windows.EditControls.UICheckBox alternatecolors;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public rptctl_net_worth()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Dates are copied as text, and those same Text values are later passed to both the
		/// balance refresh and the report.
		/// </summary>
		private void rptctl_net_worth_Load(object sender, System.EventArgs e)
		{
			startdate.Text=mainfrm.currentledgerbegdate ;
			enddate.Text =mainfrm.currentledgerenddate ;
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{
			
			dbutil dbUtil = new dbutil();
			dbAutoTrack.DataReports.ExternalDataSource dsrc;
			dbAutoTrack.DataReports.dbATReport rpt;
			string strCon;
			
      string myquery="";

      Cursor=AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

      // BALANCE is rebuilt for the selected dates before the query runs, because the query's sums
      // come from that table.
      dbUtil.droptmptables();
      dbUtil.refreshbalancetable(startdate.Text,enddate.Text,null,null);

			strCon=dbUtil.getconnectionstring(mainfrm.currentledger,true);
			
			// Yields two rows, each summing balance over sequences from the asset or liability
			// table with a non-null group_seq. ORDER BY ACCTTABLE puts 'Assets' before
			// 'Liabilities'.
			myquery="select sum(balance) AS TRNAMTSUM, 'Assets' AS ACCTTABLE from BALANCE where [sequence] in (select [sequence] from ASSETS where group_seq is not null)  UNION select sum(balance) AS TRNAMTSUM, 'Liabilities' AS ACCTTABLE from BALANCE where [sequence] in (select [sequence] from LIABILTY where group_seq is not null) ORDER BY ACCTTABLE";

      rpt = new rpt_net_worth(rptdate.Text,startdate.Text,enddate.Text,mainfrm.currentledgerdba,"Net Worth",strCon,myquery ,alternatecolors.Checked );
			// These field names and types must match the query's TRNAMTSUM and ACCTTABLE aliases.
			dsrc=new dbAutoTrack.DataReports.ExternalDataSource();
			dsrc.AddDataFieldSchema("TRNAMTSUM",System.TypeCode.Double);
			dsrc.AddDataFieldSchema("ACCTTABLE",System.TypeCode.String);

			rpt.DataSource=dsrc;
			rpt.PageSetting.Margins.Left =0.63F;

			rpt.PageSetting.PaperKind =System.Drawing.Printing.PaperKind.Letter;
			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash= "YOUR-LICENSE-HASH";
			rpt.Generate();
			this.Cursor=Cursors.Default;
			// ShowDialog blocks, so the temp table drop below runs only after the viewer closes.
			new rpt_viewer(){printViewer1={Document= rpt.Document},MinimizeBox=false,MaximizeBox=false}.ShowDialog();

			dbUtil.droptmptables();

		}
    #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
      this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
      this.closebtn = new Janus.Windows.EditControls.UIButton();
      this.printbtn = new Janus.Windows.EditControls.UIButton();
      this.previewbtn = new Janus.Windows.EditControls.UIButton();
      this.label4 = new System.Windows.Forms.Label();
      this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
      this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
      this.label1 = new System.Windows.Forms.Label();
      this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
      this.SuspendLayout();
      // 
      // ptrsetupbtn
      // 
      this.ptrsetupbtn.Location = new System.Drawing.Point(-2, 183);
      this.ptrsetupbtn.Name = "ptrsetupbtn";
      this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
      this.ptrsetupbtn.TabIndex = 127;
      this.ptrsetupbtn.Text = "Printer &Setup";
      this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      this.ptrsetupbtn.Visible = false;
      // 
      // closebtn
      // 
      this.closebtn.Location = new System.Drawing.Point(164, 183);
      this.closebtn.Name = "closebtn";
      this.closebtn.Size = new System.Drawing.Size(65, 25);
      this.closebtn.TabIndex = 126;
      this.closebtn.Text = "&Close";
      this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      this.closebtn.Visible = false;

      this.printbtn.Location = new System.Drawing.Point(54, 152);
      this.printbtn.Name = "printbtn";
      this.printbtn.Size = new System.Drawing.Size(91, 25);
      this.printbtn.TabIndex = 125;
      this.printbtn.Text = "&Generate Report";
      this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
      // 
      // previewbtn
      // 
      this.previewbtn.Location = new System.Drawing.Point(95, 183);
      this.previewbtn.Name = "previewbtn";
      this.previewbtn.Size = new System.Drawing.Size(65, 25);
      this.previewbtn.TabIndex = 124;
      this.previewbtn.Text = "P&review";
      this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      this.previewbtn.Visible = false;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(29, 87);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(68, 13);
      this.label4.TabIndex = 123;
      this.label4.Text = "Report Date:";
      // 
      // rptdate
      // 
      this.rptdate.DropDownCalendar.Name = "";
      this.rptdate.Location = new System.Drawing.Point(101, 83);
      this.rptdate.Name = "rptdate";
      this.rptdate.Size = new System.Drawing.Size(89, 20);
      this.rptdate.TabIndex = 122;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(42, 61);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(55, 13);
      this.label3.TabIndex = 132;
      this.label3.Text = "End Date:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(39, 35);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(58, 13);
      this.label2.TabIndex = 131;
      this.label2.Text = "Start Date:";
      // 
      // enddate
      // 
      this.enddate.DropDownCalendar.Name = "";
      this.enddate.Location = new System.Drawing.Point(101, 57);
      this.enddate.Name = "enddate";
      this.enddate.Size = new System.Drawing.Size(89, 20);
      this.enddate.TabIndex = 130;
      // 
      // startdate
      // 
      this.startdate.DropDownCalendar.Name = "";
      this.startdate.Location = new System.Drawing.Point(101, 31);
      this.startdate.Name = "startdate";
      this.startdate.Size = new System.Drawing.Size(89, 20);
      this.startdate.TabIndex = 129;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(24, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(75, 13);
      this.label1.TabIndex = 128;
      this.label1.Text = "Report Period:";
      // 
      // alternatecolors
      // 
      this.alternatecolors.Location = new System.Drawing.Point(32, 123);
      this.alternatecolors.Name = "alternatecolors";
      this.alternatecolors.Size = new System.Drawing.Size(161, 23);
      this.alternatecolors.TabIndex = 177;
      this.alternatecolors.Text = "Alternate Row Colors";
      // 
      // rptctl_net_worth
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(207, 189);
      this.Controls.Add(this.alternatecolors);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.enddate);
      this.Controls.Add(this.startdate);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ptrsetupbtn);
      this.Controls.Add(this.closebtn);
      this.Controls.Add(this.printbtn);
      this.Controls.Add(this.previewbtn);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.rptdate);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "rptctl_net_worth";
      this.Text = "Net Worth Report...";
      this.Load += new System.EventHandler(this.rptctl_net_worth_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion
		#endregion
	}
}
