/*
 * Lets the user pick a startup module and a module that needs a password, storing both through
 * `dbutil` misc values. On load, both combos are filled with name/code rows and set to any stored
 * codes. Choosing a secured module unlocks the password fields, sets startup to the other module
 * and locks the startup list. On save, the passwords are checked, then STARTMODULE, SECUREMODULE
 * and an encrypted SWITCHPASS are written.
 */
using System;
using System.Windows.Forms;

namespace selmero
{
    public partial class pref_general : Form
    {
        public pref_general()
        {
            InitializeComponent();
        }

        private void pref_general_Load(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            // Each row is {display name, code}, matching DisplayMember "name" and ValueMember
            // "code" set below.
            startuplist.DropDownList.AddItem(new Object[] { "Accounting", "ACCTNG" });

            startuplist.DropDownList.AddItem(new Object[] { "Crop & Field", "CF" });

            startuplist.DropDownList.AddItem(new Object[] { "Last Used", "LAST" });

            startuplist.DisplayMember = "name";
            startuplist.ValueMember = "code";
            startuplist.DropDownList.ColumnAutoResize = true;
            // Index 0 (Accounting) stays selected when no STARTMODULE is stored.
            startuplist.SelectedIndex = 0;

            if (db.getmiscvalue("STARTMODULE") != "")
            {
                startuplist.Value = db.getmiscvalue("STARTMODULE");
            }

            // The "None" row's code is empty, and the rest of the form reads an empty code as no
            // secured module.
            switchlist.DropDownList.AddItem(new Object[] { "None", "" });

            switchlist.DropDownList.AddItem(new Object[] { "Accounting", "ACCTNG" });

            switchlist.DropDownList.AddItem(new Object[] { "Crop & Field", "CF" });

            switchlist.DisplayMember = "name";
            switchlist.ValueMember = "code";
            switchlist.DropDownList.ColumnAutoResize = true;
            switchlist.SelectedIndex = 0;
            switchlist.Text = "None";

            // An empty stored value keeps the first item, "None".
            if (db.getmiscvalue("SECUREMODULE") != "")
            {
                switchlist.Value = db.getmiscvalue("SECUREMODULE");
            }
        }

        private void switchlist_ValueChanged(object sender, EventArgs e)
        {
            // Index 0 is "None", so any higher index means a secured module. For example, choosing
            // Accounting sets startup to Crop & Field, which keeps the two modules different.
            if (switchlist.SelectedIndex > 0)
            {
                passwdbox.Enabled = true;
                passwd1.Focus();
                if (switchlist.Value.ToString() == "ACCTNG")
                {
                    startuplist.Value = "CF";
                }
                if (switchlist.Value.ToString() == "CF")
                {
                    startuplist.Value = "ACCTNG";
                }
                startuplist.Enabled = false;
            }
            else
            {
                passwdbox.Enabled = false;
                startuplist.Enabled = true;
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            crypto cr = new crypto();
            // These checks apply only when a module is secured. Two empty boxes pass the match
            // check but fail the next one.
            if (switchlist.Value.ToString() != "" && passwd1.Text != passwd2.Text)
            {
                MessageBox.Show("Passwords do not match");
                return;
            }
            if (switchlist.Value.ToString() != "" && passwd1.Text == "")
            {
                MessageBox.Show("You Must Enter a Password");
                return;
            }
            db.setmiscvalue("STARTMODULE", startuplist.Value.ToString());
            db.setmiscvalue("SECUREMODULE", switchlist.Value.ToString());
            // With no secured module, any stored password is cleared.
            if (switchlist.Value.ToString() != "")
            {
                db.setmiscvalue("SWITCHPASS", cr.EncryptString(passwd1.Text));
            }
            else
            {
                db.setmiscvalue("SWITCHPASS", "");
            }

            // The form closes only after a successful save; a failed check returns early and
            // leaves it open.
            Hide();
            Dispose();
        }
    }
}
