/*
 * Lets the user pick an account drawn from the ASSETS and LIABILTY tables and then change,
 * re-enter, delete or add its reconcile dates and balances in the current ledger's RECONCILE
 * table. Four radio buttons each reveal one panel, moved onto the spot mainbox occupies. Choosing
 * an account refills the three existing-date lists from RECONCILE for that account's SEQUENCE
 * value. Each database step opens, uses and closes its own OleDb connection from dbutil for
 * mainfrm.currentledger, and changing a date also rewrites matching CLEARED values in TRANMSTR.
 * After any confirmed action the form hides and disposes itself, as it does from all four cancel
 * buttons.
 */
namespace selmero
{
    using Janus.Windows.CalendarCombo;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog keeps no state of its own beyond its controls: every handler reads the chosen
    /// account and dates straight from the combos and calendars at the moment it runs.
    /// </summary>
    public class reconciledate_maint : Form
    {
        private IContainer components;
        /// <summary>
        /// Existing dates for the chosen account in the change-date panel; its text is the old date
        /// that both updates on Apply match against.
        /// </summary>
        private MultiColumnCombo existingdate;
        private CalendarCombo changetodate;
        private Label label1;
        private Label label2;
        private UIButton applybtn;
        private UIButton cancelbtn;
        /// <summary>
        /// Account picker whose value is the trimmed SEQUENCE, which every query uses as ACCT_SEQ;
        /// it is hidden until a radio button is chosen.
        /// </summary>
        private MultiColumnCombo acctcombo;
        private Label label3;
        private UIButton addrecbtn;
        private NumericEditBox bal;
        /// <summary>
        /// Panel for re-entering a balance on an existing date; it is seen only once a handler
        /// moves it onto mainbox's position.
        /// </summary>
        private UIGroupBox insertbox;
        private UIButton insbtn;
        private Label label4;
        private Label label5;
        private CalendarCombo recdate;
        private UIGroupBox mainbox;
        private UIButton uiButton1;
        private UIGroupBox uiGroupBox1;
        /// <summary>
        /// Same date list as existingdate, bound to the same DataSet, used by the re-enter panel.
        /// </summary>
        private MultiColumnCombo existingdate2;
        private UIGroupBox deletebox;
        private UIButton deletebtn;
        private UIButton uiButton3;
        /// <summary>
        /// Same date list again, used by the delete panel.
        /// </summary>
        private MultiColumnCombo existingdate3;
        private Label label6;
        /// <summary>
        /// Panel for adding a new date and balance; like insertbox, it is shown by moving it onto
        /// mainbox.
        /// </summary>
        private UIGroupBox addbox;
        private UIButton uiButton2;
        private Label label7;
        private Label label8;
        private NumericEditBox addbal;
        private UIButton addbtn;
        private UIRadioButton addrecdaterb;
        private UIRadioButton deleterecrb;
        private UIRadioButton editprevrb;
        private UIRadioButton changedaterb;

        /// <summary>
        /// LostFocus is hooked here, so the new date is checked each time the calendar loses focus.
        /// </summary>
        public reconciledate_maint()
        {
            this.InitializeComponent();
            this.changetodate.LostFocus += new EventHandler(this.changetodate_LostFocus);
        }

        /// <summary>
        /// Each account change requeries RECONCILE so all three date lists show only that account's
        /// rows.
        /// </summary>
        private void acctcombo_ValueChanged(object sender, EventArgs e)
        {
            this.fillexistingdatecombo();
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            // The prompt shows the formatted amount text, but the insert writes addbal.Value; the
            // date written is recdate's text, the same one confirmed.
            if (MessageBox.Show("Are you sure you want to insert the amount of " + this.addbal.Text + " for " + this.recdate.Text + "?", "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.insertreconcilerecord(this.recdate.Text, this.addbal.Value.ToString());
            }
            else
            {
                return;
            }
            base.Hide();
            base.Dispose();
        }

        private void addrecbtn_Click(object sender, EventArgs e)
        {
            // Re-entering a balance is done as delete then insert with the same date text, so the
            // row gets a fresh SEQUENCE from getnextsequence rather than being updated in place.
            if (MessageBox.Show("Are you sure you want to change the balance to " + this.bal.Text + "?", "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The delete runs before the insert because it removes the account's RECONCILE row
                // with this date; run the other way round, it would also remove the row just inserted.
                this.deleterecdate(this.existingdate2.Text);
                this.insertreconcilerecord(this.existingdate2.Text, this.bal.Value.ToString());
            }
            else
            {
                return;
            }
            base.Hide();
            base.Dispose();
        }

        /// <summary>
        /// The panels share one spot: each is hidden, then addbox takes mainbox's Location and Size
        /// before being shown. With mainbox at (13, 134) and a client area 231 high, addbox's
        /// designer position at y 436 would lie outside the form.
        /// </summary>
        private void adddaterb_CheckedChanged(object sender, EventArgs e)
        {
            this.label3.Visible = true;
            this.acctcombo.Visible = true;
            // CheckedChanged also fires for the button being cleared; the Checked test keeps that
            // call from changing the panels.
            if (this.addrecdaterb.Checked)
            {
                this.mainbox.Visible = false;
                this.deletebox.Visible = false;
                this.insertbox.Visible = false;
                this.addbox.Visible = false;
                this.addbox.Location = this.mainbox.Location;
                this.addbtn.Text = "Add Reconcile Date";
                this.addbox.Size = this.mainbox.Size;
                this.addbox.Visible = true;
            }
        }

        /// <summary>
        /// Updates RECONCILE first, then TRANMSTR; each runs on its own connection with no
        /// transaction around both, so if the second throws, the first change stays and the form
        /// stays open.
        /// </summary>
        private void applybtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This action cannot be reversed. Are you sure you want to change this data?", "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.updatereconcilerecord();
                this.updatereconciledates();
                base.Hide();
                base.Dispose();
            }
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            base.Hide();
            base.Dispose();
        }

        /// <summary>
        /// mainbox already sits at its designer position, so in this mode it is only shown, not
        /// moved.
        /// </summary>
        private void changedaterb_CheckedChanged(object sender, EventArgs e)
        {
            this.label3.Visible = true;
            this.acctcombo.Visible = true;
            if (this.changedaterb.Checked)
            {
                this.insertbox.Visible = false;
                this.deletebox.Visible = false;
                this.addbox.Visible = false;
                this.mainbox.Visible = true;
                this.insbtn.Text = "Add Reconciliation Record";
            }
        }

        private void changetodate_LostFocus(object sender, EventArgs e)
        {
            // The account SEQUENCE is read from the drop-down's current row; a match for this date
            // and account warns and returns focus, and the future-date check below still runs, so
            // both notices can appear.
            if (this.recdateexists(this.changetodate.Text, Convert.ToString(acctcombo.DropDownList.GetValue("SEQUENCE"))))
            {
                MessageBox.Show("That statement date already exists", "Notice");
                this.changetodate.Focus();
            }
            // DateTime.Now includes the time of day. A date picked for today parses to midnight,
            // which is not after Now, so today passes and only tomorrow onward is refused. An
            // empty box, as the dialog opens with it, is passed over, as recdateexists does.
            if (this.changetodate.Text.Length > 0 && DateTime.Parse(this.changetodate.Text, CultureInfo.InvariantCulture) > DateTime.Now)
            {
                MessageBox.Show("The statement date is in the future", "Notice");
                this.changetodate.Focus();
            }
        }

        /// <summary>
        /// Deletes by the date text shown in existingdate3 and the account, not by the row's
        /// SEQUENCE, so every row of that account with that date is removed.
        /// </summary>
        private void deletebtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This action cannot be reversed. Are you sure you want to delete this data?", "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.deleterecdate(this.existingdate3.Text);
                base.Hide();
                base.Dispose();
            }
        }

        /// <summary>
        /// Removes the chosen account's RECONCILE rows whose date equals the parsed text.
        /// </summary>
        private void deleterecdate(string _recdate)
        {
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            string commandText = "delete from RECONCILE where RECONCILEDATE=? and ACCT_SEQ=?";
            OleDbCommand command = connection.CreateCommand();
            command.CommandText = commandText;
            // The text comes from a list built with FORMAT 'MM/DD/YYYY'; InvariantCulture reads
            // month first, matching that order, and the Date type makes the comparison on date
            // values, not text.
            command.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(_recdate, CultureInfo.InvariantCulture);
            // OleDb binds ? placeholders by position, so the date must be added before the
            // account.
            command.Parameters.AddWithValue("?", this.acctcombo.Value.ToString());
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.UpdateCommand = command;
            // The adapter only holds the command; ExecuteNonQuery runs it directly and its row
            // count is not checked, so a date with no rows deletes nothing without notice.
            adapter.UpdateCommand.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Same pattern as the other modes: hide the rest, move deletebox onto mainbox's spot and
        /// size, then show it.
        /// </summary>
        private void deleterecrb_CheckedChanged(object sender, EventArgs e)
        {
            this.label3.Visible = true;
            this.acctcombo.Visible = true;
            if (this.deleterecrb.Checked)
            {
                this.mainbox.Visible = false;
                this.insertbox.Visible = false;
                this.addbox.Visible = false;
                this.deletebox.Location = this.mainbox.Location;
                this.deletebox.Size = this.mainbox.Size;
                this.deletebox.Visible = true;
            }
        }

        /// <summary>
        /// base.Dispose sits in finally so the form's own cleanup runs even if disposing the
        /// designer components throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// insertbox is moved onto mainbox's position and size before it is shown, as in the other
        /// modes.
        /// </summary>
        private void editprevrb_CheckedChanged(object sender, EventArgs e)
        {
            this.label3.Visible = true;
            this.acctcombo.Visible = true;
            if (this.editprevrb.Checked)
            {
                this.mainbox.Visible = false;
                this.deletebox.Visible = false;
                this.insertbox.Visible = false;
                this.addbox.Visible = false;
                this.insertbox.Location = this.mainbox.Location;
                this.insertbox.Size = this.mainbox.Size;
                this.insertbox.Visible = true;
            }
        }

        private void existingdate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Two queries fill the same DataSet table; the second Fill appends LIABILTY rows to the
        /// ASSETS table the combo is already bound to, so both kinds appear in one list.
        /// </summary>
        public void fillacctcombo()
        {
            DataSet dataSet;
            string tablename = "";
            string cmdText = "";
            // Clearing structure and columns first lets the method run again without duplicating
            // columns.
            this.acctcombo.DropDownList.ClearStructure();
            this.acctcombo.DropDownList.Columns.Clear();
            this.acctcombo.DropDownList.ColumnHeaders = InheritableBoolean.True;
            dbutil dbutil = new dbutil();
            OleDbConnection connection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            OleDbCommand command = connection.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            dataSet = new DataSet();
            tablename = "ASSETS";
            // SEQUENCE is trimmed so the value handed on as ACCT_SEQ carries no padding; DISTINCT
            // drops duplicate rows.
            cmdText = "select DISTINCT ASSETS.ACCT,TRIM(ASSETS.[SEQUENCE]) AS [SEQUENCE],ASSETS.ACCT&' - '&ASSETS.SUB_ACCT AS ACCTNAME from ASSETS WHERE GROUP_SEQ IS NOT NULL and LEN(GROUP_SEQ)>0 AND ACCT_TYPE in (1,2)";
            dbutil.debugmessage(cmdText);
            command.CommandText = cmdText;
            adapter.SelectCommand = command;
            adapter.Fill(dataSet, tablename);
            DataTable table = dataSet.Tables[tablename];
            this.acctcombo.DataSource = dataSet.DefaultViewManager;
            this.acctcombo.DataMember = tablename;
            this.acctcombo.DisplayMember = "ACCTNAME";
            // The display is ACCTNAME, built in SQL as ACCT, a dash and SUB_ACCT, while the value
            // used by every later query is SEQUENCE.
            this.acctcombo.ValueMember = "SEQUENCE";
            this.acctcombo.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
            this.acctcombo.DropDownList.Columns["ACCTNAME"].Caption = "Account";
            this.acctcombo.DropDownList.Columns["ACCTNAME"].Position = 0;
            this.acctcombo.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            this.acctcombo.DropDownList.Columns["SEQUENCE"].Visible = false;
            cmdText = "select DISTINCT LIABILTY.ACCT,TRIM(LIABILTY.[SEQUENCE]) AS [SEQUENCE],LIABILTY.ACCT&' - '&LIABILTY.SUB_ACCT AS ACCTNAME from LIABILTY WHERE GROUP_SEQ IS NOT NULL and LEN(GROUP_SEQ)>0 AND ACCT_TYPE in (7)";
            dbutil.debugmessage(cmdText);
            command.CommandText = cmdText;
            adapter.SelectCommand = command;
            adapter.Fill(dataSet, tablename);
            table = dataSet.Tables[tablename];
            connection.Close();
            this.acctcombo.DropDownList.AutoSizeColumns();
            // Clearing the text and setting SelectedIndex to -1 leaves no account chosen after
            // loading.
            this.acctcombo.Text = "";
            this.acctcombo.SelectedIndex = -1;
        }

        /// <summary>
        /// All three date combos bind to one DataSet holding this account's RECONCILE rows, so they
        /// list the same dates; only existingdate's text and selection are reset at the end.
        /// </summary>
        public void fillexistingdatecombo()
        {
            DataSet dataSet;
            string tablename = "";
            string cmdText = "";
            this.existingdate.DropDownList.ClearStructure();
            this.existingdate.DropDownList.Columns.Clear();
            this.existingdate.DropDownList.ColumnHeaders = InheritableBoolean.True;
            this.existingdate2.DropDownList.ClearStructure();
            this.existingdate2.DropDownList.Columns.Clear();
            this.existingdate2.DropDownList.ColumnHeaders = InheritableBoolean.True;
            this.existingdate3.DropDownList.ClearStructure();
            this.existingdate3.DropDownList.Columns.Clear();
            this.existingdate3.DropDownList.ColumnHeaders = InheritableBoolean.True;
            dbutil dbutil = new dbutil();
            OleDbConnection connection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            OleDbCommand command = connection.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            dataSet = new DataSet();
            tablename = "RECONCILE";
            // FORMAT returns each date as month/day/year text; that text is what the delete,
            // update and insert paths later read back from the combos.
            cmdText = "select [SEQUENCE],FORMAT([RECONCILEDATE],'MM/DD/YYYY') AS RECDATE from RECONCILE WHERE ACCT_SEQ=?";
            dbutil.debugmessage(cmdText);
            command.CommandText = cmdText;
            // Needs an account chosen; the value is the trimmed SEQUENCE set up by fillacctcombo.
            command.Parameters.AddWithValue("?", this.acctcombo.Value.ToString());
            adapter.SelectCommand = command;
            adapter.Fill(dataSet, tablename);
            DataTable table = dataSet.Tables[tablename];
            this.existingdate.DataSource = dataSet.DefaultViewManager;
            this.existingdate.DataMember = tablename;
            this.existingdate.DisplayMember = "RECDATE";
            this.existingdate.ValueMember = "SEQUENCE";
            this.existingdate.DropDownList.Columns.Add("RECDATE", ColumnType.Text);
            this.existingdate.DropDownList.Columns["RECDATE"].Position = 0;
            this.existingdate.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            this.existingdate.DropDownList.Columns["SEQUENCE"].Visible = false;
            this.existingdate2.DataSource = dataSet.DefaultViewManager;
            this.existingdate2.DataMember = tablename;
            this.existingdate2.DisplayMember = "RECDATE";
            this.existingdate2.ValueMember = "SEQUENCE";
            this.existingdate2.DropDownList.Columns.Add("RECDATE", ColumnType.Text);
            this.existingdate2.DropDownList.Columns["RECDATE"].Position = 0;
            this.existingdate2.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            this.existingdate2.DropDownList.Columns["SEQUENCE"].Visible = false;
            this.existingdate3.DataSource = dataSet.DefaultViewManager;
            this.existingdate3.DataMember = tablename;
            this.existingdate3.DisplayMember = "RECDATE";
            this.existingdate3.ValueMember = "SEQUENCE";
            this.existingdate3.DropDownList.Columns.Add("RECDATE", ColumnType.Text);
            this.existingdate3.DropDownList.Columns["RECDATE"].Position = 0;
            this.existingdate3.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            this.existingdate3.DropDownList.Columns["SEQUENCE"].Visible = false;
            connection.Close();
            this.existingdate.Text = "";
            this.existingdate.SelectedIndex = -1;
        }

        /// <summary>
        /// Creates and places every control; BeginInit and SuspendLayout at the start pair with
        /// EndInit and ResumeLayout at the end to defer layout until all properties are set.
        /// insertbox at y 262, deletebox at 348, addbox at 436 and insbtn at 488 all start past the
        /// 231-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(reconciledate_maint));
            GridEXLayout layout2 = new GridEXLayout();
            GridEXLayout layout3 = new GridEXLayout();
            GridEXLayout layout4 = new GridEXLayout();
            this.existingdate = new MultiColumnCombo();
            this.changetodate = new CalendarCombo();
            this.label1 = new Label();
            this.label2 = new Label();
            this.applybtn = new UIButton();
            this.cancelbtn = new UIButton();
            this.acctcombo = new MultiColumnCombo();
            this.label3 = new Label();
            this.addrecbtn = new UIButton();
            this.bal = new NumericEditBox();
            this.insertbox = new UIGroupBox();
            this.existingdate2 = new MultiColumnCombo();
            this.uiButton1 = new UIButton();
            this.label4 = new Label();
            this.label5 = new Label();
            this.recdate = new CalendarCombo();
            this.insbtn = new UIButton();
            this.mainbox = new UIGroupBox();
            this.uiGroupBox1 = new UIGroupBox();
            this.addrecdaterb = new UIRadioButton();
            this.deleterecrb = new UIRadioButton();
            this.editprevrb = new UIRadioButton();
            this.changedaterb = new UIRadioButton();
            this.deletebox = new UIGroupBox();
            this.deletebtn = new UIButton();
            this.uiButton3 = new UIButton();
            this.existingdate3 = new MultiColumnCombo();
            this.label6 = new Label();
            this.addbox = new UIGroupBox();
            this.uiButton2 = new UIButton();
            this.label7 = new Label();
            this.label8 = new Label();
            this.addbal = new NumericEditBox();
            this.addbtn = new UIButton();
            this.existingdate.BeginInit();
            this.acctcombo.BeginInit();
            this.insertbox.BeginInit();
            this.insertbox.SuspendLayout();
            this.existingdate2.BeginInit();
            this.mainbox.BeginInit();
            this.mainbox.SuspendLayout();
            this.uiGroupBox1.BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.deletebox.BeginInit();
            this.deletebox.SuspendLayout();
            this.existingdate3.BeginInit();
            this.addbox.BeginInit();
            this.addbox.SuspendLayout();
            base.SuspendLayout();
            layout.LayoutString = resources.GetString("existingdate_DesignTimeLayout.LayoutString");
            this.existingdate.DesignTimeLayout = layout;
            this.existingdate.Location = new Point(0x48, 20);
            this.existingdate.Name = "existingdate";
            this.existingdate.SelectedIndex = -1;
            this.existingdate.SelectedItem = null;
            this.existingdate.Size = new Size(0x6f, 20);
            this.existingdate.TabIndex = 1;
            this.existingdate.ValueChanged += new EventHandler(this.existingdate_ValueChanged);
            this.changetodate.DropDownCalendar.Name = "";
            this.changetodate.Location = new Point(0xe1, 0x13);
            this.changetodate.Name = "changetodate";
            this.changetodate.Size = new Size(0x70, 20);
            this.changetodate.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x16, 0x17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2c, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Change";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xc7, 0x17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "To";
            this.applybtn.Location = new Point(0xd3, 0x2d);
            this.applybtn.Name = "applybtn";
            this.applybtn.Size = new Size(60, 0x17);
            this.applybtn.TabIndex = 4;
            this.applybtn.TabStop = false;
            this.applybtn.Text = "Apply";
            this.applybtn.Click += new EventHandler(this.applybtn_Click);
            this.cancelbtn.Location = new Point(0x115, 0x2d);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new Size(60, 0x17);
            this.cancelbtn.TabIndex = 3;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.Click += new EventHandler(this.cancelbtn_Click);
            layout2.LayoutString = resources.GetString("acctcombo_DesignTimeLayout.LayoutString");
            this.acctcombo.DesignTimeLayout = layout2;
            this.acctcombo.Location = new Point(0x54, 0x6c);
            this.acctcombo.Name = "acctcombo";
            this.acctcombo.SelectedIndex = -1;
            this.acctcombo.SelectedItem = null;
            this.acctcombo.Size = new Size(0x109, 20);
            this.acctcombo.TabIndex = 0;
            this.acctcombo.Visible = false;
            this.acctcombo.ValueChanged += new EventHandler(this.acctcombo_ValueChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 0x6f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "For Account";
            this.label3.Visible = false;
            this.addrecbtn.Location = new Point(0xa4, 0x34);
            this.addrecbtn.Name = "addrecbtn";
            this.addrecbtn.Size = new Size(0x6b, 0x17);
            this.addrecbtn.TabIndex = 8;
            this.addrecbtn.TabStop = false;
            this.addrecbtn.Text = "Change Record";
            this.addrecbtn.Click += new EventHandler(this.addrecbtn_Click);
            this.bal.BackColor = Color.White;
            this.bal.Location = new Point(0x3e, 0x18);
            this.bal.Name = "bal";
            this.bal.Size = new Size(0x35, 20);
            this.bal.TabIndex = 9;
            this.bal.Text = "0.00";
            this.bal.Value = 0M;
            this.insertbox.Controls.Add(this.existingdate2);
            this.insertbox.Controls.Add(this.uiButton1);
            this.insertbox.Controls.Add(this.label4);
            this.insertbox.Controls.Add(this.label5);
            this.insertbox.Controls.Add(this.bal);
            this.insertbox.Controls.Add(this.addrecbtn);
            this.insertbox.Location = new Point(12, 0x106);
            this.insertbox.Name = "insertbox";
            this.insertbox.Size = new Size(0x162, 0x52);
            this.insertbox.TabIndex = 10;
            this.insertbox.Visible = false;
            layout3.LayoutString = resources.GetString("existingdate2_DesignTimeLayout.LayoutString");
            this.existingdate2.DesignTimeLayout = layout3;
            this.existingdate2.Location = new Point(0xa3, 0x18);
            this.existingdate2.Name = "existingdate2";
            this.existingdate2.SelectedIndex = -1;
            this.existingdate2.SelectedItem = null;
            this.existingdate2.Size = new Size(0x6f, 20);
            this.existingdate2.TabIndex = 14;
            this.uiButton1.Location = new Point(0x119, 0x34);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(60, 0x17);
            this.uiButton1.TabIndex = 13;
            this.uiButton1.Text = "Cancel";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 0x1b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2b, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Amount";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x7b, 0x1b);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Date";
            this.recdate.DropDownCalendar.Name = "";
            this.recdate.Location = new Point(0xa3, 0x17);
            this.recdate.Name = "recdate";
            this.recdate.Size = new Size(0x70, 20);
            this.recdate.TabIndex = 10;
            this.insbtn.Location = new Point(0x180, 0x1e8);
            this.insbtn.Name = "insbtn";
            this.insbtn.Size = new Size(0x9c, 0x17);
            this.insbtn.TabIndex = 11;
            this.insbtn.TabStop = false;
            this.insbtn.Text = "Add Reconciliation Record";
            this.insbtn.Click += new EventHandler(this.insbtn_Click);
            this.mainbox.Controls.Add(this.applybtn);
            this.mainbox.Controls.Add(this.cancelbtn);
            this.mainbox.Controls.Add(this.changetodate);
            this.mainbox.Controls.Add(this.existingdate);
            this.mainbox.Controls.Add(this.label1);
            this.mainbox.Controls.Add(this.label2);
            this.mainbox.Location = new Point(13, 0x86);
            this.mainbox.Name = "mainbox";
            this.mainbox.Size = new Size(0x162, 0x52);
            this.mainbox.TabIndex = 12;
            this.mainbox.Visible = false;
            this.uiGroupBox1.Controls.Add(this.addrecdaterb);
            this.uiGroupBox1.Controls.Add(this.deleterecrb);
            this.uiGroupBox1.Controls.Add(this.editprevrb);
            this.uiGroupBox1.Controls.Add(this.changedaterb);
            this.uiGroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Location = new Point(9, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new Size(0x15b, 0x67);
            this.uiGroupBox1.TabIndex = 13;
            this.uiGroupBox1.Text = "Select Action:";
            this.addrecdaterb.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.addrecdaterb.Location = new Point(0x69, 0x2f);
            this.addrecdaterb.Name = "addrecdaterb";
            this.addrecdaterb.Size = new Size(0xd0, 0x11);
            this.addrecdaterb.TabIndex = 0x13;
            this.addrecdaterb.Text = "Add Reconcile Date/Balance";
            this.addrecdaterb.CheckedChanged += new EventHandler(this.adddaterb_CheckedChanged);
            this.deleterecrb.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.deleterecrb.Location = new Point(0x69, 70);
            this.deleterecrb.Name = "deleterecrb";
            this.deleterecrb.Size = new Size(0xd0, 0x11);
            this.deleterecrb.TabIndex = 0x12;
            this.deleterecrb.Text = "Delete Reconcile Date/Balance";
            this.deleterecrb.CheckedChanged += new EventHandler(this.deleterecrb_CheckedChanged);
            this.editprevrb.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.editprevrb.Location = new Point(0x69, 0x1a);
            this.editprevrb.Name = "editprevrb";
            this.editprevrb.Size = new Size(0xbf, 0x11);
            this.editprevrb.TabIndex = 0x11;
            this.editprevrb.Text = "Edit Previous Month Bal/Date";
            this.editprevrb.CheckedChanged += new EventHandler(this.editprevrb_CheckedChanged);
            this.changedaterb.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.changedaterb.Location = new Point(0x69, 4);
            this.changedaterb.Name = "changedaterb";
            this.changedaterb.Size = new Size(0x98, 0x11);
            this.changedaterb.TabIndex = 0x10;
            this.changedaterb.Text = "Change Reconcile Date";
            this.changedaterb.CheckedChanged += new EventHandler(this.changedaterb_CheckedChanged);
            this.deletebox.Controls.Add(this.deletebtn);
            this.deletebox.Controls.Add(this.uiButton3);
            this.deletebox.Controls.Add(this.existingdate3);
            this.deletebox.Controls.Add(this.label6);
            this.deletebox.Location = new Point(12, 0x15c);
            this.deletebox.Name = "deletebox";
            this.deletebox.Size = new Size(0x162, 0x52);
            this.deletebox.TabIndex = 14;
            this.deletebox.Visible = false;
            this.deletebtn.Location = new Point(0xb9, 0x2d);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new Size(0x56, 0x17);
            this.deletebtn.TabIndex = 4;
            this.deletebtn.TabStop = false;
            this.deletebtn.Text = "Delete";
            this.deletebtn.Click += new EventHandler(this.deletebtn_Click);
            this.uiButton3.Location = new Point(0x115, 0x2d);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new Size(60, 0x17);
            this.uiButton3.TabIndex = 3;
            this.uiButton3.Text = "Cancel";
            this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
            layout4.LayoutString = resources.GetString("existingdate3_DesignTimeLayout.LayoutString");
            this.existingdate3.DesignTimeLayout = layout4;
            this.existingdate3.Location = new Point(0x48, 20);
            this.existingdate3.Name = "existingdate3";
            this.existingdate3.SelectedIndex = -1;
            this.existingdate3.SelectedItem = null;
            this.existingdate3.Size = new Size(0x6f, 20);
            this.existingdate3.TabIndex = 1;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1c, 0x17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x26, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Delete";
            this.addbox.Controls.Add(this.uiButton2);
            this.addbox.Controls.Add(this.label7);
            this.addbox.Controls.Add(this.label8);
            this.addbox.Controls.Add(this.recdate);
            this.addbox.Controls.Add(this.addbal);
            this.addbox.Controls.Add(this.addbtn);
            this.addbox.Location = new Point(13, 0x1b4);
            this.addbox.Name = "addbox";
            this.addbox.Size = new Size(0x162, 0x52);
            this.addbox.TabIndex = 15;
            this.addbox.Visible = false;
            this.uiButton2.Location = new Point(0x119, 0x34);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(60, 0x17);
            this.uiButton2.TabIndex = 13;
            this.uiButton2.Text = "Cancel";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 0x1b);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2b, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Amount";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x7b, 0x1b);
            this.label8.Name = "label8";
            this.label8.Size = new Size(30, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Date";
            this.addbal.BackColor = Color.White;
            this.addbal.Location = new Point(0x3e, 0x18);
            this.addbal.Name = "addbal";
            this.addbal.Size = new Size(0x35, 20);
            this.addbal.TabIndex = 9;
            this.addbal.Text = "0.00";
            this.addbal.Value = 0M;
            this.addbtn.Location = new Point(0xa8, 0x34);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new Size(0x6b, 0x17);
            this.addbtn.TabIndex = 8;
            this.addbtn.TabStop = false;
            this.addbtn.Text = "Add Record";
            this.addbtn.Click += new EventHandler(this.addbtn_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x17f, 0xe7);
            base.ControlBox = false;
            base.Controls.Add(this.addbox);
            base.Controls.Add(this.deletebox);
            base.Controls.Add(this.uiGroupBox1);
            base.Controls.Add(this.insbtn);
            base.Controls.Add(this.insertbox);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.acctcombo);
            base.Controls.Add(this.mainbox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "reconciledate_maint";
            this.Text = "Reconcile Date Editor";
            base.Load += new EventHandler(this.reconciledate_maint_Load);
            this.existingdate.EndInit();
            this.acctcombo.EndInit();
            this.insertbox.EndInit();
            this.insertbox.ResumeLayout(false);
            this.insertbox.PerformLayout();
            this.existingdate2.EndInit();
            this.mainbox.EndInit();
            this.mainbox.ResumeLayout(false);
            this.mainbox.PerformLayout();
            this.uiGroupBox1.EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.deletebox.EndInit();
            this.deletebox.ResumeLayout(false);
            this.deletebox.PerformLayout();
            this.existingdate3.EndInit();
            this.addbox.EndInit();
            this.addbox.ResumeLayout(false);
            this.addbox.PerformLayout();
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Toggles between the change-date panel and the re-enter panel, swapping the button's
        /// caption to name the other mode.
        /// </summary>
        private void insbtn_Click(object sender, EventArgs e)
        {
            if (this.insertbox.Visible)
            {
                this.insertbox.Visible = false;
                this.deletebox.Visible = false;
                this.mainbox.Visible = true;
                this.addbox.Visible = false;
                this.insbtn.Text = "Add Reconciliation Record";
            }
            else
            {
                this.mainbox.Visible = false;
                this.insertbox.Location = this.mainbox.Location;
                this.insbtn.Text = "Change Reconcile Dates";
                this.insertbox.Size = this.mainbox.Size;
                this.insertbox.Visible = true;
            }
        }

        private void insertreconcilerecord(string thedate, string bal)
        {
            string commandText = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string tablename = "";
            // An empty amount string stops the insert with a message before any connection opens.
            if (bal == "")
            {
                MessageBox.Show("You must enter an amount");
                return;
            }
            tablename = "RECONCILE";
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            // Values bind in positional order: SEQUENCE, date, amount, account.
            commandText = "insert into " + tablename + " ([SEQUENCE],RECONCILEDATE,AMOUNT,ACCT_SEQ) VALUES (?,?,?,?)";
            command.CommandText = commandText;
            // getnextsequence supplies the new row's SEQUENCE.
            command.Parameters.AddWithValue("?", Convert.ToString(util.getnextsequence()));
            // The date and amount are passed as strings, leaving their conversion to the provider,
            // unlike the Date-typed parameters in the delete and update.
            command.Parameters.AddWithValue("?", thedate);
            command.Parameters.AddWithValue("?", bal);
            // The account comes from the drop-down's current row rather than acctcombo.Value; both
            // give the SEQUENCE column.
            command.Parameters.AddWithValue("?", acctcombo.DropDownList.GetValue("SEQUENCE").ToString());
            adapter.InsertCommand = command;
            adapter.InsertCommand.ExecuteNonQuery();
            connection.Close();
        }

        private void reconciledate_maint_Load(object sender, EventArgs e)
        {
            // Clearing changetodate first means its first LostFocus sees an empty box, which both
            // of its checks skip.
            this.changetodate.Text = "";
            try
            {
                // Only the account fill is guarded; a failure is shown as a message and the form
                // stays open with the account list as far as it got.
                fillacctcombo();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Returns false for empty text without touching the database; otherwise true when at least
        /// one RECONCILE row has this date and account.
        /// </summary>
        private bool recdateexists(string _recdate, string acct_seq)
        {
            dbutil util = new dbutil();
            string tablename = "RECONCILE";
            if (_recdate.Length <= 0)
            {
                return false;
            }
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            string cmdText = "SELECT RECONCILEDATE FROM " + tablename + " WHERE RECONCILEDATE=? and ACCT_SEQ=?";
            OleDbCommand command = connection.CreateCommand();
            command.CommandText = cmdText;
            command.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(_recdate, CultureInfo.InvariantCulture);
            command.Parameters.AddWithValue("?", acct_seq);
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.SelectCommand = command;
            DataSet dataSet = new DataSet();
            connection.Open();
            string srcTable = tablename;
            adapter.Fill(dataSet, srcTable);
            DataTable table = dataSet.Tables[srcTable];
            bool flag = false;
            // The loop sets the flag on the first row and it stays true, so 0 rows give false and
            // 1 or more give true.
            foreach (DataRow row in table.Rows)
            {
                flag = true;
            }
            connection.Close();
            return flag;
        }

        /// <summary>
        /// The cancel buttons in each panel all route to cancelbtn_Click, so every panel closes the
        /// form the same way.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.cancelbtn_Click(sender, e);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.cancelbtn_Click(sender, e);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.cancelbtn_Click(sender, e);
        }

        /// <summary>
        /// Moves every RECONCILE row of the chosen account from the old date in existingdate to the
        /// new date in changetodate.
        /// </summary>
        private void updatereconcilerecord()
        {
            string commandText = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string tablename = "";
            tablename = "RECONCILE";
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            commandText = "update " + tablename + " set RECONCILEDATE=? where RECONCILEDATE=? and ACCT_SEQ=?";
            command.CommandText = commandText;
            // Parameters bind in order: the first ? is the new date, the second the old date, the
            // third the account; swapping the first two Adds would move rows the other way.
            command.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(this.changetodate.Text, CultureInfo.InvariantCulture);
            command.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(this.existingdate.Text, CultureInfo.InvariantCulture);
            command.Parameters.AddWithValue("?", this.acctcombo.Value.ToString());
            adapter.UpdateCommand = command;
            adapter.UpdateCommand.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Unlike updatereconcilerecord, both dates go to TRANMSTR as plain strings, so CLEARED is
        /// matched against the combo's month/day/year text and set to changetodate's text as it
        /// appears.
        /// </summary>
        private void updatereconciledates()
        {
            string commandText = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string tablename = "";
            tablename = "TRANMSTR";
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            commandText = "update " + tablename + " set CLEARED=? where CLEARED=? and ACCT_SEQ=?";
            command.CommandText = commandText;
            command.Parameters.AddWithValue("?", this.changetodate.Text);
            command.Parameters.AddWithValue("?", this.existingdate.Text);
            command.Parameters.AddWithValue("?", this.acctcombo.Value.ToString());
            adapter.UpdateCommand = command;
            adapter.UpdateCommand.ExecuteNonQuery();
            connection.Close();
        }

    }
}
