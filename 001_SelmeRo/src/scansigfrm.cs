using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Priore.Controls;

namespace selmero
{
    /// <summary>
    /// Scans the signature that the checks of the current ledger print. It is kept as
    /// Documents\&lt;ledger&gt;.sig of the profile's data folder: a compressed file holding the
    /// picture as signature.ezf, which the transaction window unpacks and reads when it opens.
    /// </summary>
    public partial class scansigfrm : Form
    {
        public Twain tw;

        public scansigfrm()
        {
            InitializeComponent();
        }

        private string sigfile()
        {
            dbutil du = new dbutil();
            return du.getdatapath(mainfrm.currentprofile) + "\\Documents\\" + mainfrm.currentledger + ".sig";
        }

        /// <summary>
        /// Twain needs this form's window handle, so it is created in Load. Scan stays disabled
        /// until a source is selected, Save until something is scanned. The signature kept so far
        /// is shown.
        /// </summary>
        private void scansigfrm_Load(object sender, EventArgs e)
        {
            scanbtn.Enabled = false;
            savebtn.Enabled = false;
            tw = new Twain(this.Handle);

            if (!File.Exists(sigfile()))
                return;
            using (ZipArchive zip = ZipFile.OpenRead(sigfile()))
            {
                ZipArchiveEntry entry = zip.GetEntry("signature.ezf");
                if (entry == null)
                    return;
                using (Stream s = entry.Open())
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    ms.Position = 0;
                    using (Bitmap sigbmp = new Bitmap(ms))
                        preview.Image = new Bitmap(sigbmp);
                }
            }
        }

        private void selectdevbtn_Click(object sender, EventArgs e)
        {
            if (tw.SelectSource() != 0)
            {
                MessageBox.Show("No Scanning Devices Were Detected", "Error");
                return;
            }
            scanbtn.Enabled = true;
        }

        private void scanbtn_Click(object sender, EventArgs e)
        {
            tw.StartScan();
            if (tw.Image == null)
                return;
            preview.Image = tw.Image;
            savebtn.Enabled = true;
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            string file = sigfile();

            Directory.CreateDirectory(Path.GetDirectoryName(file.Replace('\\', Path.DirectorySeparatorChar)));
            if (File.Exists(file))
                File.Delete(file);
            using (MemoryStream png = new MemoryStream())
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            using (Stream s = zip.CreateEntry("signature.ezf").Open())
            {
                preview.Image.Save(png, ImageFormat.Png);
                png.WriteTo(s);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
