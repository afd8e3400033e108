using System;
using System.Text;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// Takes the key of the user's support agreement and keeps it, as typed, under SUPPORT/KEY in
    /// the ini file, where its callers read it back and check its date. OK closes with OK after
    /// storing the key, Renew with Yes (the caller opens the renewal page), Cancel with Cancel.
    /// </summary>
    public partial class supportkeyfrm : Form
    {
        public supportkeyfrm()
        {
            InitializeComponent();
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            dbutil du = new dbutil();
            inifile ini = new inifile(du.getinipath());

            ini.IniWriteValue("SUPPORT", "KEY", supportkey.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The text that a key of hex digit pairs holds, each pair one byte in the given encoding
        /// (the form in which keys were stored before the cutoff).
        /// </summary>
        public string hextostring(string hex, Encoding encoding)
        {
            byte[] bytes = new byte[hex.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return encoding.GetString(bytes);
        }
    }
}
