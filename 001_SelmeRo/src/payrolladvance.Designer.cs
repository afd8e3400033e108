using System;
using System.Drawing;
using System.Windows.Forms;

namespace selmero
{
    public class payrolladvance : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton regularbtn;
        private Janus.Windows.EditControls.UIButton adbancebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;

        public payrolladvance()
        {
            InitializeComponent();
        }

        private void payrolladvance_Load(object sender, EventArgs e)
        {
                         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.regularbtn = new Janus.Windows.EditControls.UIButton();
            this.adbancebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(312, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Would you like treat this as an Advance or Regular Transaction?";
            // 
            // regularbtn
            // 
            this.regularbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.regularbtn.Location = new System.Drawing.Point(11, 47);
            this.regularbtn.Name = "regularbtn";
            this.regularbtn.Size = new System.Drawing.Size(59, 27);
            this.regularbtn.TabIndex = 2;
            this.regularbtn.Text = "&Regular";
            // 
            // adbancebtn
            // 
            this.adbancebtn.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.adbancebtn.Location = new System.Drawing.Point(129, 47);
            this.adbancebtn.Name = "adbancebtn";
            this.adbancebtn.Size = new System.Drawing.Size(59, 27);
            this.adbancebtn.TabIndex = 3;
            this.adbancebtn.Text = "&Advance";
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(239, 47);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(59, 27);
            this.cancelbtn.TabIndex = 4;
            this.cancelbtn.Text = "&Cancel";
            // 
            // payrolladvance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 87);
            this.ControlBox = false;
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.adbancebtn);
            this.Controls.Add(this.regularbtn);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "payrolladvance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Payroll Transaction";
            this.Load += new System.EventHandler(this.payrolladvance_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
