/*
 * Converts a DBF file into an MDB database with the dbf2mdb converter. It either calls the
 * converter's exported function in a native library or runs the converter program from the
 * application folder. Both routes pass the same switches, including the license key and output
 * password.
 */
using System;
using System.Runtime.InteropServices; //Need this namespace
using System.Windows.Forms;
using System.Diagnostics;

namespace selmero
{
    public class dbftomdb
    {
        [DllImport("dbf2mdb_d.dll", CharSet = CharSet.Ansi)]
        private static extern void DBFtoMDB_Converter(string hwnd, int argc, string[] argv);
        /// <summary>
        /// The arguments are passed like a C main's argv, with the program name first, and intArgs
        /// must equal the array length of ten.
        /// </summary>
        public bool dbf2mdb_dll(string infile, string outfile)
        {
            dbutil util = new dbutil();
            int intArgs = 10;
            string[] strArgs = {"dbf2mdb", "/KEY=<DBF2MDB_LICENSE_KEY>", "/OVERWRITE=0",
                                    "/SKIPDEL=1", "/ASIS",
                                   infile, outfile,
                                      "/OVERWRITETABLE=1", "/REMTRAIL=1", "/REMCRLF=0 /PASSWORD=<MDB_PASSWORD>"};
            try
            {
                // The native function returns no status, so a true result only means the call did
                // not throw, for example over a missing DLL or entry point.
                DBFtoMDB_Converter(null, intArgs, strArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("A Problem has occured during conversion", "NOTICE");
                util.logmessage(ex.Message);
                return false;
            }
            return true;
        }

        public bool dbf2mdb(string infile, string outfile)
        {
            dbutil util = new dbutil();
            // Quoting the paths keeps names that contain spaces as single command-line arguments.
            infile = "\"" + infile + "\"";
            outfile = "\"" + outfile + "\"";
            string prog = Application.StartupPath + "\\dbf2mdb";
            string args = "/KEY=<DBF2MDB_LICENSE_KEY> /BATCH /SILENT /OVERWRITE=0 /SKIPDEL=1 /ASIS " + infile + " " + outfile + " /OVERWRITETABLE=1 /REMTRAIL=1 /REMCRLF=0 /PASSWORD=<MDB_PASSWORD>";
            Process pConverter = Process.Start(new ProcessStartInfo { Arguments = args, UseShellExecute = true, FileName = prog, CreateNoWindow = true, WorkingDirectory = Application.StartupPath, WindowStyle = ProcessWindowStyle.Hidden });
            // Pumping messages while waiting keeps the form responsive until the converter exits.
            // True is returned whatever the exit code.
            while (pConverter.HasExited == false)
            {
                Application.DoEvents();
            }
            return true;
        }
        public dbftomdb()
        { }
    }//end class: dbftomdb
}
