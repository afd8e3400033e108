using System; using System.Collections; using System.Diagnostics; using System.Drawing; using System.Windows.Forms;


namespace selmero.LivestockManager
{
    public class lsmgr_buyerseller : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.EditControls.EditBox taxid;
        private Janus.Windows.GridEX.EditControls.EditBox citystzip;
        private Janus.Windows.GridEX.EditControls.EditBox addr2;
        private Janus.Windows.GridEX.EditControls.EditBox addr1;
        private Janus.Windows.GridEX.EditControls.EditBox name;
        private Janus.Windows.EditControls.UICheckBox misc1099;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox telephone;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label taxidlbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label buyersellerlbl;
        private Janus.Windows.GridEX.EditControls.EditBox listcode;
        private Janus.Windows.GridEX.EditControls.EditBox listname;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.GridEX vendorinfo;
        private Janus.Windows.EditControls.UIGroupBox typebox;
        private Janus.Windows.EditControls.UIRadioButton buyerrb;
        private Janus.Windows.EditControls.UIRadioButton sellerrb;
        private Janus.Windows.EditControls.UIRadioButton vendorrb;
        private Janus.Windows.EditControls.UIRadioButton vetrb;
        private Janus.Windows.GridEX.EditControls.EditBox vendortype;
        private Janus.Windows.EditControls.UIRadioButton bothrb;
        private Janus.Windows.GridEX.EditControls.EditBox people;
        private System.Windows.Forms.Label peoplelbl;
        private System.Windows.Forms.Label label1;

        public lsmgr_buyerseller()
        {
            InitializeComponent();
        }
        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            Dispose();

        }

        private void savebtn_Click(object sender, System.EventArgs e)
        {

            dbutil dbu = new dbutil();



            if (buyerrb.Checked == false && sellerrb.Checked == false && vendorrb.Checked == false && vetrb.Checked == false && bothrb.Checked == false)
            {
                MessageBox.Show("Please Select Buyer, Seller or Both");
                return;
            }

            if (listid.Text.Length > 0)
            {
                updatevendor();
            }
            else
            {
                insertvendor();
            }

            this.Hide();
            Dispose();

        }

        private void updatevendor()
        {
            string sqlstr = " ";

            System.Data.OleDb.OleDbDataAdapter DataAdapter;
            System.Data.OleDb.OleDbCommand cmd;


            string t2 = " ";

            t2 = "lsmgr_vendor";


            dbutil dbutility = new dbutil();

            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbutility.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();

            DataAdapter = new System.Data.OleDb.OleDbDataAdapter();



            sqlstr = " update " + t2 + " SET NAME=?,ADDRESS=?,ADDRESS_2=?,CITYSTZIP=?,TELEPHONE=?,TAX_ID=?,TEN99=" + misc1099.Checked.ToString();
            cmd.Parameters.AddWithValue("?", name.Text);
            cmd.Parameters.AddWithValue("?", addr1.Text);
            cmd.Parameters.AddWithValue("?", addr2.Text);
            cmd.Parameters.AddWithValue("?", citystzip.Text);
            cmd.Parameters.AddWithValue("?", telephone.Text);
            cmd.Parameters.AddWithValue("?", taxid.Text);

            if (buyerrb.Checked == true)
            {
                sqlstr += ",BUYSELL=1";
            }
            if (sellerrb.Checked == true)
            {
                sqlstr += ",BUYSELL=2";
            }
            if (bothrb.Checked == true)
            {
                sqlstr += ",BUYSELL=9";
            }


            sqlstr += " WHERE [SEQUENCE]=?";
            cmd.Parameters.AddWithValue("?", listid.Text);

            cmd.CommandText = sqlstr;
            DataAdapter.UpdateCommand = cmd;
            DataAdapter.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }


        private void insertvendor()
        {
            string sqlstr = " ";

            System.Data.OleDb.OleDbDataAdapter DataAdapter;
            System.Data.OleDb.OleDbCommand cmd;


            string t2 = " ";

            t2 = "lsmgr_vendor";

            dbutil dbutility = new dbutil();

            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbutility.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();

            DataAdapter = new System.Data.OleDb.OleDbDataAdapter();

            string newsequence = dbutility.getnextsequence();

            sqlstr = "insert into " + t2 + " ([SEQUENCE],NAME,ADDRESS,ADDRESS_2,CITYSTZIP,TELEPHONE,TAX_ID,TEN99,BUYSELL) VALUES (?,?,?,?,?,?,?," + misc1099.Checked.ToString() + "," + vendortype.Text + " )";
            cmd.Parameters.AddWithValue("?", newsequence);
            cmd.Parameters.AddWithValue("?", name.Text);
            cmd.Parameters.AddWithValue("?", addr1.Text);
            cmd.Parameters.AddWithValue("?", addr2.Text);
            cmd.Parameters.AddWithValue("?", citystzip.Text);
            cmd.Parameters.AddWithValue("?", telephone.Text);
            cmd.Parameters.AddWithValue("?", taxid.Text);


            cmd.CommandText = sqlstr;
            DataAdapter.InsertCommand = cmd;
            DataAdapter.InsertCommand.ExecuteNonQuery();
            listid.Text = newsequence;
            conn.Close();
        }

        private void lsmgr_buyerseller_Load(object sender, System.EventArgs e)
        {



            vendortype.Text = "";

            if (Text.ToUpper().Contains("VENDOR") == true)
            {
                typebox.Visible = false;
                vendorrb.Checked = true;

            }
            if (Text.ToUpper().Contains("VET") == true)
            {
                typebox.Visible = false;
                vetrb.Checked = true;

            }


            if (listid.Text.Length > 0)
            {




                vendorinfo.ClearStructure();
                dbutil dbutility = new dbutil();

                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbutility.getconnectionstring("selmero", false));
                conn.Open();
                System.Data.OleDb.OleDbDataAdapter DataAdapter;

                System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();

                DataAdapter = new System.Data.OleDb.OleDbDataAdapter();

                System.Data.DataSet DataSet0 = new System.Data.DataSet();

                string sourceTable = "lsmgr_vendor";

                string SQLStr;

                SQLStr = "select * from " + sourceTable + " where sequence=?";
                cmd.Parameters.AddWithValue("?", listid.Text);


                cmd.CommandText = SQLStr;
                DataAdapter.SelectCommand = cmd;
                DataAdapter.Fill(DataSet0, sourceTable);
                conn.Close();
                vendorinfo.DataSource = (object)DataSet0.DefaultViewManager;
                vendorinfo.DataMember = sourceTable;
                vendorinfo.RetrieveStructure();



                if (vendorinfo.RowCount > 0)
                {
                    vendorinfo.Row = 0;
                    vendorinfo.Col = 0;

                    name.Text = vendorinfo.GetValue("NAME").ToString();
                    telephone.Text = vendorinfo.GetValue("TELEPHONE").ToString();
                    addr1.Text = vendorinfo.GetValue("ADDRESS").ToString();
                    addr2.Text = vendorinfo.GetValue("ADDRESS_2").ToString();
                    citystzip.Text = vendorinfo.GetValue("CITYSTZIP").ToString();
                    misc1099.Checked = (bool)vendorinfo.GetValue("TEN99");

                    taxid.Text = vendorinfo.GetValue("TAX_ID").ToString();


                    if (vendorinfo.GetValue("BUYSELL").ToString() == "1")
                    {
                        buyerrb.Checked = true;
                    }
                    if (vendorinfo.GetValue("BUYSELL").ToString() == "2")
                    {
                        sellerrb.Checked = true;
                    }
                    if (vendorinfo.GetValue("BUYSELL").ToString() == "9")
                    {
                        bothrb.Checked = true;
                    }


                }



            }


        }

        private void buyerrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (buyerrb.Checked == true)
            {
                vendortype.Text = "1";

            }
        }

        private void sellerrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (sellerrb.Checked == true)
            {
                vendortype.Text = "2";

            }

        }

        private void vendorrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (vendorrb.Checked == true)
            {
                vendortype.Text = "3";

            }

        }

        private void vetrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (vetrb.Checked == true)
            {
                vendortype.Text = "4";

            }
        }

        private void bothrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bothrb.Checked == true)
            {
                vendortype.Text = "9";

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.taxid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.citystzip = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addr2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addr1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.name = new Janus.Windows.GridEX.EditControls.EditBox();
            this.misc1099 = new Janus.Windows.EditControls.UICheckBox();
            this.telephone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.taxidlbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buyersellerlbl = new System.Windows.Forms.Label();
            this.listcode = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.vendorinfo = new Janus.Windows.GridEX.GridEX();
            this.typebox = new Janus.Windows.EditControls.UIGroupBox();
            this.bothrb = new Janus.Windows.EditControls.UIRadioButton();
            this.vetrb = new Janus.Windows.EditControls.UIRadioButton();
            this.vendorrb = new Janus.Windows.EditControls.UIRadioButton();
            this.sellerrb = new Janus.Windows.EditControls.UIRadioButton();
            this.buyerrb = new Janus.Windows.EditControls.UIRadioButton();
            this.vendortype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.people = new Janus.Windows.GridEX.EditControls.EditBox();
            this.peoplelbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vendorinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).BeginInit();
            this.typebox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.listid.Location = new System.Drawing.Point(197, 200);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(75, 20);
            this.listid.TabIndex = 123;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // taxid
            // 
            this.taxid.Location = new System.Drawing.Point(99, 174);
            this.taxid.MaxLength = 12;
            this.taxid.Name = "taxid";
            this.taxid.Size = new System.Drawing.Size(83, 20);
            this.taxid.TabIndex = 119;
            // 
            // citystzip
            // 
            this.citystzip.Location = new System.Drawing.Point(99, 120);
            this.citystzip.Name = "citystzip";
            this.citystzip.Size = new System.Drawing.Size(170, 20);
            this.citystzip.TabIndex = 115;
            // 
            // addr2
            // 
            this.addr2.Location = new System.Drawing.Point(99, 94);
            this.addr2.Name = "addr2";
            this.addr2.Size = new System.Drawing.Size(170, 20);
            this.addr2.TabIndex = 113;
            // 
            // addr1
            // 
            this.addr1.Location = new System.Drawing.Point(99, 68);
            this.addr1.Name = "addr1";
            this.addr1.Size = new System.Drawing.Size(170, 20);
            this.addr1.TabIndex = 111;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(99, 46);
            this.name.MaxLength = 127;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(170, 20);
            this.name.TabIndex = 110;
            // 
            // misc1099
            // 
            this.misc1099.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.misc1099.Location = new System.Drawing.Point(77, 199);
            this.misc1099.Name = "misc1099";
            this.misc1099.Size = new System.Drawing.Size(54, 22);
            this.misc1099.TabIndex = 120;
            this.misc1099.Text = "1099";
            // 
            // telephone
            // 
            this.telephone.Location = new System.Drawing.Point(99, 146);
            this.telephone.Mask = "!(###) 000-0000";
            this.telephone.Name = "telephone";
            this.telephone.Size = new System.Drawing.Size(83, 20);
            this.telephone.TabIndex = 117;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 122;
            this.label7.Text = "Address 2:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 121;
            this.label6.Text = "City, State, Zip:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Telephone:";
            // 
            // taxidlbl
            // 
            this.taxidlbl.AutoSize = true;
            this.taxidlbl.Location = new System.Drawing.Point(51, 177);
            this.taxidlbl.Name = "taxidlbl";
            this.taxidlbl.Size = new System.Drawing.Size(42, 13);
            this.taxidlbl.TabIndex = 116;
            this.taxidlbl.Text = "Tax ID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 114;
            this.label2.Text = "Address 1:";
            // 
            // buyersellerlbl
            // 
            this.buyersellerlbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.buyersellerlbl.Location = new System.Drawing.Point(0, 49);
            this.buyersellerlbl.Name = "buyersellerlbl";
            this.buyersellerlbl.Size = new System.Drawing.Size(93, 13);
            this.buyersellerlbl.TabIndex = 112;
            this.buyersellerlbl.Text = "Business Name:";
            this.buyersellerlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listcode
            // 
            this.listcode.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.listcode.Location = new System.Drawing.Point(199, 179);
            this.listcode.Name = "listcode";
            this.listcode.Size = new System.Drawing.Size(41, 20);
            this.listcode.TabIndex = 233;
            this.listcode.TabStop = false;
            this.listcode.Visible = false;
            // 
            // listname
            // 
            this.listname.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.listname.Location = new System.Drawing.Point(199, 142);
            this.listname.Name = "listname";
            this.listname.Size = new System.Drawing.Size(89, 20);
            this.listname.TabIndex = 232;
            this.listname.TabStop = false;
            this.listname.Visible = false;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(192, 313);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(80, 22);
            this.cancelbtn.TabIndex = 264;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(106, 313);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(80, 22);
            this.savebtn.TabIndex = 263;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // vendorinfo
            // 
            this.vendorinfo.CardWidth = 238;
            this.vendorinfo.Location = new System.Drawing.Point(339, 12);
            this.vendorinfo.Name = "vendorinfo";
            this.vendorinfo.Size = new System.Drawing.Size(264, 266);
            this.vendorinfo.TabIndex = 265;
            this.vendorinfo.TabStop = false;
            this.vendorinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.vendorinfo.Visible = false;
            // 
            // typebox
            // 
            this.typebox.Controls.Add(this.bothrb);
            this.typebox.Controls.Add(this.vetrb);
            this.typebox.Controls.Add(this.vendorrb);
            this.typebox.Controls.Add(this.sellerrb);
            this.typebox.Controls.Add(this.buyerrb);
            this.typebox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.typebox.Location = new System.Drawing.Point(12, -4);
            this.typebox.Name = "typebox";
            this.typebox.Size = new System.Drawing.Size(322, 44);
            this.typebox.TabIndex = 266;
            // 
            // bothrb
            // 
            this.bothrb.Location = new System.Drawing.Point(153, 11);
            this.bothrb.Name = "bothrb";
            this.bothrb.Size = new System.Drawing.Size(46, 26);
            this.bothrb.TabIndex = 271;
            this.bothrb.Text = "Both";
            this.bothrb.CheckedChanged += new System.EventHandler(this.bothrb_CheckedChanged);
            // 
            // vetrb
            // 
            this.vetrb.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.vetrb.Location = new System.Drawing.Point(238, 18);
            this.vetrb.Name = "vetrb";
            this.vetrb.Size = new System.Drawing.Size(81, 26);
            this.vetrb.TabIndex = 270;
            this.vetrb.Text = "Veterinarian";
            this.vetrb.Visible = false;
            this.vetrb.CheckedChanged += new System.EventHandler(this.vetrb_CheckedChanged);
            // 
            // vendorrb
            // 
            this.vendorrb.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.vendorrb.Location = new System.Drawing.Point(238, 0);
            this.vendorrb.Name = "vendorrb";
            this.vendorrb.Size = new System.Drawing.Size(62, 26);
            this.vendorrb.TabIndex = 269;
            this.vendorrb.Text = "Vendor";
            this.vendorrb.Visible = false;
            this.vendorrb.CheckedChanged += new System.EventHandler(this.vendorrb_CheckedChanged);
            // 
            // sellerrb
            // 
            this.sellerrb.Location = new System.Drawing.Point(82, 11);
            this.sellerrb.Name = "sellerrb";
            this.sellerrb.Size = new System.Drawing.Size(46, 26);
            this.sellerrb.TabIndex = 268;
            this.sellerrb.Text = "Seller";
            this.sellerrb.CheckedChanged += new System.EventHandler(this.sellerrb_CheckedChanged);
            // 
            // buyerrb
            // 
            this.buyerrb.Location = new System.Drawing.Point(14, 9);
            this.buyerrb.Name = "buyerrb";
            this.buyerrb.Size = new System.Drawing.Size(46, 26);
            this.buyerrb.TabIndex = 267;
            this.buyerrb.Text = "Buyer";
            this.buyerrb.CheckedChanged += new System.EventHandler(this.buyerrb_CheckedChanged);
            // 
            // vendortype
            // 
            this.vendortype.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.vendortype.Location = new System.Drawing.Point(199, 163);
            this.vendortype.Name = "vendortype";
            this.vendortype.Size = new System.Drawing.Size(41, 20);
            this.vendortype.TabIndex = 267;
            this.vendortype.TabStop = false;
            this.vendortype.Visible = false;
            // 
            // people
            // 
            this.people.Location = new System.Drawing.Point(99, 221);
            this.people.Multiline = true;
            this.people.Name = "people";
            this.people.Size = new System.Drawing.Size(179, 86);
            this.people.TabIndex = 268;
            // 
            // peoplelbl
            // 
            this.peoplelbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.peoplelbl.Location = new System.Drawing.Point(0, 224);
            this.peoplelbl.Name = "peoplelbl";
            this.peoplelbl.Size = new System.Drawing.Size(93, 13);
            this.peoplelbl.TabIndex = 269;
            this.peoplelbl.Text = "Contact Name(s):";
            this.peoplelbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(-3, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 270;
            this.label1.Text = "(One Per Line)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lsmgr_buyerseller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 341);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.peoplelbl);
            this.Controls.Add(this.people);
            this.Controls.Add(this.vendortype);
            this.Controls.Add(this.typebox);
            this.Controls.Add(this.vendorinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listcode);
            this.Controls.Add(this.listname);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.taxid);
            this.Controls.Add(this.citystzip);
            this.Controls.Add(this.addr2);
            this.Controls.Add(this.addr1);
            this.Controls.Add(this.name);
            this.Controls.Add(this.misc1099);
            this.Controls.Add(this.telephone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.taxidlbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buyersellerlbl);
            this.Name = "lsmgr_buyerseller";
            this.Text = "Buyer/Seller";
            this.Load += new System.EventHandler(this.lsmgr_buyerseller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vendorinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).EndInit();
            this.typebox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
