using System;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Asks, as the program ends, whether to back up the data (Yes, No, or Cancel to stay), and
	/// holds the backup preferences that the end reads: back up without asking (SYSDATA BUAUTO)
	/// and don't ask (BUDONTASK), and the folder that the backup at exit and the Backup menu
	/// take (BUDEFDIR), typed or chosen in the folder dialog. The backup-preferences menu shows it
	/// with Yes as Save and No hidden.
	/// </summary>
	public partial class askbackup : Form
	{
		public askbackup()
		{
			InitializeComponent();
		}

		private void askbackup_Load(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			buautocb.Checked = db.getsysdatavalue("BUAUTO").ToUpper() == "TRUE";
			budontaskcb.Checked = db.getsysdatavalue("BUDONTASK").ToUpper() == "TRUE";
			budefdir.Text = db.getsysdatavalue("BUDEFDIR");
		}

		private void budefdirbtn_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog newdlg = new FolderBrowserDialog();
			newdlg.Description = "Choose a location for the Backup...";
			if (budefdir.Text.Length > 0)
			{
				newdlg.SelectedPath = budefdir.Text;
			}
			newdlg.RootFolder = Environment.SpecialFolder.MyComputer;

			if (newdlg.ShowDialog(this) == DialogResult.OK)
			{
				budefdir.Text = newdlg.SelectedPath;
			}
		}

		// Yes (Save) and No keep the preferences as they are ticked; Cancel leaves them.
		private void yesbtn_Click(object sender, EventArgs e)
		{
			savepreferences();
		}

		private void nobtn_Click(object sender, EventArgs e)
		{
			savepreferences();
		}

		private void savepreferences()
		{
			dbutil db = new dbutil();
			db.setsysdatavalue("BUAUTO", buautocb.Checked ? "TRUE" : "FALSE");
			db.setsysdatavalue("BUDONTASK", budontaskcb.Checked ? "TRUE" : "FALSE");
			db.setsysdatavalue("BUDEFDIR", budefdir.Text);
		}
	}
}
