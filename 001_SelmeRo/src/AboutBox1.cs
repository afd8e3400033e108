using System;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The about box: the version that runs, the edition and licensee that the licence file
    /// names (as the splash screen shows them) and the machine id that registration asks for.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            string level = license.get_app_level();
            string user = license.get_license_username() ?? "";

            labelVersion.Text = "Version " + mainfrm.versionstr + (string.IsNullOrEmpty(level) ? "" : " " + level);
            labelLicensee.Text = user.Length > 0 ? "Licensed To " + user : "";
            labelMachineId.Text = "Machine ID " + mainfrm.uniquemachineid;
        }
    }
}
