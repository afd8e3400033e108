/*
 * Shows a stored document image and prints it. On Load, the hidden docid names a PNG under the
 * profile's Documents folder. If that file is absent a fixed fallback image is tried, and if
 * neither exists docpic stays empty. Print sends the shown image to the printer picked in the
 * dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace selmero
{
    public partial class trandocview : System.Windows.Forms.Form
    {
        public trandocview()
        {
            InitializeComponent();
            // The handler never sets HasMorePages, so each Print call produces a single page.
            this.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
        }

        void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The image is drawn at the page origin at its own size, not scaled to fit the page.
            e.Graphics.DrawImage(docpic.Image, 0, 0);
        }

        private void trandocview_Load(object sender, EventArgs e)
        {
            dbutil dbu = new dbutil();
            string filepath = dbu.getdatapath(mainfrm.currentprofile);
            filepath = filepath + "\\Documents\\" + this.docid.Text + ".png";

            if (!System.IO.File.Exists(filepath))
            { filepath = "c:\\SOLVAFEN\\hwalogo-full-blue.jpg"; }

            if (System.IO.File.Exists(filepath))
            {
                // through a file stream: GDI+'s own file access bypasses the mapping of the backslash path
                docpic.Image = Image.FromStream(System.IO.File.OpenRead(filepath));
            }
            
        }

        private void docpic_Click(object sender, EventArgs e)
        {

        }

        private void printbtn_Click(object sender, EventArgs e)
        {
            PrintDialog printdailog1 = new PrintDialog();
            
            if (printdailog1.ShowDialog() != DialogResult.OK)
                return;

            // Only the printer name is copied from the dialog; other settings chosen there are not
            // applied to printDocument1.
            printDocument1.PrinterSettings.PrinterName = printdailog1.PrinterSettings.PrinterName;
            printDocument1.Print();

        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }


    }
}
