using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// The splash screen of the start: the version, the licensee and the step under way, in the
	/// labels versionlabel, licenselabel and statuslabel; the start sets its picture by edition.
	/// </summary>
	public partial class splash : Form
	{
		public splash()
		{
			InitializeComponent();
		}
	}
}
