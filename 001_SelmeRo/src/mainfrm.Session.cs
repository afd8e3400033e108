/*
 * Holds application-wide session state as static fields on the main form, so every window reads
 * and writes the same current profile, ledger, farm, ranch, herd and crop-year selections. The
 * transaction window's saved detail lines are kept here as well. The string fields start as empty
 * strings instead of null.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using dbAutoTrack.Smart;
using dbAutoTrack.DataReports;


namespace selmero
{
    public partial class mainfrm : Form
    {
        /// <summary>
        /// The profile starts as "default" until another one is selected.
        /// </summary>
        public static string currentprofile = "default";
        public static string currentledger = "";
        public static string currentledgeryear = "";
        public static string currentledgerdba = "";
        public static string currentledgerseq = "";
        public static string currentledgerbegdate = "";
        public static string currentledgerenddate = "";
        public static string currentledgercashacc = "";
        public static string currentfarm = "";
        public static string currentfield = "";
        public static string currentranch = "";
        public static string currentranchledger = "";
        public static string currentherd = "";
        public static string currentcropyear = "";
        public static string currentfarmledger = "";
        public static string uniquemachineid = "";
        public static string ipcstr1 = "";
        public static string ipcstr2 = "";
        public static string ipcstr3 = "";
        public static string ipcstr4 = "";
        public static bool ENTERasTAB = false;
        public static string versionstr = "";
        public static string versiondisp = "";
        public static bool updateinprogress = false;
        /// <summary>
        /// Form instances kept here stay null until something assigns them, so readers must check
        /// for null.
        /// </summary>
        public static news nfrm = null;
        public static bool debugmode = false;
        public static splash splashscreen = null;
        /// <summary>
        /// The detail lines that the transaction window saves this session, one row for each
        /// partner share of the line's account.
        /// </summary>
        public static registersummarytable register_summary_table = new registersummarytable();

    }
}
