/*
 * A small dialog that edits one stored setting, the CF_OVERHEADPCT system value, through dbutil.
 * On load it fills the percent box from the stored text, and Save checks the number and writes the
 * box text back before closing.
 */
namespace selmero.CropandField
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class overheadpct : Form
    {
        private UIButton cancelbtn;
        private System.ComponentModel.IContainer components;
        private NumericEditBox pct;
        private Label label1;
        private UIButton savebtn;

        public overheadpct()
        {
            this.InitializeComponent();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            base.Hide();
            base.Dispose();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // The range is inclusive, so 0 and 100 are saved, while 100.5 or -1 show the message
            // and leave the dialog open for another try.
            if (((double)this.pct.Value > 100.0) || ((double)this.pct.Value < 0.0))
            {
                MessageBox.Show("Invalid Value", "Problem");
            }
            else
            {
                dbutil util = new dbutil();
                // The box's Text, not its numeric Value, is what gets stored, so the saved string
                // is whatever the box displays.
                util.setsysdatavalue("CF_OVERHEADPCT", this.pct.Text);
                base.Hide();
                base.Dispose();
            }
        }

        private void overheadpct_Load(object sender, EventArgs e)
        {
            dbutil util = new dbutil();
            string stored = util.getsysdatavalue("CF_OVERHEADPCT");
            this.pct.Text = stored;
            // When nothing has been stored yet, 100 is shown; a saved 0 percent reopens as 0.
            if (string.IsNullOrEmpty(stored) || stored.Trim().Length == 0)
            {
                this.pct.Value = 100.0;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box starts at 100.0 with a one-decimal format, and the form has no title-bar
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.pct = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // pct
            // 
            this.pct.FormatString = "N1";
            this.pct.Location = new System.Drawing.Point(310, 12);
            this.pct.Name = "pct";
            this.pct.Size = new System.Drawing.Size(51, 20);
            this.pct.TabIndex = 3;
            this.pct.Text = "100.0";
            this.pct.Value = 100;
            this.pct.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(292, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Percentage used for expense items from accounting module:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(294, 38);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 33;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(221, 38);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 32;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // overheadpct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 68);
            this.ControlBox = false;
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.pct);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "overheadpct";
            this.Text = "Overhead Percentage...";
            this.Load += new System.EventHandler(this.overheadpct_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
