using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The update check. It reads updates/version.txt of the edition's folder on the maker's
    /// site (the newest version on its first line, the installer's file name in that folder on
    /// the second), compares it with the version that runs (mainfrm.versionstr) and offers a newer
    /// one. Taken, the installer is downloaded into System\Update of the data folder and started,
    /// and the program closes for it; mainfrm.updateinprogress, which the caller sets, stays set so
    /// that the closing skips the backup prompt. Otherwise the flag is cleared again.
    /// </summary>
    public class ezf8update
    {
        protected string updateurl = "http://www.farm-software.example/updates/";

        public void updater_checknow()
        {
            dbutil db = new dbutil();
            string[] lines;

            try
            {
                WebClient client = new WebClient();
                lines = client.DownloadString(updateurl + "version.txt").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                client.Dispose();
            }
            catch (Exception ex)
            {
                db.logmessage("update check: " + ex.Message);
                MessageBox.Show("The update server could not be reached, please try again later", "Check For Updates");
                mainfrm.updateinprogress = false;
                return;
            }

            Version newest;
            Version current;
            if (lines.Length == 0 || !Version.TryParse(lines[0].Trim(), out newest))
            {
                db.logmessage("update check: no version in " + updateurl + "version.txt");
                MessageBox.Show("The update server could not be reached, please try again later", "Check For Updates");
                mainfrm.updateinprogress = false;
                return;
            }
            if (!Version.TryParse(mainfrm.versionstr, out current))
                current = new Version(0, 0);

            if (newest <= current)
            {
                MessageBox.Show("You have the latest version of SelmeRo (" + mainfrm.versionstr + ")", "Check For Updates");
                mainfrm.updateinprogress = false;
                return;
            }
            if (MessageBox.Show("Version " + newest.ToString() + " of SelmeRo is available, you have version " + mainfrm.versionstr + ".\nDo you want to download and install it now?", "Check For Updates", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                mainfrm.updateinprogress = false;
                return;
            }

            string name = lines.Length > 1 ? Path.GetFileName(lines[1].Trim()) : "";
            string setup = db.getdatapath("DEFAULT") + "\\System\\Update\\" + name;
            try
            {
                if (name.Length == 0)
                    throw new WebException("no installer is named in " + updateurl + "version.txt");
                Directory.CreateDirectory(db.getdatapath("DEFAULT") + "\\System\\Update");
                WebClient client = new WebClient();
                client.DownloadFile(updateurl + Uri.EscapeDataString(name), setup);
                client.Dispose();
            }
            catch (Exception ex)
            {
                db.logmessage("update download: " + ex.Message);
                MessageBox.Show("The update could not be downloaded, please try again later", "Check For Updates");
                mainfrm.updateinprogress = false;
                return;
            }

            db.logmessage("update " + newest.ToString() + " downloaded to " + setup);
            MessageBox.Show("SelmeRo will now close so that version " + newest.ToString() + " can be installed", "Check For Updates");
            Process.Start(setup);
            Application.Exit();
        }
    }

    /// <summary>the update check of the Crop &amp; Field edition, from its own folder</summary>
    public class ezf8update_CF : ezf8update
    {
        public ezf8update_CF()
        {
            updateurl = "http://www.farm-software.example/updates/cf/";
        }
    }

    /// <summary>the update check of the academic edition, from its own folder</summary>
    public class ezf8update_ACADEMIC : ezf8update
    {
        public ezf8update_ACADEMIC()
        {
            updateurl = "http://www.farm-software.example/updates/academic/";
        }
    }
}
