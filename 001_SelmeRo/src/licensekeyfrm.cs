/*
 * Dialog where the user enters a license key. The key is cleaned as it is typed and passed to
 * license.check_license on save. A rejected key, an empty key or Cancel ends the whole process
 * through Environment.Exit, so leaving the dialog without an accepted key closes the application.
 * It can also preview and print the stored registration details as a report built from the REGINFO
 * table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Microsoft.Win32;

namespace selmero
{
    public class licensekeyfrm : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden box whose text replaces the entered key after a rejection.
        /// </summary>
        private System.Windows.Forms.TextBox origlickey;
        private System.Windows.Forms.TextBox licensekey;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton viewregbtn;

        public licensekeyfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The check result is stored in mainfrm.licenserv whether or not it succeeds. Results 0
        /// and -999 keep the application running. Any other code shows the library's message for
        /// that code and then exits with status 0.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            int j;

            if (licensekey.Text.Length > 0)
            {
                j = license.check_license(licensekey.Text);
                mainfrm.licenserv = j;

                if ((j != 0) && (j != -999 ))
                {
                    string lmsg = "";
                    LLIB.CLLib.LLGetLicenseErrorMsg(j, ref lmsg);
                    MessageBox.Show(lmsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    licensekey.Text = origlickey.Text;
                    Environment.Exit(0);
                }
            }
            else
            {
                Environment.Exit(0);
            }
        }

        private void licensekeyfrm_Load(object sender, EventArgs e)
        {
            dbutil db = new dbutil();

        }

        private void viewregbtn_Click(object sender, EventArgs e)
        {
            gen_reg_report();
        }

        /// <summary>
        /// Builds a registration report from REGINFO and shows it in a modal preview window.
        /// </summary>
        private void gen_reg_report()
        {
            string connstr;
            dbAutoTrack.DataReports.dbATReport fr;
            dbAutoTrack.DataReports.ExternalDataSource dsrc;
            string sqlstr = "";
            dbutil db = new dbutil();

            connstr = db.getreginfoconnectionstring();

            // Each column is wrapped in square brackets in the output; for example, CITY, STATE
            // and ZIP of X, Y and Z become "[X Y Z]". Version, print date and edition are spliced
            // in as literals, so every row carries the same values. A null edition from
            // get_app_level leaves just " Version".
            sqlstr = "select '[' & NAME & ']' AS NAME,'[' & ADDR1 & ']' AS ADDR1,'[' &ADDR2 & ']' AS ADDR2," +

                    "'[' & CITY&' '&STATE&' '& ZIP & ']' AS CITYSTZIP, " +
                    "'[' & PHONE & ']' AS TELEPHONE,'[' & COUNTRY & ']' AS COUNTRY, '[' & EMAIL & ']' AS EMAIL,"+
                      "'[' & MACHINEID & ']' AS SERIALNO," +
                        "'" + mainfrm.versiondisp + "' AS VERSION,'" + DateTime.Now.ToShortDateString() + "' AS dateprinted, '" +
                            license.get_app_level() + " Version' AS applevel  from REGINFO";


            fr = new rpt_registration(connstr, sqlstr);

            // One string field is declared for each alias in the query, named in lower case.
            dsrc = new dbAutoTrack.DataReports.ExternalDataSource();
            dsrc.AddDataFieldSchema("name", TypeCode.String);
            dsrc.AddDataFieldSchema("addr1", TypeCode.String);
            dsrc.AddDataFieldSchema("addr2", TypeCode.String);
            dsrc.AddDataFieldSchema("citystzip", TypeCode.String);
            dsrc.AddDataFieldSchema("telephone", TypeCode.String);
            dsrc.AddDataFieldSchema("serialno", TypeCode.String);
            dsrc.AddDataFieldSchema("version", TypeCode.String);
            dsrc.AddDataFieldSchema("dateprinted", TypeCode.String);
            dsrc.AddDataFieldSchema("applevel", TypeCode.String);
            dsrc.AddDataFieldSchema("email", TypeCode.String);
            dsrc.AddDataFieldSchema("country", TypeCode.String);



            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();

            fr.DataSource = dsrc;

            fr.PageSetting.Margins.Left = 0.25F;
            fr.PageSetting.Margins.Top = 0.25F;
            fr.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            fr.Document.LicenseKey = "REPORT-LICENSE-KEY-PLACEHOLDER";
            fr.Document.LicenseHash = "REPORT-LICENSE-HASH-PLACEHOLDER";

            fr.Generate();

            rpt_viewer prev = new rpt_viewer();

            prev.printViewer1.Document = fr.Document;

            prev.MinimizeBox = false;
            prev.MaximizeBox = false;

            prev.ShowDialog();
        }

        /// <summary>
        /// The handler detaches itself while it rewrites Text, because the assignment would
        /// otherwise raise TextChanged again and re-enter this method.
        /// </summary>
        private void licensekey_TextChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            licensekey.TextChanged -= new System.EventHandler(this.licensekey_TextChanged);

            licensekey.Text = db.scrubstr(licensekey.Text);


            licensekey.TextChanged += new System.EventHandler(this.licensekey_TextChanged);
        }

        /// <summary>
        /// Cancel ends the whole process, not just this dialog.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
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
            this.origlickey = new System.Windows.Forms.TextBox();
            this.licensekey = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.viewregbtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // origlickey
            // 
            this.origlickey.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.origlickey.Location = new System.Drawing.Point(11, 66);
            this.origlickey.MaxLength = 50;
            this.origlickey.Name = "origlickey";
            this.origlickey.Size = new System.Drawing.Size(282, 20);
            this.origlickey.TabIndex = 74;
            this.origlickey.Visible = false;
            // 
            // licensekey
            // 
            this.licensekey.Location = new System.Drawing.Point(77, 22);
            this.licensekey.MaxLength = 50;
            this.licensekey.Name = "licensekey";
            this.licensekey.Size = new System.Drawing.Size(282, 20);
            this.licensekey.TabIndex = 72;
            this.licensekey.TextChanged += new System.EventHandler(this.licensekey_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "License Key";
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(280, 59);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(79, 27);
            this.cancelbtn.TabIndex = 162;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.savebtn.Location = new System.Drawing.Point(176, 59);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(79, 27);
            this.savebtn.TabIndex = 161;
            this.savebtn.Text = "Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // viewregbtn
            // 
            this.viewregbtn.Location = new System.Drawing.Point(12, 59);
            this.viewregbtn.Name = "viewregbtn";
            this.viewregbtn.Size = new System.Drawing.Size(144, 27);
            this.viewregbtn.TabIndex = 167;
            this.viewregbtn.Text = "View/Print Registration";
            this.viewregbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.viewregbtn.Click += new System.EventHandler(this.viewregbtn_Click);
            // 
            // licensekeyfrm
            // 
            this.ClientSize = new System.Drawing.Size(372, 99);
            this.ControlBox = false;
            this.Controls.Add(this.viewregbtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.origlickey);
            this.Controls.Add(this.licensekey);
            this.Controls.Add(this.label3);
            this.Name = "licensekeyfrm";
            this.Text = "Enter License Key";
            this.Load += new System.EventHandler(this.licensekeyfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
