using System;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The help window: shows the manual (a PDF beside the program) or page whose address the
    /// caller puts into the hidden helpurl box before showing it.
    /// </summary>
    public partial class helpfrm : Form
    {
        public helpfrm()
        {
            InitializeComponent();
        }

        private void helpfrm_Shown(object sender, EventArgs e)
        {
            string url = helpurl.Text;

            // a manual is a file beside the program; one that isn't there is said so and the window closes
            if (!url.Contains("://") && !File.Exists(url))
            {
                MessageBox.Show("The manual " + url + " could not be found", this.Text);
                this.Close();
                return;
            }
            webpage.Navigate(url);
        }
    }
}
