using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// Chooses the background picture of a module's main window. The hidden dbkey box names the
    /// setting (AC_BMPFILE, FR_BMPFILE or LS_BMPFILE) that the module switches read: a full path,
    /// a bare file name in the IMAGES folder beside the program, or empty for the module's own
    /// picture. Saved, the picture shows at once, since the menu that opens this window is that
    /// of the module shown.
    /// </summary>
    public partial class setbkgrnd : Form
    {
        public setbkgrnd()
        {
            InitializeComponent();
        }

        private void setbkgrnd_Load(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            filename.Text = db.getsysdatavalue(dbkey.Text);
        }

        // the file that a setting names, as the module switches read it
        private string imagefile(string setting)
        {
            if (setting.Length <= 0)
                return Application.StartupPath + "\\IMAGES\\" + (dbkey.Text == "FR_BMPFILE" ? "BARN1.JPG" : dbkey.Text == "LS_BMPFILE" ? "HERD1.JPG" : "FARM2.JPG");
            if (Path.GetFileName(setting).ToUpper() == setting.ToUpper())
                return Application.StartupPath + "\\IMAGES\\" + setting;
            return setting;
        }

        private void filename_TextChanged(object sender, EventArgs e)
        {
            string file = imagefile(filename.Text.Trim());
            Image old = preview.Image;

            preview.Image = null;
            if (old != null)
                old.Dispose();
            if (!File.Exists(file))
                return;
            try
            {
                // read from a copy in memory, so the file isn't held open
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                    preview.Image = new Bitmap(Image.FromStream(ms));
            }
            catch (Exception ex)
            {
                new dbutil().logmessage(ex.Message);
            }
        }

        private void browsebtn_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "Images|*.jpg;*.jpeg;*.bmp;*.png;*.gif|All Files|*.*";
            dlg.InitialDirectory = db.getdatapath("DEFAULT") + "\\Pictures";
            if (dlg.ShowDialog(this) == DialogResult.OK)
                filename.Text = dlg.FileName;
        }

        private void defaultbtn_Click(object sender, EventArgs e)
        {
            filename.Text = "";
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            string setting = filename.Text.Trim();

            if (setting.Length > 0 && (!File.Exists(imagefile(setting)) || preview.Image == null))
            {
                MessageBox.Show("The picture " + imagefile(setting) + " could not be opened", "Background");
                return;
            }
            db.setsysdatavalue(dbkey.Text, setting);
            db.Change_BackgroundImage(imagefile(setting));
            this.Close();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
