using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.UI.CommandBars;
using System.Windows.Forms;
using System.Drawing;
  
  namespace selmero.Reports {
    partial class rptctl_tax {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
  
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
          components.Dispose();
        }
        base.Dispose(disposing);
      }
  
      #region Windows Form Designer generated code
  
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
            Janus.Windows.GridEX.GridEXLayout acctgrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptctl_tax));
            Janus.Windows.GridEX.GridEXLayout schedFinfo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout schedFdtl_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout schedFlines_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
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
            this.label6 = new System.Windows.Forms.Label();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.rpttypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.depositbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.semiweeklydeprb = new Janus.Windows.EditControls.UIRadioButton();
            this.monthlydeprb = new Janus.Windows.EditControls.UIRadioButton();
            this.quarterlist = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.taxyearlabel = new System.Windows.Forms.Label();
            this.schedFinfo = new Janus.Windows.GridEX.GridEX();
            this.numcopies = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.numcopieslbl = new System.Windows.Forms.Label();
            this.kindofpayerbox = new Janus.Windows.EditControls.UIGroupBox();
            this.payer943 = new Janus.Windows.EditControls.UIRadioButton();
            this.payer941 = new Janus.Windows.EditControls.UIRadioButton();
            this.form1096box = new Janus.Windows.EditControls.UIGroupBox();
            this.f1099intrb = new Janus.Windows.EditControls.UIRadioButton();
            this.f1099mscrb = new Janus.Windows.EditControls.UIRadioButton();
            this.schedFdtl = new Janus.Windows.GridEX.GridEX();
            this.schedFlines = new Janus.Windows.GridEX.GridEX();
            this.lefttearcb = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpttypelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositbox)).BeginInit();
            this.depositbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedFinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindofpayerbox)).BeginInit();
            this.kindofpayerbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.form1096box)).BeginInit();
            this.form1096box.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedFdtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedFlines)).BeginInit();
            this.SuspendLayout();
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(195, 31);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(356, 280);
            this.acctgrid.TabIndex = 129;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(506, 7);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 128;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allgroupsbtn
            // 
            this.allgroupsbtn.Location = new System.Drawing.Point(443, 7);
            this.allgroupsbtn.Name = "allgroupsbtn";
            this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
            this.allgroupsbtn.TabIndex = 127;
            this.allgroupsbtn.Text = "All Groups";
            this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(398, 7);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 126;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(7, 310);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 125;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.Visible = false;
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(104, 310);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 124;
            this.closebtn.Text = "&Close";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(46, 283);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(104, 25);
            this.printbtn.TabIndex = 123;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(175, 310);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 122;
            this.previewbtn.Text = "P&review";
            this.previewbtn.Visible = false;
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 119;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 117;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(89, 79);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 116;
            this.rptdate.Value = new System.DateTime(2011, 1, 9, 0, 0, 0, 0);
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(89, 53);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 115;
            this.enddate.Value = new System.DateTime(2011, 1, 9, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 120;
            this.label6.Text = "Report Type:";
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(89, 27);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 114;
            this.startdate.Value = new System.DateTime(2011, 1, 9, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 113;
            this.label1.Text = "Report Period:";
            // 
            // rpttypelist
            // 
            this.rpttypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            acctgrid_Layout_0.LayoutString = resources.GetString("rpttypelist_DesignTimeLayout.LayoutString");
            this.rpttypelist.DesignTimeLayout = acctgrid_Layout_0;
            this.rpttypelist.Location = new System.Drawing.Point(18, 127);
            this.rpttypelist.Name = "rpttypelist";
            this.rpttypelist.SelectedIndex = -1;
            this.rpttypelist.SelectedItem = null;
            this.rpttypelist.Size = new System.Drawing.Size(160, 20);
            this.rpttypelist.TabIndex = 130;
            this.rpttypelist.ValueChanged += new System.EventHandler(this.rpttypelist_ValueChanged);
            // 
            // depositbox
            // 
            this.depositbox.Controls.Add(this.label5);
            this.depositbox.Controls.Add(this.semiweeklydeprb);
            this.depositbox.Controls.Add(this.monthlydeprb);
            this.depositbox.Controls.Add(this.quarterlist);
            this.depositbox.Location = new System.Drawing.Point(15, 189);
            this.depositbox.Name = "depositbox";
            this.depositbox.Size = new System.Drawing.Size(163, 88);
            this.depositbox.TabIndex = 131;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 132;
            this.label5.Text = "Quarter:";
            // 
            // semiweeklydeprb
            // 
            this.semiweeklydeprb.Location = new System.Drawing.Point(9, 34);
            this.semiweeklydeprb.Name = "semiweeklydeprb";
            this.semiweeklydeprb.Size = new System.Drawing.Size(133, 19);
            this.semiweeklydeprb.TabIndex = 133;
            this.semiweeklydeprb.Text = "Semi-Weekly Depositor";
            // 
            // monthlydeprb
            // 
            this.monthlydeprb.Location = new System.Drawing.Point(9, 11);
            this.monthlydeprb.Name = "monthlydeprb";
            this.monthlydeprb.Size = new System.Drawing.Size(133, 19);
            this.monthlydeprb.TabIndex = 132;
            this.monthlydeprb.Text = "Monthly Depositor";
            // 
            // quarterlist
            // 
            this.quarterlist.Location = new System.Drawing.Point(63, 61);
            this.quarterlist.Name = "quarterlist";
            this.quarterlist.Size = new System.Drawing.Size(72, 20);
            this.quarterlist.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(190, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 132;
            this.label7.Text = "Tax Year:";
            this.label7.Visible = false;
            // 
            // taxyearlabel
            // 
            this.taxyearlabel.AutoSize = true;
            this.taxyearlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxyearlabel.Location = new System.Drawing.Point(272, 3);
            this.taxyearlabel.Name = "taxyearlabel";
            this.taxyearlabel.Size = new System.Drawing.Size(49, 20);
            this.taxyearlabel.TabIndex = 133;
            this.taxyearlabel.Text = "0000";
            this.taxyearlabel.Visible = false;
            // 
            // schedFinfo
            // 
            this.schedFinfo.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.schedFinfo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnterCurrentCell;
            this.schedFinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            schedFinfo_Layout_0.Key = "register_asset_1";
            schedFinfo_Layout_0.LayoutString = resources.GetString("schedFinfo_Layout_0.LayoutString");
            this.schedFinfo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            schedFinfo_Layout_0});
            this.schedFinfo.Location = new System.Drawing.Point(196, 317);
            this.schedFinfo.Name = "schedFinfo";
            this.schedFinfo.Size = new System.Drawing.Size(355, 132);
            this.schedFinfo.TabIndex = 134;
            this.schedFinfo.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNextControl;
            // 
            // numcopies
            // 
            this.numcopies.Location = new System.Drawing.Point(65, 153);
            this.numcopies.Name = "numcopies";
            this.numcopies.Size = new System.Drawing.Size(39, 20);
            this.numcopies.TabIndex = 135;
            this.numcopies.Value = 1;
            // 
            // numcopieslbl
            // 
            this.numcopieslbl.AutoSize = true;
            this.numcopieslbl.Location = new System.Drawing.Point(17, 156);
            this.numcopieslbl.Name = "numcopieslbl";
            this.numcopieslbl.Size = new System.Drawing.Size(42, 13);
            this.numcopieslbl.TabIndex = 136;
            this.numcopieslbl.Text = "Copies:";
            // 
            // kindofpayerbox
            // 
            this.kindofpayerbox.Controls.Add(this.payer943);
            this.kindofpayerbox.Controls.Add(this.payer941);
            this.kindofpayerbox.Location = new System.Drawing.Point(15, 178);
            this.kindofpayerbox.Name = "kindofpayerbox";
            this.kindofpayerbox.Size = new System.Drawing.Size(163, 62);
            this.kindofpayerbox.TabIndex = 137;
            this.kindofpayerbox.Text = "Kind of Payer";
            this.kindofpayerbox.Visible = false;
            // 
            // payer943
            // 
            this.payer943.Location = new System.Drawing.Point(15, 39);
            this.payer943.Name = "payer943";
            this.payer943.Size = new System.Drawing.Size(127, 17);
            this.payer943.TabIndex = 139;
            this.payer943.Text = "943";
            // 
            // payer941
            // 
            this.payer941.Checked = true;
            this.payer941.Location = new System.Drawing.Point(15, 19);
            this.payer941.Name = "payer941";
            this.payer941.Size = new System.Drawing.Size(127, 17);
            this.payer941.TabIndex = 138;
            this.payer941.TabStop = true;
            this.payer941.Text = "941";
            // 
            // form1096box
            // 
            this.form1096box.Controls.Add(this.f1099intrb);
            this.form1096box.Controls.Add(this.f1099mscrb);
            this.form1096box.Location = new System.Drawing.Point(7, 189);
            this.form1096box.Name = "form1096box";
            this.form1096box.Size = new System.Drawing.Size(182, 62);
            this.form1096box.TabIndex = 138;
            this.form1096box.Text = "Form Type";
            this.form1096box.Visible = false;
            // 
            // f1099intrb
            // 
            this.f1099intrb.Location = new System.Drawing.Point(15, 39);
            this.f1099intrb.Name = "f1099intrb";
            this.f1099intrb.Size = new System.Drawing.Size(127, 17);
            this.f1099intrb.TabIndex = 139;
            this.f1099intrb.Text = "1099-INT";
            // 
            // f1099mscrb
            // 
            this.f1099mscrb.Checked = true;
            this.f1099mscrb.Location = new System.Drawing.Point(15, 19);
            this.f1099mscrb.Name = "f1099mscrb";
            this.f1099mscrb.Size = new System.Drawing.Size(127, 17);
            this.f1099mscrb.TabIndex = 138;
            this.f1099mscrb.TabStop = true;
            this.f1099mscrb.Text = "1099-MISC";
            // 
            // schedFdtl
            // 
            this.schedFdtl.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.schedFdtl.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnterCurrentCell;
            this.schedFdtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            schedFdtl_Layout_0.Key = "register_asset_1";
            schedFdtl_Layout_0.LayoutString = resources.GetString("schedFdtl_Layout_0.LayoutString");
            this.schedFdtl.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            schedFdtl_Layout_0});
            this.schedFdtl.Location = new System.Drawing.Point(584, 31);
            this.schedFdtl.Name = "schedFdtl";
            this.schedFdtl.Size = new System.Drawing.Size(391, 209);
            this.schedFdtl.TabIndex = 139;
            this.schedFdtl.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNextControl;
            // 
            // schedFlines
            // 
            this.schedFlines.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.schedFlines.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnterCurrentCell;
            this.schedFlines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            schedFlines_Layout_0.Key = "register_asset_1";
            schedFlines_Layout_0.LayoutString = resources.GetString("schedFlines_Layout_0.LayoutString");
            this.schedFlines.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            schedFlines_Layout_0});
            this.schedFlines.Location = new System.Drawing.Point(584, 250);
            this.schedFlines.Name = "schedFlines";
            this.schedFlines.Size = new System.Drawing.Size(391, 199);
            this.schedFlines.TabIndex = 140;
            this.schedFlines.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNextControl;
            // 
            // lefttearcb
            // 
            this.lefttearcb.Location = new System.Drawing.Point(20, 154);
            this.lefttearcb.Name = "lefttearcb";
            this.lefttearcb.Size = new System.Drawing.Size(145, 17);
            this.lefttearcb.TabIndex = 141;
            this.lefttearcb.Text = "Adjust for left tear-strip";
            this.lefttearcb.Visible = false;
            // 
            // rptctl_tax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 314);
            this.Controls.Add(this.lefttearcb);
            this.Controls.Add(this.schedFlines);
            this.Controls.Add(this.schedFdtl);
            this.Controls.Add(this.form1096box);
            this.Controls.Add(this.kindofpayerbox);
            this.Controls.Add(this.numcopieslbl);
            this.Controls.Add(this.numcopies);
            this.Controls.Add(this.schedFinfo);
            this.Controls.Add(this.taxyearlabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.depositbox);
            this.Controls.Add(this.rpttypelist);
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
            this.Controls.Add(this.label6);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "rptctl_tax";
            this.Text = "Tax Report...";
            this.Load += new System.EventHandler(this.rptctl_tax_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpttypelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositbox)).EndInit();
            this.depositbox.ResumeLayout(false);
            this.depositbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedFinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindofpayerbox)).EndInit();
            this.kindofpayerbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.form1096box)).EndInit();
            this.form1096box.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedFdtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedFlines)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }
  
      #endregion
      private GridEX acctgrid;
      private UIButton clearbtn;
      private UIButton allgroupsbtn;
      private UIButton allbtn;
      private UIButton ptrsetupbtn;
      private UIButton closebtn;
      private UIButton printbtn;
      private UIButton previewbtn;
      private Label label3;
      private Label label4;
      private Label label2;
      private CalendarCombo rptdate;
      private CalendarCombo enddate;
      private Label label6;
      private CalendarCombo startdate;
      private Label label1;
      private MultiColumnCombo rpttypelist;
      private UIGroupBox depositbox;
      private UIComboBox quarterlist;
      private Label label5;
      private UIRadioButton semiweeklydeprb;
      private UIRadioButton monthlydeprb;
      private Label label7;
      private System.Windows.Forms.Label taxyearlabel;
      private GridEX schedFinfo;
      private IntegerUpDown numcopies;
      private System.Windows.Forms.Label numcopieslbl;
      private UIGroupBox kindofpayerbox;
      private UIRadioButton payer943;
      private UIRadioButton payer941;
      private UIGroupBox form1096box;
      private UIRadioButton f1099intrb;
      private UIRadioButton f1099mscrb;
      private GridEX schedFdtl;
      private GridEX schedFlines;
      private UICheckBox lefttearcb;
    }
  }
