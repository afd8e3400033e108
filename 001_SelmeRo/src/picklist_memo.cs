/*
 * Edits one memo row in the f_list table of the selmero database through a small dialog. On Load,
 * if the hidden memoid box already holds a SEQUENCE, that row is read into the hidden card-view
 * grid memoinfo and its ITEMNAME is copied into the memo box; with memoid empty, the box starts
 * blank. Save updates that row, or inserts a new row under a fresh sequence when memoid is still
 * empty. Both Save and Cancel then hide and dispose the form. memoid must therefore be set before
 * the form loads for an edit to find its row.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace selmero;

public class picklist_memo : Form
{
  private IContainer components;
  /// <summary>
  /// Holds the SEQUENCE key of the row being edited; it is hidden, so only code sets it, and an
  /// empty value means a new memo.
  /// </summary>
  private EditBox memoid;
  private UIButton cancelbtn;
  private UIButton savebtn;
  private EditBox memo;
  private Label label8;
  private GridEX memoinfo;

  public picklist_memo() => this.InitializeComponent();

  private void picklist_memo_Load(object sender, EventArgs e)
  {
    if (((Control) this.memoid).Text.Length <= 0)
      return;
    this.memoinfo.ClearStructure();
    dbutil dbutil = new dbutil();
    string str1 = "f_list";
    string str2 = "select * from " + str1 + " where sequence=?";
    OleDbConnection connection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
    connection.Open();
    OleDbCommand selectCommand = connection.CreateCommand();
    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
    DataSet dataSet = new DataSet();
    selectCommand.CommandText = str2;
    // OLE DB placeholders are positional, so the "?" name given here plays no part in matching the
    // value to the query.
    selectCommand.Parameters.AddWithValue("?", ((Control) this.memoid).Text);
    oleDbDataAdapter.SelectCommand = selectCommand;
    oleDbDataAdapter.Fill(dataSet, str1);
    this.memoinfo.DataSource = (object) dataSet.DefaultViewManager;
    this.memoinfo.DataMember = str1;
    this.memoinfo.RetrieveStructure();
    connection.Close();
    // The grid serves only as a reader: row 0 is the first row returned, and GetValue takes its
    // ITEMNAME column.
    this.memoinfo.Row = 0;
    this.memoinfo.Col = 0;
    ((Control) this.memo).Text = this.memoinfo.GetValue("ITEMNAME").ToString();
  }

  private void savebtn_Click(object sender, EventArgs e)
  {
    if (((Control) this.memoid).Text.Length > 0)
      this.updatememo();
    else
      this.insertmemo();
    this.Hide();
    this.Dispose();
  }

  private void cancelbtn_Click(object sender, EventArgs e)
  {
    this.Hide();
    this.Dispose();
  }

  private void updatememo()
  {
    string str2 = "f_list";
    dbutil dbutil = new dbutil();
    OleDbConnection updateConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
    updateConnection.Open();
    OleDbCommand updateCommand = updateConnection.CreateCommand();
    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
    // Parameters bind in the order they are added, so the memo text must be added before memoid to
    // match the two placeholders.
    string str3 = "update " + str2 + " set ITEMNAME=? where [SEQUENCE]=?";
    updateCommand.CommandText = str3;
    updateCommand.Parameters.AddWithValue("?", ((Control) this.memo).Text);
    updateCommand.Parameters.AddWithValue("?", ((Control) this.memoid).Text);
    oleDbDataAdapter.UpdateCommand = updateCommand;
    oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
    updateConnection.Close();
  }

  private void insertmemo()
  {
    string str2 = "f_list";
    dbutil dbutil = new dbutil();
    OleDbConnection updateConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
    updateConnection.Open();
    OleDbCommand updateCommand = updateConnection.CreateCommand();
    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
    ((Control) this.memoid).Text = dbutil.getnextsequence();
    // ITEMTYPE is fixed to the literal '15' for every memo inserted here.
    string str3 = "insert into " + str2 + " ([SEQUENCE],ITEMTYPE,ITEMNAME) VALUES (?,'15',?)";
    updateCommand.CommandText = str3;
    updateCommand.Parameters.AddWithValue("?", ((Control) this.memoid).Text);
    updateCommand.Parameters.AddWithValue("?", ((Control) this.memo).Text);
    oleDbDataAdapter.InsertCommand = updateCommand;
    oleDbDataAdapter.InsertCommand.ExecuteNonQuery();
    updateConnection.Close();
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.memoid = new EditBox();
    this.cancelbtn = new UIButton();
    this.savebtn = new UIButton();
    this.memo = new EditBox();
    this.label8 = new Label();
    this.memoinfo = new GridEX();
    ((ISupportInitialize) this.memoinfo).BeginInit();
    this.SuspendLayout();
    this.memoid.BackColor = Color.FromArgb(byte.MaxValue, 192, byte.MaxValue);
    this.memoid.Location = new Point(273, 3);
    this.memoid.Name = "memoid";
    this.memoid.Size = new Size(75, 20);
    ((Control) this.memoid).TabIndex = 2;
    ((Control) this.memoid).Visible = false;
    this.cancelbtn.Location = new Point(168, 73);
    this.cancelbtn.Name = "cancelbtn";
    this.cancelbtn.Size = new Size(67, 25);
    ((Control) this.cancelbtn).TabIndex = 24;
    ((Control) this.cancelbtn).Text = "&Cancel";
    ((Control) this.cancelbtn).Click += new EventHandler(this.cancelbtn_Click);
    this.savebtn.Location = new Point(44, 73);
    this.savebtn.Name = "savebtn";
    this.savebtn.Size = new Size(67, 25);
    ((Control) this.savebtn).TabIndex = 23;
    ((Control) this.savebtn).Text = "&Save";
    ((Control) this.savebtn).Click += new EventHandler(this.savebtn_Click);
    this.memo.Location = new Point(60, 22);
    this.memo.MaxLength = 29;
    this.memo.Name = "memo";
    this.memo.Size = new Size(201, 20);
    ((Control) this.memo).TabIndex = 22;
    this.label8.AutoSize = true;
    this.label8.Location = new Point(15, 25);
    this.label8.Name = "label8";
    this.label8.Size = new Size(39, 13);
    this.label8.TabIndex = 21;
    this.label8.Text = "Memo:";
    this.memoinfo.CardWidth = 180;
    this.memoinfo.Location = new Point(274, 31);
    this.memoinfo.Name = "memoinfo";
    this.memoinfo.Size = new Size(206, 122);
    ((Control) this.memoinfo).TabIndex = 25;
    this.memoinfo.View = Janus.Windows.GridEX.View.CardView;
    ((Control) this.memoinfo).Visible = false;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(281, 110);
    this.Controls.Add((Control) this.memoinfo);
    this.Controls.Add((Control) this.cancelbtn);
    this.Controls.Add((Control) this.savebtn);
    this.Controls.Add((Control) this.memo);
    this.Controls.Add((Control) this.label8);
    this.Controls.Add((Control) this.memoid);
    this.Name = nameof (picklist_memo);
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = nameof (picklist_memo);
    this.Load += new EventHandler(this.picklist_memo_Load);
    ((ISupportInitialize) this.memoinfo).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
