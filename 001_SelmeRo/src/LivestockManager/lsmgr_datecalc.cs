using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.LivestockManager
{
    /// <summary>
    /// The date calculator: a start date and a number of days give the date that many days later
    /// (earlier, when the days are negative). Choosing a breed fills in its gestation period, the
    /// GEST kept for it in LSMGR_DEFWEIGHTS, else the DEFAULT row's that lsmgr_weights keeps, else
    /// the 275 days that lsmgr_weights presets; so a bred date gives the expected delivery date.
    /// </summary>
    public partial class lsmgr_datecalc : Form
    {
        public lsmgr_datecalc()
        {
            InitializeComponent();
        }

        private void lsmgr_datecalc_Load(object sender, EventArgs e)
        {
            startdate.Value = DateTime.Today;
            fillbreedlist();
        }

        /// <summary>The breeds, behind a first "Default" row that stands for the DEFAULT weights.</summary>
        public void fillbreedlist()
        {
            DataSet ds;
            string tname = "LSMGR_PICKLIST";
            breedlist.Clear();
            breedlist.DropDownList.Columns.Clear();
            breedlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
            breedlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil ut = new dbutil();
            OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "select 0 as ORDERNUM,'Default' as ITEMNAME,'DEFAULT' as SEQUENCE from " + tname + " UNION " +
                "select 999 as ORDERNUM,ITEMNAME,SEQUENCE from " + tname + " WHERE ITEMTYPE=2 ORDER BY ORDERNUM,ITEMNAME";
            da.SelectCommand = cmd;
            da.Fill(ds, tname);
            breedlist.DataSource = ds.DefaultViewManager;
            breedlist.DataMember = tname;
            breedlist.DropDownList.RetrieveStructure();
            breedlist.DisplayMember = "ITEMNAME";
            breedlist.ValueMember = "SEQUENCE";
            breedlist.DropDownList.Columns["ITEMNAME"].Visible = true;
            breedlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            breedlist.DropDownList.Columns["ORDERNUM"].Visible = false;
            conn.Close();
            if (breedlist.DropDownList.RowCount > 0)
            {
                breedlist.SelectedIndex = 0;
            }
        }

        /// <summary>The gestation days of the chosen breed.</summary>
        private void breedlist_ValueChanged(object sender, EventArgs e)
        {
            lsmgr_common lmc = new lsmgr_common();
            string gest = lmc.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", Convert.ToString(breedlist.Value));
            if (gest == "")
            {
                gest = lmc.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", "DEFAULT");
            }
            days.Text = gest == "" ? "275" : gest;
        }

        private void startdate_ValueChanged(object sender, EventArgs e)
        {
            calculate();
        }

        private void days_ValueChanged(object sender, EventArgs e)
        {
            calculate();
        }

        private void calculate()
        {
            resultdate.Value = startdate.Value.Date.AddDays(Convert.ToDouble(days.Value));
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }
    }
}
