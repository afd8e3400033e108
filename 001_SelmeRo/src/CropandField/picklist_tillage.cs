/*
 * Edits one tillage entry in the F_LIST table, keyed by its SEQUENCE value. If the hidden listid
 * box holds a sequence when the form loads, fillistinfo reads that row into the hidden listinfo
 * grid and copies its ITEMNAME into the listvalue box. Save writes listvalue back with an UPDATE
 * when listid is filled. Otherwise it takes a new sequence and INSERTs a row with item type 16.
 * Both buttons end by hiding and disposing the form, so each instance serves one edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	public class picklist_tillage : Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private Label valuelabel;
		/// <summary>
		/// Hidden box holding the row's SEQUENCE; an empty box means a new entry.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private GridEX listinfo;
		
    public picklist_tillage()
		{
        InitializeComponent();
		}

    private void cancelbtn_Click(object sender, System.EventArgs e)
		{
        Hide();
        Dispose();
    }
		
    private void picklist_tillage_Load(object sender, System.EventArgs e)
		{
        if (listid.Text.Length > 0)
		{
            fillistinfo();
		}
    }
		
    private void fillistinfo()
		{
        DataSet ds = default(DataSet);
        string strcompoundid = "";
        string strsql = "";
        // Clears columns from any earlier binding so that RetrieveStructure rebuilds them for this
        // query.
        listinfo.ClearStructure();
        var tmpdb = new dbutil();
        OleDbDataAdapter da = default(OleDbDataAdapter);
        OleDbCommand sqlcmd = default(OleDbCommand);
        var sqlconn = new OleDbConnection(tmpdb.getconnectionstring("selmero", false));
        sqlconn.Open();
        sqlcmd = sqlconn.CreateCommand();
        da = new OleDbDataAdapter();
        ds = new DataSet();

        strcompoundid = "F_LIST";
        // OLE DB binds ? marks by position, so the one parameter added below fills [SEQUENCE].
        strsql = "SELECT * FROM " + strcompoundid + " WHERE [SEQUENCE]=?";

        sqlcmd.CommandText = strsql;
        sqlcmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
        da.SelectCommand = sqlcmd;
        da.Fill(ds, strcompoundid);
        DataTable dt = ds.Tables[strcompoundid];
        listinfo.DataSource = ds.DefaultViewManager;
        listinfo.DataMember = strcompoundid;
        listinfo.RetrieveStructure();
        sqlconn.Close();
		
        if (listinfo.RowCount > 0)
		{
            // Moves to the first row so GetValue reads its ITEMNAME; if no row matched, listvalue
            // keeps its text.
            listinfo.Row = 0;
            listinfo.Col = 0;
            listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
		}
    }

    private void savebtn_Click(object sender, System.EventArgs e)
		{
        if (listid.Text.Length > 0)
		{
            updaterec();
		}
		else
		{
            insertrec();
		}

        Hide();
        Dispose();
    }

    private void updaterec()
		{
        string strsql = "";
        OleDbDataAdapter e_cmd;
        OleDbCommand sqlcmd;
        string strtable = "";
        strtable = "f_list";
        var tmpdb = new dbutil();
        var sqlconn = new OleDbConnection(tmpdb.getconnectionstring("selmero", false));
        sqlconn.Open();
        sqlcmd = sqlconn.CreateCommand();
        e_cmd = new OleDbDataAdapter();
		
        // Parameters must follow the order of the ? marks, ITEMNAME then SEQUENCE; swapping the
        // calls would write the key into ITEMNAME.
        strsql = "update " + strtable + " SET  ITEMNAME=? where [SEQUENCE]=?";
        sqlcmd.CommandText = strsql;
        sqlcmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
        sqlcmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
        e_cmd.UpdateCommand = sqlcmd;
        e_cmd.UpdateCommand.ExecuteNonQuery();
        sqlconn.Close();
    }
    private void insertrec()
		{
        string strsql = "";
        OleDbDataAdapter e_cmd;
        OleDbCommand sqlcmd;
        string strtable = "";
        strtable = "f_list";
        var tmpdb = new dbutil();
        var sqlconn = new OleDbConnection(tmpdb.getconnectionstring("selmero", false));
        sqlconn.Open();
        sqlcmd = sqlconn.CreateCommand();
        e_cmd = new OleDbDataAdapter();
		
        // The new key is written into listid before the insert, so the same value fills SEQUENCE
        // below.
        listid.Text = tmpdb.getnextsequence();
		
        // Item type 16 is fixed in the statement text; only SEQUENCE and ITEMNAME are parameters.
        strsql = "insert into " + strtable + " ([SEQUENCE],ITEMTYPE,ITEMNAME) " + " VALUES (  ? ,16 ,?)";
        sqlcmd.CommandText = strsql;
        sqlcmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
        sqlcmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
        e_cmd.InsertCommand = sqlcmd;
		
        // A failed insert only shows a message box; savebtn_Click still hides and disposes the
        // form.
        try {
            e_cmd.InsertCommand.ExecuteNonQuery();
        } catch (Exception ex) {
            MessageBox.Show(ex.Message);
        }
        sqlconn.Close();
    }
		
    protected override void Dispose(bool disposing)
		{
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
		
    private void InitializeComponent()
		{
        this.cancelbtn = new Janus.Windows.EditControls.UIButton();
        this.savebtn = new Janus.Windows.EditControls.UIButton();
        this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
        this.valuelabel = new Label();
        this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
        this.listinfo = new Janus.Windows.GridEX.GridEX();
        ((System.ComponentModel.ISupportInitialize)this.listinfo).BeginInit();
        this.SuspendLayout();
        //
        //cancelbtn
        //
        this.cancelbtn.Location = new System.Drawing.Point(168, 87);
        this.cancelbtn.Name = "cancelbtn";
        this.cancelbtn.Size = new System.Drawing.Size(67, 25);
        this.cancelbtn.TabIndex = 34;
        this.cancelbtn.Text = "&Cancel";
        this.cancelbtn.Click += this.cancelbtn_Click;
        //
        //savebtn
        //
        this.savebtn.Location = new System.Drawing.Point(44, 87);
        this.savebtn.Name = "savebtn";
        this.savebtn.Size = new System.Drawing.Size(67, 25);
        this.savebtn.TabIndex = 33;
        this.savebtn.Text = "&Save";
        this.savebtn.Click += this.savebtn_Click;
        //
        //listvalue
        //
        this.listvalue.Location = new System.Drawing.Point(12, 51);
        this.listvalue.Name = "listvalue";
        this.listvalue.Size = new System.Drawing.Size(256, 20);
        this.listvalue.TabIndex = 32;
        //
        //valuelabel
        //
        this.valuelabel.AutoSize = true;
        this.valuelabel.Location = new System.Drawing.Point(9, 25);
        this.valuelabel.Name = "valuelabel";
        this.valuelabel.Size = new System.Drawing.Size(77, 13);
        this.valuelabel.TabIndex = 31;
        this.valuelabel.Text = "Tillage Method";

        //
        //listid
        //
        this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
        this.listid.Location = new System.Drawing.Point(135, 2);
        this.listid.Name = "listid";
        this.listid.Size = new System.Drawing.Size(122, 20);
        this.listid.TabIndex = 42;
        this.listid.TabStop = false;
        this.listid.Visible = false;
        //
        //listinfo
        //
        this.listinfo.CardWidth = 180;
        this.listinfo.Location = new System.Drawing.Point(272, 2);
        this.listinfo.Name = "listinfo";
        this.listinfo.Size = new System.Drawing.Size(206, 122);
        this.listinfo.TabIndex = 41;
        this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
        this.listinfo.Visible = false;
        //
        //picklist_tillage
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(292, 125);
        this.Controls.Add(this.listid);
        this.Controls.Add(this.listinfo);
        this.Controls.Add(this.cancelbtn);
        this.Controls.Add(this.savebtn);
        this.Controls.Add(this.listvalue);
        this.Controls.Add(this.valuelabel);
        this.Name = "picklist_tillage";
        this.Text = "Tillage...";
        this.Load += this.picklist_tillage_Load;
        ((System.ComponentModel.ISupportInitialize)this.listinfo).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
}
