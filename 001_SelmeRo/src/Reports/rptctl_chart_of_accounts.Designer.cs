namespace selmero.Reports {
    using System;
    
    
    public class rptctl_chart_of_accounts : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        
        private Janus.Windows.EditControls.UICheckBox inclFINPACK;
        
        private Janus.Windows.EditControls.UIButton ptrsetupbtn;
        
        private Janus.Windows.EditControls.UIButton closebtn;
        
        private Janus.Windows.EditControls.UIButton printbtn;
        
        private Janus.Windows.EditControls.UIButton previewbtn;
        
        private System.Windows.Forms.Label label4;
        
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        
        private Janus.Windows.EditControls.UIComboBox rpttypelist;

		private System.Windows.Forms.Label label6;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
        
        public rptctl_chart_of_accounts()
            : 
                base() {
            this.InitializeComponent();
        }

        private void rptctl_chart_of_accounts_Load(object sender, System.EventArgs e) {
            this.fillreporttypelist();
            this.inclFINPACK.Checked = true;
        }
        
        private void fillreporttypelist() {
            ((System.Collections.CollectionBase)(this.rpttypelist.Items)).Clear();
            this.rpttypelist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            rpttypelist.Items.Add("Asset Accounts", 3);
            rpttypelist.Items.Add("Liability Accounts", 4);
            rpttypelist.Items.Add("Equity Accounts", 5);
            rpttypelist.Items.Add("Income Accounts", 6);
            rpttypelist.Items.Add("Expense Accounts", 7);
            rpttypelist.Items.Add("All Accounts", 9);

            this.rpttypelist.SelectedIndex = 0;
        }

        private void printbtn_Click(System.Object sender, System.EventArgs e) {
            dbutil ut = new dbutil();
            string connstr;
            dbAutoTrack.DataReports.dbATReport arrep;
            dbAutoTrack.DataReports.ExternalDataSource extsource;
            string ourcmd;

            switch (rpttypelist.SelectedValue.ToString()) {
                case "3": // Asset Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    arrep = new rpt_coa_assets(mainfrm.currentledgerdba, "Chart of Accounts", "Assets", connstr, "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type] from assets,accttypes where id=acct_type and parentid=1 order by acct", alternatecolors.Checked);
                    extsource = new dbAutoTrack.DataReports.ExternalDataSource();
                                        extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);
					arrep.DataSource = extsource;
					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
					string prnName = ut.getsysdatavalue("DEFPTR");
					if (prnName.Length > 0) {
						arrep.Document.PrinterSettings.PrinterName = prnName;
					}
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw.PrintViewer.Document = arrep.Document;
					vw.MinimizeBox = false;
					vw.MaximizeBox = false;
					vw.PrintViewer.Focus();
					vw.ShowDialog();
					break;
                case "4": // Liability Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    arrep = new rpt_coa_assets(mainfrm.currentledgerdba, "Chart of Accounts", "Liabilities", connstr, "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type] from liabilty,accttypes where id=acct_type and parentid=2 order by acct", alternatecolors.Checked);
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
					extsource = new dbAutoTrack.DataReports.ExternalDataSource();
										extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);
					arrep.DataSource = extsource;

					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw2 = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw2.PrintViewer.Document = arrep.Document;
					vw2.MinimizeBox = false;
					vw2.MaximizeBox = false;
					vw2.ShowDialog();
					break;
                case "5": // Equity Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    arrep = new rpt_coa_assets(mainfrm.currentledgerdba, "Chart of Accounts", "Equity", connstr, "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type] from equity,accttypes where id=acct_type and parentid=3 order by acct", alternatecolors.Checked);
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
					extsource = new dbAutoTrack.DataReports.ExternalDataSource();
										extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);
					arrep.DataSource = extsource;
					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw3 = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw3.PrintViewer.Document = arrep.Document;
					vw3.MinimizeBox = false;
					vw3.MaximizeBox = false;
					vw3.ShowDialog();
					break;
                case "6": // Income Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    var incomeFields = "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type] ";
                    if (this.inclFINPACK.Checked)
                    {
                        incomeFields += ",finline & ' ' & fincode AS FIN ";
                    }
                    incomeFields += "from acount,accttypes where id=acct_type and parentid=4 and acct<'5000' order by acct";
                    
                    arrep = new rpt_coa_expense(rptdate.Text, mainfrm.currentledgerdba, "Chart of Accounts", "Income", connstr, incomeFields, alternatecolors.Checked);
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
					extsource = new dbAutoTrack.DataReports.ExternalDataSource();
					extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);

                    if (this.inclFINPACK.Checked)
                    	extsource.AddDataFieldSchema("FIN", System.TypeCode.String);

					arrep.DataSource = extsource;
					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw4 = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw4.PrintViewer.Document = arrep.Document;
					vw4.MinimizeBox = false;
					vw4.MaximizeBox = false;
					vw4.ShowDialog();
                    break;
                case "7": // Expense Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    var expenseFields = "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type] ";
                    if (this.inclFINPACK.Checked)
                    {
                        expenseFields += ",finline & ' ' & fincode AS FIN ";
                    }
                    expenseFields += "from acount,accttypes where id=acct_type and parentid=5 and acct>='5000' order by acct";
                    
                    arrep = new rpt_coa_expense(rptdate.Text, mainfrm.currentledgerdba, "Chart of Accounts", "Expenses", connstr, expenseFields, alternatecolors.Checked);
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
					extsource = new dbAutoTrack.DataReports.ExternalDataSource();
					extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);

                    if (this.inclFINPACK.Checked)
                    	extsource.AddDataFieldSchema("FIN", System.TypeCode.String);

					arrep.DataSource = extsource;
					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw6 = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw6.PrintViewer.Document = arrep.Document;
					vw6.MinimizeBox = false;
					vw6.MaximizeBox = false;
					vw6.ShowDialog();
                    break;
                case "9": // All Accounts
                    connstr = ut.getconnectionstring(mainfrm.currentledger, true);
                    ourcmd = "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type],'Assets' as acctclass ";
                    if (this.inclFINPACK.Checked)
                    {
                        ourcmd += ",'' AS FIN ";
                    }
                    ourcmd += "from assets,accttypes where id=acct_type and parentid=1 ";
                    ourcmd += " UNION ";
                    ourcmd += "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type],'Liability' as acctclass ";
                    if (this.inclFINPACK.Checked)
                    {
                        ourcmd += ",'' AS FIN ";
                    }
                    ourcmd += "from liabilty,accttypes where id=acct_type and parentid=2 ";
                    ourcmd += " UNION ";
                    ourcmd += "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type],'Equity' as acctclass ";
                    if (this.inclFINPACK.Checked)
                    {
                        ourcmd += ",'' AS FIN ";
                    }
                    ourcmd += "from equity,accttypes where id=acct_type and parentid=3 ";
                    ourcmd += " UNION ";
                    ourcmd += "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type],'Income' as acctclass ";
                    if (this.inclFINPACK.Checked)
                    {
                        ourcmd += ",finline & ' ' & fincode AS FIN ";
                    }
                    ourcmd += "from acount,accttypes where id=acct_type and parentid=4 and acct<'5000' ";
                    ourcmd += " UNION ";
                    ourcmd += "select ACCT,GROUP,ACCT & ' ' & SUB_ACCT AS SUB_ACCT,[type],'Expense' as acctclass ";
                    if (this.inclFINPACK.Checked)
                    {
                        ourcmd += ",finline & ' ' & fincode AS FIN ";
                    }
                    ourcmd += "from acount,accttypes where id=acct_type and parentid=5 and acct>='5000' order by acct";
                    
                    if (this.inclFINPACK.Checked)
                    {
                        arrep = new rpt_coa_expense(rptdate.Text, mainfrm.currentledgerdba, "Chart of Accounts", "All Accounts", connstr, ourcmd, alternatecolors.Checked);
                    }
                    else
                    {
                        arrep = new rpt_coa_assets(mainfrm.currentledgerdba, "Chart of Accounts", "All Accounts", connstr, ourcmd, alternatecolors.Checked);
                    }
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
					extsource = new dbAutoTrack.DataReports.ExternalDataSource();
					extsource.AddDataFieldSchema("ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("GROUP", System.TypeCode.String);
					extsource.AddDataFieldSchema("SUB_ACCT", System.TypeCode.String);
					extsource.AddDataFieldSchema("TYPE", System.TypeCode.String);
					extsource.AddDataFieldSchema("ACCTCLASS", System.TypeCode.String);

                    if (this.inclFINPACK.Checked)
                    	extsource.AddDataFieldSchema("FIN", System.TypeCode.String);

					arrep.DataSource = extsource;
					arrep.PageSetting.Margins.Left = (float)(0.75);
					arrep.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    arrep.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    arrep.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    arrep.Generate();
					dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle vw8 = new dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle();
					vw8.PrintViewer.Document = arrep.Document;
					vw8.MinimizeBox = false;
					vw8.MaximizeBox = false;
					vw8.ShowDialog();
                    break;
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.inclFINPACK = new Janus.Windows.EditControls.UICheckBox();
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.rpttypelist = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			this.SuspendLayout();
			// 
			// inclFINPACK
			// 
			this.inclFINPACK.Location = new System.Drawing.Point(22, 95);
			this.inclFINPACK.Name = "inclFINPACK";
			this.inclFINPACK.Size = new System.Drawing.Size(161, 23);
			this.inclFINPACK.TabIndex = 122;
			this.inclFINPACK.Text = "Include FINPACK Codes";
			// 
			// ptrsetupbtn
			// 
			this.ptrsetupbtn.Location = new System.Drawing.Point(12, 182);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 121;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(110, 181);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 120;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(76, 151);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(107, 25);
			this.printbtn.TabIndex = 119;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// previewbtn
			// 
			this.previewbtn.Location = new System.Drawing.Point(181, 181);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 118;
			this.previewbtn.Text = "P&review";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(21, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 115;
			this.label4.Text = "Report Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(24, 23);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 114;
			// 
			// rpttypelist
			// 
			this.rpttypelist.Location = new System.Drawing.Point(22, 66);
			this.rpttypelist.Name = "rpttypelist";
			this.rpttypelist.Size = new System.Drawing.Size(153, 20);
			this.rpttypelist.TabIndex = 117;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(20, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 116;
			this.label6.Text = "Report Type:";
            // 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(22, 112);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 123;
			this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // rptctl_chart_of_accounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(203, 191);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.inclFINPACK);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.rpttypelist);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_chart_of_accounts";
            this.Text = "Chart of Accounts Report...";
            this.Load += new System.EventHandler(this.rptctl_chart_of_accounts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
