/*
 * Provides a dialog that creates or edits one expense transaction in the F_TRANS table. On load it
 * fills the expense-type list with fixed codes. If recid already holds a transaction number, it
 * reads that row into the hidden recinfo grid and copies its columns into the editors. Save
 * inserts a new row when recid is empty; otherwise it deletes and re-inserts the row under the
 * same number inside one transaction. The delete and insert helpers share the tranconn and trantx
 * fields, which updatetranrec sets only while that pair runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.CalendarCombo;
using System.Xml.XPath;
using System.Data.OleDb;
using Janus.Windows.UI;

using Janus.Windows.UI.Dock;
using dbAutoTrack.SmartUI;


 
 
namespace selmero.CropandField
{
    public class expenses : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private EditBox notes;
        private NumericEditBox amount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private CalendarCombo dateval;
        private MultiColumnCombo expensetypelist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UICheckBox allocateallcb;
        /// <summary>
        /// cropyear, field, farm and field_seq are invisible boxes that carry the record's context:
        /// fillrecinfo sets them from a loaded row, and inserttranrec writes them into the new row.
        /// </summary>
        private EditBox cropyear;
        private EditBox field;
        private EditBox farm;
        /// <summary>
        /// Invisible card-view grid that holds the row loaded by fillrecinfo; inserttranrec reads
        /// FUEL_LINK from it, so an edited row keeps its link.
        /// </summary>
        private GridEX recinfo;
        /// <summary>
        /// Transaction number; empty means a new record. Whether it has text decides both loading
        /// on open and update versus insert on save.
        /// </summary>
        private EditBox recid;
        private EditBox field_seq;
        /// <summary>
        /// Non-null only while updatetranrec runs; when set, deletetranrec and inserttranrec use
        /// this open connection and trantx instead of opening and closing their own.
        /// </summary>
        private OleDbConnection tranconn;
        private OleDbTransaction trantx;
        public expenses()
        {
            InitializeComponent();
        }

        private void expenses_Load(object sender, EventArgs e)
        {
            // Unbound mode with the structure cleared lets the fixed list below be built by hand
            // each time the form loads.
            expensetypelist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            expensetypelist.DropDownList.ClearStructure();
            expensetypelist.DropDownList.ClearItems();
            expensetypelist.DropDownList.Columns.Clear();
            expensetypelist.DropDownList.ColumnAutoResize = true;
            expensetypelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;

            // The hidden itemval column holds the code that becomes TRANS_TYPE, while itemname is
            // shown and saved as ITEM_APPLD; picking Repairs, for example, gives Value "23" and
            // Text "Repairs".
            expensetypelist.DropDownList.Columns.Add("itemval").Visible = false;
            expensetypelist.DropDownList.Columns.Add("itemname");
            expensetypelist.DisplayMember = "itemname";
            expensetypelist.ValueMember = "itemval";

            expensetypelist.DropDownList.AddItem(new object[] { "21", "Drying Fuel" });
            expensetypelist.DropDownList.AddItem(new object[] { "22", "Fuel/Oil" });
            expensetypelist.DropDownList.AddItem(new object[] { "23", "Repairs" });
            expensetypelist.DropDownList.AddItem(new object[] { "24", "Custom Hire" });
            expensetypelist.DropDownList.AddItem(new object[] { "25", "Operating Interest" });
            expensetypelist.DropDownList.AddItem(new object[] { "26", "Hired Labor" });
            expensetypelist.DropDownList.AddItem(new object[] { "27", "Machine/Building Lease" });
            expensetypelist.DropDownList.AddItem(new object[] { "28", "RE & Pers Prop Tax" });
            expensetypelist.DropDownList.AddItem(new object[] { "29", "Farm Insurance" });
            expensetypelist.DropDownList.AddItem(new object[] { "30", "Utilities" });
            expensetypelist.DropDownList.AddItem(new object[] { "31", "Crop Marketing" });
            expensetypelist.DropDownList.AddItem(new object[] { "32", "Other Interest" });
            expensetypelist.DropDownList.AddItem(new object[] { "33", "Ownership Cost" });
            expensetypelist.DropDownList.AddItem(new object[] { "34", "Miscellaneous" });
            expensetypelist.DropDownList.AddItem(new object[] { "35", "Grazing" });
            expensetypelist.DropDownList.AddItem(new object[] { "36", "Depreciation" });
            expensetypelist.DropDownList.AddItem(new object[] { "37", "Overall Operation" });

            // Starts with no type chosen, so savebtn_Click demands a selection; fillrecinfo may
            // then overwrite it with the stored name.
            expensetypelist.Text = "";

            dateval.Value = DateTime.Now;

            if (recid.Text.Length > 0)
            {
                fillrecinfo();
            }
        }

        /// <summary>
        /// Writes one F_TRANS row from the editors, either on its own connection or, when tranconn
        /// is set, on that connection and transaction without closing it.
        /// </summary>
        private void inserttranrec()
        {
            string sqlstr;
            OleDbDataAdapter da;
            OleDbCommand cmd;
 
            String itemcostidstr ="";
            
            // Value is the hidden code column; it is placed into the SQL text as TRANS_TYPE rather
            // than bound as a parameter.
            string expenseitemstr = expensetypelist.Value.ToString();

            {
                itemcostidstr = "f_trans";
            }

            dbutil dbcmd = new dbutil();
            OleDbConnection conn = tranconn ?? new OleDbConnection(dbcmd.getconnectionstring("selmero", false));
            if (tranconn == null) conn.Open();
            cmd = conn.CreateCommand();
            cmd.Transaction = trantx;
            da = new OleDbDataAdapter();

            // Get next available id
            if (recid.Text.Length <= 0)
            {
                // Only a new record draws a number from the sequence; on update recid keeps the
                // loaded number, so the re-inserted row replaces the deleted one under the same
                // TRANS_NO.
                recid.Text = dbcmd.getnextsequence();
            }

            string fuelidstr = "";
            // recinfo has rows only after fillrecinfo has loaded an existing record, so a new
            // record gets an empty FUEL_LINK.
            if (recinfo.RowCount > 0)
            {
                fuelidstr = recinfo.GetValue("FUEL_LINK").ToString();
            }


                sqlstr = "insert into " + itemcostidstr + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,ITEM_APPLD,TOT_COST,NOTES,FUEL_LINK,FIELD_SEQ) " +
                    " VALUES (?," + expenseitemstr + ",0 ,? ,? ,? ,? ,? ,?,?,?,?)";

                cmd.CommandText = sqlstr;
                // OleDb binds ? placeholders by position, not by name, so these must follow the
                // column order of the statement; SECONDTYPE is the literal 0 and takes no
                // parameter.
                cmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);
                cmd.Parameters.AddWithValue("@DATE", dateval.Text);
                cmd.Parameters.AddWithValue("@YEAR", cropyear.Text);
                cmd.Parameters.AddWithValue("@FARM", farm.Text);
                cmd.Parameters.AddWithValue("@FIELD", field.Text);
                cmd.Parameters.AddWithValue("@ITEM_APPLD", expensetypelist.Text);
                cmd.Parameters.AddWithValue("@TOT_COST", amount.Value);
                cmd.Parameters.AddWithValue("@NOTES", notes.Text);
                cmd.Parameters.AddWithValue("@FUEL_LINK", fuelidstr);
                cmd.Parameters.AddWithValue("@FIELD_SEQ", field_seq.Text);
                da.InsertCommand = cmd;
                da.InsertCommand.ExecuteNonQuery();

            // Closes only a connection this method opened; a shared one stays open for the
            // enclosing transaction.
            if (tranconn == null) conn.Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Value is checked as well because inserttranrec calls Value.ToString(), which throws
            // when nothing is selected.
            if (expensetypelist.Text == "" || expensetypelist.Value == null)
            {
                MessageBox.Show("Please select and expense type");
                return;
            }

            if (recid.Text.Length > 0)
            {
                updatetranrec();
            }
            else
            {
                inserttranrec();
            }

            // Reached only if the save did not throw, so a failed save leaves the form open.
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Replaces the row by deleting and re-inserting it. The two steps share one connection
        /// and transaction, so if the insert throws, the delete is rolled back.
        /// </summary>
        private void updatetranrec()
        {
            if (expensetypelist.Text == "")
            {
                MessageBox.Show("Please select and expense type");
                return;
            }

            // The callback receives the open connection and transaction; storing them in fields is
            // how deletetranrec and inserttranrec, which take no arguments, join them.
            new dbutil().intransaction("selmero", (cn, tx) =>
            {
                tranconn = cn;
                trantx = tx;
                try
                {
                    // The delete must come first, because the insert reuses the same TRANS_NO.
                    deletetranrec();

                    inserttranrec();
                }
                finally
                {
                    // Clearing in finally makes any later standalone call open its own connection
                    // instead of reusing this one.
                    tranconn = null;
                    trantx = null;
                }
            });
        }

        /// <summary>
        /// Loads the rows matching recid into recinfo and copies the first one into the editors;
        /// with no match, the editors keep their defaults.
        /// </summary>
        private void fillrecinfo()
        {
            DataSet itemdata1;
            OleDbDataAdapter dataadapter;
            OleDbCommand cmd;
            String tablename1 = "";

            // RetrieveStructure after binding rebuilds the grid's columns from the table, so the
            // names passed to GetValue below are F_TRANS column names.
            recinfo.ClearStructure();
            dbutil dbcmd = new dbutil();
            OleDbConnection conn = new OleDbConnection(dbcmd.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            dataadapter = new OleDbDataAdapter();
            itemdata1 = new DataSet();

            tablename1 = "F_TRANS";

            string sqlstr1 = "SELECT * FROM " + tablename1 + " WHERE TRANS_NO=?";
            cmd.CommandText = sqlstr1;
            cmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);
            dataadapter.SelectCommand = cmd;

            dataadapter.Fill(itemdata1, tablename1);

            DataTable table1 = itemdata1.Tables[tablename1];
            recinfo.DataSource = itemdata1.DefaultViewManager;
            recinfo.DataMember = tablename1;
            recinfo.RetrieveStructure();

            conn.Close();

            if (recinfo.RowCount > 0)
            {
                // Selecting row 0 makes GetValue read the first matching row.
                recinfo.Row = 0;
                recinfo.Col = 0;
                dateval.Text = recinfo.GetValue("DATE").ToString();
                cropyear.Text = recinfo.GetValue("YEAR").ToString();
                farm.Text = recinfo.GetValue("FARM").ToString();
                field.Text = recinfo.GetValue("FIELD").ToString();
                field_seq.Text = recinfo.GetValue("FIELD_SEQ").ToString();
                // The stored display name, not the code, is put back into the type list.
                expensetypelist.Text = recinfo.GetValue("ITEM_APPLD").ToString();
                amount.Text = recinfo.GetValue("TOT_COST").ToString();
                notes.Text = recinfo.GetValue("NOTES").ToString();

            }

        }
        /// <summary>
        /// Removes every F_TRANS row with the current TRANS_NO, using tranconn and trantx when
        /// updatetranrec has set them.
        /// </summary>
        private void deletetranrec()
        {           
            dbutil dbcmd = new dbutil();
            OleDbConnection conn = tranconn ?? new OleDbConnection(dbcmd.getconnectionstring("selmero", false));
            if (tranconn == null) conn.Open(); 
            String sqlstr;
            OleDbDataAdapter da;
            OleDbCommand cmd;

            sqlstr = "delete from F_TRANS where TRANS_NO=?";
                

            cmd = conn.CreateCommand();
            cmd.Transaction = trantx;
            cmd.CommandText = sqlstr;
            cmd.Parameters.AddWithValue("@TRANS_NO", recid.Text);

            da = new OleDbDataAdapter();
            da.UpdateCommand = cmd;
            da.UpdateCommand.ExecuteNonQuery();

            if (tranconn == null) conn.Close();
        }

        /// <summary>
        /// Closes the dialog without writing anything.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; the context boxes and recinfo are created invisible, so they hold data
        /// without being shown.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout expensetypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(expenses));
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.expensetypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.allocateallcb = new Janus.Windows.EditControls.UICheckBox();
            this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
            this.field = new Janus.Windows.GridEX.EditControls.EditBox();
            this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recinfo = new Janus.Windows.GridEX.GridEX();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.expensetypelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(16, 129);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(259, 83);
            this.notes.TabIndex = 4;
            // 
            // amount
            // 
            this.amount.BackColor = System.Drawing.Color.White;
            this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amount.Location = new System.Drawing.Point(97, 64);
            this.amount.MaxLength = 10;
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(64, 20);
            this.amount.TabIndex = 2;
            this.amount.Text = "$0.00";
            this.amount.Value = 0;
            this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 229;
            this.label7.Text = "Amount:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 228;
            this.label3.Text = "Date:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateval
            // 
            this.dateval.DropDownCalendar.Name = "";
            this.dateval.Location = new System.Drawing.Point(97, 38);
            this.dateval.Name = "dateval";
            this.dateval.Size = new System.Drawing.Size(98, 20);
            this.dateval.TabIndex = 1;
            // 
            // expensetypelist
            // 
            expensetypelist_DesignTimeLayout.LayoutString = resources.GetString("expensetypelist_DesignTimeLayout.LayoutString");
            this.expensetypelist.DesignTimeLayout = expensetypelist_DesignTimeLayout;
            this.expensetypelist.Location = new System.Drawing.Point(97, 12);
            this.expensetypelist.Name = "expensetypelist";
            this.expensetypelist.SelectedIndex = -1;
            this.expensetypelist.SelectedItem = null;
            this.expensetypelist.Size = new System.Drawing.Size(135, 20);
            this.expensetypelist.TabIndex = 0;
            // 
            // label1
            //  
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 234;
            this.label1.Text = "Expense Type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 236;
            this.label9.Text = "Notes:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(61, 227);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(69, 32);
            this.savebtn.TabIndex = 5;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(173, 227);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(69, 32);
            this.cancelbtn.TabIndex = 6;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // allocateallcb
            // 
            this.allocateallcb.Enabled = false;
            this.allocateallcb.Location = new System.Drawing.Point(97, 90);
            this.allocateallcb.Name = "allocateallcb";
            this.allocateallcb.Size = new System.Drawing.Size(134, 18);
            this.allocateallcb.TabIndex = 3;
            this.allocateallcb.Text = "Allocate over all farms";
            this.allocateallcb.Visible = false;
            // 
            // cropyear
            // 
            this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.cropyear.Location = new System.Drawing.Point(196, 106);
            this.cropyear.Name = "cropyear";
            this.cropyear.Size = new System.Drawing.Size(58, 20);
            this.cropyear.TabIndex = 349;
            this.cropyear.Visible = false;
            // 
            // field
            // 
            this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.field.Location = new System.Drawing.Point(124, 106);
            this.field.Name = "field";
            this.field.Size = new System.Drawing.Size(66, 20);
            this.field.TabIndex = 348;
            this.field.Visible = false;
            // 
            // farm
            // 
            this.farm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.farm.Location = new System.Drawing.Point(50, 106);
            this.farm.Name = "farm";
            this.farm.Size = new System.Drawing.Size(68, 20);
            this.farm.TabIndex = 347;
            this.farm.Visible = false;
            // 
            // recinfo
            // 
            this.recinfo.CardWidth = 191;
            this.recinfo.Location = new System.Drawing.Point(282, 24);
            this.recinfo.Name = "recinfo";
            this.recinfo.Size = new System.Drawing.Size(217, 84);
            this.recinfo.TabIndex = 350;
            this.recinfo.View = Janus.Windows.GridEX.View.CardView;
            this.recinfo.Visible = false;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.recid.Location = new System.Drawing.Point(204, 64);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(75, 20);
            this.recid.TabIndex = 351;
            this.recid.Visible = false;
            // 
            // field_seq
            // 
            this.field_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.field_seq.Location = new System.Drawing.Point(260, 106);
            this.field_seq.Name = "field_seq";
            this.field_seq.Size = new System.Drawing.Size(128, 20);
            this.field_seq.TabIndex = 539;
            this.field_seq.Visible = false;
            // 
            // expenses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 280);
            this.Controls.Add(this.field_seq);
            this.Controls.Add(this.recinfo);
            this.Controls.Add(this.recid);
            this.Controls.Add(this.cropyear);
            this.Controls.Add(this.field);
            this.Controls.Add(this.farm);
            this.Controls.Add(this.allocateallcb);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.expensetypelist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateval);
            this.Name = "expenses";
            this.Text = "Expenses...";
            this.Load += new System.EventHandler(this.expenses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.expensetypelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
