using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The support dialog (the support button, Ctrl+Shift+S): starts the remote-support program
    /// that ships in the program's folder, as the Remote Tech Support menu does, or opens the
    /// renewal page of the support agreement.
    /// </summary>
    public partial class supportfrm : Form
    {
        public supportfrm()
        {
            InitializeComponent();
        }

        private void remotebtn_Click(object sender, EventArgs e)
        {
            // the program's folder, where selmero.exe is
            string prog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TeamViewerQS_en-idcrjcezf7.exe");

            try
            {
                Process.Start(prog);
            }
            catch (Exception ex)
            {
                new dbutil().logmessage(prog + ": " + ex.Message);
                MessageBox.Show("The remote support program could not be started", "Support");
            }
        }

        private void renewbtn_Click(object sender, EventArgs e)
        {
            mainfrm.showrenewalform();
            this.Close();
        }
    }
}
