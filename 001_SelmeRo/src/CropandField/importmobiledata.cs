/*
 * Shows a small fixed-size window that, once on screen, loads pending SQL statements from cloud
 * storage into the local database through dbutil, then sends local data back with exporttocloud
 * and reports how many records came in. All the work runs on the UI thread inside the Shown
 * handler. A wait cursor and a forced repaint therefore come first. The Close button only appears
 * after both the import and the export have run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using selmero.misc;
using selmero.settings;
using System.Data.OleDb;
using selmero.CropandField;
using Independentsoft.Webdav;
using System.IO;
using System.Net;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace selmero.CropandField
{
    public class importmobiledata : Form
    {
        private System.ComponentModel.IContainer components;
        private GridEX datagrid;
        private UIButton closebtn;
        private Label banner;
        private UIProgressBar uiProgressBar1;
        private Timer timer1;

        public importmobiledata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides before disposing so the window leaves the screen first. After Dispose the form
        /// cannot be shown again, so each import needs a new instance.
        /// </summary>
        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void importmobiledata_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after the form first appears, so the banner is already visible while the blocking
        /// import and export run.
        /// </summary>
        private void importmobiledata_Shown(object sender, EventArgs e)
        {


            
            dbutil db = new dbutil();
            OleDbConnection dbcon;
            int fixedrecs = 0;
            // DoEvents and Refresh let the new form paint before the UI thread is held by the
            // import.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            this.Refresh();
            dbcon = new OleDbConnection(db.getconnectionstring("selmero", false));
            dbcon.Open();
            try
            {
                //Run the *.SQL files of the farm's folder on the cloud, named by the mobile key
                fixedrecs = db.importfromcloud();
            }
            catch (Exception ex)
            {
                // A failed import is only logged. fixedrecs stays 0 and the export below still
                // runs, so the banner then reports 0 records.
                db.debugmessage("The file could not be read:");
                db.debugmessage(ex.Message);
            }


            db.exporttocloud();
            this.Cursor = Cursors.Default;
            uiProgressBar1.Value = 100;
            banner.Text = fixedrecs + " records were imported from the mobile device";
            dbcon.Close();
            closebtn.Visible = true;

        }

        /// <summary>
        /// Does the import inline. It reads the mobile key, lists the cloud folder over WebDAV and
        /// counts the .SQL entries. It then downloads each one, runs each of its lines as a
        /// separate command, and deletes the local and remote copies.
        /// </summary>
        private void importmobiledata_Shown_old(object sender, EventArgs e)
        {



            dbutil db = new dbutil();
            string line = "";
            string str = "";
            OleDbCommand dbcmd;
            OleDbConnection dbcon;
            OleDbDataAdapter da;
            int fixedrecs=0;
            int totalfiles = 0;
            int filecount = 1;
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            this.Refresh();
            dbcon = new OleDbConnection(db.getconnectionstring("selmero", false));
            dbcon.Open();
            try
            {
                // The license key is the default folder name. A non-empty mobilekey value replaces
                // it with the text before the first tilde, so "abc~dev1" gives "abc".
                string mobilekey = db.getreginfovalue("LICENSEKEY");
                string temp = db.getsysdatavalue("mobilekey");
                if(temp!="")
                {
                    string[] parts = temp.Split(new char[] { '~' }, 2);
                    mobilekey = parts[0];
                    string deviceid = parts[1];
                }
                Resource resource = new Independentsoft.Webdav.Resource(new WebdavSession(new NetworkCredential("admin", "<PASSWORD>")));
                string[] Paths =resource.List("http://cloud.example/selmerocloud/" + mobilekey + "/");
                Uri uri;
                foreach (string thisfilename in Paths)
                {
                    // Contains is case-sensitive, so an entry ending in ".sql" is neither counted
                    // here nor run below.
                    if (thisfilename.Contains(".SQL"))
                    {
                     totalfiles++;
                    }
                }
                // With no .SQL entries the handler returns before the export and before the final
                // banner text.
                if(totalfiles==0)
                {
                    banner.Text = "No files are available for download";
                    this.closebtn.Visible = true;
                    return;
                }
                foreach (string thisfilename in Paths)
                { 

                    uri = new Uri(thisfilename);
                    string fs = Path.GetFileName(uri.LocalPath);
                    if (thisfilename.Contains(".SQL"))
                    {

                        db.debugmessage("*** " + thisfilename);

                        resource.Download(thisfilename, db.getdatapath() + "\\" + fs);
                       

                        using (StreamReader file = new StreamReader(db.getdatapath() + "\\" + fs))
                        {
                            while ((line = file.ReadLine()) != null)
                            {

                                // Each line is one statement. getnextsequence is called once per
                                // line, so every ~~*~~ marker in that line gets the same value.
                                str = line.Replace("~~*~~", db.getnextsequence());
                                db.debugmessage(str);
                                dbcmd = dbcon.CreateCommand();
                                dbcmd.CommandText = str;
                                da = new OleDbDataAdapter();
                                da.InsertCommand = dbcmd;
                                // A failing statement shows a message box and is not counted, and
                                // the remaining lines still run.
                                try { 
                                da.InsertCommand.ExecuteNonQuery();
                                fixedrecs++;
                                }
                                catch(Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            file.Close();
                            filecount++;
                            string fullpath = db.getdatapath() + "\\" + fs;
                            // Both copies are deleted only after every line of the file has run,
                            // so the same file is not run again by a later import.
                            File.Delete(fullpath);
                            resource.Delete(thisfilename);
                            // One dot per processed file is the only progress shown during the
                            // loop.
                            banner.Text += ".";
                            this.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                db.debugmessage("The file could not be read:");
                db.debugmessage(ex.Message);
            }


            db.exporttocloud();
            this.Cursor = Cursors.Default;
            uiProgressBar1.Value = 100;
            banner.Text = fixedrecs + " records were imported from the mobile device";
            dbcon.Close();
            closebtn.Visible = true;

           
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Any value up to 100 is reset to 25, so starting from 0 every tick yields 25. The
            // interval is then set to 100 ms on each tick.
            if(uiProgressBar1.Value <= 100)
                uiProgressBar1.Value = 25;
            else
                uiProgressBar1.Value = uiProgressBar1.Value + 25;
            uiProgressBar1.Refresh();
            Application.DoEvents();
            timer1.Interval = 100;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Close button starts hidden, and the Shown handler wired near the end starts the
        /// import.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.datagrid = new GridEX();
            this.closebtn = new UIButton();
            this.banner = new Label();
            this.uiProgressBar1 = new UIProgressBar();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // datagrid
            // 
            this.datagrid.Location = new System.Drawing.Point(2, 131);
            this.datagrid.Name = "datagrid";
            this.datagrid.Size = new System.Drawing.Size(1109, 143);
            this.datagrid.TabIndex = 116;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(118, 84);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(85, 30);
            this.closebtn.TabIndex = 117;
            this.closebtn.Text = "Close";
            this.closebtn.Visible = false;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // banner
            // 
            this.banner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.banner.Location = new System.Drawing.Point(4, 21);
            this.banner.Name = "banner";
            this.banner.Size = new System.Drawing.Size(321, 35);
            this.banner.TabIndex = 118;
            this.banner.Text = "Please Wait While Data Is Imported";
            this.banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiProgressBar1
            // 
            this.uiProgressBar1.Location = new System.Drawing.Point(94, 65);
            this.uiProgressBar1.Name = "uiProgressBar1";
            this.uiProgressBar1.Size = new System.Drawing.Size(135, 13);
            this.uiProgressBar1.TabIndex = 119;
            this.uiProgressBar1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // importmobiledata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 125);
            this.Controls.Add(this.uiProgressBar1);
            this.Controls.Add(this.banner);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.datagrid);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "importmobiledata";
            this.Text = "Import Mobile Data";
            this.Load += new System.EventHandler(this.importmobiledata_Load);
            this.Shown += new System.EventHandler(this.importmobiledata_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
