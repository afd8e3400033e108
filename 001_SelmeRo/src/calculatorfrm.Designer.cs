namespace selmero
{
    partial class calculatorfrm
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
            this.result = new Janus.Windows.GridEX.EditControls.EditBox();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.backbtn = new Janus.Windows.EditControls.UIButton();
            this.divbtn = new Janus.Windows.EditControls.UIButton();
            this.mulbtn = new Janus.Windows.EditControls.UIButton();
            this.num7 = new Janus.Windows.EditControls.UIButton();
            this.num8 = new Janus.Windows.EditControls.UIButton();
            this.num9 = new Janus.Windows.EditControls.UIButton();
            this.subbtn = new Janus.Windows.EditControls.UIButton();
            this.num4 = new Janus.Windows.EditControls.UIButton();
            this.num5 = new Janus.Windows.EditControls.UIButton();
            this.num6 = new Janus.Windows.EditControls.UIButton();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.num1 = new Janus.Windows.EditControls.UIButton();
            this.num2 = new Janus.Windows.EditControls.UIButton();
            this.num3 = new Janus.Windows.EditControls.UIButton();
            this.equalsbtn = new Janus.Windows.EditControls.UIButton();
            this.num0 = new Janus.Windows.EditControls.UIButton();
            this.dotbtn = new Janus.Windows.EditControls.UIButton();
            this.insertbtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // result
            // 
            this.result.BackColor = System.Drawing.Color.White;
            this.result.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.result.Location = new System.Drawing.Point(12, 8);
            this.result.Name = "result";
            this.result.ReadOnly = true;
            this.result.Size = new System.Drawing.Size(196, 26);
            this.result.TabIndex = 0;
            this.result.TabStop = false;
            this.result.Text = "0";
            this.result.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(12, 42);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(46, 30);
            this.clearbtn.TabIndex = 1;
            this.clearbtn.Text = "C";
            this.clearbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // backbtn
            // 
            this.backbtn.Location = new System.Drawing.Point(62, 42);
            this.backbtn.Name = "backbtn";
            this.backbtn.Size = new System.Drawing.Size(46, 30);
            this.backbtn.TabIndex = 2;
            this.backbtn.Text = "<-";
            this.backbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.backbtn.Click += new System.EventHandler(this.backbtn_Click);
            // 
            // divbtn
            // 
            this.divbtn.Location = new System.Drawing.Point(112, 42);
            this.divbtn.Name = "divbtn";
            this.divbtn.Size = new System.Drawing.Size(46, 30);
            this.divbtn.TabIndex = 3;
            this.divbtn.Tag = "/";
            this.divbtn.Text = "/";
            this.divbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.divbtn.Click += new System.EventHandler(this.operator_Click);
            // 
            // mulbtn
            // 
            this.mulbtn.Location = new System.Drawing.Point(162, 42);
            this.mulbtn.Name = "mulbtn";
            this.mulbtn.Size = new System.Drawing.Size(46, 30);
            this.mulbtn.TabIndex = 4;
            this.mulbtn.Tag = "*";
            this.mulbtn.Text = "*";
            this.mulbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.mulbtn.Click += new System.EventHandler(this.operator_Click);
            // 
            // num7
            // 
            this.num7.Location = new System.Drawing.Point(12, 76);
            this.num7.Name = "num7";
            this.num7.Size = new System.Drawing.Size(46, 30);
            this.num7.TabIndex = 5;
            this.num7.Text = "7";
            this.num7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num7.Click += new System.EventHandler(this.digit_Click);
            // 
            // num8
            // 
            this.num8.Location = new System.Drawing.Point(62, 76);
            this.num8.Name = "num8";
            this.num8.Size = new System.Drawing.Size(46, 30);
            this.num8.TabIndex = 6;
            this.num8.Text = "8";
            this.num8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num8.Click += new System.EventHandler(this.digit_Click);
            // 
            // num9
            // 
            this.num9.Location = new System.Drawing.Point(112, 76);
            this.num9.Name = "num9";
            this.num9.Size = new System.Drawing.Size(46, 30);
            this.num9.TabIndex = 7;
            this.num9.Text = "9";
            this.num9.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num9.Click += new System.EventHandler(this.digit_Click);
            // 
            // subbtn
            // 
            this.subbtn.Location = new System.Drawing.Point(162, 76);
            this.subbtn.Name = "subbtn";
            this.subbtn.Size = new System.Drawing.Size(46, 30);
            this.subbtn.TabIndex = 8;
            this.subbtn.Tag = "-";
            this.subbtn.Text = "-";
            this.subbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.subbtn.Click += new System.EventHandler(this.operator_Click);
            // 
            // num4
            // 
            this.num4.Location = new System.Drawing.Point(12, 110);
            this.num4.Name = "num4";
            this.num4.Size = new System.Drawing.Size(46, 30);
            this.num4.TabIndex = 9;
            this.num4.Text = "4";
            this.num4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num4.Click += new System.EventHandler(this.digit_Click);
            // 
            // num5
            // 
            this.num5.Location = new System.Drawing.Point(62, 110);
            this.num5.Name = "num5";
            this.num5.Size = new System.Drawing.Size(46, 30);
            this.num5.TabIndex = 10;
            this.num5.Text = "5";
            this.num5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num5.Click += new System.EventHandler(this.digit_Click);
            // 
            // num6
            // 
            this.num6.Location = new System.Drawing.Point(112, 110);
            this.num6.Name = "num6";
            this.num6.Size = new System.Drawing.Size(46, 30);
            this.num6.TabIndex = 11;
            this.num6.Text = "6";
            this.num6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num6.Click += new System.EventHandler(this.digit_Click);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(162, 110);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(46, 30);
            this.addbtn.TabIndex = 12;
            this.addbtn.Tag = "+";
            this.addbtn.Text = "+";
            this.addbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.addbtn.Click += new System.EventHandler(this.operator_Click);
            // 
            // num1
            // 
            this.num1.Location = new System.Drawing.Point(12, 144);
            this.num1.Name = "num1";
            this.num1.Size = new System.Drawing.Size(46, 30);
            this.num1.TabIndex = 13;
            this.num1.Text = "1";
            this.num1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num1.Click += new System.EventHandler(this.digit_Click);
            // 
            // num2
            // 
            this.num2.Location = new System.Drawing.Point(62, 144);
            this.num2.Name = "num2";
            this.num2.Size = new System.Drawing.Size(46, 30);
            this.num2.TabIndex = 14;
            this.num2.Text = "2";
            this.num2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num2.Click += new System.EventHandler(this.digit_Click);
            // 
            // num3
            // 
            this.num3.Location = new System.Drawing.Point(112, 144);
            this.num3.Name = "num3";
            this.num3.Size = new System.Drawing.Size(46, 30);
            this.num3.TabIndex = 15;
            this.num3.Text = "3";
            this.num3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num3.Click += new System.EventHandler(this.digit_Click);
            // 
            // equalsbtn
            // 
            this.equalsbtn.Location = new System.Drawing.Point(162, 144);
            this.equalsbtn.Name = "equalsbtn";
            this.equalsbtn.Size = new System.Drawing.Size(46, 30);
            this.equalsbtn.TabIndex = 16;
            this.equalsbtn.Text = "=";
            this.equalsbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.equalsbtn.Click += new System.EventHandler(this.equalsbtn_Click);
            // 
            // num0
            // 
            this.num0.Location = new System.Drawing.Point(12, 178);
            this.num0.Name = "num0";
            this.num0.Size = new System.Drawing.Size(46, 30);
            this.num0.TabIndex = 17;
            this.num0.Text = "0";
            this.num0.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.num0.Click += new System.EventHandler(this.digit_Click);
            // 
            // dotbtn
            // 
            this.dotbtn.Location = new System.Drawing.Point(62, 178);
            this.dotbtn.Name = "dotbtn";
            this.dotbtn.Size = new System.Drawing.Size(46, 30);
            this.dotbtn.TabIndex = 18;
            this.dotbtn.Text = ".";
            this.dotbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.dotbtn.Click += new System.EventHandler(this.dotbtn_Click);
            // 
            // insertbtn
            // 
            this.insertbtn.Location = new System.Drawing.Point(112, 178);
            this.insertbtn.Name = "insertbtn";
            this.insertbtn.Size = new System.Drawing.Size(96, 30);
            this.insertbtn.TabIndex = 19;
            this.insertbtn.Text = "&Insert";
            this.insertbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.insertbtn.Click += new System.EventHandler(this.insertbtn_Click);
            // 
            // calculatorfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 220);
            this.Controls.Add(this.insertbtn);
            this.Controls.Add(this.dotbtn);
            this.Controls.Add(this.num0);
            this.Controls.Add(this.equalsbtn);
            this.Controls.Add(this.num3);
            this.Controls.Add(this.num2);
            this.Controls.Add(this.num1);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.num6);
            this.Controls.Add(this.num5);
            this.Controls.Add(this.num4);
            this.Controls.Add(this.subbtn);
            this.Controls.Add(this.num9);
            this.Controls.Add(this.num8);
            this.Controls.Add(this.num7);
            this.Controls.Add(this.mulbtn);
            this.Controls.Add(this.divbtn);
            this.Controls.Add(this.backbtn);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.result);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "calculatorfrm";
            this.ShowInTaskbar = false;
            this.Text = "Calculator";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calculatorfrm_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.EditBox result;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIButton backbtn;
        private Janus.Windows.EditControls.UIButton divbtn;
        private Janus.Windows.EditControls.UIButton mulbtn;
        private Janus.Windows.EditControls.UIButton num7;
        private Janus.Windows.EditControls.UIButton num8;
        private Janus.Windows.EditControls.UIButton num9;
        private Janus.Windows.EditControls.UIButton subbtn;
        private Janus.Windows.EditControls.UIButton num4;
        private Janus.Windows.EditControls.UIButton num5;
        private Janus.Windows.EditControls.UIButton num6;
        private Janus.Windows.EditControls.UIButton addbtn;
        private Janus.Windows.EditControls.UIButton num1;
        private Janus.Windows.EditControls.UIButton num2;
        private Janus.Windows.EditControls.UIButton num3;
        private Janus.Windows.EditControls.UIButton equalsbtn;
        private Janus.Windows.EditControls.UIButton num0;
        private Janus.Windows.EditControls.UIButton dotbtn;
        private Janus.Windows.EditControls.UIButton insertbtn;
    }
}
