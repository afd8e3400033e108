using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The progress window of an SFTP transfer (sftplib): the bar shows the percent done and the
    /// label the bytes sent of the total.
    /// </summary>
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }
    }
}
