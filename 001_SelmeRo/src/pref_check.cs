using System;
using System.Globalization;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Check printing setup, kept in the profile's SYSDATA row: the check form (FORM, the number that
	/// the transaction window's print turns into its check report), whether the payee's name and
	/// address and the check number are printed (PRT_VENDOR, PRT_NUMBER, read by the check reports)
	/// and the printer's vertical adjustment (PTRADJ, added by the check reports to their top).
	/// </summary>
	public partial class pref_check : Form
	{
		public pref_check()
		{
			InitializeComponent();
		}

		private void pref_check_Load(object sender, EventArgs e)
		{
			// The forms that the print has a report for, under the number it knows each by.
			formlist.Items.Add("Form 403", "3");
			formlist.Items.Add("Form 91002", "6");
			formlist.Items.Add("Form 9402", "10");
			formlist.Items.Add("Form 9407 (two stubs)", "12");
			formlist.Items.Add("Form 9409 (two stubs)", "13");
			formlist.Items.Add("Form 9901", "14");
			formlist.Items.Add("Form 9999", "15");
			formlist.Items.Add("Form 9904 (left stub)", "16");

			dbutil db = new dbutil();
			formlist.SelectedValue = db.getsysdatavalue("FORM");
			if (formlist.SelectedIndex < 0)
				formlist.SelectedIndex = 0;
			prtvendor.Checked = db.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE";
			prtnumber.Checked = db.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE";
			double adj;
			double.TryParse(db.getsysdatavalue("PTRADJ"), NumberStyles.Float, CultureInfo.CurrentCulture, out adj);
			ptradj.Value = adj;
		}

		private void savebtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			db.setsysdatavalue("FORM", formlist.SelectedValue.ToString());
			db.setsysdatavalue("PRT_VENDOR", prtvendor.Checked.ToString());
			db.setsysdatavalue("PRT_NUMBER", prtnumber.Checked.ToString());
			// The reports parse it with the current culture.
			db.setsysdatavalue("PTRADJ", Convert.ToDouble(ptradj.Value).ToString(CultureInfo.CurrentCulture));
			Hide();
			Dispose();
		}

		private void cancelbtn_Click(object sender, EventArgs e)
		{
			Hide();
			Dispose();
		}
	}
}
