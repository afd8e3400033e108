/*
 * Edits one set of payroll withholding defaults kept in the sysdata table of the "selmero"
 * database. On load the form reads the sysdata columns into a hidden card-view grid, parses each
 * value from the grid's current row and copies it into the numeric boxes. Save writes every box
 * back with one parameterized update and, if applytoall is checked, copies the employee-side rates
 * onto the employee table of the current ledger's database. Both Save and Cancel hide and then
 * dispose the form, so each showing needs a new instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace selmero
{
    public partial class pref_payroll : System.Windows.Forms.Form
    {
        public pref_payroll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the boxes in a fixed order inside one try. Any exception, including a missing
        /// Parent when centering, shows its message, and every box set before the failure keeps its
        /// new value.
        /// </summary>
        private void pref_payroll_Load(object sender, EventArgs e)
        {
            DataSet tempds;

            string tempsql = "";
            string tablename = "";


            try
            {

                // Each item's second element is the value that OVERTYPE holds and that
                // OTmethod_ValueChanged switches on, "1" for a multiplier and "2" for a dollar
                // amount.
                OTmethod.DropDownList.ClearItems();

                OTmethod.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
                OTmethod.DropDownList.ColumnAutoResize = true;
                OTmethod.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                OTmethod.ValueMember = "id";
                OTmethod.DisplayMember = "method";
                OTmethod.DropDownList.AddItem(new Object[] { "Rate Multiplier", "1" });
                OTmethod.DropDownList.AddItem(new Object[] { "Dollar Value", "2" });

                tablename = "sysdata";

                // Clearing the structure first means RetrieveStructure builds the columns from
                // this query's result and not from an earlier layout.
                payrollgrid.ClearStructure();

                dbutil utils = new dbutil();
                OleDbConnection tempcon = new OleDbConnection(utils.getconnectionstring("selmero", false));

                tempcon.Open();
                OleDbCommand tempcom = tempcon.CreateCommand();
                OleDbDataAdapter tempda = new OleDbDataAdapter();
                tempds = new DataSet();
                tempsql = "select FICA_EMPL,MEDI_EMPL,FICA,MEDICARE,STATE_TAX,COUNTY_TAX,FED_TAX,MISC_TAX,RETIREMENT,TRACK_LIAB,OVERTYPE,OVERTIME,FUTA,FUTALIMIT from " + tablename;
                tempcom.CommandText = tempsql;
                tempda.SelectCommand = tempcom;
                tempda.Fill(tempds, tablename);

                DataTable temptable = tempds.Tables[tablename];

                // GetValue below reads the grid's current row, which after binding is the first
                // sysdata row.
                payrollgrid.DataSource = tempds.DefaultViewManager;
                payrollgrid.DataMember = tablename;
                payrollgrid.RetrieveStructure();

                
                
                // The DataSet already holds the rows, so the connection can close before the
                // values are read.
                tempcon.Close();

                // The box shows the stored value times 100; for example, a stored 1.5 appears as
                // 150.
                double overtime = Double.Parse(payrollgrid.GetValue("OVERTIME").ToString()) * 100;
                double fica_e = Double.Parse(payrollgrid.GetValue("FICA_EMPL").ToString());
                double fica_r = Double.Parse(payrollgrid.GetValue("FICA").ToString());
                double medi_e = Double.Parse(payrollgrid.GetValue("MEDI_EMPL").ToString());
                double medi_r = Double.Parse(payrollgrid.GetValue("MEDICARE").ToString());
                double state_e = Double.Parse(payrollgrid.GetValue("STATE_TAX").ToString());
                // COUNTY_TAX, FUTA and FUTALIMIT are parsed in their own try blocks. A null column
                // gives an empty string, Double.Parse throws, and the value stays 0 instead of
                // aborting the load. A bad value in any other column goes to the outer catch
                // instead.
                double county_e = 0;
                try
                {
                    county_e = Double.Parse(payrollgrid.GetValue("COUNTY_TAX").ToString());
                }
                catch (Exception)
                {
                }
                double futa_r = 0;
                try
                {
                    futa_r = Double.Parse(payrollgrid.GetValue("FUTA").ToString());
                }
                catch (Exception)
                {
                }
                double futalimit = 0;
                try
                {
                    futalimit = Double.Parse(payrollgrid.GetValue("FUTALIMIT").ToString());
                }
                catch (Exception)
                {
                }
                double fed_e = Double.Parse(payrollgrid.GetValue("FED_TAX").ToString());
                double misc_e = Double.Parse(payrollgrid.GetValue("MISC_TAX").ToString());
                double retire_e = Double.Parse(payrollgrid.GetValue("RETIREMENT").ToString());

                // Setting Value raises OTmethod_ValueChanged, which blanks OTval, so OTval must be
                // filled after this line.
                OTmethod.Value = payrollgrid.GetValue("OVERTYPE").ToString();
                OTval.Text = overtime.ToString();
                fica_emp.Text = fica_e.ToString();
                fica.Text = fica_r.ToString();
                medi_emp.Text = medi_e.ToString();
                medi.Text = medi_r.ToString();
                state.Text = state_e.ToString();
                county.Text = county_e.ToString();
                fed.Text = fed_e.ToString();
                misc.Text = misc_e.ToString();
                retire.Text = retire_e.ToString();
                futa.Text = futa_r.ToString();
                this.futalimit.Text = futalimit.ToString();
                // The cast needs TRACK_LIAB to come back as a boolean.
                trackliability.Checked = (Boolean)payrollgrid.GetValue("TRACK_LIAB");

                this.Left = (this.Parent.Width / 2) - (this.Width / 2);
                this.Top = (this.Parent.Height / 2) - (this.Height / 2);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Exceptions from either update are not caught here. If the sysdata update succeeds and
        /// the employee update fails, only the defaults are saved.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            updatepayrollprefs();

            if (applytoall.Checked)
            {
                updateemployeerecs();
            }

            this.Hide();
            this.Dispose();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Picks the spin mask that matches the method. Any value other than "1" or "2" leaves the
        /// mask unchanged. OTval is always cleared, because a number entered under one method has
        /// no meaning under the other.
        /// </summary>
        private void OTmethod_ValueChanged(object sender, EventArgs e)
        {
            switch ((OTmethod.Value).ToString ())
            {
                case "1":
                    OTval.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.NumericSpin;
                    break;
                case "2":
                    OTval.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.CurrencySpin;
                    break;                
            }
            OTval.Text = "";
        }

        /// <summary>
        /// OleDb binds "?" placeholders by position, so the AddWithValue calls must follow the SET
        /// order exactly, and their names are not used for matching. The statement has no WHERE
        /// clause, so every sysdata row gets these values.
        /// </summary>
        private void updatepayrollprefs()
        {
            String mysql = "";
            OleDbDataAdapter myda;
            OleDbCommand mycom;

            string tablename = "";

            tablename = "sysdata";


            dbutil utils = new dbutil();
            OleDbConnection tempcon = new OleDbConnection(utils.getconnectionstring("selmero", false));

            tempcon.Open();
            mycom = tempcon.CreateCommand();
            myda = new OleDbDataAdapter();

            mysql = " update " + tablename +
            " SET FICA_EMPL=?" +
            ",MEDI_EMPL=?" +            
            ",FICA=?" +
            ",MEDICARE=?" +
            ",STATE_TAX=?" +
            ",COUNTY_TAX=?" +
            ",FUTA=?" +
            ",FUTALIMIT=?" +
            ",FED_TAX=?" +
            ",MISC_TAX=?" +
            ",RETIREMENT=?" +
            ",TRACK_LIAB=?" +
            ",OVERTYPE=?" +
            ",OVERTIME=?";  

            mycom.CommandText = mysql;
            mycom.Parameters.AddWithValue("FICA_EMPL", fica_emp.Text);
            mycom.Parameters.AddWithValue("MEDI_EMPL", medi_emp.Text);
            mycom.Parameters.AddWithValue("FICA", fica.Text);
            mycom.Parameters.AddWithValue("MEDICARE", medi.Text);
            mycom.Parameters.AddWithValue("STATE_TAX", state.Text);
            mycom.Parameters.AddWithValue("COUNTY_TAX", county.Text);
            mycom.Parameters.AddWithValue("FUTA", futa.Text);
            // Value is used here instead of Text because the C2 format puts a currency symbol into
            // Text, such as "$0.00".
            mycom.Parameters.AddWithValue("FUTALIMIT", futalimit.Value.ToString());
            mycom.Parameters.AddWithValue("FED_TAX", fed.Text);
            mycom.Parameters.AddWithValue("MISC_TAX", misc.Text);
            mycom.Parameters.AddWithValue("RETIREMENT", retire.Text);
            mycom.Parameters.AddWithValue("TRACK_LIAB", trackliability.Checked);
            mycom.Parameters.AddWithValue("OVERTYPE", OTmethod.Value.ToString());
            // OVERTIME is kept as stored: the box shows it times 100.
            mycom.Parameters.AddWithValue("OVERTIME", Convert.ToDouble(OTval.Value) / 100);

            myda.UpdateCommand = mycom;
            myda.UpdateCommand.ExecuteNonQuery();
            tempcon.Close();
        }

        /// <summary>
        /// Only the seven employee-side rates are copied. Employee FICA and MEDICARE take the
        /// employee boxes fica_emp and medi_emp, not the employer ones. FUTA, its limit, overtime
        /// and liability tracking stay unchanged on employee rows.
        /// </summary>
        private void updateemployeerecs()
        {
            String mysql = "";
            OleDbDataAdapter myda;
            OleDbCommand mycom;

            string tablename = "";

            tablename = "employee";


            dbutil utils = new dbutil();
            // Employee records are in the current ledger's database, not in the "selmero" database
            // that holds sysdata.
            OleDbConnection tempcon = new OleDbConnection(utils.getconnectionstring(mainfrm.currentledger, true));

            tempcon.Open();
            mycom = tempcon.CreateCommand();
            myda = new OleDbDataAdapter();

            // The WHERE clause limits the change to rows whose SEQUENCE is set. Every such row
            // gets the same rates, replacing any per-employee values.
            mysql = " update " + tablename +
            " SET FICA=?" +
            ",MEDICARE=?" +
            ",STATE_TAX=?" +
            ",COUNTY_TAX=?" +
            ",FED_TAX=?" +
            ",MISC_TAX=?" +
            ",RETIREMENT=?" +
            " WHERE SEQUENCE IS NOT NULL";      

            // As in updatepayrollprefs, these parameters are matched by position, so their order
            // must follow the SET list.
            mycom.CommandText = mysql;
            mycom.Parameters.AddWithValue("FICA", fica_emp.Text);
            mycom.Parameters.AddWithValue("MEDICARE", medi_emp.Text);
            mycom.Parameters.AddWithValue("STATE_TAX", state.Text);
            mycom.Parameters.AddWithValue("COUNTY_TAX", county.Text);
            mycom.Parameters.AddWithValue("FED_TAX", fed.Text);
            mycom.Parameters.AddWithValue("MISC_TAX", misc.Text);
            mycom.Parameters.AddWithValue("RETIREMENT", retire.Text);

            myda.UpdateCommand = mycom;
            myda.UpdateCommand.ExecuteNonQuery();
            tempcon.Close();

        }

    }
}
