using System;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// The notice that the tax forms show when the Schedule F detail is chosen; the caller puts its
	/// text in message. Ticking the box keeps it from showing again (MISC SCHEDFNOTICE = "1").
	/// </summary>
	public partial class schedfnotice : Form
	{
		public schedfnotice()
		{
			InitializeComponent();
		}

		private void okbtn_Click(object sender, EventArgs e)
		{
			if (dontshow.Checked)
			{
				dbutil db = new dbutil();
				db.setmiscvalue("SCHEDFNOTICE", "1");
			}
			Close();
		}
	}
}
