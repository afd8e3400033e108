/*
 * Asks whether a milk sale being saved is an advance or a statement, and gives the answer only
 * through the dialog result its buttons carry: OK for Statement, Retry for Advance, Cancel for
 * Cancel. Because the title-bar control box is turned off, these three buttons are the intended
 * way to close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace selmero
{
    public class milkadvance : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        /// <summary>
        /// The Advance choice comes back as DialogResult.Retry, so whatever shows this dialog must
        /// treat Retry as meaning Advance.
        /// </summary>
        private Janus.Windows.EditControls.UIButton adbancebtn;
        private Janus.Windows.EditControls.UIButton regularbtn;
        private Label label2;
        private Label label1;

        public milkadvance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.adbancebtn = new Janus.Windows.EditControls.UIButton();
            this.regularbtn = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(241, 81);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(59, 27);
            this.cancelbtn.TabIndex = 9;
            this.cancelbtn.Text = "&Cancel";
            // 
            // adbancebtn
            // 
            this.adbancebtn.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.adbancebtn.Location = new System.Drawing.Point(131, 81);
            this.adbancebtn.Name = "adbancebtn";
            this.adbancebtn.Size = new System.Drawing.Size(59, 27);
            this.adbancebtn.TabIndex = 8;
            this.adbancebtn.Text = "&Advance";
            // 
            // regularbtn
            // 
            this.regularbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.regularbtn.Location = new System.Drawing.Point(13, 81);
            this.regularbtn.Name = "regularbtn";
            this.regularbtn.Size = new System.Drawing.Size(59, 27);
            this.regularbtn.TabIndex = 7;
            this.regularbtn.Text = "&Statement";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(264, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Would you like treat this as an Advance or Statement?";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "You are saving a Milk Sale Transaction";
            // 
            // milkadvance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 120);
            this.ControlBox = false;
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.adbancebtn);
            this.Controls.Add(this.regularbtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "milkadvance";
            this.Text = "Milk Sale";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
