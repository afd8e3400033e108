namespace selmero
{
    partial class pref_payroll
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
            Janus.Windows.GridEX.GridEXLayout OTmethod_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pref_payroll));
            this.payrollgrid = new Janus.Windows.GridEX.GridEX();
            this.fica_emp = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.fica = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.medi_emp = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.medi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.fed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.state = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.misc = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.retire = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.trackliability = new Janus.Windows.EditControls.UICheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.OTval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.OTmethod = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.county = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.futa = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.futalimit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.applytoall = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OTmethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // payrollgrid
            // 
            this.payrollgrid.CardWidth = 187;
            this.payrollgrid.Location = new System.Drawing.Point(310, 12);
            this.payrollgrid.Name = "payrollgrid";
            this.payrollgrid.Size = new System.Drawing.Size(213, 230);
            this.payrollgrid.TabIndex = 0;
            this.payrollgrid.View = Janus.Windows.GridEX.View.CardView;
            this.payrollgrid.Visible = false;
            // 
            // fica_emp
            // 
            this.fica_emp.FormatString = "N2";
            this.fica_emp.Location = new System.Drawing.Point(133, 118);
            this.fica_emp.Name = "fica_emp";
            this.fica_emp.Size = new System.Drawing.Size(49, 20);
            this.fica_emp.TabIndex = 1;
            this.fica_emp.Text = "0.00";
            this.fica_emp.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // fica
            // 
            this.fica.FormatString = "N2";
            this.fica.Location = new System.Drawing.Point(188, 118);
            this.fica.Name = "fica";
            this.fica.Size = new System.Drawing.Size(49, 20);
            this.fica.TabIndex = 2;
            this.fica.Text = "0.00";
            this.fica.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // medi_emp
            // 
            this.medi_emp.FormatString = "N2";
            this.medi_emp.Location = new System.Drawing.Point(133, 144);
            this.medi_emp.Name = "medi_emp";
            this.medi_emp.Size = new System.Drawing.Size(49, 20);
            this.medi_emp.TabIndex = 3;
            this.medi_emp.Text = "0.00";
            this.medi_emp.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // medi
            // 
            this.medi.FormatString = "N2";
            this.medi.Location = new System.Drawing.Point(188, 144);
            this.medi.Name = "medi";
            this.medi.Size = new System.Drawing.Size(49, 20);
            this.medi.TabIndex = 4;
            this.medi.Text = "0.00";
            this.medi.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // fed
            // 
            this.fed.FormatString = "N2";
            this.fed.Location = new System.Drawing.Point(133, 170);
            this.fed.Name = "fed";
            this.fed.Size = new System.Drawing.Size(49, 20);
            this.fed.TabIndex = 5;
            this.fed.Text = "0.00";
            this.fed.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // state
            // 
            this.state.FormatString = "N2";
            this.state.Location = new System.Drawing.Point(133, 196);
            this.state.Name = "state";
            this.state.Size = new System.Drawing.Size(49, 20);
            this.state.TabIndex = 6;
            this.state.Text = "0.00";
            this.state.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // misc
            // 
            this.misc.FormatString = "N2";
            this.misc.Location = new System.Drawing.Point(133, 249);
            this.misc.Name = "misc";
            this.misc.Size = new System.Drawing.Size(49, 20);
            this.misc.TabIndex = 7;
            this.misc.Text = "0.00";
            this.misc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // retire
            // 
            this.retire.FormatString = "N2";
            this.retire.Location = new System.Drawing.Point(133, 275);
            this.retire.Name = "retire";
            this.retire.Size = new System.Drawing.Size(49, 20);
            this.retire.TabIndex = 8;
            this.retire.Text = "0.00";
            this.retire.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(261, 422);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(49, 21);
            this.cancelbtn.TabIndex = 13;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(206, 422);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(49, 21);
            this.savebtn.TabIndex = 12;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Withholding";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Employee";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Employer";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Social Security";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(76, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Medicare";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(85, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Federal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "State";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(53, 252);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Miscellaneous";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(69, 278);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Retirement";
            // 
            // trackliability
            // 
            this.trackliability.CheckedValue = true;
            this.trackliability.Location = new System.Drawing.Point(120, 53);
            this.trackliability.Name = "trackliability";
            this.trackliability.Size = new System.Drawing.Size(83, 25);
            this.trackliability.TabIndex = 23;
            this.trackliability.Text = "Track Liability";
            this.trackliability.UncheckedValue = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Calculate Overtime By";
            // 
            // OTval
            // 
            this.OTval.FormatString = "N2";
            this.OTval.Location = new System.Drawing.Point(218, 18);
            this.OTval.Name = "OTval";
            this.OTval.Size = new System.Drawing.Size(49, 20);
            this.OTval.TabIndex = 25;
            this.OTval.Text = "0.00";
            this.OTval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // OTmethod
            // 
            OTmethod_DesignTimeLayout.LayoutString = resources.GetString("OTmethod_DesignTimeLayout.LayoutString");
            this.OTmethod.DesignTimeLayout = OTmethod_DesignTimeLayout;
            this.OTmethod.DisplayMember = "location";
            this.OTmethod.Location = new System.Drawing.Point(116, 18);
            this.OTmethod.Name = "OTmethod";
            this.OTmethod.SelectedIndex = -1;
            this.OTmethod.SelectedItem = null;
            this.OTmethod.Size = new System.Drawing.Size(96, 20);
            this.OTmethod.TabIndex = 27;
            this.OTmethod.ValueMember = "id";
            this.OTmethod.ValueChanged += new System.EventHandler(this.OTmethod_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(87, 225);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "County";
            // 
            // county
            // 
            this.county.FormatString = "N2";
            this.county.Location = new System.Drawing.Point(133, 222);
            this.county.Name = "county";
            this.county.Size = new System.Drawing.Size(49, 20);
            this.county.TabIndex = 28;
            this.county.Text = "0.00";
            this.county.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Rate";
            // 
            // futa
            // 
            this.futa.FormatString = "N2";
            this.futa.Location = new System.Drawing.Point(64, 28);
            this.futa.Name = "futa";
            this.futa.Size = new System.Drawing.Size(69, 20);
            this.futa.TabIndex = 30;
            this.futa.Text = "0.00";
            this.futa.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.futalimit);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.futa);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Location = new System.Drawing.Point(70, 303);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(167, 97);
            this.uiGroupBox1.TabIndex = 32;
            this.uiGroupBox1.Text = "Federal Unemployment (FUTA)";
            this.uiGroupBox1.Visible = false;
            // 
            // futalimit
            // 
            this.futalimit.FormatString = "C2";
            this.futalimit.Location = new System.Drawing.Point(64, 54);
            this.futalimit.Name = "futalimit";
            this.futalimit.Size = new System.Drawing.Size(69, 20);
            this.futalimit.TabIndex = 32;
            this.futalimit.Text = "$0.00";
            this.futalimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Limit";
            // 
            // applytoall
            // 
            this.applytoall.CheckedValue = true;
            this.applytoall.Location = new System.Drawing.Point(6, 406);
            this.applytoall.Name = "applytoall";
            this.applytoall.Size = new System.Drawing.Size(194, 37);
            this.applytoall.TabIndex = 33;
            this.applytoall.Text = "Automatically apply changes to all current employees when saved";
            this.applytoall.UncheckedValue = false;
            // 
            // pref_payroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 445);
            this.Controls.Add(this.applytoall);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.county);
            this.Controls.Add(this.OTmethod);
            this.Controls.Add(this.OTval);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.trackliability);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.retire);
            this.Controls.Add(this.misc);
            this.Controls.Add(this.state);
            this.Controls.Add(this.fed);
            this.Controls.Add(this.medi);
            this.Controls.Add(this.medi_emp);
            this.Controls.Add(this.fica);
            this.Controls.Add(this.fica_emp);
            this.Controls.Add(this.payrollgrid);
            this.Name = "pref_payroll";
            this.Text = "pref_payroll";
            this.Load += new System.EventHandler(this.pref_payroll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OTmethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX payrollgrid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox fica_emp;
        private Janus.Windows.GridEX.EditControls.NumericEditBox fica;
        private Janus.Windows.GridEX.EditControls.NumericEditBox medi_emp;
        private Janus.Windows.GridEX.EditControls.NumericEditBox medi;
        private Janus.Windows.GridEX.EditControls.NumericEditBox fed;
        private Janus.Windows.GridEX.EditControls.NumericEditBox state;
        private Janus.Windows.GridEX.EditControls.NumericEditBox misc;
        private Janus.Windows.GridEX.EditControls.NumericEditBox retire;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UICheckBox trackliability;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox OTval;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo OTmethod;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox county;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox futa;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox futalimit;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.EditControls.UICheckBox applytoall;
    }
}
