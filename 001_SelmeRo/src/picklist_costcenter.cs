/*
 * Adds or renames one cost center row in the COSTCTR table of the current ledger. The hidden
 * costctrid box holds the row's sequence key. When it has a key as the form loads, the load
 * handler reads that row into a hidden card grid and copies its NAME into the edit box. Save
 * inserts a new row under a freshly generated sequence when the key is empty, and otherwise
 * updates NAME on the existing row. Each database method opens and closes its own OLE DB
 * connection.
 */
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using OpenNETCF.Desktop.Communication;

namespace selmero
{
  public class picklist_costcenter : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hidden box holding the row's sequence key; empty text means the row does not exist yet.
    /// </summary>
    private EditBox costctrid;
    private EditBox name;
    private System.Windows.Forms.Label label1;
    private Janus.Windows.EditControls.UIButton cancelbtn;
    private Janus.Windows.EditControls.UIButton savebtn;
    /// <summary>
    /// Hidden card-view grid, used only to read NAME from the loaded row.
    /// </summary>
    private Janus.Windows.GridEX.GridEX costctrinfo;

    public picklist_costcenter()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    private void savebtn_Click(object sender, System.EventArgs e)
    {
      // An empty key selects insert; any other text selects an update keyed on that text.
      if (this.costctrid.Text == "")
      {
        this.insertcostctr();
      }
      else
      {
        this.updatecostctr();
      }
      // Unlike cancel, this only hides the form without disposing it, so its fields stay readable
      // afterwards.
      this.Hide();
    }

    private void cancelbtn_Click(object sender, System.EventArgs e)
    {
      this.Hide();
      this.Dispose();

    }

    private void picklist_costcenter_Load(object sender, System.EventArgs e)
    {
      DataSet ds;
      string costctridstring = "";
      string query = "";

      // With an empty key no lookup runs and the name box stays blank for a new entry.
      if (this.costctrid.Text.Length > 0)
      {
        costctrinfo.ClearStructure();


        dbutil dbu = new dbutil();

        OleDbDataAdapter da;
        OleDbCommand cmd;

        OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
        conn.Open();
        cmd = conn.CreateCommand();
        da = new OleDbDataAdapter();
        ds = new DataSet();
        costctridstring = "COSTCTR";

        // OLE DB binds ? placeholders by position in the order parameters are added, not by the @
        // names.
        query = "select * from " + costctridstring + " where sequence=?";
        cmd.CommandText = query;
        cmd.Parameters.AddWithValue("@sequence", this.costctrid.Text);
        da.SelectCommand = cmd;

        da.Fill(ds, costctridstring);
        DataTable dt = ds.Tables[costctridstring];

        costctrinfo.DataSource = ds.DefaultViewManager;

        costctrinfo.DataMember = costctridstring;

        costctrinfo.RetrieveStructure();


        conn.Close();
        // Moves to the first returned row so GetValue reads that row's NAME.
        costctrinfo.Row = 0;
        costctrinfo.Col = 0;
        this.name.Text = costctrinfo.GetValue("NAME").ToString();

      }

    }

    private void updatecostctr()
    {
      string sqlinsert = "";
      OleDbDataAdapter da;
      OleDbCommand cmd;
      string costctrtable = "";
      costctrtable = "COSTCTR";
      dbutil dbu = new dbutil();
      OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
      conn.Open();
      cmd = conn.CreateCommand();
      da = new OleDbDataAdapter();

      sqlinsert = "update " + costctrtable + " set " +
          "NAME=?" +
          " where [SEQUENCE]=?";

      cmd.CommandText = sqlinsert;
      // Added in the same order as the placeholders, NAME then SEQUENCE; swapping these two calls
      // would swap the bound values.
      cmd.Parameters.AddWithValue("@name", this.name.Text);
      cmd.Parameters.AddWithValue("@sequence", this.costctrid.Text);
      da.UpdateCommand = cmd;
      da.UpdateCommand.ExecuteNonQuery();
      conn.Close();

    }

    private void insertcostctr()

    {
      string sqlinsert = "";
      OleDbDataAdapter da;
      OleDbCommand cmd;
      string costctrtable = "";
      costctrtable = "COSTCTR";

      dbutil dbu = new dbutil();
      OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
      conn.Open();
      cmd = conn.CreateCommand();
      da = new OleDbDataAdapter();

      // The key comes from dbutil rather than from this form.
      string newsequence = dbu.getnextsequence();


      sqlinsert = "insert into " + costctrtable + " ([SEQUENCE]," +
          "NAME" +
          ") VALUES (?," +
          "?" +
          ")";

      cmd.CommandText = sqlinsert;
      cmd.Parameters.AddWithValue("@sequence", newsequence);
      cmd.Parameters.AddWithValue("@name", this.name.Text);
      da.InsertCommand = cmd;
      da.InsertCommand.ExecuteNonQuery();
      // Writing the new key back means a later Save on the same form takes the update branch
      // instead of inserting a second row.
      this.costctrid.Text = newsequence;
      conn.Close();

    }





    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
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
      this.costctrid = new Janus.Windows.GridEX.EditControls.EditBox();
      this.name = new Janus.Windows.GridEX.EditControls.EditBox();
      this.label1 = new System.Windows.Forms.Label();
      this.cancelbtn = new Janus.Windows.EditControls.UIButton();
      this.savebtn = new Janus.Windows.EditControls.UIButton();
      this.costctrinfo = new Janus.Windows.GridEX.GridEX();
      ((System.ComponentModel.ISupportInitialize)(this.costctrinfo)).BeginInit();
      this.SuspendLayout();
      // 
      // costctrid
      // 
      this.costctrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.costctrid.Location = new System.Drawing.Point(9, 38);
      this.costctrid.Name = "costctrid";
      this.costctrid.Size = new System.Drawing.Size(75, 20);
      this.costctrid.TabIndex = 2;
      this.costctrid.TabStop = false;
      this.costctrid.Visible = false;
      // 
      // name
      // 
      this.name.Location = new System.Drawing.Point(52, 12);
      this.name.Name = "name";
      this.name.Size = new System.Drawing.Size(154, 20);
      this.name.TabIndex = 3;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.label1.Location = new System.Drawing.Point(8, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(38, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "Name:";
      // 
      // cancelbtn
      // 
      this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelbtn.Location = new System.Drawing.Point(150, 38);
      this.cancelbtn.Name = "cancelbtn";
      this.cancelbtn.Size = new System.Drawing.Size(56, 25);
      this.cancelbtn.TabIndex = 13;
      this.cancelbtn.Text = "&Cancel";
      this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
      this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
      // 
      // savebtn
      // 
      this.savebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.savebtn.Location = new System.Drawing.Point(90, 38);
      this.savebtn.Name = "savebtn";
      this.savebtn.Size = new System.Drawing.Size(56, 25);
      this.savebtn.TabIndex = 12;
      this.savebtn.Text = "&Save";
      this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
      this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
      // 
      // costctrinfo
      // 
      this.costctrinfo.CardWidth = 180;
      this.costctrinfo.Location = new System.Drawing.Point(212, -1);
      this.costctrinfo.Name = "costctrinfo";
      this.costctrinfo.Size = new System.Drawing.Size(206, 122);
      this.costctrinfo.TabIndex = 26;
      this.costctrinfo.View = Janus.Windows.GridEX.View.CardView;
      this.costctrinfo.Visible = false;
      // 
      // picklist_costcenter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(218, 67);
      this.ControlBox = false;
      this.Controls.Add(this.costctrinfo);
      this.Controls.Add(this.cancelbtn);
      this.Controls.Add(this.savebtn);
      this.Controls.Add(this.name);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.costctrid);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "picklist_costcenter";
      this.Text = "Cost Center";
      this.Load += new System.EventHandler(this.picklist_costcenter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.costctrinfo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
