/*
 * A Windows Forms dialog that edits the invoice preferences of the current ledger and manages its
 * list of sales tax types. On load it fills the payment term dropdown, reads the inv_prefs table
 * into a hidden card-view grid, and binds the SALESTAXTYPE table to a visible grid. If the prefs
 * grid has a row, that row's values seed the edit controls. Saving deletes every INV_PREFS row,
 * inserts one new row built from the controls, then hides and disposes the form. Tax rates are
 * shown as percentages but stored as fractions, so load multiplies by 100 and save divides by 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Data.OleDb;
using System.Data;
namespace selmero
{

public class pref_invoice : Form
{
	private IContainer components;

	private EditBox footertext;

	private MultiColumnCombo paymenttermlist;

	private Label label21;

	private PictureBox invoicelogo;

	private Label label1;

	private Label label2;

	private Label label3;

	private NumericEditBox startnum;

	private Janus.Windows.EditControls.UIButton cancelbtn;

	private Janus.Windows.EditControls.UIButton savebtn;

	private Janus.Windows.EditControls.UIButton chglogoimg;

	/// <summary>
	/// Hidden card-view grid that only holds the inv_prefs rows; GetValue reads columns from its
	/// current row, and the load handler and loadlogoimg both depend on that.
	/// </summary>
	private Janus.Windows.GridEX.GridEX invoiceinfo;

	/// <summary>
	/// Hidden box holding the logo 1 path; save stores this text in INV_IMG, so clearing it removes
	/// the logo from the saved preferences.
	/// </summary>
	private EditBox imglocation;

	private ImageList imageList1;

	private Janus.Windows.EditControls.UIButton clearimg;

	private Label label4;

	private Label label5;

	private Label label6;

	private NumericEditBox tax1val;

	private NumericEditBox tax2val;

	private NumericEditBox tax3val;

	private EditBox imglocation2;

	private Janus.Windows.EditControls.UIButton clearimg2;

	private Janus.Windows.EditControls.UIButton chglogoimg2;

	private Label label7;

	private PictureBox invoicelogo2;

	private MultiColumnCombo imgpos;

	private Label label8;

	private MultiColumnCombo multiColumnCombo1;

	private Label label9;

	private Janus.Windows.EditControls.UIGroupBox logobox;

	private Janus.Windows.GridEX.GridEX staxtypelist;

	private Label label10;

	private Janus.Windows.EditControls.UIButton deltaxtypebtn;

	private Janus.Windows.EditControls.UIButton addtaxtypebtn;

	private Label label11;

	private Label label12;

	private Label label13;

	private Label label14;

	private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;

	private Janus.Windows.EditControls.UIRadioButton sortbynumberrb;

	private Janus.Windows.EditControls.UIRadioButton sortbynamerb;

	

	public pref_invoice()
	{
		this.InitializeComponent();
		this.startnum.ValueChanged += new EventHandler(startnum_ValueChanged);
	}


	private void startnum_ValueChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Cancel leaves both the picture and the stored path unchanged; any other result loads the
	/// chosen file into logo 1 and records its full path for INV_IMG.
	/// </summary>
	private void chglogoimg_Click(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (openFileDialog.ShowDialog() != DialogResult.Cancel)
		{
			this.invoicelogo.Image = Image.FromFile(openFileDialog.FileName);
			this.imglocation.Text = openFileDialog.FileName;
		}
	}

	/// <summary>
	/// Clicking the picture opens the same file picker as the "..." button; passing null is
	/// harmless because chglogoimg_Click reads neither argument.
	/// </summary>
	private void invoicelogo_Click(object sender, EventArgs e)
	{
		this.chglogoimg_Click(null, null);
	}

	/// <summary>
	/// Rebuilds the dropdown from scratch as an unbound list with a visible label and a hidden day
	/// count that serves as Value. Example: picking "Net 30" gives Value 30, which save writes as
	/// "30" to INV_TERM. SelectedIndex 1 preselects "Net 10" until the load handler overrides it.
	/// </summary>
	private void fillpaymenttermlist()
	{
		this.paymenttermlist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		this.paymenttermlist.DropDownList.ClearItems();
		this.paymenttermlist.DropDownList.Columns.Clear();
		this.paymenttermlist.DropDownList.ColumnAutoResize = true;
		this.paymenttermlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
		this.paymenttermlist.DropDownList.Columns.Add("payterm");
		this.paymenttermlist.DropDownList.Columns.Add("paytermval").Visible = false;
		this.paymenttermlist.DisplayMember = "payterm";
		this.paymenttermlist.ValueMember = "paytermval";
		this.paymenttermlist.DropDownList.AddItem(new object[]
		{
			"Upon Receipt",
			0
		});
		this.paymenttermlist.DropDownList.AddItem(new object[]
		{
			"Net 10",
			10
		});
		this.paymenttermlist.DropDownList.AddItem(new object[]
		{
			"Net 30",
			30
		});
		this.paymenttermlist.Text = "";
		this.paymenttermlist.SelectedIndex = 1;
	}

	/// <summary>
	/// Order matters: the dropdown must be filled before its Value is set from INV_TERM, and
	/// invoiceinfo must be filled before RowCount and GetValue are read. With no prefs row the
	/// controls keep their designer defaults plus "Net 10".
	/// </summary>
	private void pref_invoice_Load(object sender, EventArgs e)
	{
		this.fillpaymenttermlist();
		this.fillinvoiceinfo();
		this.fillstaxtypelist();
		if (this.invoiceinfo.RowCount > 0)
		{
			this.loadlogoimg();
			this.startnum.Text = this.invoiceinfo.GetValue("INV_STARTNUM").ToString();
			this.footertext.Text = this.invoiceinfo.GetValue("INV_FOOTERTEXT").ToString();
			// INV_TERM is parsed to int so it compares with the int day counts in the dropdown's
			// hidden column.
			this.paymenttermlist.Value = int.Parse(this.invoiceinfo.GetValue("INV_TERM").ToString());
			// "1" selects sort by name; any other value, including the 2 that save writes, selects
			// sort by number.
			if (this.invoiceinfo.GetValue("ACCTSORT").ToString() == "1")
			{
				this.sortbynamerb.Checked = true;
			}
			else
			{
				this.sortbynumberrb.Checked = true;
			}
			// Stored rates are fractions; times 100 gives the percentage shown. Example: TAX1 =
			// 0.0825 displays as 8.25.
			double num = double.Parse(this.invoiceinfo.GetValue("TAX1").ToString()) * 100.0;
			double num2 = double.Parse(this.invoiceinfo.GetValue("TAX2").ToString()) * 100.0;
			double num3 = double.Parse(this.invoiceinfo.GetValue("TAX3").ToString()) * 100.0;
			this.tax1val.Text = num.ToString();
			this.tax2val.Text = num2.ToString();
			this.tax3val.Text = num3.ToString();
		}
	}

	/// <summary>
	/// Each logo loads in its own try, so a missing or unreadable file for one leaves the other
	/// alone; a failure blanks that picture and path, and the next save then stores an empty path.
	/// Logo 1 is cleared first, so an empty INV_IMG shows no picture, while logo 2 keeps its
	/// designer image when INV_IMG2 is empty.
	/// </summary>
	private void loadlogoimg()
	{
		this.invoicelogo.Image = null;
		try
		{
			if (this.invoiceinfo.GetValue("INV_IMG").ToString().Length > 0)
			{
				this.invoicelogo.Image = Image.FromFile(this.invoiceinfo.GetValue("INV_IMG").ToString());
				this.imglocation.Text = this.invoiceinfo.GetValue("INV_IMG").ToString();
			}
		}
		catch (Exception)
		{
			this.invoicelogo.Image = null;
			this.imglocation.Text = "";
		}
		try
		{
			if (this.invoiceinfo.GetValue("INV_IMG2").ToString().Length > 0)
			{
				this.invoicelogo2.Image = Image.FromFile(this.invoiceinfo.GetValue("INV_IMG2").ToString());
				this.imglocation2.Text = this.invoiceinfo.GetValue("INV_IMG2").ToString();
			}
		}
		catch (Exception)
		{
			this.invoicelogo2.Image = null;
			this.imglocation2.Text = "";
		}
	}

	/// <summary>
	/// Fills a fresh DataSet with every inv_prefs row and binds it to the hidden grid; the DataSet
	/// stays bound after the connection closes, so later GetValue calls need no open connection.
	/// </summary>
	private void fillinvoiceinfo()
	{
		this.invoiceinfo.ResetComponentSettings();
		this.invoiceinfo.ClearStructure();
		this.invoiceinfo.GroupByBoxVisible = false;
		dbutil dbutil = new dbutil();
		OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
		oleDbConnection.Open();
		OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
		OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
		DataSet dataSet = new DataSet();
		string text = "inv_prefs";
		string commandText = "select * from " + text;
		oleDbCommand.CommandText = commandText;
		oleDbDataAdapter.SelectCommand = oleDbCommand;
		oleDbDataAdapter.Fill(dataSet, text);
		this.invoiceinfo.DataSource = dataSet.DefaultViewManager;
		this.invoiceinfo.DataMember = text;
		this.invoiceinfo.RetrieveStructure();
		oleDbConnection.Close();
	}


	/// <summary>
	/// Replaces the preferences wholesale: the delete runs first, then a single insert, so the
	/// table holds at most one row afterward. The two commands run separately, so if the insert
	/// throws, the table is left empty.
	/// </summary>
	private void savebtn_Click(object sender, EventArgs e)
	{
		dbutil dbutil = new dbutil();
		OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
		oleDbConnection.Open();
		OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
		string text = "delete * from INV_PREFS;";
		oleDbCommand = oleDbConnection.CreateCommand();
		oleDbCommand.CommandText = text;
		oleDbCommand.ExecuteNonQuery();
		double num = 0.0;
		double num2 = 0.0;
		double num3 = 0.0;
		// taxratevalue maps null or unparsable input to 0, and only positive rates are converted,
		// so a negative entry is saved as 0. Example: 8.25 becomes 0.0825.
		if (pref_invoice.taxratevalue(this.tax1val.Value) > 0.0)
		{
			num = pref_invoice.taxratevalue(this.tax1val.Value) / 100.0;
		}
		if (pref_invoice.taxratevalue(this.tax2val.Value) > 0.0)
		{
			num2 = pref_invoice.taxratevalue(this.tax2val.Value) / 100.0;
		}
		if (pref_invoice.taxratevalue(this.tax3val.Value) > 0.0)
		{
			num3 = pref_invoice.taxratevalue(this.tax3val.Value) / 100.0;
		}
		int value;
		// ACCTSORT is 1 for name and 2 for number, matching the check in the load handler.
		if (this.sortbynamerb.Checked)
		{
			value = 1;
		}
		else
		{
			value = 2;
		}
		// OLE DB binds ? placeholders by position, so parameters must be added in the column-list
		// order; the @ names play no part in matching. The reused command still has an empty
		// parameter list here because the delete added none.
		string text2 = "insert into INV_PREFS (INV_IMG,INV_IMG2,INV_STARTNUM,INV_FOOTERTEXT,INV_TERM,TAX1,TAX2,TAX3,ACCTSORT) VALUES(?,?,?,?,?,?,?,?,?) ";
		oleDbCommand.CommandText = text2;
		oleDbCommand.Parameters.AddWithValue("@INV_IMG", this.imglocation.Text);
		oleDbCommand.Parameters.AddWithValue("@INV_IMG2", this.imglocation2.Text);
		oleDbCommand.Parameters.AddWithValue("@INV_STARTNUM", this.startnum.Text);
		oleDbCommand.Parameters.AddWithValue("@INV_FOOTERTEXT", this.footertext.Text);
		oleDbCommand.Parameters.AddWithValue("@INV_TERM", this.paymenttermlist.Value.ToString());
		oleDbCommand.Parameters.AddWithValue("@TAX1", num);
		oleDbCommand.Parameters.AddWithValue("@TAX2", num2);
		oleDbCommand.Parameters.AddWithValue("@TAX3", num3);
		oleDbCommand.Parameters.AddWithValue("@ACCTSORT", value);
		OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
		// The adapter only holds the command; ExecuteNonQuery runs the insert directly.
		oleDbDataAdapter.UpdateCommand = oleDbCommand;
		oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
		oleDbConnection.Close();
		this.Hide();
		this.Dispose();
	}

	/// <summary>
	/// Returns the parsed value, or 0 for null or any value whose text is not a double, such as a
	/// blank box.
	/// </summary>
	private static double taxratevalue(object value)
	{
		double result;
		if (value != null && double.TryParse(value.ToString(), out result))
		{
			return result;
		}
		return 0.0;
	}

	private void footertext_TextChanged(object sender, EventArgs e)
	{
	}

	private void startnum_Click(object sender, EventArgs e)
	{
	}

	private void paymenttermlist_ValueChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Cancel discards field edits, but tax type deletions already made stay in the database.
	/// </summary>
	private void cancelbtn_Click(object sender, EventArgs e)
	{
		this.Hide();
		this.Dispose();
	}

	/// <summary>
	/// Blanking the path makes the next save write an empty INV_IMG, so loadlogoimg shows no logo
	/// afterward.
	/// </summary>
	private void clearimg_Click(object sender, EventArgs e)
	{
		this.imglocation.Text = "";
		this.invoicelogo.Image = null;
	}
  

	private void label7_Click(object sender, EventArgs e)
	{
	}

	private void chglogoimg2_Click(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (openFileDialog.ShowDialog() != DialogResult.Cancel)
		{
			this.invoicelogo2.Image = Image.FromFile(openFileDialog.FileName);
			this.imglocation2.Text = openFileDialog.FileName;
		}
	}

	private void clearimg2_Click(object sender, EventArgs e)
	{
		this.imglocation2.Text = "";
		this.invoicelogo2.Image = null;
	}

	private void imglocation_TextChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// The picker is modal, so the grid reload runs only after it closes and then reflects the
	/// current SALESTAXTYPE rows.
	/// </summary>
	private void addtaxtypebtn_Click(object sender, EventArgs e)
	{
		picklist_salestaxtype picklist_salestaxtype = new picklist_salestaxtype();
		picklist_salestaxtype.StartPosition = FormStartPosition.CenterParent;
		picklist_salestaxtype.Text = "New Sales Tax Type";
		picklist_salestaxtype.ShowDialog(this);
		this.fillstaxtypelist();
	}

	/// <summary>
	/// SEQUENCE is hidden but kept as the key deletestaxitem reads. RATE uses the P2 format, which
	/// multiplies by 100, so a stored 0.0825 displays as 8.25 with a percent sign.
	/// </summary>
	private void fillstaxtypelist()
	{
		this.staxtypelist.ClearStructure();
		this.staxtypelist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
		dbutil dbutil = new dbutil();
		OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
		oleDbConnection.Open();
		OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
		OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
		DataSet dataSet = new DataSet();
		string text = "SALESTAXTYPE";
		string commandText = "select SEQUENCE,NAME,RATE from " + text;
		oleDbCommand.CommandText = commandText;
		oleDbDataAdapter.SelectCommand = oleDbCommand;
		oleDbDataAdapter.Fill(dataSet, text);
		this.staxtypelist.DataSource = dataSet.DefaultViewManager;
		this.staxtypelist.DataMember = text;
		this.staxtypelist.RetrieveStructure();
		this.staxtypelist.ColumnAutoResize = true;
		Janus.Windows.GridEX.GridEXColumn gridEXColumn = this.staxtypelist.RootTable.Columns["NAME"];
		gridEXColumn.Position = 0;
		gridEXColumn.Selectable = false;
		gridEXColumn.Caption = "Name";
		Janus.Windows.GridEX.GridEXColumn gridEXColumn2 = this.staxtypelist.RootTable.Columns["RATE"];
		gridEXColumn2.Position = 1;
		gridEXColumn2.Selectable = false;
		gridEXColumn2.Caption = "Taxrate";
		gridEXColumn2.FormatString = "P2";
		Janus.Windows.GridEX.GridEXColumn gridEXColumn3 = this.staxtypelist.RootTable.Columns["SEQUENCE"];
		gridEXColumn3.Visible = false;
		this.staxtypelist.GroupByBoxVisible = false;
		this.staxtypelist.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		this.staxtypelist.GridLines = Janus.Windows.GridEX.GridLines.Both;
		this.staxtypelist.AlternatingColors = false;
		oleDbConnection.Close();
	}

	private void deltaxtypebtn_Click(object sender, EventArgs e)
	{
		this.deletestaxitem();
	}

	/// <summary>
	/// Deletes the tax type in the grid's current row immediately, with no confirmation, then
	/// reloads the grid. If that row has no SEQUENCE value, it returns without touching the
	/// database.
	/// </summary>
	private void deletestaxitem()
	{
		string commandText = "";

		if (this.staxtypelist.GetValue("SEQUENCE") == null)
		{
			return;
		}
		string sequence = this.staxtypelist.GetValue("SEQUENCE").ToString();
		dbutil dbutil = new dbutil();
		string tablename = "SALESTAXTYPE";
		OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
		oleDbConnection.Open();
		OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
		OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
		commandText = "delete from " + tablename + " where [SEQUENCE]=?";
		oleDbCommand.CommandText = commandText;
		oleDbCommand.Parameters.AddWithValue("@SEQUENCE", sequence);
		oleDbDataAdapter.DeleteCommand = oleDbCommand;
		oleDbDataAdapter.DeleteCommand.ExecuteNonQuery();
		oleDbConnection.Close();
		this.fillstaxtypelist();
	}
 
	/// <summary>
	/// The components container owns imageList1, so disposing it releases the list along with the
	/// form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// Designer setup: imglocation, imglocation2 and invoiceinfo start hidden. The tax boxes hold
	/// Double values and startnum holds Int16, which limits the starting invoice number to
	/// -32768..32767.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(pref_invoice));
		Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
		this.footertext = new Janus.Windows.GridEX.EditControls.EditBox();
		this.paymenttermlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
		this.label21 = new Label();
		this.label1 = new Label();
		this.label2 = new Label();
		this.label3 = new Label();
		this.startnum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.cancelbtn = new Janus.Windows.EditControls.UIButton();
		this.savebtn = new Janus.Windows.EditControls.UIButton();
		this.chglogoimg = new Janus.Windows.EditControls.UIButton();
		this.invoiceinfo = new Janus.Windows.GridEX.GridEX();
		this.imglocation = new Janus.Windows.GridEX.EditControls.EditBox();
		this.imageList1 = new ImageList(this.components);
		this.clearimg = new Janus.Windows.EditControls.UIButton();
		this.label4 = new Label();
		this.label5 = new Label();
		this.label6 = new Label();
		this.tax1val = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.tax2val = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.tax3val = new Janus.Windows.GridEX.EditControls.NumericEditBox();
		this.imglocation2 = new Janus.Windows.GridEX.EditControls.EditBox();
		this.clearimg2 = new Janus.Windows.EditControls.UIButton();
		this.chglogoimg2 = new Janus.Windows.EditControls.UIButton();
		this.label7 = new Label();
		this.imgpos = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
		this.label8 = new Label();
		this.multiColumnCombo1 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
		this.label9 = new Label();
		this.logobox = new Janus.Windows.EditControls.UIGroupBox();
		this.invoicelogo2 = new PictureBox();
		this.invoicelogo = new PictureBox();
		this.staxtypelist = new Janus.Windows.GridEX.GridEX();
		this.label10 = new Label();
		this.deltaxtypebtn = new Janus.Windows.EditControls.UIButton();
		this.addtaxtypebtn = new Janus.Windows.EditControls.UIButton();
		this.label11 = new Label();
		this.label12 = new Label();
		this.label13 = new Label();
		this.label14 = new Label();
		this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
		this.sortbynamerb = new Janus.Windows.EditControls.UIRadioButton();
		this.sortbynumberrb = new Janus.Windows.EditControls.UIRadioButton();
		((ISupportInitialize)this.paymenttermlist).BeginInit();
		((ISupportInitialize)this.invoiceinfo).BeginInit();
		((ISupportInitialize)this.imgpos).BeginInit();
		((ISupportInitialize)this.multiColumnCombo1).BeginInit();
		((ISupportInitialize)this.logobox).BeginInit();
		this.logobox.SuspendLayout();
		((ISupportInitialize)this.invoicelogo2).BeginInit();
		((ISupportInitialize)this.invoicelogo).BeginInit();
		((ISupportInitialize)this.staxtypelist).BeginInit();
	        ((ISupportInitialize)this.uiGroupBox1).BeginInit();
		this.uiGroupBox1.SuspendLayout();
		base.SuspendLayout();
		this.footertext.BackColor = Color.White;
		this.footertext.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
		this.footertext.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.footertext.Location = new Point(120, 239);
		this.footertext.MaxLength = 56;
		this.footertext.Name = "footertext";
		this.footertext.Size = new Size(265, 20);
		this.footertext.TabIndex = 31;
		this.footertext.Text = "Thank you for your business!";
		this.footertext.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
		this.footertext.TextChanged += new EventHandler(footertext_TextChanged);
		gridEXLayout.LayoutString = componentResourceManager.GetString("paymenttermlist_DesignTimeLayout.LayoutString");
		this.paymenttermlist.DesignTimeLayout = gridEXLayout;
		this.paymenttermlist.Location = new Point(119, 213);
		this.paymenttermlist.Name = "paymenttermlist";
		this.paymenttermlist.SelectedIndex = -1;
		this.paymenttermlist.SelectedItem = null;
		this.paymenttermlist.Size = new Size(94, 20);
		this.paymenttermlist.TabIndex = 33;
		this.paymenttermlist.ValueChanged += new EventHandler(paymenttermlist_ValueChanged);
		this.label21.AutoSize = true;
		this.label21.Location = new Point(2, 216);
		this.label21.Name = "label21";
		this.label21.Size = new Size(112, 13);
		this.label21.TabIndex = 32;
		this.label21.Text = "Default Payment Term";
		this.label1.AutoSize = true;
		this.label1.Location = new Point(16, 243);
		this.label1.Name = "label1";
		this.label1.Size = new Size(98, 13);
		this.label1.TabIndex = 35;
		this.label1.Text = "Default Footer Text";
		this.label2.AutoSize = true;
		this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label2.Location = new Point(9, 35);
		this.label2.Name = "label2";
		this.label2.Size = new Size(46, 13);
		this.label2.TabIndex = 36;
		this.label2.Text = "Logo 1";
		this.label3.AutoSize = true;
		this.label3.Location = new Point(23, 190);
		this.label3.Name = "label3";
		this.label3.Size = new Size(91, 13);
		this.label3.TabIndex = 37;
		this.label3.Text = "Starting Invoice #";
		this.startnum.Location = new Point(119, 187);
		this.startnum.Name = "startnum";
		this.startnum.Size = new Size(56, 20);
		this.startnum.TabIndex = 38;
		this.startnum.Text = "0";
		this.startnum.Value = (short)0;
		this.startnum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int16;
		this.startnum.Click += new EventHandler(startnum_Click);
		this.cancelbtn.Location = new Point(308, 301);
		this.cancelbtn.Name = "cancelbtn";
		this.cancelbtn.Size = new Size(69, 21);
		this.cancelbtn.TabIndex = 246;
		this.cancelbtn.Text = "&Cancel";
		this.cancelbtn.Click += new EventHandler(cancelbtn_Click);
		this.savebtn.Location = new Point(233, 301);
		this.savebtn.Name = "savebtn";
		this.savebtn.Size = new Size(69, 21);
		this.savebtn.TabIndex = 245;
		this.savebtn.Text = "&Save";
		this.savebtn.Click += new EventHandler(savebtn_Click);
		this.chglogoimg.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
		this.chglogoimg.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.chglogoimg.Location = new Point(64, 35);
		this.chglogoimg.Name = "chglogoimg";
		this.chglogoimg.Size = new Size(22, 22);
		this.chglogoimg.TabIndex = 247;
		this.chglogoimg.TabStop = false;
		this.chglogoimg.Text = "...";
		this.chglogoimg.Click += new EventHandler(chglogoimg_Click);
		this.invoiceinfo.CardWidth = 143;
		this.invoiceinfo.Location = new Point(382, 266);
		this.invoiceinfo.Name = "invoiceinfo";
		this.invoiceinfo.Size = new Size(169, 106);
		this.invoiceinfo.TabIndex = 248;
		this.invoiceinfo.View = Janus.Windows.GridEX.View.CardView;
		this.invoiceinfo.Visible = false;
		this.imglocation.BackColor = Color.FromArgb(255, 192, 192);
		this.imglocation.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
		this.imglocation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.imglocation.Location = new Point(14, 302);
		this.imglocation.MaxLength = 56;
		this.imglocation.Name = "imglocation";
		this.imglocation.Size = new Size(256, 20);
		this.imglocation.TabIndex = 249;
		this.imglocation.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
		this.imglocation.Visible = false;
		this.imglocation.TextChanged += new EventHandler(imglocation_TextChanged);
		this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
		this.imageList1.TransparentColor = Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "");
		this.clearimg.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.clearimg.ImageIndex = 0;
		this.clearimg.ImageList = this.imageList1;
		this.clearimg.Location = new Point(64, 63);
		this.clearimg.Name = "clearimg";
		this.clearimg.Size = new Size(24, 21);
		this.clearimg.TabIndex = 250;
		this.clearimg.TabStop = false;
		this.clearimg.Click += new EventHandler(clearimg_Click);
		this.label4.AutoSize = true;
		this.label4.Location = new Point(31, 120);
		this.label4.Name = "label4";
		this.label4.Size = new Size(92, 13);
		this.label4.TabIndex = 251;
		this.label4.Text = "Sales Tax Rate 1:";
		this.label5.AutoSize = true;
		this.label5.Location = new Point(31, 141);
		this.label5.Name = "label5";
		this.label5.Size = new Size(92, 13);
		this.label5.TabIndex = 252;
		this.label5.Text = "Sales Tax Rate 2:";
		this.label6.AutoSize = true;
		this.label6.Location = new Point(31, 163);
		this.label6.Name = "label6";
		this.label6.Size = new Size(92, 13);
		this.label6.TabIndex = 253;
		this.label6.Text = "Sales Tax Rate 3:";
		this.tax1val.Location = new Point(120, 116);
		this.tax1val.Name = "tax1val";
		this.tax1val.Size = new Size(60, 20);
		this.tax1val.TabIndex = 254;
		this.tax1val.Text = "0.00";
		this.tax1val.Value = 0;
		this.tax1val.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
		this.tax2val.Location = new Point(120, 138);
		this.tax2val.Name = "tax2val";
		this.tax2val.Size = new Size(60, 20);
		this.tax2val.TabIndex = 255;
		this.tax2val.Text = "0.00";
		this.tax2val.Value = 0;
		this.tax2val.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
		this.tax3val.Location = new Point(120, 161);
		this.tax3val.Name = "tax3val";
		this.tax3val.Size = new Size(60, 20);
		this.tax3val.TabIndex = 256;
		this.tax3val.Text = "0.00";
		this.tax3val.Value = 0;
		this.tax3val.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
		this.imglocation2.BackColor = Color.FromArgb(255, 192, 192);
		this.imglocation2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
		this.imglocation2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.imglocation2.Location = new Point(14, 328);
		this.imglocation2.MaxLength = 56;
		this.imglocation2.Name = "imglocation2";
		this.imglocation2.Size = new Size(256, 20);
		this.imglocation2.TabIndex = 257;
		this.imglocation2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
		this.imglocation2.Visible = false;
		this.clearimg2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.clearimg2.ImageIndex = 0;
		this.clearimg2.ImageList = this.imageList1;
		this.clearimg2.Location = new Point(262, 63);
		this.clearimg2.Name = "clearimg2";
		this.clearimg2.Size = new Size(24, 21);
		this.clearimg2.TabIndex = 261;
		this.clearimg2.TabStop = false;
		this.clearimg2.Click += new EventHandler(clearimg2_Click);
		this.chglogoimg2.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
		this.chglogoimg2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.chglogoimg2.Location = new Point(262, 35);
		this.chglogoimg2.Name = "chglogoimg2";
		this.chglogoimg2.Size = new Size(22, 22);
		this.chglogoimg2.TabIndex = 260;
		this.chglogoimg2.TabStop = false;
		this.chglogoimg2.Text = "...";
		this.chglogoimg2.Click += new EventHandler(chglogoimg2_Click);
		this.label7.AutoSize = true;
		this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label7.Location = new Point(202, 35);
		this.label7.Name = "label7";
		this.label7.Size = new Size(46, 13);
		this.label7.TabIndex = 259;
		this.label7.Text = "Logo 2";
		this.label7.Click += new EventHandler(label7_Click);
		gridEXLayout2.LayoutString = componentResourceManager.GetString("imgpos_DesignTimeLayout.LayoutString");
		this.imgpos.DesignTimeLayout = gridEXLayout2;
		this.imgpos.Location = new Point(92, 104);
		this.imgpos.Name = "imgpos";
		this.imgpos.SelectedIndex = -1;
		this.imgpos.SelectedItem = null;
		this.imgpos.Size = new Size(85, 20);
		this.imgpos.TabIndex = 263;
		this.label8.AutoSize = true;
		this.label8.Location = new Point(42, 107);
		this.label8.Name = "label8";
		this.label8.Size = new Size(44, 13);
		this.label8.TabIndex = 262;
		this.label8.Text = "Position";
		gridEXLayout3.LayoutString = componentResourceManager.GetString("multiColumnCombo1_DesignTimeLayout.LayoutString");
		this.multiColumnCombo1.DesignTimeLayout = gridEXLayout3;
		this.multiColumnCombo1.Location = new Point(290, 104);
		this.multiColumnCombo1.Name = "multiColumnCombo1";
		this.multiColumnCombo1.SelectedIndex = -1;
		this.multiColumnCombo1.SelectedItem = null;
		this.multiColumnCombo1.Size = new Size(85, 20);
		this.multiColumnCombo1.TabIndex = 265;
		this.label9.AutoSize = true;
		this.label9.Location = new Point(240, 107);
		this.label9.Name = "label9";
		this.label9.Size = new Size(44, 13);
		this.label9.TabIndex = 264;
		this.label9.Text = "Position";
		this.logobox.Controls.Add(this.invoicelogo2);
		this.logobox.Controls.Add(this.multiColumnCombo1);
		this.logobox.Controls.Add(this.invoicelogo);
		this.logobox.Controls.Add(this.label9);
		this.logobox.Controls.Add(this.label2);
		this.logobox.Controls.Add(this.imgpos);
		this.logobox.Controls.Add(this.chglogoimg);
		this.logobox.Controls.Add(this.label8);
		this.logobox.Controls.Add(this.clearimg);
		this.logobox.Controls.Add(this.clearimg2);
		this.logobox.Controls.Add(this.label7);
		this.logobox.Controls.Add(this.chglogoimg2);
		this.logobox.Location = new Point(2, 5);
		this.logobox.Name = "logobox";
		this.logobox.Size = new Size(386, 104);
		this.logobox.TabIndex = 266;
		this.invoicelogo2.BackColor = Color.White;
		this.invoicelogo2.BorderStyle = BorderStyle.Fixed3D;
		this.invoicelogo2.Image = Properties.Resources.Selmero1;
		this.invoicelogo2.Location = new Point(290, 13);
		this.invoicelogo2.Name = "invoicelogo2";
		this.invoicelogo2.Size = new Size(85, 85);
		this.invoicelogo2.SizeMode = PictureBoxSizeMode.Zoom;
		this.invoicelogo2.TabIndex = 258;
		this.invoicelogo2.TabStop = false;
		this.invoicelogo.BackColor = Color.White;
		this.invoicelogo.BorderStyle = BorderStyle.Fixed3D;
		this.invoicelogo.Image = Properties.Resources.Selmero1;
		this.invoicelogo.Location = new Point(92, 13);
		this.invoicelogo.Name = "invoicelogo";
		this.invoicelogo.Size = new Size(85, 85);
		this.invoicelogo.SizeMode = PictureBoxSizeMode.Zoom;
		this.invoicelogo.TabIndex = 34;
		this.invoicelogo.TabStop = false;
		this.invoicelogo.Click += new EventHandler(invoicelogo_Click);
		this.staxtypelist.AlternatingColors = true;
		this.staxtypelist.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.staxtypelist.Location = new Point(218, 138);
		this.staxtypelist.Name = "staxtypelist";
		this.staxtypelist.SelectedFormatStyle.BackColorGradient = SystemColors.Window;
		this.staxtypelist.Size = new Size(167, 95);
		this.staxtypelist.TabIndex = 267;
		this.label10.AutoSize = true;
		this.label10.Location = new Point(215, 119);
		this.label10.Name = "label10";
		this.label10.Size = new Size(60, 13);
		this.label10.TabIndex = 268;
		this.label10.Text = "Tax Types:";
		this.deltaxtypebtn.Location = new Point(348, 116);
		this.deltaxtypebtn.Name = "deltaxtypebtn";
		this.deltaxtypebtn.Size = new Size(37, 21);
		this.deltaxtypebtn.TabIndex = 270;
		this.deltaxtypebtn.Text = "Delete";
		this.deltaxtypebtn.Click += new EventHandler(deltaxtypebtn_Click);
		this.addtaxtypebtn.Location = new Point(307, 116);
		this.addtaxtypebtn.Name = "addtaxtypebtn";
		this.addtaxtypebtn.Size = new Size(37, 21);
		this.addtaxtypebtn.TabIndex = 269;
		this.addtaxtypebtn.Text = "Add";
		this.addtaxtypebtn.Click += new EventHandler(addtaxtypebtn_Click);
		this.label11.AutoSize = true;
		this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label11.Location = new Point(183, 120);
		this.label11.Name = "label11";
		this.label11.Size = new Size(16, 13);
		this.label11.TabIndex = 271;
		this.label11.Text = "%";
		this.label12.AutoSize = true;
		this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label12.Location = new Point(183, 141);
		this.label12.Name = "label12";
		this.label12.Size = new Size(16, 13);
		this.label12.TabIndex = 272;
		this.label12.Text = "%";
		this.label13.AutoSize = true;
		this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label13.Location = new Point(183, 164);
		this.label13.Name = "label13";
		this.label13.Size = new Size(16, 13);
		this.label13.TabIndex = 273;
		this.label13.Text = "%";
		this.label14.AutoSize = true;
		this.label14.Location = new Point(10, 273);
		this.label14.Name = "label14";
		this.label14.Size = new Size(103, 13);
		this.label14.TabIndex = 274;
		this.label14.Text = "Sort Account List By";
		this.uiGroupBox1.Controls.Add(this.sortbynumberrb);
		this.uiGroupBox1.Controls.Add(this.sortbynamerb);
		this.uiGroupBox1.Location = new Point(120, 260);
		this.uiGroupBox1.Name = "uiGroupBox1";
		this.uiGroupBox1.Size = new Size(256, 36);
		this.uiGroupBox1.TabIndex = 275;
		this.sortbynamerb.Checked = true;
		this.sortbynamerb.Location = new Point(16, 10);
		this.sortbynamerb.Name = "sortbynamerb";
		this.sortbynamerb.Size = new Size(87, 19);
		this.sortbynamerb.TabIndex = 0;
		this.sortbynamerb.TabStop = true;
		this.sortbynamerb.Text = "Account Name";
		this.sortbynumberrb.Location = new Point(137, 10);
		this.sortbynumberrb.Name = "sortbynumberrb";
		this.sortbynumberrb.Size = new Size(113, 19);
		this.sortbynumberrb.TabIndex = 1;
		this.sortbynumberrb.Text = "Account Number";
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(390, 334);
		base.Controls.Add(this.uiGroupBox1);
		base.Controls.Add(this.label14);
		base.Controls.Add(this.label13);
		base.Controls.Add(this.label12);
		base.Controls.Add(this.label11);
		base.Controls.Add(this.deltaxtypebtn);
		base.Controls.Add(this.addtaxtypebtn);
		base.Controls.Add(this.label10);
		base.Controls.Add(this.staxtypelist);
		base.Controls.Add(this.logobox);
		base.Controls.Add(this.imglocation2);
		base.Controls.Add(this.tax3val);
		base.Controls.Add(this.tax2val);
		base.Controls.Add(this.tax1val);
		base.Controls.Add(this.label6);
		base.Controls.Add(this.label5);
		base.Controls.Add(this.label4);
		base.Controls.Add(this.cancelbtn);
		base.Controls.Add(this.savebtn);
		base.Controls.Add(this.startnum);
		base.Controls.Add(this.label3);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.footertext);
		base.Controls.Add(this.paymenttermlist);
		base.Controls.Add(this.label21);
		base.Controls.Add(this.imglocation);
		base.Controls.Add(this.invoiceinfo);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "pref_invoice";
		this.Text = "Invoice Preferences...";
		base.Load += new EventHandler(pref_invoice_Load);
		((ISupportInitialize)this.paymenttermlist).EndInit();
		((ISupportInitialize)this.invoiceinfo).EndInit();
		((ISupportInitialize)this.imgpos).EndInit();
		((ISupportInitialize)this.multiColumnCombo1).EndInit();
		((ISupportInitialize)this.logobox).EndInit();
		this.logobox.ResumeLayout(false);
		this.logobox.PerformLayout();
		((ISupportInitialize)this.invoicelogo2).EndInit();
		((ISupportInitialize)this.invoicelogo).EndInit();
		((ISupportInitialize)this.staxtypelist).EndInit();
		((ISupportInitialize)this.uiGroupBox1).EndInit();
		this.uiGroupBox1.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}

}
