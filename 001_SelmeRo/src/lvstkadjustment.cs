/*
 * Asks whether a livestock entry is a transaction or adjustment, or a depreciation. There are no
 * click handlers; each button's DialogResult carries the choice: OK for a transaction, Retry for
 * depreciation and Cancel to abandon the entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace selmero
{
    public class lvstkadjustment : Form
    {
        private System.ComponentModel.IContainer components;
        private UIButton cancelbtn;
        private UIButton depreciationbtn;
        private UIButton regularbtn;
        private Label label2;
        private Label label1;

        public lvstkadjustment()
        {
            InitializeComponent();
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
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.depreciationbtn = new Janus.Windows.EditControls.UIButton();
            this.regularbtn = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(276, 81);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(76, 27);
            this.cancelbtn.TabIndex = 14;
            this.cancelbtn.Text = "&Cancel";
            // 
            // depreciationbtn
            // 
            this.depreciationbtn.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.depreciationbtn.Location = new System.Drawing.Point(135, 81);
            this.depreciationbtn.Name = "depreciationbtn";
            this.depreciationbtn.Size = new System.Drawing.Size(135, 27);
            this.depreciationbtn.TabIndex = 13;
            this.depreciationbtn.Text = "&Depreciate Livestock";
            // 
            // regularbtn
            // 
            this.regularbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.regularbtn.Location = new System.Drawing.Point(3, 81);
            this.regularbtn.Name = "regularbtn";
            this.regularbtn.Size = new System.Drawing.Size(126, 27);
            this.regularbtn.TabIndex = 12;
            this.regularbtn.Text = "&Transaction/Adjustment";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(340, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Would you like treat this as a Transaction/Adjustment or Depreciation?";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "You are entering a Livestock Transaction";
            // 
            // lvstkadjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 120);
            this.ControlBox = false;
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.depreciationbtn);
            this.Controls.Add(this.regularbtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "lvstkadjustment";
            this.Text = "Transaction Type...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
