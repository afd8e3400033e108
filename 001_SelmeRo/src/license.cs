/*
 * Decides the product edition and the feature rights from a license file under the data path, by
 * calling a licensing library, and shows the license agreement dialog. Each static query sets the
 * file path, opens the file, asks the library and closes the file again. check_license writes
 * either a default trial license or a key the user entered, then resolves the edition.
 * get_app_level and check_license share the static applevel cache, which stays empty until a
 * product number matches. The edition checks try product numbers 1 to 7 in a fixed order and stop
 * at the first one the library accepts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Janus.Windows.EditControls;
using Microsoft.Win32;
using dbAutoTrack.DataReports;
using System.Data.SqlClient;

namespace selmero
{
    /// <summary>
    /// Form that shows the license terms and a one-line summary of the current license state. The
    /// static members below are used without creating the form.
    /// </summary>
    public class license : Form
    {
        private System.ComponentModel.IContainer components;
        private UIButton closebtn;
        private System.Windows.Forms.RichTextBox licensetext;
        private System.Windows.Forms.Label licdesc;

        public license()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the edition name. Option "T" with an ezf8academic file in the startup folder
        /// gives "ACADEMIC" and leaves the cache alone. Option "R" with applevel already "PLUS"
        /// returns "PLUS" at once. Option "R" with an empty cache and product 2 accepted stores and
        /// returns "PLUS". If no product number is accepted, the result is null.
        /// </summary>
        public static string get_app_level()
        {
            int rt;
            String App_Option = "";
            dbutil db = new dbutil();

            // The file is opened here only to read the license option and is closed before the
            // edition branch, so the product checks below reopen it.
            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            rt = LLIB.CLLib.LLOpenLicenseFile(false);
            LLIB.CLLib.LLGetLicenseOption(ref App_Option);
            LLIB.CLLib.LLCloseLicenseFile();


            // Under options "U" and "T" the edition comes only from marker files beside the
            // executable, and the cached applevel is neither read nor set.
            if (App_Option == "U" || App_Option == "T")
            {
                if (File.Exists(Application.StartupPath + "\\ezf8cf"))
                {
                    return "CF";
                }
                else
                {
                    if (File.Exists(Application.StartupPath + "\\ezf8academic"))
                    {
                        return "ACADEMIC";
                    }
                    else
                    {
                        return "PREM";
                    }
                }
            }
            else
            {
                // A non-empty cache skips the library checks, so the edition stays fixed for the
                // process unless check_license overwrites applevel.
                if (applevel.Length > 0)
                {
                    return (applevel);
                }
            }

            // The first product number that returns 0 fixes the edition, so the order matters when
            // a key passes more than one check.
            rt = LLIB.CLLib.LLOpenLicenseFile(false);
            rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 1, 8, 00, 5);
            if (rt == 00)
            {
                applevel = "PRO";
            }
            else
            {
                rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 2, 8, 00, 5);
                if (rt == 00)
                {
                    applevel = "PLUS";
                }
                else
                {
                    rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 3, 8, 00, 5);
                    if (rt == 00)
                    {
                        applevel = "LITE";
                    }
                    else
                    {
                        rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 4, 8, 00, 5);
                        if (rt == 00)
                        {
                            applevel = "CF";
                        }
                        else
                        {
                            rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 5, 8, 00, 5);
                            if (rt == 00)
                            {
                                applevel = "PROCROP";
                            }
                            else
                            {
                                rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 6, 8, 00, 5);
                                if (rt == 00)
                                {
                                    applevel = "PROLVSTK";
                                }
                                else
                                {
                                    rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 7, 8, 00, 5);
                                    if (rt == 00)
                                    {
                                        applevel = "PREM";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            LLIB.CLLib.LLCloseLicenseFile();

            // rt holds the result of the last check tried, so 0 here means a product number
            // matched. Otherwise applevel is left unchanged and null is returned.
            if (rt == 00)
            {
                return applevel;
            }
            else
            {
                return null;
            }

        }  // end of general app level

        /// <summary>
        /// Reports whether a feature bit is enabled. Only FUNCTION_BILLING, FUNCTION_PDA,
        /// FUNCTION_MOBILE and FUNCTION_PROFILES can return true; any other value, such as
        /// FUNCTION_DOCMGR (2), returns false at once.
        /// </summary>
        public static bool is_feature_available(int feature)
        {

            String App_Option = "";
            dbutil db = new dbutil();

            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            LLIB.CLLib.LLOpenLicenseFile(false);
            LLIB.CLLib.LLGetLicenseOption(ref App_Option);

            // A listed feature that the library reports as available returns true here. A listed
            // feature it does not report falls through to the option check below.
            if (feature == FUNCTION_BILLING || feature == FUNCTION_PDA || feature == FUNCTION_MOBILE || feature == FUNCTION_PROFILES)
            {
                if (LLIB.CLLib.LLIsFunctionAvailable(feature))
                {
                    return true;
                }
            }
            else
            {
                return false;
            }




            // For a listed feature the library did not report, options "U" and "T" still return
            // true. Other options get a second availability query before the false result.
            if (App_Option == "U" || App_Option == "T")
            {
                return true;
            }
            else
            {
                if (LLIB.CLLib.LLIsFunctionAvailable(feature))
                {
                    return true;
                }
            }

            LLIB.CLLib.LLCloseLicenseFile();
            return false;


        }

        /// <summary>
        /// Returns false whatever the license holds; the open, query and close calls still run
        /// against the license file.
        /// </summary>
        public static bool is_tmp_license()
        {
            dbutil db = new dbutil();

            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            LLIB.CLLib.LLOpenLicenseFile(false);

            LLIB.CLLib.LLIsTimeLimited();

            LLIB.CLLib.LLCloseLicenseFile();
            return false;
        }

        /// <summary>
        /// Returns the user name stored in the license, or an empty string when the library writes
        /// nothing into ln.
        /// </summary>
        public static string get_license_username()
        {
            dbutil db = new dbutil();
            string ln;
            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            LLIB.CLLib.LLOpenLicenseFile(false);

            ln = "";

            LLIB.CLLib.LLGetLicenseUser(ref ln);
            LLIB.CLLib.LLCloseLicenseFile();

            return ln;
        }



        /// <summary>
        /// Installs or checks a license and returns a status: 0 on success, -999 when a
        /// time-limited license has expired, and otherwise the library's error code for the step
        /// that failed. An empty licensestr writes a default trial license; a non-empty one is
        /// written as the user's key.
        /// </summary>
        public static int check_license(string licensestr)
        {
            int rt;
            string lmsg = "";
            dbutil db = new dbutil();

            // The library license is set before any file call. Its result stays in rt and is what
            // the empty-key branch below tests.
            rt = LLIB.CLLib.LLSetLibraryLicense("LIBRARY-LICENSE-PLACEHOLDER");

            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            if (licensestr.Length <= 0)
            {
                //check to see if this is a cf version
                if (File.Exists(Application.StartupPath + "\\ezf8cf"))
                {
                    // The three trial variants differ only in their arguments. CF and general pass
                    // 90 and academic passes 180; CF and academic pass 4 where general passes 1.
                    LLIB.CLLib.LLWriteDefaultLicense("T", 5, 4, 8, 1, 90, 300); //  Write Trial License for Crop Focus Version
                }
                else
                {
                    //check if adademic license
                    if (File.Exists(Application.StartupPath + "\\ezf8academic"))
                    {
                        LLIB.CLLib.LLWriteDefaultLicense("T", 5, 4, 8, 1, 180, 300); //  Write Trial License for Academic Version
                    }
                    else
                    {
                        LLIB.CLLib.LLWriteDefaultLicense("T", 5, 1, 8, 1, 90, 300); //  Write Trial License for General Version
                    }

                }

                LLIB.CLLib.LLOpenLicenseFile(false);
                // rt is still the LLSetLibraryLicense result here, not the open result, so a
                // failed library license is logged and the key is not read.
                if (rt != 00)
                {
                    LLIB.CLLib.LLGetLicenseErrorMsg(rt, ref lmsg);
                    db.logmessage(lmsg);
                }

                if (rt == 0)
                {
                    /* get license key */
                    string ks = "";
                    rt = LLIB.CLLib.LLGetLicense(ref ks);
                    if (rt != 00)
                    {
                        LLIB.CLLib.LLGetLicenseErrorMsg(rt, ref lmsg);
                        db.logmessage(lmsg);
                    }
                    // The key read back from the new trial license is saved as LICENSEKEY in the
                    // registration info.
                    db.setreginfovalue("LICENSEKEY", ks);
                }
                LLIB.CLLib.LLCloseLicenseFile();
            }

            if (licensestr.Length > 0)
            {
                rt = LLIB.CLLib.LLOpenLicenseFile(false);
                LLIB.CLLib.LLGetLicenseErrorMsg(rt, ref lmsg);
                // If the existing file cannot be opened, a default trial license for the matching
                // edition is written first, so LLWriteLicense has a file to update.
                if (rt != 0)
                {
                    if (File.Exists(Application.StartupPath + "\\ezf8cf"))
                    {
                        LLIB.CLLib.LLWriteDefaultLicense("T", 5, 4, 8, 1, 90, 300);
                    }
                    else
                    {
                        if (File.Exists(Application.StartupPath + "\\ezf8academic"))
                        {
                            LLIB.CLLib.LLWriteDefaultLicense("T", 5, 4, 8, 1, 180, 300);
                        }
                        else
                        {
                            LLIB.CLLib.LLWriteDefaultLicense("T", 5, 1, 8, 1, 90, 300);
                        }
                    }
                }

                // The key is tried first with the registered name as stored. If that is rejected,
                // it is tried again with the name in upper case.
                rt = LLIB.CLLib.LLWriteLicense(licensestr, db.getreginfovalue("name"), "");
                if (rt != 0)
                {
                    rt = LLIB.CLLib.LLWriteLicense(licensestr, db.getreginfovalue("name").ToUpper(), "");
                }

                LLIB.CLLib.LLGetLicenseErrorMsg(rt, ref lmsg);

                // Status 46 is accepted like 0 for resolving the edition, but only a 0 result
                // saves licensestr as LICENSEKEY.
                if (rt == 00 || rt == 46)
                {
                    if (rt == 00)
                    {
                        db.setreginfovalue("LICENSEKEY", licensestr);
                    }
                    rt = 0;
                    // From here rt reflects the product checks, so a write status of 46 becomes 0
                    // once any product number matches.
                    rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 1, 8, 00, 5);
                    if (rt == 00)
                    {
                        applevel = "PRO";
                    }
                    else
                    {
                        rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 2, 8, 00, 5);
                        if (rt == 00)
                        {
                            applevel = "PLUS";
                        }
                        else
                        {
                            rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 3, 8, 00, 5);
                            if (rt == 00)
                            {
                                applevel = "LITE";
                            }
                            else
                            {
                                rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 4, 8, 00, 5);
                                if (rt == 00)
                                {
                                    applevel = "CF";
                                }
                                else
                                {
                                    rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 5, 8, 00, 5);
                                    if (rt == 00)
                                    {
                                        applevel = "PROCROP";
                                    }
                                    else
                                    {
                                        rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 6, 8, 00, 5);
                                        if (rt == 00)
                                        {
                                            applevel = "PROLVSTK";
                                        }
                                        else
                                        {
                                            rt = LLIB.CLLib.LLCheckLicenseNo("UTR", 7, 8, 00, 5);
                                            if (rt == 00)
                                            {
                                                applevel = "PREM";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // If no product number matches, the last check's nonzero code is logged and
                    // returned. If one matches, the license version is set to 300 and that call's
                    // status is returned.
                    if (rt != 00)
                    {
                        LLIB.CLLib.LLGetLicenseErrorMsg(rt, ref lmsg);
                        db.logmessage(lmsg);
                    }
                    else
                    {
                        rt = LLIB.CLLib.LLSetLicenseVersion(300);
                        LLIB.CLLib.LLCloseLicenseFile();
                    }


                    LLIB.CLLib.LLCloseLicenseFile();
                    // Both outcomes of an accepted write return here, so the expiry check further
                    // down runs only for an empty licensestr.
                    return rt;
                }
                else
                {
                    LLIB.CLLib.LLCloseLicenseFile();
                    return rt;
                }
            }

            // The expiry check is skipped when mainfrm.uniquemachineid equals any of the three
            // listed values.
            if (mainfrm.uniquemachineid != "B918EDA4" && mainfrm.uniquemachineid != "BF081312" && mainfrm.uniquemachineid != "50547BB5")
            {

                if (File.Exists(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT") == true)
                {

                    int lmonth = 0;
                    int lday = 0;
                    int lyear = 0;
                    int lhour = 0;

                    LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
                    LLIB.CLLib.LLOpenLicenseFile(false);
                    // Only time-limited licenses are checked. The expiry day, month and year are
                    // joined with slashes in that order, parsed with the invariant culture and
                    // compared with the current time. A date already passed closes the file, sets
                    // applevel to "PREM" and returns -999.
                    if (LLIB.CLLib.LLIsTimeLimited())
                    {
                        LLIB.CLLib.LLGetLicenseErrorMsg(LLIB.CLLib.LLGetExpiry(ref lmonth, ref lday, ref lyear, ref lhour), ref lmsg);
                        if (DateTime.Parse(lday.ToString() + "/" + lmonth.ToString() + "/" + lyear.ToString(), System.Globalization.CultureInfo.InvariantCulture) < DateTime.Now)
                        {
                            LLIB.CLLib.LLCloseLicenseFile();
                            applevel = "PREM";
                            return -999;
                        }
                    }

                    LLIB.CLLib.LLCloseLicenseFile();

                }


            }


            // Reached only with an empty licensestr. rt is still the LLSetLibraryLicense result,
            // or the LLGetLicense result if that call ran.
            return rt;
        }


        /// <summary>
        /// Builds the summary line from the license option and the library's description. Option
        /// "R" with edition "PRO" gives "SelmeRo PRO ", then the description, then "
        /// [Registered]". Option "T" gives "SelmeRo Trial " and ends with "[Time Limited Trial]".
        /// </summary>
        private void license_Load(object sender, EventArgs e)
        {
            String ld = "";
            String lo = "";
            String lo1 = "";
            dbutil db = new dbutil();

            LLIB.CLLib.LLSetLicenseFile(db.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
            LLIB.CLLib.LLOpenLicenseFile(false);
            LLIB.CLLib.LLGetLicenseOption(ref lo);

            // Any option other than T, R or U leaves the bracketed status empty.
            switch (lo)
            {
                case "T":
                    lo1 = "Time Limited Trial";
                    break;
                case "R":
                    lo1 = "Registered";
                    break;
                case "U":
                    lo1 = "Unregistered";
                    break;
                default:
                    lo1 = "";
                    break;
            }

            LLIB.CLLib.LLDescribeLicense(ref ld);
            String L1;
            if (lo == "R")
            {
                // get_app_level opens and closes the license file on its own while this method
                // still has it open. The description was read into ld before this call.
                L1 = "SelmeRo " + get_app_level() + " ";
            }
            else
            {
                L1 = "SelmeRo Trial ";
            }

            licdesc.Text = L1 + ld.ToString() + "  [" + lo1 + "]";
            LLIB.CLLib.LLCloseLicenseFile();

            // Centres the form inside its parent, so Parent must be set before the form loads;
            // with no parent the Width read throws.
            this.Left = (this.Parent.Width / 2) - (this.Width / 2);
            this.Top = (this.Parent.Height / 2) - (this.Height / 2);

            licensetext.Text = "\nEASY-FARM is not public domain, shareware or free software. Each user of this software " +
                "must have a licensed registered copy.  This license does not entitle you to distribute this software " +
                "program.  If you do not have a registered copy - you should discontinue using it.  " +
                "(Willful violation of copyright laws is a criminal act and a federal offense with penalties of up to " +
                "5 years in prison and a $250,000 fine.) \n\n" +
                "A registered licensed copy of this program entitles you to use this program on a regular basis.  " +
                "Registration includes a licensed copy, latest version, support, and notification of updates.\n\n" +
                "This software and associated documentation are provided 'as is' without warranty of any kind, either " +
                "express or implied, including but not limited to implied warranties of merchantability and fitness for a " +
                "particular purpose.  The entire risk as to the quality and performance of the files rests with you. \n\n" +
                "Northwind Agrisoft does not warrant that this software will meet your requirements or be free of " +
                "errors.  Northwind Agrisoft does warrant that the media on which it was delivered will be free from " +
                "defects in materials and workmanship under normal use for a period of ninety (90) days from the date you " +
                "received it. \n\n" +
                "Northwind Agrisoft's entire liability and your sole and exclusive remedy shall be to receive " +
                "replacement media. Any problems, suggestions, improvements, additions or corrections to this program are " +
                "welcomed and will be considered in future updates. \n\n" +
                "In no event will Northwind Agrisoft be liable to you for any damages caused by this program or " +
                "programs that fail to perform properly, or for any loss of data, or for any lost profits or savings or " +
                "any other consequential, special, incidental or direct damages of any kind arising out of the use of " +
                "SELMERO, even if Northwind Agrisoft has been advised of the possibility of such damages. " +
                "";
        }

        /// <summary>
        /// Hides the form and then disposes it, so it cannot be shown again afterwards.
        /// </summary>
        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.licensetext = new System.Windows.Forms.RichTextBox();
            this.licdesc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(493, 299);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(68, 30);
            this.closebtn.TabIndex = 1;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // licensetext
            // 
            this.licensetext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.licensetext.Location = new System.Drawing.Point(4, 5);
            this.licensetext.Name = "licensetext";
            this.licensetext.ReadOnly = true;
            this.licensetext.Size = new System.Drawing.Size(566, 288);
            this.licensetext.TabIndex = 2;
            this.licensetext.TabStop = false;
            this.licensetext.Text = "";
            // 
            // licdesc
            // 
            this.licdesc.AutoSize = true;
            this.licdesc.Location = new System.Drawing.Point(12, 310);
            this.licdesc.Name = "licdesc";
            this.licdesc.Size = new System.Drawing.Size(112, 13);
            this.licdesc.TabIndex = 4;
            this.licdesc.Text = "<License Description>";
            // 
            // license
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 332);
            this.ControlBox = false;
            this.Controls.Add(this.licdesc);
            this.Controls.Add(this.licensetext);
            this.Controls.Add(this.closebtn);
            this.Name = "license";
            this.Text = "End User License Agreement (EULA)";
            this.Load += new System.EventHandler(this.license_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Edition cache shared by get_app_level and check_license; empty means no product number
        /// has matched yet.
        /// </summary>
        public static string applevel = "";
        /// <summary>
        /// The feature values are distinct powers of two and are passed to is_feature_available.
        /// </summary>
        public static int FUNCTION_PROFILES = 1;
        public static int FUNCTION_DOCMGR = 2;
        public static int FUNCTION_BILLING = 4;
        public static int FUNCTION_PDA = 8;
        public static int FUNCTION_MOBILE = 16;


    }
}
