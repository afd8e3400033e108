#pragma warning disable 1591

namespace selmero.Reports
{
    partial class rptctl_balance_sheet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.rpttypelist = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.typebox = new Janus.Windows.EditControls.UIGroupBox();
            this.typemachinery = new Janus.Windows.EditControls.UIRadioButton();
            this.typecurrent = new Janus.Windows.EditControls.UIRadioButton();
            this.typebegofyear = new Janus.Windows.EditControls.UIRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
            this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
            this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            this.queryinfo = new Janus.Windows.GridEX.GridEX();
            this.showzero = new Janus.Windows.EditControls.UICheckBox();
            this.showequitycb = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).BeginInit();
            this.typebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
            this.formatbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(178, 170);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 138;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.Visible = false;
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(342, 170);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 137;
            this.closebtn.Text = "&Close";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(218, 149);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(92, 25);
            this.printbtn.TabIndex = 136;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(275, 171);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 135;
            this.previewbtn.Text = "P&review";
            this.previewbtn.Visible = false;
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(89, 83);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 129;
            this.rptdate.Value = new System.DateTime(2012, 8, 13, 0, 0, 0, 0);
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(89, 57);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 128;
            this.enddate.Value = new System.DateTime(2012, 8, 13, 0, 0, 0, 0);
            // 
            // rpttypelist
            // 
            this.rpttypelist.Location = new System.Drawing.Point(20, 184);
            this.rpttypelist.Name = "rpttypelist";
            this.rpttypelist.Size = new System.Drawing.Size(157, 20);
            this.rpttypelist.TabIndex = 134;
            this.rpttypelist.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 133;
            this.label6.Text = "Report Type:";
            this.label6.Visible = false;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(89, 31);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 127;
            this.startdate.Value = new System.DateTime(2012, 8, 13, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "Report Period:";
            // 
            // typebox
            // 
            this.typebox.Controls.Add(this.typemachinery);
            this.typebox.Controls.Add(this.typecurrent);
            this.typebox.Controls.Add(this.typebegofyear);
            this.typebox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Flat;
            this.typebox.Location = new System.Drawing.Point(232, 2);
            this.typebox.Name = "typebox";
            this.typebox.Size = new System.Drawing.Size(122, 68);
            this.typebox.TabIndex = 142;
            // 
            // typemachinery
            // 
            this.typemachinery.Location = new System.Drawing.Point(6, 42);
            this.typemachinery.Name = "typemachinery";
            this.typemachinery.Size = new System.Drawing.Size(93, 22);
            this.typemachinery.TabIndex = 31;
            this.typemachinery.Text = "Machinery";
            // 
            // typecurrent
            // 
            this.typecurrent.Location = new System.Drawing.Point(6, 22);
            this.typecurrent.Name = "typecurrent";
            this.typecurrent.Size = new System.Drawing.Size(93, 22);
            this.typecurrent.TabIndex = 30;
            this.typecurrent.Text = "Current";
            // 
            // typebegofyear
            // 
            this.typebegofyear.Location = new System.Drawing.Point(6, 2);
            this.typebegofyear.Name = "typebegofyear";
            this.typebegofyear.Size = new System.Drawing.Size(113, 22);
            this.typebegofyear.TabIndex = 29;
            this.typebegofyear.Text = "Beginning of Year";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(197, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 141;
            this.label7.Text = "Type:";
            // 
            // formatbox
            // 
            this.formatbox.Controls.Add(this.formatsummary);
            this.formatbox.Controls.Add(this.formatdetail);
            this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Flat;
            this.formatbox.Location = new System.Drawing.Point(232, 83);
            this.formatbox.Name = "formatbox";
            this.formatbox.Size = new System.Drawing.Size(103, 55);
            this.formatbox.TabIndex = 140;
            // 
            // formatsummary
            // 
            this.formatsummary.Location = new System.Drawing.Point(7, 26);
            this.formatsummary.Name = "formatsummary";
            this.formatsummary.Size = new System.Drawing.Size(93, 17);
            this.formatsummary.TabIndex = 30;
            this.formatsummary.Text = "Summary";
            // 
            // formatdetail
            // 
            this.formatdetail.Checked = true;
            this.formatdetail.Location = new System.Drawing.Point(6, 6);
            this.formatdetail.Name = "formatdetail";
            this.formatdetail.Size = new System.Drawing.Size(93, 13);
            this.formatdetail.TabIndex = 29;
            this.formatdetail.TabStop = true;
            this.formatdetail.Text = "Detail";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(189, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 139;
            this.label10.Text = "Format:";
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(20, 115);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 176;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // queryinfo
            // 
            this.queryinfo.CardWidth = 180;
            this.queryinfo.Location = new System.Drawing.Point(336, 42);
            this.queryinfo.Name = "queryinfo";
            this.queryinfo.Size = new System.Drawing.Size(206, 122);
            this.queryinfo.TabIndex = 177;
            this.queryinfo.Visible = false;
            // 
            // showzero
            // 
            this.showzero.Location = new System.Drawing.Point(20, 158);
            this.showzero.Name = "showzero";
            this.showzero.Size = new System.Drawing.Size(131, 23);
            this.showzero.TabIndex = 178;
            this.showzero.Text = "Show $0.00  Balances";
            this.showzero.Visible = false;
            // 
            // showequitycb
            // 
            this.showequitycb.Location = new System.Drawing.Point(20, 135);
            this.showequitycb.Name = "showequitycb";
            this.showequitycb.Size = new System.Drawing.Size(161, 23);
            this.showequitycb.TabIndex = 179;
            this.showequitycb.Text = "Show Equity Accounts";
            // 
            // rptctl_balance_sheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 179);
            this.Controls.Add(this.showequitycb);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.showzero);
            this.Controls.Add(this.queryinfo);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.typebox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.formatbox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.rpttypelist);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_balance_sheet";
            this.Text = "Balance Sheet Report...";
            this.Load += new System.EventHandler(this.rptctl_balance_sheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).EndInit();
            this.typebox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
            this.formatbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queryinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIButton ptrsetupbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton printbtn;
        private Janus.Windows.EditControls.UIButton previewbtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private Janus.Windows.EditControls.UIComboBox rpttypelist;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox typebox;
        private Janus.Windows.EditControls.UIRadioButton typecurrent;
        private Janus.Windows.EditControls.UIRadioButton typebegofyear;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox formatbox;
        private Janus.Windows.EditControls.UIRadioButton formatsummary;
        private Janus.Windows.EditControls.UIRadioButton formatdetail;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UICheckBox alternatecolors;
        private Janus.Windows.GridEX.GridEX queryinfo;
        private Janus.Windows.EditControls.UICheckBox showzero;
        private Janus.Windows.EditControls.UICheckBox showequitycb;
        private Janus.Windows.EditControls.UIRadioButton typemachinery;
    }
}
#pragma warning restore 1591
