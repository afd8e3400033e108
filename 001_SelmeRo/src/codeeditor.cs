using System;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// Edits the script file named in the filename box (set by the caller before showing it). With
    /// no name, as when the caller's file dialog was cancelled, it starts a new script, whose name
    /// Save asks for in the Scripts folder of the data folder.
    /// </summary>
    public partial class codeeditor : Form
    {
        public codeeditor()
        {
            InitializeComponent();
        }

        private void codeeditor_Load(object sender, EventArgs e)
        {
            if (filename.Text.Length > 0 && File.Exists(filename.Text))
                code.Text = File.ReadAllText(filename.Text);
            code.Select(0, 0);
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            if (filename.Text.Length == 0)
            {
                dbutil db = new dbutil();
                SaveFileDialog dlg = new SaveFileDialog();

                dlg.InitialDirectory = db.getdatapath("DEFAULT") + @"\System\Scripts";
                dlg.Filter = "SelmeRo Script|*.au3";
                dlg.DefaultExt = "au3";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                filename.Text = dlg.FileName;
            }
            try
            {
                File.WriteAllText(filename.Text, code.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The script could not be saved: " + ex.Message, "Script Editor");
            }
        }
    }
}
