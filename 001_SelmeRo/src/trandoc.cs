/*
 * Attaches a scanned page to a record. Load binds a Twain object to this window. Select Device
 * enables Scan, and Scan puts the Twain image in the preview and enables Save. Save requires a
 * description, inserts a trandocs row under a new sequence number, and writes the preview as a PNG
 * named after that number under the profile's Documents folder. The hidden docid box carries that
 * number from insertdocrec to the file name, and the hidden docmasterid box supplies the linked
 * master key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX.EditControls;
using Priore.Controls;
using System.Drawing.Imaging;

namespace selmero
{
    public partial class trandoc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the Load handler with this form's window handle and used by the device and
        /// scan buttons, so it is null until Load has run.
        /// </summary>
        public Twain tw;
        public trandoc()
        {
            InitializeComponent();
        }

        private void trandoc_Load(object sender, EventArgs e)
        {
            // Scan and Save start disabled, so the user must pick a device and then scan before
            // saving.
            scanbtn.Enabled = false;
            savebtn.Enabled = false;
            cancelbtn.Enabled = true;
            tw = new Twain(this.Handle);
        }

        private void selectdevbtn_Click(object sender, EventArgs e)
        {
            // Any nonzero result counts as no device, and Scan stays disabled.
            if (tw.SelectSource() != 0)
            {
                System.Windows.Forms.MessageBox.Show("No Scanning Devices Were Detected", "Error");
                return;
            }

            scanbtn.Enabled = true;
        }

        private void scanbtn_Click(object sender, EventArgs e)
        {
            // The preview takes whatever tw.Image holds once StartScan returns.
            tw.StartScan();
            this.preview.Image = tw.Image;
            this.savebtn.Enabled = true;
            
        }       

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            dbutil dbu = new dbutil();
            

            if (this.descr.Text.Length > 0)
            {

                // This must run before the file name is built, because it fills docid with the new
                // sequence; for example, sequence 42 gives Documents\42.png.
                insertdocrec();
                string savefilename = dbu.getdatapath(mainfrm.currentprofile);
                savefilename = savefilename + "\\Documents\\" + this.docid.Text + ".png";

                // Through a file stream: the backslash path is mapped by the runtime's file classes
                // (MONO_IOMAP), which GDI+'s own file access bypasses.
                using (System.IO.FileStream file = System.IO.File.Create(savefilename))
                    preview.Image.Save(file, ImageFormat.Png);

                this.Hide();
                this.Dispose();
                return;

            }
            System.Windows.Forms.MessageBox.Show("Please Enter a Description of the Document", "Information Needed");

        }
        private void insertdocrec()
        {
            string iSql;
            OleDbDataAdapter oAdapter;
            OleDbCommand iCommand;

            string tablename = "";

            tablename = "trandocs";

            dbutil dbu = new dbutil();

            string tdb = dbu.getconnectionstring(mainfrm.currentledger, true);

            OleDbConnection iConn = new OleDbConnection(tdb);

            iConn.Open();

            iCommand = iConn.CreateCommand();

            oAdapter = new OleDbDataAdapter();
            
            // The sequence is fetched before the parameters are added, so the row and the PNG
            // share this number.
            this.docid.Text = dbu.getnextsequence();

            // OleDb binds the ? placeholders by position and ignores the parameter names, so the
            // AddWithValue calls must stay in column order.
            iSql = "insert into " + tablename + " ([SEQUENCE],TM_SEQ,[DESCR],INSERTED) VALUES (?,?,?,?)";

            iCommand.CommandText = iSql;
            iCommand.Parameters.AddWithValue("@SEQUENCE", this.docid.Text);
            iCommand.Parameters.AddWithValue("@TM_SEQ", docmasterid.Text);
            iCommand.Parameters.AddWithValue("@DESCR", this.descr.Text);
            iCommand.Parameters.AddWithValue("@INSERTED", System.DateTime.Now.ToString());

            oAdapter.InsertCommand = iCommand;
            oAdapter.InsertCommand.ExecuteNonQuery();

            iConn.Close();
        }
        
    }
    
}
