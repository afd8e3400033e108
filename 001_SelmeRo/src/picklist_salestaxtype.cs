/*
 * Adds or edits one row of the SALESTAXTYPE table, which holds a name and a percentage rate, in
 * the current ledger's database. Save inserts when the hidden staxtypeid box is empty and
 * otherwise updates the row with that SEQUENCE. Cancel leaves the data untouched, and both buttons
 * close the form by hiding and disposing it. The form has no Load handler, so for an edit the
 * caller has to fill staxtypeid, name and taxrate beforehand.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace selmero;

public class picklist_salestaxtype : Form
{
  private IContainer components;
  private GridEX staxtypeinfo;
  private UIButton cancelbtn;
  private UIButton savebtn;
  private EditBox name;
  private Label label1;
  private EditBox staxtypeid;
  private NumericEditBox taxrate;
  private Label label3;

  public picklist_salestaxtype() => this.InitializeComponent();

  private void savebtn_Click(object sender, EventArgs e)
  {
    // Only an exactly empty staxtypeid selects insert; any other text is taken as the SEQUENCE of
    // an existing row.
    if (((Control) this.staxtypeid).Text == "")
      this.insertstaxtype();
    else
      this.updatestaxtype();
    this.Hide();
    this.Dispose();
  }

  private void cancelbtn_Click(object sender, EventArgs e)
  {
    this.Hide();
    this.Dispose();
  }

  private void updatestaxtype()
  {
    string str2 = "SALESTAXTYPE";
    dbutil dbutil = new dbutil();
    // This opens the current ledger's database, not the shared selmero database that the memo pick
    // list uses.
    OleDbConnection updateConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
    updateConnection.Open();
    OleDbCommand updateCommand = updateConnection.CreateCommand();
    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
    string str3 = "update " + str2 + " set NAME=?, RATE=? where [SEQUENCE]=?";
    updateCommand.CommandText = str3;
    updateCommand.Parameters.AddWithValue("?", ((Control) this.name).Text);
    // The rate is passed as the control's boxed value and sits between NAME and SEQUENCE to match
    // the placeholder order.
    updateCommand.Parameters.AddWithValue("?", this.taxrate.Value);
    updateCommand.Parameters.AddWithValue("?", ((Control) this.staxtypeid).Text);
    oleDbDataAdapter.UpdateCommand = updateCommand;
    oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
    updateConnection.Close();
  }

  private void insertstaxtype()
  {
    string str2 = "SALESTAXTYPE";
    dbutil dbutil = new dbutil();
    OleDbConnection updateConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
    updateConnection.Open();
    OleDbCommand updateCommand = updateConnection.CreateCommand();
    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
    // The sequence is fetched before the insert but copied into staxtypeid only after
    // ExecuteNonQuery returns, so an insert that throws leaves the box empty.
    string newsequence = dbutil.getnextsequence();
    string str3 = "insert into " + str2 + " ([SEQUENCE],NAME,RATE) VALUES (?,?,?)";
    updateCommand.CommandText = str3;
    updateCommand.Parameters.AddWithValue("?", newsequence);
    updateCommand.Parameters.AddWithValue("?", ((Control) this.name).Text);
    updateCommand.Parameters.AddWithValue("?", this.taxrate.Value);
    oleDbDataAdapter.InsertCommand = updateCommand;
    oleDbDataAdapter.InsertCommand.ExecuteNonQuery();
    ((Control) this.staxtypeid).Text = newsequence;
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
    this.staxtypeinfo = new GridEX();
    this.cancelbtn = new UIButton();
    this.savebtn = new UIButton();
    this.name = new EditBox();
    this.label1 = new Label();
    this.staxtypeid = new EditBox();
    this.taxrate = new NumericEditBox();
    this.label3 = new Label();
    ((ISupportInitialize) this.staxtypeinfo).BeginInit();
    this.SuspendLayout();
    this.staxtypeinfo.CardWidth = 180;
    this.staxtypeinfo.Location = new Point(284, -4);
    this.staxtypeinfo.Name = "staxtypeinfo";
    this.staxtypeinfo.Size = new Size(206, 122);
    ((Control) this.staxtypeinfo).TabIndex = 32;
    this.staxtypeinfo.View = Janus.Windows.GridEX.View.CardView;
    ((Control) this.staxtypeinfo).Visible = false;
    this.cancelbtn.DialogResult = DialogResult.Cancel;
    this.cancelbtn.Location = new Point(224, 34);
    this.cancelbtn.Name = "cancelbtn";
    this.cancelbtn.Size = new Size(56, 25);
    ((Control) this.cancelbtn).TabIndex = 31;
    ((Control) this.cancelbtn).Text = "&Cancel";
    this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
    ((Control) this.cancelbtn).Click += new EventHandler(this.cancelbtn_Click);
    this.savebtn.DialogResult = DialogResult.OK;
    this.savebtn.Location = new Point(164, 34);
    this.savebtn.Name = "savebtn";
    this.savebtn.Size = new Size(56, 25);
    ((Control) this.savebtn).TabIndex = 30;
    ((Control) this.savebtn).Text = "&Save";
    this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
    ((Control) this.savebtn).Click += new EventHandler(this.savebtn_Click);
    this.name.Location = new Point(66, 5);
    this.name.Name = "name";
    this.name.Size = new Size(212, 20);
    ((Control) this.name).TabIndex = 28;
    this.label1.AutoSize = true;
    this.label1.ForeColor = Color.Blue;
    this.label1.Location = new Point(13, 8);
    this.label1.Name = "label1";
    this.label1.Size = new Size(38, 13);
    this.label1.TabIndex = 29;
    this.label1.Text = "Name:";
    this.staxtypeid.BackColor = Color.FromArgb(byte.MaxValue, 192, byte.MaxValue);
    this.staxtypeid.Location = new Point(9, 57);
    this.staxtypeid.Name = "staxtypeid";
    this.staxtypeid.Size = new Size(75, 20);
    ((Control) this.staxtypeid).TabIndex = 27;
    ((Control) this.staxtypeid).TabStop = false;
    ((Control) this.staxtypeid).Visible = false;
    this.taxrate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.taxrate.FormatMask = NumericEditFormatMask.Percent;
    this.taxrate.Location = new Point(66, 31);
    this.taxrate.Name = "taxrate";
    this.taxrate.Size = new Size(46, 20);
    ((Control) this.taxrate).TabIndex = 34;
    ((Control) this.taxrate).Text = "0.00 %";
    this.taxrate.Value = (object) new Decimal(new int[4]
    {
      0,
      0,
      0,
      131072
    });
    this.label3.AutoSize = true;
    this.label3.ForeColor = Color.Blue;
    this.label3.Location = new Point(6, 34);
    this.label3.Name = "label3";
    this.label3.Size = new Size(54, 13);
    this.label3.TabIndex = 33;
    this.label3.Text = "Tax Rate:";
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(292, 62);
    this.ControlBox = false;
    this.Controls.Add((Control) this.taxrate);
    this.Controls.Add((Control) this.label3);
    this.Controls.Add((Control) this.staxtypeinfo);
    this.Controls.Add((Control) this.cancelbtn);
    this.Controls.Add((Control) this.savebtn);
    this.Controls.Add((Control) this.name);
    this.Controls.Add((Control) this.label1);
    this.Controls.Add((Control) this.staxtypeid);
    this.Name = nameof (picklist_salestaxtype);
    this.Text = "Sales Tax Type";
    ((ISupportInitialize) this.staxtypeinfo).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
