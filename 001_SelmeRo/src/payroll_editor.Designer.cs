using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.OleDb;

namespace selmero
{
    public class payroll_editor : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX payrollgrid;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Button savebtn;

        public payroll_editor()
        {
            InitializeComponent();
           
               
        }
        private void payroll_editor_Load(object sender, EventArgs e)
        {
        	    dbutil tsdatabase=new dbutil();
            DataSet myds;
            string tbl2load = "";
            string cmdtxt = "";
            tbl2load = "payroll";

            
            payrollgrid.ClearStructure();

            
            OleDbConnection myconn = new OleDbConnection(tsdatabase.getconnectionstring(mainfrm.currentledger, true));
            myconn.Open();
            OleDbCommand mycommand = myconn.CreateCommand();
            OleDbDataAdapter myadapter = new OleDbDataAdapter();

            myds = new DataSet();
            cmdtxt = "select payroll.sequence as SEQUENCE,payroll.[date] as [DATE],gross,advance,acount.sub_acct,iif(check=true,'CHECK','ADVANCE') AS TRANTYPE from payroll,trandetl,acount where payroll.td_seq=trandetl.sequence and acount.sequence=trandetl.acct_seq order by payroll.[date],gross";

            mycommand.CommandText = cmdtxt;
            myadapter.SelectCommand = mycommand;
            myadapter.Fill(myds, tbl2load);
            DataTable tmpdatadictionary = myds.Tables[tbl2load];

            payrollgrid.DataSource = myds.DefaultViewManager;
            payrollgrid.DataMember = tbl2load;
            payrollgrid.RetrieveStructure();
            myconn.Close();
       
             
            payrollgrid.GroupByBoxVisible = false;
            payrollgrid.ColumnAutoResize = true;
            payrollgrid.RecordNavigator = true;

            for (int i = 0; i < payrollgrid.RootTable.Columns.Count; i++)
            {
                payrollgrid.RootTable.Columns[i].Visible = false;
            }
           
            GridEXColumn seq = payrollgrid.RootTable.Columns["DATE"];
            seq.Caption = "DATE";
            seq.Visible = true;
            seq.Selectable = false;
            seq.Position = 0;

            GridEXColumn ecol1 = payrollgrid.RootTable.Columns["SUB_ACCT"];
            ecol1.Caption = "Employee Account";
            ecol1.Visible = true;
            ecol1.Selectable = false;
            ecol1.Position = 2;

            GridEXColumn dcol3 = payrollgrid.RootTable.Columns["TRANTYPE"];
            dcol3.Caption ="Tran Type";
            dcol3.Visible = true;
            dcol3.Selectable = false;
            dcol3.Position = 1;

            GridEXColumn dcol8 = payrollgrid.RootTable.Columns["GROSS"];
            dcol8.Caption = "Gross";
            dcol8.FormatString = "C2";
            dcol8.Visible = true;
            dcol8.Selectable = true;
            dcol8.Position = 4;

            GridEXColumn dcol9 = payrollgrid.RootTable.Columns["ADVANCE"];
            dcol9.Caption = "Advance";
            dcol9.FormatString = "C2";
            dcol9.Visible = true;
            dcol9.Selectable = true;
            dcol9.Position = 3;

            payrollgrid.RootTable.Columns.Add("changed");

            GridEXColumn chcol = payrollgrid.RootTable.Columns["changed"];
            chcol.BoundMode = ColumnBoundMode.Unbound;
            chcol.Caption = "";
            chcol.FormatMode = FormatMode.UseIFormattable;
            chcol.FormatString = "C2";
            chcol.Selectable = false;
            chcol.ShowRowSelector = true;
            chcol.UseHeaderSelector = false;
            chcol.Visible = false;


            payrollgrid.RootTable.SortKeys.Add("DATE");
            payrollgrid.AutomaticSort = true;

            
            payrollgrid.RootTable.Columns["TRANTYPE"].AutoSize();
            payrollgrid.RootTable.Columns["SUB_ACCT"].AutoSize();
            payrollgrid.RootTable.Columns["DATE"].AutoSize();
            payrollgrid.RootTable.Columns["GROSS"].AutoSize();

            payrollgrid.GridLines = GridLines.Both;
            payrollgrid.AlternatingColors = true;

            payrollgrid.HideSelection = HideSelection.Highlight;
            payrollgrid.SelectedInactiveFormatStyle.BackColor = payrollgrid.SelectedFormatStyle.BackColor;
            payrollgrid.SelectedInactiveFormatStyle.ForeColor = payrollgrid.SelectedFormatStyle.ForeColor;
            
            payrollgrid.CellValueChanged += new ColumnActionEventHandler(payrollgrid_CellValueChanged);
               
        }

        private void payrollgrid_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
	        payrollgrid.CellValueChanged -=new ColumnActionEventHandler(payrollgrid_CellValueChanged);
            payrollgrid.CurrentRow.IsChecked = true;
            payrollgrid.CellValueChanged += new ColumnActionEventHandler(payrollgrid_CellValueChanged);
        }

        private void updatepayroll()
        {
            string cmdtxt = "";
            OleDbDataAdapter myadapter;
            DataSet myds;
            OleDbCommand mycommand;
            string tbl2load = "";
            tbl2load = "payroll";

            int i;

            dbutil tsdatabase=new dbutil();
            OleDbConnection myconn = new OleDbConnection(tsdatabase.getconnectionstring(mainfrm.currentledger, true));
            myconn.Open();
            mycommand = myconn.CreateCommand();
            myadapter = new OleDbDataAdapter();

            for (i = 0; i < payrollgrid.RowCount; i++)
            {
                payrollgrid.Row = i;
                if (payrollgrid.CurrentRow.IsChecked)
                {
                    double g = 0;
                    double a = 0;

                    if (payrollgrid.GetValue("GROSS").ToString().Length > 0)
                    {
                        g = double.Parse(payrollgrid.GetValue("GROSS").ToString());							
                    }
                    if (payrollgrid.GetValue("ADVANCE").ToString().Length > 0)
                    {
                        a = double.Parse(payrollgrid.GetValue("ADVANCE").ToString());							
                    }

                    mycommand.Parameters.Clear();
                    cmdtxt = "UPDATE " + tbl2load + " set ADVANCE=?";
                    mycommand.Parameters.AddWithValue("@ADVANCE", a);
                    if (payrollgrid.GetValue("GROSS").ToString().Length > 0)
                    {
                        cmdtxt = cmdtxt + ",GROSS=?";
                        mycommand.Parameters.AddWithValue("@GROSS", g);
                    }

                    cmdtxt = cmdtxt + " where SEQUENCE=? ";
                    mycommand.Parameters.AddWithValue("@SEQUENCE", payrollgrid.GetValue("SEQUENCE").ToString());


                    tsdatabase.debugmessage(cmdtxt);
                    mycommand.CommandText =cmdtxt;
                    myadapter.UpdateCommand = mycommand;
                    myadapter.UpdateCommand.ExecuteNonQuery();
                     
                     


                } 
            }
            myconn.Close();
        }

        private void cancelbtn_Click_1(object sender, EventArgs e)
        {
        	         
            Hide();
            Dispose();
        }

        private void savebtn_Click_1(object sender, EventArgs e)
        {
        	      updatepayroll();
            Hide();
            Dispose();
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
            this.payrollgrid = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // payrollgrid
            // 
            this.payrollgrid.Location = new System.Drawing.Point(12, 12);
            this.payrollgrid.Name = "payrollgrid";
            this.payrollgrid.Size = new System.Drawing.Size(514, 254);
            this.payrollgrid.TabIndex = 9;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(451, 286);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 25);
            this.cancelbtn.TabIndex = 8;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click_1);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(365, 286);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(69, 25);
            this.savebtn.TabIndex = 7;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click_1);
            // 
            // payroll_editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 323);
            this.ControlBox = false;
            this.Controls.Add(this.payrollgrid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "payroll_editor";
            this.Text = "payroll_editor";
            this.Load += new System.EventHandler(this.payroll_editor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
