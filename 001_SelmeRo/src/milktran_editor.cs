/*
 * Shows the ledger's MILKTRAN rows in a grid and writes edited ADVANCE, AMOUNT and NET values back
 * to the database. Load reads every row along with a computed TRANTYPE, hides all columns except a
 * chosen few, and hooks CellValueChanged so that each edited row gets checked. Save walks the grid
 * and sends one UPDATE, keyed on SEQUENCE, for each checked row, then closes the form. Cancel
 * closes without writing anything. The row check mark is the only state that links editing to
 * saving.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Windows.Forms;

using Janus.Windows.GridEX;
namespace selmero
{
    public class milktran_editor : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridEX milktrangrid;
        private Button cancelbtn;
        private Button savebtn;
        public milktran_editor()
        {
            InitializeComponent();
          }
        private void milktran_editor_Load(object sender, EventArgs e)
        {
            DataSet ds;
            string tabl;
            string sq;
            tabl = "MILKTRAN";
            // Clearing the old structure first lets RetrieveStructure build the columns from this
            // query's result, including the computed TRANTYPE.
            milktrangrid.ClearStructure();

            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger , true ));
            conn.Open();
            OleDbCommand cmdv = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            // TRANTYPE is ADVANCE when AMOUNT is null and STATEMENT otherwise: a row with AMOUNT
            // 12.50 shows STATEMENT, and a row with no amount shows ADVANCE. Rows come back
            // ordered by date and then amount.
            sq = "select *,iif(AMOUNT is null,'ADVANCE','STATEMENT') AS TRANTYPE from " + tabl + " order by date,amount";
            cmdv.CommandText = sq;
            da.SelectCommand = cmdv;
            da.Fill(ds, (tabl));

            DataTable tkdb = ds.Tables[tabl];
            // The filled DataSet is disconnected, so closing the connection below leaves the
            // grid's data in place. Edits change only this DataSet until updatemilktran writes
            // them.
            milktrangrid.DataSource = ds.DefaultViewManager;
            milktrangrid.DataMember = tabl;
            milktrangrid.RetrieveStructure();
            conn.Close();

            milktrangrid.GroupByBoxVisible = false;
            milktrangrid.ColumnAutoResize = true;
            milktrangrid.RecordNavigator = true;

            // Every column is hidden first, and only the ones named below are shown again.
            // SEQUENCE stays hidden, but GetValue in updatemilktran still reads it.
            for (int i = 0; i < milktrangrid.RootTable.Columns.Count; i++)
            {
                milktrangrid.RootTable.Columns[i].Visible = false;
            }


            GridEXColumn c5 = milktrangrid.RootTable.Columns["DATE"];
            c5.Caption = "DATE";
            c5.Visible = true;
            c5.Selectable = false;

            GridEXColumn c55 = milktrangrid.RootTable.Columns["TRANTYPE"];
            c55.Caption = "Tran Type";
            c55.Visible = true;
            c55.Selectable = false;

            GridEXColumn c6 = milktrangrid.RootTable.Columns["UNITPRICE"];
            c6.Caption = "Unit Price";
            c6.FormatString = "C2";
            c6.Visible = true;
            c6.Selectable = false;

            GridEXColumn c7 = milktrangrid.RootTable.Columns["AMOUNT"];
            c7.Caption = "Gross";
            c7.FormatString = "C2";
            c7.Visible = true;
            // AMOUNT, NET and ADVANCE are the only columns made selectable, and they are the three
            // values updatemilktran writes back.
            c7.Selectable = true;

            GridEXColumn c8 = milktrangrid.RootTable.Columns["NET"];
            c8.Caption = "Net";
            c8.FormatString = "C2";
            c8.Visible = true;
            c8.Selectable = true;

            GridEXColumn c9 = milktrangrid.RootTable.Columns["ADVANCE"];
            c9.Caption = "Advance";
            c9.FormatString = "C2";
            c9.Visible = true;
            c9.Selectable = true;


            milktrangrid.RootTable.Columns.Add("changed");
            GridEXColumn c10 = milktrangrid.RootTable.Columns["changed"];
            c10.BoundMode = ColumnBoundMode.Unbound;
            c10.Caption = "";
            c10.FormatMode = FormatMode.UseIfAvailable;
            c10.FormatString = "C2";
            c10.Selectable = false;
            c10.ShowRowSelector = true;
            c10.UseHeaderSelector = false;
            c10.Visible = false;

            milktrangrid.RootTable.SortKeys.Add("DATE");
          
            milktrangrid.AutomaticSort = true;
            milktrangrid.RootTable.Columns["TRANTYPE"].AutoSize();
            milktrangrid.RootTable.Columns["DATE"].AutoSize();
            milktrangrid.RootTable.Columns["UNITPRICE"].AutoSize();
            milktrangrid.RootTable.Columns["AMOUNT"].AutoSize();
            milktrangrid.RootTable.Columns["NET"].AutoSize();
            milktrangrid.GridLines = GridLines.Both;
            milktrangrid.AlternatingColors = true;
            // Keep the selected row always highlighted
            milktrangrid.HideSelection = HideSelection.Highlight;
            // Define an inactive selection style for rows using the selection color of rows in active state
            milktrangrid.SelectedInactiveFormatStyle.BackColor = milktrangrid.SelectedFormatStyle.BackColor;
            milktrangrid.SelectedInactiveFormatStyle.ForeColor = milktrangrid.SelectedFormatStyle.ForeColor;


            // Attached at the end of Load, after the grid has been bound and configured.
            milktrangrid.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.milktrangrid_CellValueChanged);
       
        }
     

        /// <summary>
        /// Checks the current row whenever one of its cells changes, which marks that row for
        /// updatemilktran to write. The handler is detached while it sets IsChecked so that a
        /// change event raised by that assignment cannot re-enter it.
        /// </summary>
        private void milktrangrid_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            milktrangrid.CellValueChanged -= new Janus.Windows.GridEX.ColumnActionEventHandler(this.milktrangrid_CellValueChanged);

            milktrangrid.CurrentRow.IsChecked = true;

            milktrangrid.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.milktrangrid_CellValueChanged);
        }


        /// <summary>
        /// Sends one parameterised UPDATE for each checked grid row, all over one open connection.
        /// </summary>
        private void updatemilktran()
        {
            string mySQL = "";
            OleDbDataAdapter cmd;
            OleDbCommand updateCommand;
            string tabl = "";
            tabl = "milktran";
            int i;

            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger , true ));
            conn.Open();
            updateCommand = conn.CreateCommand();
       
            cmd = new OleDbDataAdapter();


            for (i = 0; i < milktrangrid.RowCount; i++)
            {
                // Setting Row moves the current row, so CurrentRow and GetValue below read row i.
                milktrangrid.Row = i;
                if (milktrangrid.CurrentRow.IsChecked == true)
                {
                    double tam = 0;
                    double tnet = 0;
                    double tadv = 0;
                    // An empty cell leaves its value at 0. A non-empty value that is not a number
                    // makes double.Parse throw.
                    if (milktrangrid.GetValue("AMOUNT").ToString().Length>0)
                      {
                          tam = double.Parse(milktrangrid.GetValue("AMOUNT").ToString());
                        }
                    if (milktrangrid.GetValue("ADVANCE").ToString().Length > 0)
                    {
                        tadv = double.Parse(milktrangrid.GetValue("ADVANCE").ToString());
                    }
                    if (milktrangrid.GetValue("NET").ToString().Length > 0)
                     {
                        tnet = double.Parse(milktrangrid.GetValue("NET").ToString());
                     }

                    // The same command object is reused for every row, so the previous row's
                    // parameters must be cleared. OleDb binds the ? placeholders by position, so
                    // parameters are added in the same order as the placeholders: ADVANCE, then
                    // AMOUNT, NET, SEQUENCE.
                    updateCommand.Parameters.Clear();
                    // ADVANCE is always written, with an empty cell stored as 0. AMOUNT and NET
                    // are included only when their cells are non-empty, so an empty cell keeps the
                    // stored value. For example, ADVANCE 5, an empty AMOUNT and NET 40 give
                    // "UPDATE milktran set ADVANCE=?,NET=? where SEQUENCE=?" with the values 5, 40
                    // and the row's sequence.
                    mySQL = "UPDATE " + tabl + " set ADVANCE=?";
                    updateCommand.Parameters.AddWithValue("@ADVANCE", tadv);
                    if (milktrangrid.GetValue("AMOUNT").ToString().Length > 0)
                    {
                        mySQL = mySQL + ",AMOUNT=?";
                        updateCommand.Parameters.AddWithValue("@AMOUNT", tam);
                    }
                    if (milktrangrid.GetValue("NET").ToString().Length > 0)
                    {
                        mySQL = mySQL + ",NET=?";
                        updateCommand.Parameters.AddWithValue("@NET", tnet);
                    }
                    mySQL = mySQL + " where SEQUENCE=? ";
                    updateCommand.Parameters.AddWithValue("@SEQUENCE", milktrangrid.GetValue("SEQUENCE").ToString());

                    // The logged text shows only the ? placeholders, not the bound values.
                    d.debugmessage(mySQL);


                    updateCommand.CommandText = mySQL;
                    // The adapter only holds the command here, and ExecuteNonQuery runs it right
                    // away, one statement per checked row.
                    cmd.UpdateCommand = updateCommand;
                    cmd.UpdateCommand.ExecuteNonQuery();
                }
            }

            conn.Close();
        }
        /// <summary>
        /// Writes the checked rows, then hides and disposes the form, so each use needs a new
        /// instance.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {

            updatemilktran();

            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Nothing reaches the database while editing, so closing here discards every grid change.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.milktrangrid = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.milktrangrid)).BeginInit();
            this.SuspendLayout();
            // 
            // milktrangrid
            // 
            this.milktrangrid.Location = new System.Drawing.Point(12, 12);
            this.milktrangrid.Name = "milktrangrid";
            this.milktrangrid.Size = new System.Drawing.Size(561, 254);
            this.milktrangrid.TabIndex = 6;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(498, 283);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 25);
            this.cancelbtn.TabIndex = 5;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(412, 283);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(69, 25);
            this.savebtn.TabIndex = 4;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // milktran_editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 320);
            this.ControlBox = false;
            this.Controls.Add(this.milktrangrid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "milktran_editor";
            this.Text = "milktran_editor";
            this.Load += new System.EventHandler(this.milktran_editor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.milktrangrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
