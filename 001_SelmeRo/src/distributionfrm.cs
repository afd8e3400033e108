using System;
using System.Globalization;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Asked after a deposit from a payee that has a distribution (VENDMSTR TYPE 1): Yes hands the
	/// date and the first number of the distribution checks to the transaction window
	/// (transmainfrm.g_dist_trndate, g_dist_starttrnnum), which enters one check per line of the
	/// distribution (VENDDETL), its PERCENT of the deposit; an empty number takes the account's
	/// next numbers.
	/// </summary>
	public partial class distributionfrm : Form
	{
		public distributionfrm()
		{
			InitializeComponent();
		}

		private void yesbtn_Click(object sender, EventArgs e)
		{
			transmainfrm.g_dist_trndate = trndate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			transmainfrm.g_dist_starttrnnum = starttrnnum.Text.Trim();
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}
	}
}
