/*
 * Uploads, downloads and deletes files on an SFTP server, with the user name and password read
 * from application settings. Each public operation opens its own session through Connect, does its
 * work only if sftpclient.Active is true, and then closes the session through Disconnect. Connect
 * reports failures in a message box instead of throwing, so callers learn the outcome only from
 * Active. The dlgProgress field is the progress form that the OnProgress handler updates while the
 * client reports transferred bytes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using SBSimpleSftp;
using SBSftpCommon;
using SBSSHCommon;
using SBUtils;
using SBSSHKeyStorage;
namespace selmero
{
    class sftplib
    {       
        /// <summary>
        /// Replaced with a fresh, cleared in-memory storage on every new connection, so keys from
        /// an earlier session are not carried over.
        /// </summary>
        public TElSSHMemoryKeyStorage KeyStorage;
        public TElSimpleSFTPClient sftpclient = new TElSimpleSFTPClient();
        private frmProgress dlgProgress;
        private void Connect()
        {
            // An already open session is reused as it is, without resetting its key storage or
            // settings.
            if (sftpclient.Active)      
                return;

            KeyStorage = new TElSSHMemoryKeyStorage();
            sftpclient.KeyStorage = KeyStorage;
            KeyStorage.Clear(); 
                
            // Attach events
            sftpclient.OnKeyValidate += sftpclient_OnKeyValidate;
            sftpclient.OnProgress += sftpclient_OnProgress;

            // Setup properties, username, password, hostname are mandatory
            sftpclient.Username = ConfigurationManager.AppSettings["SftpUser"];
            sftpclient.Password = ConfigurationManager.AppSettings["SftpPassword"];
            sftpclient.Address = "sftp.example";
            sftpclient.Port = 2200;

            sftpclient.AuthenticationTypes = 20;
            sftpclient.AuthenticationTypes = sftpclient.AuthenticationTypes & ~2;

            // Connect to the server
            try
            {
                // On failure the exception is shown, not rethrown, and the client is closed, so
                // callers must check sftpclient.Active afterwards.
                sftpclient.Open();
            }
            catch (Exception E)
            {
                MessageBox.Show("Connection failed due to exception: " + E.Message);
                if (sftpclient.ServerSoftwareName.Length > 0)
                    MessageBox.Show("Server software identified itself as: " +
                        sftpclient.ServerSoftwareName);
#pragma warning disable CS0168 // The variable 'exc' is declared but never used
                // Errors while closing are swallowed so that the original connection error is the
                // one reported.
                try { sftpclient.Close(true); } catch (Exception exc) { }
#pragma warning restore CS0168 // The variable 'exc' is declared but never used
                return;
            }
        }

        private void Disconnect()
        {
            // close session
            if (sftpclient.Active)
                sftpclient.Close(true);
        }

        /// <summary>
        /// The local file lands at remotepath + "/" + its file name; for example, "C:\data\a.csv"
        /// with "/in" becomes "/in/a.csv".
        /// </summary>
        public void Upload(string filename, string remotepath, Form parent)
        {
            byte[] arr = new Byte[256 * 255];    // transfer buffer
            string fname;
            string remotename;
            long length;
            dlgProgress = new frmProgress();
            Connect();
            if (sftpclient.Active)
            {
                // start uploading
                // get file name:

                fname = System.IO.Path.GetFileName(filename);
                // The length in bytes only seeds the label text, and later values come from
                // OnProgress.
                length = new FileInfo(filename).Length;
                dlgProgress.StartPosition = FormStartPosition.CenterScreen;
                dlgProgress.lProgress.Text = "0 / " + length.ToString();
                dlgProgress.pbProgress.Value = 0; 

                // Shown modeless with parent as owner, so the upload continues on this thread
                // while the handler updates the form.
                dlgProgress.Show(parent);

                sftpclient.AdjustFileTimes = true;

                // create the remote directory
                try
                {
                    // Errors here are ignored, so a directory that cannot be made, for example one
                    // that already exists, does not stop the upload attempt.
                    sftpclient.MakeDirectory(remotepath, null);
                }
#pragma warning disable CS0168 // The variable 'exc' is declared but never used
                catch (Exception exc) { }
#pragma warning restore CS0168 // The variable 'exc' is declared but never used

                try
                {
                    remotename = remotepath + "/" + fname;
                    sftpclient.UploadFile(filename, remotename);    // upload the file itself
                }
                catch (Exception E)
                {
                    MessageBox.Show("Error during upload: " + E.Message);
                }
            }
            // Runs even when the connection failed, because the form was created before Connect.
            dlgProgress.Hide(); // close the progress window
            dlgProgress = null;
            Disconnect();
        }
        /// <summary>
        /// Downloads the files in remotepath that match remotemask into localpath, overwriting
        /// local files of the same name, and reports errors in a message box.
        /// </summary>
        public void Download(string localpath, string remotepath, string remotemask, Form parent)
        {
            dbutil dbx = new dbutil();
            dlgProgress = new frmProgress();
            Connect();
            if (sftpclient.Active)
            {
                try
                {
                    dbx.debugmessage(remotepath + " " + remotemask + " " + localpath);
                    sftpclient.DownloadFiles(remotepath, remotemask, localpath, TSBFileTransferMode.ftmOverwrite, true, TSBCaseConversion.ccNone, false, false);
                }
                catch(Exception exc)
                {
                    MessageBox.Show("Error during download: " + exc.Message);
                }
            }
            Disconnect();
        }

        /// <summary>
        /// Removes the files in remotepath that match remotemask; errors are shown, and the session
        /// is still closed afterwards.
        /// </summary>
        public void Delete(string remotepath, string remotemask, Form parent)
        {
            dbutil dbx = new dbutil();
            dlgProgress = new frmProgress();
            Connect();
            if (sftpclient.Active)
            {
                try
                {
                    dbx.debugmessage(remotepath + " " + remotemask);
                    sftpclient.RemoveFiles(remotepath, remotemask, false, false);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error during delete: " + exc.Message);
                }
            }
            Disconnect();
        }

        private void sftpclient_OnKeyValidate(object Sender, TElSSHKey ServerKey, ref bool Validate)
        {
            Validate = true;
        }

        private void sftpclient_OnProgress(object Sender, long Total, long Current, ref bool Cancel)
        {
            // Current * 100 is computed as a long before the int cast, and the Total check avoids
            // dividing by zero; for example, 512 of 2048 bytes gives 51200 / 2048 = 25 percent.
            dlgProgress.pbProgress.Value = Total > 0 ? (int)((Current * 100) / Total) : 0;
            dlgProgress.lProgress.Text = Current.ToString() + " / " + Total.ToString(); 
            // Forces an immediate repaint, since the synchronous transfer keeps the message loop
            // from painting between callbacks.
            dlgProgress.Refresh();
        }
    }
}
