/*
 * Enters or edits a single payment row in the F_TRANS table for a farm, field and crop year. When
 * recid holds a TRANS_NO on load, fillrecinfo reads that row into a hidden grid and copies its
 * columns into the controls. Save then replaces the row by a delete and then an insert inside one
 * transaction, while a blank recid makes Save take a new number and insert. The tranconn and
 * trantx fields are the shared state that lets inserttranrec and deletetranrec run either on their
 * own connection or inside that transaction.
 */
namespace selmero.CropandField
{
    using Janus.Windows.CalendarCombo;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class payments : Form
    {
        private UIButton cancelbtn;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.CalendarCombo.CalendarCombo dateval;
        private Janus.Windows.GridEX.EditControls.EditBox cropyear;
        private Janus.Windows.GridEX.EditControls.EditBox farm;
        private Janus.Windows.GridEX.EditControls.NumericEditBox amount;
        private Janus.Windows.GridEX.EditControls.EditBox field;
        private Janus.Windows.GridEX.EditControls.EditBox field_seq;
        private Label label3;
        private Label label7;
        private Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox notes;
        private Janus.Windows.EditControls.UIRadioButton otherrb;
        private Janus.Windows.GridEX.GridEX recinfo;
        private Janus.Windows.GridEX.EditControls.EditBox recid;
        private UIRadioButton LDPrb;
        private UIRadioButton disasterrb;
        private UIRadioButton deficiencyrb;
        private UIRadioButton insurancerb;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private UIButton savebtn;
        /// <summary>
        /// Non-null only while updatetranrec's transaction callback runs; insert and delete then
        /// reuse this connection and leave opening and closing it to intransaction.
        /// </summary>
        private OleDbConnection tranconn;
        /// <summary>
        /// Set on every command those methods create; outside a transaction it is null, so the
        /// commands run without one.
        /// </summary>
        private OleDbTransaction trantx;
        
        public payments()
        {
            this.InitializeComponent();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            base.Hide();
            base.Dispose();
        }

        private void payments_Load(object sender, EventArgs e)
        {
            this.amount.Focus();
            // recid is a hidden box, so a non-empty value at load marks an existing record to be
            // shown for editing.
            if (this.recid.Text.Length > 0)
            {
                this.fillrecinfo();
            }
        }

        private void inserttranrec()
        {
            string str = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string str2 = "";
            string str3 = "";
            // Each payment-type radio button maps to a TRANS_TYPE code that is written into the
            // SQL. The tests run in order, so a later checked button would override an earlier
            // one, and fillrecinfo maps the same codes back.
            if (this.LDPrb.Checked)
            {
                str3 = "20";
            }
            if (this.deficiencyrb.Checked)
            {
                str3 = "12";
            }
            if (this.disasterrb.Checked)
            {
                str3 = "13";
            }
            if (this.insurancerb.Checked)
            {
                str3 = "14";
            }
            if (this.otherrb.Checked)
            {
                str3 = "15";
            }
            
            str2 = "f_trans";
            dbutil util = new dbutil();
            // Reuses the transaction's connection when one is set; otherwise it opens a private
            // one that is closed at the end.
            OleDbConnection connection = tranconn ?? new OleDbConnection(util.getconnectionstring("selmero", false));
            if (tranconn == null) connection.Open();
            command = connection.CreateCommand();
            command.Transaction = trantx;
            adapter = new OleDbDataAdapter();
            // Only a new record takes a number here. During an update recid already holds the old
            // TRANS_NO, so the reinserted row keeps it.
            if (this.recid.Text.Length <= 0)
            {
                this.recid.Text = util.getnextsequence();
            }
            // TRANS_TYPE and TOT_COST are put straight into the SQL text and SECONDTYPE is always
            // 0. The amount uses the invariant culture, so 12.5 is written as 12.5 even where the
            // local decimal separator is a comma.
            str = string.Concat(new object[]
            { 
                "insert into ", 
                str2, 
                "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,TOT_COST,NOTES,FIELD_SEQ)  VALUES (?,", 
                str3, 
                ",0 ,? ,? ,? ,? ,", 
                Convert.ToString(this.amount.Value, System.Globalization.CultureInfo.InvariantCulture),
                ",?,?)" 
             });
            command.CommandText = str;
            // OLE DB binds parameters by position, not by name, so they must be added in the order
            // of the question marks: TRANS_NO, DATE, YEAR, FARM, FIELD, NOTES, FIELD_SEQ.
            command.Parameters.AddWithValue("@TRANS_NO", this.recid.Text);
            command.Parameters.AddWithValue("@DATE", this.dateval.Text);
            command.Parameters.AddWithValue("@YEAR", this.cropyear.Text);
            command.Parameters.AddWithValue("@FARM", this.farm.Text);
            command.Parameters.AddWithValue("@FIELD", this.field.Text);
            command.Parameters.AddWithValue("@NOTES", this.notes.Text);
            command.Parameters.AddWithValue("@FIELD_SEQ", this.field_seq.Text);
            adapter.InsertCommand = command;
            adapter.InsertCommand.ExecuteNonQuery();
            if (tranconn == null) connection.Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // A non-empty recid means the form was opened on an existing row, so Save replaces it;
            // otherwise a new row is inserted, and the form closes either way.
            if (this.recid.Text.Length > 0)
            {
                this.updatetranrec();
            }
            else
            {
                this.inserttranrec();
            }
            base.Hide();
            base.Dispose();
        }

        private void updatetranrec()
        {
            // An edit deletes and then reinserts under the same TRANS_NO. The order matters,
            // because the delete removes every row with that number and would also remove a row
            // inserted first. Both run in one transaction, so a failed insert keeps the old row.
            new dbutil().intransaction("selmero", (cn, tx) =>
            {
                // Publishes the callback's connection and transaction so both helper calls pick
                // them up. The finally block clears them even when a step throws, so later calls
                // go back to opening their own connections.
                tranconn = cn;
                trantx = tx;
                try
                {
                    this.deletetranrec();
                    this.inserttranrec();
                }
                finally
                {
                    tranconn = null;
                    trantx = null;
                }
            });
        }

        private void fillrecinfo()
        {
            string text = "";
            string selectCommandText = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            // The hidden recinfo grid holds the row read back; clearing its structure first lets
            // RetrieveStructure rebuild its columns from this query's result.
            this.recinfo.ClearStructure();
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring("selmero", false));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            DataSet dataSet = new DataSet();
            text = "F_TRANS";
            selectCommandText = "SELECT * FROM " + text + " WHERE TRANS_NO=?";
            command.CommandText = selectCommandText;
            command.Parameters.AddWithValue("@TRANS_NO", this.recid.Text);
            adapter.SelectCommand = command;
            adapter.Fill(dataSet, text);
            this.recinfo.DataSource = dataSet.DefaultViewManager;
            this.recinfo.DataMember = text;
            this.recinfo.RetrieveStructure();
            connection.Close();
            // With no matching row the controls keep their designer defaults; otherwise only the
            // first row is read, column by column, as text.
            if (this.recinfo.RowCount > 0)
            {
                this.recinfo.Row=0;
                this.recinfo.Col = 0;
                this.dateval.Text = this.recinfo.GetValue("DATE").ToString();
                this.cropyear.Text = this.recinfo.GetValue("YEAR").ToString();
                this.farm.Text = this.recinfo.GetValue("FARM").ToString();
                this.field.Text = this.recinfo.GetValue("FIELD").ToString();
                this.field_seq.Text = this.recinfo.GetValue("FIELD_SEQ").ToString();
                this.notes.Text = this.recinfo.GetValue("NOTES").ToString();
                this.amount.Text = this.recinfo.GetValue("TOT_COST").ToString();
                // Clearing every button first means only the one matching the stored TRANS_TYPE
                // ends up checked, which overrides the designer default on Other.
                this.LDPrb.Checked = false;
                this.deficiencyrb.Checked = false;
                this.disasterrb.Checked = false;
                this.insurancerb.Checked = false;
                this.otherrb.Checked = false;
                if (this.recinfo.GetValue("TRANS_TYPE").ToString() == "20")
                {
                    this.LDPrb.Checked = true;
                }
                if (this.recinfo.GetValue("TRANS_TYPE").ToString() == "12")
                {
                    this.deficiencyrb.Checked = true;
                }
                if (this.recinfo.GetValue("TRANS_TYPE").ToString() == "13")
                {
                    this.disasterrb.Checked = true;
                }
                if (this.recinfo.GetValue("TRANS_TYPE").ToString() == "14")
                {
                    this.insurancerb.Checked = true;
                }
                if (this.recinfo.GetValue("TRANS_TYPE").ToString() == "15")
                {
                    this.otherrb.Checked = true;
                }
            }
        }

        private void deletetranrec()
        {
            dbutil util = new dbutil();
            // Same connection rule as inserttranrec: inside updatetranrec it joins the shared
            // transaction, otherwise it opens and closes its own connection.
            OleDbConnection connection = tranconn ?? new OleDbConnection(util.getconnectionstring("selmero", false));
            if (tranconn == null) connection.Open();
            string selectCommandText = "delete from F_TRANS where TRANS_NO=?";
            OleDbCommand command = connection.CreateCommand();
            command.Transaction = trantx;
            command.CommandText = selectCommandText;
            command.Parameters.AddWithValue("@TRANS_NO", this.recid.Text);
            // The adapter is only a holder here; the delete runs directly through ExecuteNonQuery.
            new OleDbDataAdapter { UpdateCommand = command }.UpdateCommand.ExecuteNonQuery();
            if (tranconn == null) connection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Other is checked by default, and recid, farm, field, cropyear, field_seq and the recinfo
        /// grid are hidden, so they carry record values without being edited on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.otherrb = new Janus.Windows.EditControls.UIRadioButton();
            this.LDPrb = new Janus.Windows.EditControls.UIRadioButton();
            this.disasterrb = new Janus.Windows.EditControls.UIRadioButton();
            this.deficiencyrb = new Janus.Windows.EditControls.UIRadioButton();
            this.insurancerb = new Janus.Windows.EditControls.UIRadioButton();
            this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
            this.field = new Janus.Windows.GridEX.EditControls.EditBox();
            this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recinfo = new Janus.Windows.GridEX.GridEX();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.otherrb);
            this.uiGroupBox1.Controls.Add(this.LDPrb);
            this.uiGroupBox1.Controls.Add(this.disasterrb);
            this.uiGroupBox1.Controls.Add(this.deficiencyrb);
            this.uiGroupBox1.Controls.Add(this.insurancerb);
            this.uiGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(142, 130);
            this.uiGroupBox1.TabIndex = 8;
            this.uiGroupBox1.Text = "Payment Type";
            // 
            // otherrb
            // 
            this.otherrb.Checked = true;
            this.otherrb.Location = new System.Drawing.Point(30, 93);
            this.otherrb.Name = "otherrb";
            this.otherrb.Size = new System.Drawing.Size(105, 18);
            this.otherrb.TabIndex = 4;
            this.otherrb.TabStop = true;
            this.otherrb.Text = "Other";
            // 
            // LDPrb
            // 
            this.LDPrb.Location = new System.Drawing.Point(30, 75);
            this.LDPrb.Name = "LDPrb";
            this.LDPrb.Size = new System.Drawing.Size(105, 18);
            this.LDPrb.TabIndex = 3;
            this.LDPrb.TabStop = true;
            this.LDPrb.Text = "LDP";
            // 
            // disasterrb
            // 
            this.disasterrb.Location = new System.Drawing.Point(30, 57);
            this.disasterrb.Name = "disasterrb";
            this.disasterrb.Size = new System.Drawing.Size(105, 18);
            this.disasterrb.TabIndex = 2;
            this.disasterrb.TabStop = true;
            this.disasterrb.Text = "Disaster";
            // 
            // deficiencyrb
            // 
            this.deficiencyrb.Location = new System.Drawing.Point(30, 39);
            this.deficiencyrb.Name = "deficiencyrb";
            this.deficiencyrb.Size = new System.Drawing.Size(105, 18);
            this.deficiencyrb.TabIndex = 1;
            this.deficiencyrb.TabStop = true;
            this.deficiencyrb.Text = "Deficiency";
            // 
            // insurancerb
            // 
            this.insurancerb.Location = new System.Drawing.Point(30, 21);
            this.insurancerb.Name = "insurancerb";
            this.insurancerb.Size = new System.Drawing.Size(105, 18);
            this.insurancerb.TabIndex = 0;
            this.insurancerb.TabStop = true;
            this.insurancerb.Text = "Insurance";
            // 
            // amount
            // 
            this.amount.BackColor = System.Drawing.Color.White;
            this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amount.Location = new System.Drawing.Point(262, 69);
            this.amount.MaxLength = 10;
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(64, 20);
            this.amount.TabIndex = 6;
            this.amount.Text = "$0.00";
            this.amount.Value = 0;
            this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(169, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 215;
            this.label7.Text = "Payment Amount:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 214;
            this.label3.Text = "Payment Date:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateval
            // 
            this.dateval.DropDownCalendar.Name = "";
            this.dateval.Location = new System.Drawing.Point(262, 43);
            this.dateval.Name = "dateval";
            this.dateval.Size = new System.Drawing.Size(98, 20);
            this.dateval.TabIndex = 5;
            this.dateval.Value = new System.DateTime(2009, 4, 20, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 224;
            this.label9.Text = "Notes:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(12, 176);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(348, 83);
            this.notes.TabIndex = 7;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(209, 275);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(79, 27);
            this.cancelbtn.TabIndex = 9;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(102, 275);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(79, 27);
            this.savebtn.TabIndex = 8;
            this.savebtn.Text = "Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cropyear
            // 
            this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.cropyear.Location = new System.Drawing.Point(230, 148);
            this.cropyear.Name = "cropyear";
            this.cropyear.Size = new System.Drawing.Size(58, 20);
            this.cropyear.TabIndex = 352;
            this.cropyear.Visible = false;
            // 
            // field
            // 
            this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.field.Location = new System.Drawing.Point(158, 148);
            this.field.Name = "field";
            this.field.Size = new System.Drawing.Size(66, 20);
            this.field.TabIndex = 351;
            this.field.Visible = false;
            // 
            // farm
            // 
            this.farm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.farm.Location = new System.Drawing.Point(84, 148);
            this.farm.Name = "farm";
            this.farm.Size = new System.Drawing.Size(68, 20);
            this.farm.TabIndex = 350;
            this.farm.Visible = false;
            // 
            // recinfo
            // 
            this.recinfo.CardWidth = 191;
            this.recinfo.Location = new System.Drawing.Point(355, 68);
            this.recinfo.Name = "recinfo";
            this.recinfo.Size = new System.Drawing.Size(217, 84);
            this.recinfo.TabIndex = 355;
            this.recinfo.View = Janus.Windows.GridEX.View.CardView;
            this.recinfo.Visible = false;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.recid.Location = new System.Drawing.Point(239, 17);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(75, 20);
            this.recid.TabIndex = 356;
            this.recid.Visible = false;
            // 
            // field_seq
            // 
            this.field_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.field_seq.Location = new System.Drawing.Point(198, 122);
            this.field_seq.Name = "field_seq";
            this.field_seq.Size = new System.Drawing.Size(128, 20);
            this.field_seq.TabIndex = 542;
            this.field_seq.Visible = false;
            // 
            // payments
            // 
            this.ClientSize = new System.Drawing.Size(366, 317);
            this.Controls.Add(this.field_seq);
            this.Controls.Add(this.recinfo);
            this.Controls.Add(this.recid);
            this.Controls.Add(this.cropyear);
            this.Controls.Add(this.field);
            this.Controls.Add(this.farm);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateval);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "payments";
            this.Text = "Payments...";
            this.Load += new System.EventHandler(this.payments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
