/*
 * Lets the user view, edit and save a one-row registration record held in an OleDb database, then
 * print, preview or upload it. On load, fillreginfo binds that row to a hidden GridEX card and
 * copies each column into the visible controls, including twelve checkbox/textbox pairs packed
 * into the OTHERINFO string. updatereginfo writes the controls back by deleting every reginfo row
 * and inserting one new row, so the table holds a single record. Continue checks the license key
 * before saving; Print, View and Send all go through gen_reg_report, which validates, saves,
 * reloads and builds a report. Send also fills an RTF template, appends a QR code and uploads the
 * files by SFTP.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using ThoughtWorks.QRCode.Codec;

namespace selmero
{
	public class pref_reginfo : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label13;
		private Label label14;
		private TextBox citystzip;
		private Label label9;
		private TextBox addr1;
		private Label label1;
		private TextBox name;
		private Label label2;
		private MaskedEditBox phone;
		private Label label3;
		private TextBox licensekey;
		private Janus.Windows.EditControls.UIButton continuebtn;
		/// <summary>
		/// Hidden single-card grid used only as a holder for the saved row; its current row is
		/// where values are read back when a change has to be undone.
		/// </summary>
		private Janus.Windows.GridEX.GridEX reginfo;
		private Label label4;
		private TextBox machineid;
		private Label label5;
		private Label label6;
		private TextBox emailaddr;
		private TextBox country;
		private MaskedEditBox zip;
		private MultiColumnCombo state;
		private Label label7;
		private Label label8;
		private TextBox city;
		private Label label10;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UICheckBox printed;
		private Label label11;
		private Label label12;
		/// <summary>
		/// Hidden copy of the license key as last loaded, used to restore licensekey when a key
		/// fails the check and as the saved key when licensekey is empty.
		/// </summary>
		private TextBox origlickey;
		private Janus.Windows.EditControls.UIButton viewbtn;
		private Janus.Windows.EditControls.UIButton emailbtn;
		private TextBox supportkey;
		private Label label15;
		private Label expirelbl;
		private Janus.Windows.EditControls.UIButton newkeybtn;
		/// <summary>
		/// Hidden rich text box used as a workspace for building the registration form that SendReg
		/// saves and uploads.
		/// </summary>
		private RichTextBox rtf;
		private Janus.Windows.EditControls.UIGroupBox reginfobox;
		private Janus.Windows.EditControls.UIGroupBox otherinfobox;
		private Janus.Windows.EditControls.UIGroupBox buttonbox;
		private Janus.Windows.EditControls.UICheckBox CB7;
		private Janus.Windows.EditControls.UICheckBox CB6;
		private Janus.Windows.EditControls.UICheckBox CB5;
		private Janus.Windows.EditControls.UICheckBox CB4;
		private Janus.Windows.EditControls.UICheckBox CB3;
		private Janus.Windows.EditControls.UICheckBox CB2;
		private Label label16;
		private Label otherlbl;
		private Janus.Windows.EditControls.UICheckBox CB1;
		private Janus.Windows.EditControls.UICheckBox CB8;
		private Janus.Windows.EditControls.UICheckBox CB9;
		private TextBox TB6;
		private Janus.Windows.EditControls.UICheckBox CB12;
		private Janus.Windows.EditControls.UICheckBox CB11;
		private Janus.Windows.EditControls.UICheckBox CB10;
		private TextBox TB12;
		private TextBox TB10;
		private TextBox TB7;
		private TextBox TB5;
		private TextBox TB4;
		private TextBox TB3;
		private TextBox TB2;
		private TextBox TB1;
		private TextBox TB11;
		private TextBox TB9;
		private TextBox TB8;
		private Janus.Windows.EditControls.UIButton morebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton restorebtn;
		private Janus.Windows.EditControls.UIButton contatobtn;
		/// <summary>
		/// When mainfrm.ENTERasTAB is set, numeric keypad plus (virtual key 107) moves focus
		/// forward like Tab and keypad minus (109) moves it back like Shift+Tab; returning true
		/// stops the key from reaching the control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			dbutil u=new dbutil();
			if (mainfrm.ENTERasTAB)
			{
				if (msg.WParam.ToInt32()==107)
				{
					SendKeys.Send("{Tab}");
					return(true);
				}
				
			}
			if (mainfrm.ENTERasTAB)
			{
				if (msg.WParam.ToInt32()==109)
				{
					SendKeys.Send("+{Tab}");
					return(true);
				}
				
			}
			// Every other key code is passed to u.debugmessage before normal processing.
			u.debugmessage(msg.WParam.ToInt32().ToString());

			return (base.ProcessCmdKey(ref msg, keyData));
			
		}

		public pref_reginfo()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout; besides positions it wires the event handlers, keeps TB1-TB5, TB8, TB9,
		/// TB11, citystzip and origlickey hidden, and leaves only TB6, TB7, TB10 and TB12 visible
		/// beside checkboxes that have CheckedChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout state_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pref_reginfo));
			this.label13 = new Label();
			this.label14 = new Label();
			this.citystzip = new TextBox();
			this.label9 = new Label();
			this.addr1 = new TextBox();
			this.label1 = new Label();
			this.name = new TextBox();
			this.label2 = new Label();
			this.phone = new MaskedEditBox();
			this.label3 = new Label();
			this.licensekey = new TextBox();
			this.continuebtn = new Janus.Windows.EditControls.UIButton();
			this.reginfo = new Janus.Windows.GridEX.GridEX();
			this.label4 = new Label();
			this.machineid = new TextBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.emailaddr = new TextBox();
			this.country = new TextBox();
			this.zip = new MaskedEditBox();
			this.state = new MultiColumnCombo();
			this.label7 = new Label();
			this.label8 = new Label();
			this.city = new TextBox();
			this.label10 = new Label();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.printed = new Janus.Windows.EditControls.UICheckBox();
			this.label11 = new Label();
			this.label12 = new Label();
			this.origlickey = new TextBox();
			this.viewbtn = new Janus.Windows.EditControls.UIButton();
			this.emailbtn = new Janus.Windows.EditControls.UIButton();
			this.supportkey = new TextBox();
			this.label15 = new Label();
			this.expirelbl = new Label();
			this.newkeybtn = new Janus.Windows.EditControls.UIButton();
			this.rtf = new RichTextBox();
			this.reginfobox = new Janus.Windows.EditControls.UIGroupBox();
			this.otherinfobox = new Janus.Windows.EditControls.UIGroupBox();
			this.TB11 = new TextBox();
			this.TB9 = new TextBox();
			this.TB8 = new TextBox();
			this.TB5 = new TextBox();
			this.TB4 = new TextBox();
			this.TB3 = new TextBox();
			this.TB2 = new TextBox();
			this.TB1 = new TextBox();
			this.TB12 = new TextBox();
			this.TB10 = new TextBox();
			this.TB7 = new TextBox();
			this.TB6 = new TextBox();
			this.CB12 = new Janus.Windows.EditControls.UICheckBox();
			this.CB11 = new Janus.Windows.EditControls.UICheckBox();
			this.CB10 = new Janus.Windows.EditControls.UICheckBox();
			this.CB9 = new Janus.Windows.EditControls.UICheckBox();
			this.CB8 = new Janus.Windows.EditControls.UICheckBox();
			this.CB7 = new Janus.Windows.EditControls.UICheckBox();
			this.CB6 = new Janus.Windows.EditControls.UICheckBox();
			this.CB5 = new Janus.Windows.EditControls.UICheckBox();
			this.CB4 = new Janus.Windows.EditControls.UICheckBox();
			this.CB3 = new Janus.Windows.EditControls.UICheckBox();
			this.CB2 = new Janus.Windows.EditControls.UICheckBox();
			this.label16 = new Label();
			this.otherlbl = new Label();
			this.CB1 = new Janus.Windows.EditControls.UICheckBox();
			this.buttonbox = new Janus.Windows.EditControls.UIGroupBox();
			this.morebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.restorebtn = new Janus.Windows.EditControls.UIButton();
			this.contatobtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.reginfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.state)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reginfobox)).BeginInit();
			this.reginfobox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.otherinfobox)).BeginInit();
			this.otherinfobox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonbox)).BeginInit();
			this.buttonbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = Color.Blue;
			this.label13.Location = new Point(12, 314);
			this.label13.Name = "label13";
			this.label13.Size = new Size(92, 13);
			this.label13.TabIndex = 27;
			this.label13.Text = "* Required Entries";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = Color.Blue;
			this.label14.Location = new Point(364, 373);
			this.label14.Name = "label14";
			this.label14.Size = new Size(76, 13);
			this.label14.TabIndex = 46;
			this.label14.Text = "City, State, Zip";
			this.label14.Visible = false;
			// 
			// citystzip
			// 
			this.citystzip.Location = new Point(445, 372);
			this.citystzip.Name = "citystzip";
			this.citystzip.Size = new Size(202, 20);
			this.citystzip.TabIndex = 2;
			this.citystzip.TabStop = false;
			this.citystzip.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = Color.Blue;
			this.label9.Location = new Point(36, 67);
			this.label9.Name = "label9";
			this.label9.Size = new Size(45, 13);
			this.label9.TabIndex = 44;
			this.label9.Text = "Address";
			// 
			// addr1
			// 
			this.addr1.Location = new Point(86, 64);
			this.addr1.Name = "addr1";
			this.addr1.Size = new Size(284, 20);
			this.addr1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.Blue;
			this.label1.Location = new Point(45, 33);
			this.label1.Name = "label1";
			this.label1.Size = new Size(35, 13);
			this.label1.TabIndex = 47;
			this.label1.Text = "Name";
			// 
			// name
			// 
			this.name.Location = new Point(86, 30);
			this.name.Name = "name";
			this.name.Size = new Size(284, 20);
			this.name.TabIndex = 0;
			this.name.MouseClick += new MouseEventHandler(this.name_MouseClick);
			this.name.TextChanged += new EventHandler(this.name_TextChanged);
			this.name.Leave += new EventHandler(this.name_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.Blue;
			this.label2.Location = new Point(23, 135);
			this.label2.Name = "label2";
			this.label2.Size = new Size(58, 13);
			this.label2.TabIndex = 49;
			this.label2.Text = "Telephone";
			// 
			// phone
			// 
			this.phone.Location = new Point(86, 132);
			this.phone.Mask = "!(###) 000-0000";
			this.phone.Name = "phone";
			this.phone.Size = new Size(86, 20);
			this.phone.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(16, 200);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 13);
			this.label3.TabIndex = 51;
			this.label3.Text = "License Key";
			// 
			// licensekey
			// 
			this.licensekey.CharacterCasing = CharacterCasing.Upper;
			this.licensekey.Location = new Point(85, 197);
			this.licensekey.MaxLength = 50;
			this.licensekey.Name = "licensekey";
			this.licensekey.Size = new Size(282, 20);
			this.licensekey.TabIndex = 8;
			this.licensekey.TextChanged += new EventHandler(this.licensekey_TextChanged);
			this.licensekey.Validating += new CancelEventHandler(this.licensekey_Validating);
			// 
			// continuebtn
			// 
			this.continuebtn.Location = new Point(164, 6);
			this.continuebtn.Name = "continuebtn";
			this.continuebtn.Size = new Size(67, 27);
			this.continuebtn.TabIndex = 9;
			this.continuebtn.Text = "&Continue";
			this.continuebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.continuebtn.Click += new EventHandler(this.continuebtn_Click);
			// 
			// reginfo
			// 
			this.reginfo.CardWidth = 207;
			this.reginfo.Location = new Point(737, 2);
			this.reginfo.Name = "reginfo";
			this.reginfo.Size = new Size(235, 164);
			this.reginfo.TabIndex = 55;
			this.reginfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.reginfo.Visible = false;
			this.reginfo.FormattingRow += new RowLoadEventHandler(this.reginfo_FormattingRow);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = Color.Blue;
			this.label4.Location = new Point(207, 135);
			this.label4.Name = "label4";
			this.label4.Size = new Size(43, 13);
			this.label4.TabIndex = 57;
			this.label4.Text = "Country";
			// 
			// machineid
			// 
			this.machineid.BackColor = SystemColors.Window;
			this.machineid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.machineid.Location = new Point(85, 163);
			this.machineid.MaxLength = 9;
			this.machineid.Name = "machineid";
			this.machineid.Size = new Size(145, 20);
			this.machineid.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.Blue;
			this.label5.Location = new Point(8, 169);
			this.label5.Name = "label5";
			this.label5.Size = new Size(73, 13);
			this.label5.TabIndex = 58;
			this.label5.Text = "Serial Number";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = Color.Black;
			this.label6.Location = new Point(8, 263);
			this.label6.Name = "label6";
			this.label6.Size = new Size(73, 13);
			this.label6.TabIndex = 60;
			this.label6.Text = "Email Address";
			this.label6.Click += new EventHandler(this.label6_Click);
			// 
			// emailaddr
			// 
			this.emailaddr.Location = new Point(86, 260);
			this.emailaddr.Name = "emailaddr";
			this.emailaddr.Size = new Size(284, 20);
			this.emailaddr.TabIndex = 9;
			this.emailaddr.TextChanged += new EventHandler(this.emailaddr_TextChanged);
			// 
			// country
			// 
			this.country.Location = new Point(256, 132);
			this.country.Name = "country";
			this.country.Size = new Size(93, 20);
			this.country.TabIndex = 6;
			// 
			// zip
			// 
			this.zip.Location = new Point(321, 97);
			this.zip.MaxLength = 5;
			this.zip.Name = "zip";
			this.zip.Numeric = true;
			this.zip.Size = new Size(49, 20);
			this.zip.TabIndex = 4;
			// 
			// state
			// 
			state_DesignTimeLayout.LayoutString = resources.GetString("state_DesignTimeLayout.LayoutString");
			this.state.DesignTimeLayout = state_DesignTimeLayout;
			this.state.Location = new Point(245, 96);
			this.state.Name = "state";
			this.state.SelectedIndex = -1;
			this.state.SelectedItem = null;
			this.state.Size = new Size(50, 20);
			this.state.TabIndex = 3;
			this.state.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = Color.Blue;
			this.label7.Location = new Point(297, 99);
			this.label7.Name = "label7";
			this.label7.Size = new Size(22, 13);
			this.label7.TabIndex = 66;
			this.label7.Text = "Zip";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = Color.Blue;
			this.label8.Location = new Point(207, 99);
			this.label8.Name = "label8";
			this.label8.Size = new Size(32, 13);
			this.label8.TabIndex = 65;
			this.label8.Text = "State";
			// 
			// city
			// 
			this.city.Location = new Point(86, 96);
			this.city.Name = "city";
			this.city.Size = new Size(117, 20);
			this.city.TabIndex = 2;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = Color.Blue;
			this.label10.Location = new Point(56, 99);
			this.label10.Name = "label10";
			this.label10.Size = new Size(24, 13);
			this.label10.TabIndex = 64;
			this.label10.Text = "City";
			// 
			// printbtn
			// 
			this.printbtn.Location = new Point(2, 6);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new Size(46, 27);
			this.printbtn.TabIndex = 67;
			this.printbtn.Text = "&Print";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new EventHandler(this.printbtn_Click);
			// 
			// printed
			// 
			this.printed.CheckAlign = ContentAlignment.MiddleRight;
			this.printed.Location = new Point(85, 285);
			this.printed.Name = "printed";
			this.printed.Size = new Size(14, 18);
			this.printed.TabIndex = 68;
			this.printed.TabStop = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = Color.Black;
			this.label11.Location = new Point(40, 288);
			this.label11.Name = "label11";
			this.label11.Size = new Size(40, 13);
			this.label11.TabIndex = 69;
			this.label11.Text = "Printed";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = Color.DarkViolet;
			this.label12.Location = new Point(10, 353);
			this.label12.Name = "label12";
			this.label12.Size = new Size(422, 15);
			this.label12.TabIndex = 70;
			this.label12.Text = "NOTE: This registration box will display until the information is printed or sent";
			// 
			// origlickey
			// 
			this.origlickey.BackColor = Color.FromArgb(255, 192, 255);
			this.origlickey.Location = new Point(70, 373);
			this.origlickey.MaxLength = 50;
			this.origlickey.Name = "origlickey";
			this.origlickey.Size = new Size(282, 20);
			this.origlickey.TabIndex = 71;
			this.origlickey.Visible = false;
			// 
			// viewbtn
			// 
			this.viewbtn.Location = new Point(54, 6);
			this.viewbtn.Name = "viewbtn";
			this.viewbtn.Size = new Size(52, 27);
			this.viewbtn.TabIndex = 72;
			this.viewbtn.Text = "&View";
			this.viewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.viewbtn.Click += new EventHandler(this.viewbtn_Click);
			// 
			// emailbtn
			// 
			this.emailbtn.Location = new Point(112, 6);
			this.emailbtn.Name = "emailbtn";
			this.emailbtn.Size = new Size(46, 27);
			this.emailbtn.TabIndex = 73;
			this.emailbtn.Text = "&Send";
			this.emailbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.emailbtn.Click += new EventHandler(this.emailbtn_Click);
			// 
			// supportkey
			// 
			this.supportkey.CharacterCasing = CharacterCasing.Upper;
			this.supportkey.Location = new Point(85, 228);
			this.supportkey.MaxLength = 17;
			this.supportkey.Name = "supportkey";
			this.supportkey.ReadOnly = true;
			this.supportkey.Size = new Size(108, 20);
			this.supportkey.TabIndex = 9;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = Color.Black;
			this.label15.Location = new Point(16, 231);
			this.label15.Name = "label15";
			this.label15.Size = new Size(65, 13);
			this.label15.TabIndex = 75;
			this.label15.Text = "Support Key";
			// 
			// expirelbl
			// 
			this.expirelbl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.expirelbl.ForeColor = Color.DarkViolet;
			this.expirelbl.Location = new Point(193, 231);
			this.expirelbl.Name = "expirelbl";
			this.expirelbl.Size = new Size(119, 15);
			this.expirelbl.TabIndex = 76;
			this.expirelbl.Text = "expires: 00/00/0000";
			// 
			// newkeybtn
			// 
			this.newkeybtn.Location = new Point(307, 223);
			this.newkeybtn.Name = "newkeybtn";
			this.newkeybtn.Size = new Size(60, 27);
			this.newkeybtn.TabIndex = 77;
			this.newkeybtn.Text = "New Key";
			this.newkeybtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.newkeybtn.Click += new EventHandler(this.newkeybtn_Click);
			// 
			// rtf
			// 
			this.rtf.Location = new Point(737, 172);
			this.rtf.Name = "rtf";
			this.rtf.Size = new Size(532, 356);
			this.rtf.TabIndex = 78;
			this.rtf.Text = "";
			this.rtf.Visible = false;
			this.rtf.WordWrap = false;
			this.rtf.ZoomFactor = 0.25F;
			this.rtf.TextChanged += new EventHandler(this.rtf_TextChanged);
			// 
			// reginfobox
			// 
			this.reginfobox.Controls.Add(this.name);
			this.reginfobox.Controls.Add(this.addr1);
			this.reginfobox.Controls.Add(this.newkeybtn);
			this.reginfobox.Controls.Add(this.label9);
			this.reginfobox.Controls.Add(this.expirelbl);
			this.reginfobox.Controls.Add(this.label1);
			this.reginfobox.Controls.Add(this.supportkey);
			this.reginfobox.Controls.Add(this.label11);
			this.reginfobox.Controls.Add(this.label2);
			this.reginfobox.Controls.Add(this.printed);
			this.reginfobox.Controls.Add(this.label15);
			this.reginfobox.Controls.Add(this.phone);
			this.reginfobox.Controls.Add(this.label3);
			this.reginfobox.Controls.Add(this.licensekey);
			this.reginfobox.Controls.Add(this.label4);
			this.reginfobox.Controls.Add(this.label5);
			this.reginfobox.Controls.Add(this.machineid);
			this.reginfobox.Controls.Add(this.label6);
			this.reginfobox.Controls.Add(this.emailaddr);
			this.reginfobox.Controls.Add(this.zip);
			this.reginfobox.Controls.Add(this.country);
			this.reginfobox.Controls.Add(this.state);
			this.reginfobox.Controls.Add(this.label10);
			this.reginfobox.Controls.Add(this.label7);
			this.reginfobox.Controls.Add(this.city);
			this.reginfobox.Controls.Add(this.label8);
			this.reginfobox.Location = new Point(8, 2);
			this.reginfobox.Name = "reginfobox";
			this.reginfobox.Size = new Size(416, 309);
			this.reginfobox.TabIndex = 79;
			// 
			// otherinfobox
			// 
			this.otherinfobox.Controls.Add(this.TB11);
			this.otherinfobox.Controls.Add(this.TB9);
			this.otherinfobox.Controls.Add(this.TB8);
			this.otherinfobox.Controls.Add(this.TB5);
			this.otherinfobox.Controls.Add(this.TB4);
			this.otherinfobox.Controls.Add(this.TB3);
			this.otherinfobox.Controls.Add(this.TB2);
			this.otherinfobox.Controls.Add(this.TB1);
			this.otherinfobox.Controls.Add(this.TB12);
			this.otherinfobox.Controls.Add(this.TB10);
			this.otherinfobox.Controls.Add(this.TB7);
			this.otherinfobox.Controls.Add(this.TB6);
			this.otherinfobox.Controls.Add(this.CB12);
			this.otherinfobox.Controls.Add(this.CB11);
			this.otherinfobox.Controls.Add(this.CB10);
			this.otherinfobox.Controls.Add(this.CB9);
			this.otherinfobox.Controls.Add(this.CB8);
			this.otherinfobox.Controls.Add(this.CB7);
			this.otherinfobox.Controls.Add(this.CB6);
			this.otherinfobox.Controls.Add(this.CB5);
			this.otherinfobox.Controls.Add(this.CB4);
			this.otherinfobox.Controls.Add(this.CB3);
			this.otherinfobox.Controls.Add(this.CB2);
			this.otherinfobox.Controls.Add(this.label16);
			this.otherinfobox.Controls.Add(this.otherlbl);
			this.otherinfobox.Controls.Add(this.CB1);
			this.otherinfobox.Location = new Point(433, 2);
			this.otherinfobox.Name = "otherinfobox";
			this.otherinfobox.Size = new Size(304, 309);
			this.otherinfobox.TabIndex = 80;
			// 
			// TB11
			// 
			this.TB11.BackColor = Color.FromArgb(255, 192, 255);
			this.TB11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB11.ForeColor = Color.White;
			this.TB11.Location = new Point(154, 268);
			this.TB11.MaxLength = 9;
			this.TB11.Name = "TB11";
			this.TB11.Size = new Size(46, 20);
			this.TB11.TabIndex = 25;
			this.TB11.Visible = false;
			// 
			// TB9
			// 
			this.TB9.BackColor = Color.FromArgb(255, 192, 255);
			this.TB9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB9.ForeColor = Color.White;
			this.TB9.Location = new Point(154, 228);
			this.TB9.MaxLength = 9;
			this.TB9.Name = "TB9";
			this.TB9.Size = new Size(46, 20);
			this.TB9.TabIndex = 24;
			this.TB9.Visible = false;
			// 
			// TB8
			// 
			this.TB8.BackColor = Color.FromArgb(255, 192, 255);
			this.TB8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB8.ForeColor = Color.White;
			this.TB8.Location = new Point(154, 212);
			this.TB8.MaxLength = 9;
			this.TB8.Name = "TB8";
			this.TB8.Size = new Size(46, 20);
			this.TB8.TabIndex = 23;
			this.TB8.Visible = false;
			// 
			// TB5
			// 
			this.TB5.BackColor = Color.FromArgb(255, 192, 255);
			this.TB5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB5.ForeColor = Color.White;
			this.TB5.Location = new Point(154, 105);
			this.TB5.MaxLength = 9;
			this.TB5.Name = "TB5";
			this.TB5.Size = new Size(46, 20);
			this.TB5.TabIndex = 22;
			this.TB5.Visible = false;
			// 
			// TB4
			// 
			this.TB4.BackColor = Color.FromArgb(255, 192, 255);
			this.TB4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB4.ForeColor = Color.White;
			this.TB4.Location = new Point(154, 89);
			this.TB4.MaxLength = 9;
			this.TB4.Name = "TB4";
			this.TB4.Size = new Size(46, 20);
			this.TB4.TabIndex = 21;
			this.TB4.Visible = false;
			// 
			// TB3
			// 
			this.TB3.BackColor = Color.FromArgb(255, 192, 255);
			this.TB3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB3.ForeColor = Color.White;
			this.TB3.Location = new Point(154, 67);
			this.TB3.MaxLength = 9;
			this.TB3.Name = "TB3";
			this.TB3.Size = new Size(46, 20);
			this.TB3.TabIndex = 20;
			this.TB3.Visible = false;
			// 
			// TB2
			// 
			this.TB2.BackColor = Color.FromArgb(255, 192, 255);
			this.TB2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB2.ForeColor = Color.White;
			this.TB2.Location = new Point(154, 51);
			this.TB2.MaxLength = 9;
			this.TB2.Name = "TB2";
			this.TB2.Size = new Size(46, 20);
			this.TB2.TabIndex = 19;
			this.TB2.Visible = false;
			// 
			// TB1
			// 
			this.TB1.BackColor = Color.FromArgb(255, 192, 255);
			this.TB1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB1.ForeColor = Color.White;
			this.TB1.Location = new Point(154, 32);
			this.TB1.MaxLength = 9;
			this.TB1.Name = "TB1";
			this.TB1.Size = new Size(46, 20);
			this.TB1.TabIndex = 18;
			this.TB1.Visible = false;
			// 
			// TB12
			// 
			this.TB12.BackColor = SystemColors.Window;
			this.TB12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB12.Location = new Point(154, 285);
			this.TB12.MaxLength = 20;
			this.TB12.Name = "TB12";
			this.TB12.Size = new Size(144, 20);
			this.TB12.TabIndex = 17;
			// 
			// TB10
			// 
			this.TB10.BackColor = SystemColors.Window;
			this.TB10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB10.Location = new Point(154, 247);
			this.TB10.MaxLength = 20;
			this.TB10.Name = "TB10";
			this.TB10.Size = new Size(144, 20);
			this.TB10.TabIndex = 16;
			// 
			// TB7
			// 
			this.TB7.BackColor = SystemColors.Window;
			this.TB7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB7.Location = new Point(154, 152);
			this.TB7.MaxLength = 20;
			this.TB7.Name = "TB7";
			this.TB7.Size = new Size(144, 20);
			this.TB7.TabIndex = 15;
			// 
			// TB6
			// 
			this.TB6.BackColor = SystemColors.Window;
			this.TB6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TB6.Location = new Point(154, 131);
			this.TB6.MaxLength = 20;
			this.TB6.Name = "TB6";
			this.TB6.Size = new Size(144, 20);
			this.TB6.TabIndex = 14;
			// 
			// CB12
			// 
			this.CB12.Location = new Point(19, 289);
			this.CB12.Name = "CB12";
			this.CB12.Size = new Size(139, 14);
			this.CB12.TabIndex = 13;
			this.CB12.Text = "Farm Business Manager";
			this.CB12.CheckedChanged += new EventHandler(this.uiCheckBox1_CheckedChanged);
			// 
			// CB11
			// 
			this.CB11.Location = new Point(19, 270);
			this.CB11.Name = "CB11";
			this.CB11.Size = new Size(200, 14);
			this.CB11.TabIndex = 12;
			this.CB11.Text = "Software Reseller";
			// 
			// CB10
			// 
			this.CB10.Location = new Point(19, 250);
			this.CB10.Name = "CB10";
			this.CB10.Size = new Size(88, 14);
			this.CB10.TabIndex = 11;
			this.CB10.Text = "Farm Show";
			this.CB10.CheckedChanged += new EventHandler(this.CB10_CheckedChanged);
			// 
			// CB9
			// 
			this.CB9.Location = new Point(19, 230);
			this.CB9.Name = "CB9";
			this.CB9.Size = new Size(88, 14);
			this.CB9.TabIndex = 10;
			this.CB9.Text = "SelmeRo.example";
			// 
			// CB8
			// 
			this.CB8.Location = new Point(19, 212);
			this.CB8.Name = "CB8";
			this.CB8.Size = new Size(139, 14);
			this.CB8.TabIndex = 9;
			this.CB8.Text = "Harrowgate Software (direct)";
			// 
			// CB7
			// 
			this.CB7.Location = new Point(19, 152);
			this.CB7.Name = "CB7";
			this.CB7.Size = new Size(88, 14);
			this.CB7.TabIndex = 8;
			this.CB7.Text = "Other Business";
			this.CB7.CheckedChanged += new EventHandler(this.CB7_CheckedChanged);
			// 
			// CB6
			// 
			this.CB6.Location = new Point(19, 133);
			this.CB6.Name = "CB6";
			this.CB6.Size = new Size(88, 14);
			this.CB6.TabIndex = 7;
			this.CB6.Text = "Custom Work";
			this.CB6.CheckedChanged += new EventHandler(this.CB6_CheckedChanged);
			// 
			// CB5
			// 
			this.CB5.Location = new Point(19, 114);
			this.CB5.Name = "CB5";
			this.CB5.Size = new Size(88, 14);
			this.CB5.TabIndex = 6;
			this.CB5.Text = "Trucking";
			// 
			// CB4
			// 
			this.CB4.Location = new Point(19, 95);
			this.CB4.Name = "CB4";
			this.CB4.Size = new Size(88, 14);
			this.CB4.TabIndex = 5;
			this.CB4.Text = "Dairy";
			// 
			// CB3
			// 
			this.CB3.Location = new Point(19, 76);
			this.CB3.Name = "CB3";
			this.CB3.Size = new Size(88, 14);
			this.CB3.TabIndex = 4;
			this.CB3.Text = "Feedlot";
			// 
			// CB2
			// 
			this.CB2.Location = new Point(19, 57);
			this.CB2.Name = "CB2";
			this.CB2.Size = new Size(88, 14);
			this.CB2.TabIndex = 3;
			this.CB2.Text = "Livestock";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new Point(6, 194);
			this.label16.Name = "label16";
			this.label16.Size = new Size(203, 13);
			this.label16.TabIndex = 2;
			this.label16.Text = "Where did you purchase SelmeRo";
			// 
			// otherlbl
			// 
			this.otherlbl.AutoSize = true;
			this.otherlbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.otherlbl.Location = new Point(8, 16);
			this.otherlbl.Name = "otherlbl";
			this.otherlbl.Size = new Size(220, 13);
			this.otherlbl.TabIndex = 1;
			this.otherlbl.Text = "Check all that apply to your operation";
			// 
			// CB1
			// 
			this.CB1.Location = new Point(19, 38);
			this.CB1.Name = "CB1";
			this.CB1.Size = new Size(88, 14);
			this.CB1.TabIndex = 0;
			this.CB1.Text = "Crops";
			// 
			// buttonbox
			// 
			this.buttonbox.Controls.Add(this.continuebtn);
			this.buttonbox.Controls.Add(this.printbtn);
			this.buttonbox.Controls.Add(this.viewbtn);
			this.buttonbox.Controls.Add(this.emailbtn);
			this.buttonbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.buttonbox.Location = new Point(256, 314);
			this.buttonbox.Name = "buttonbox";
			this.buttonbox.Size = new Size(237, 39);
			this.buttonbox.TabIndex = 80;
			// 
			// morebtn
			// 
			this.morebtn.Location = new Point(506, 321);
			this.morebtn.Name = "morebtn";
			this.morebtn.Size = new Size(52, 27);
			this.morebtn.TabIndex = 81;
			this.morebtn.Text = "More <<";
			this.morebtn.Visible = false;
			this.morebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.morebtn.Click += new EventHandler(this.morebtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new Point(471, 410);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new Size(46, 27);
			this.closebtn.TabIndex = 74;
			this.closebtn.Text = "e&xit";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.closebtn.Click += new EventHandler(this.uiButton1_Click_1);
			// 
			// restorebtn
			// 
			this.restorebtn.Location = new Point(685, 320);
			this.restorebtn.Name = "restorebtn";
			this.restorebtn.Size = new Size(46, 27);
			this.restorebtn.TabIndex = 74;
			this.restorebtn.Text = "&Restore";
			this.restorebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.restorebtn.Click += new EventHandler(this.restorebtn_Click);
			// 
			// contatobtn
			// 
			this.contatobtn.Location = new Point(166, 320);
			this.contatobtn.Name = "contatobtn";
			this.contatobtn.Size = new Size(84, 27);
			this.contatobtn.TabIndex = 82;
			this.contatobtn.Text = "Contato Test";
			this.contatobtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.contatobtn.Click += new EventHandler(this.contatobtn_Click);
			// 
			// pref_reginfo
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(743, 375);
			this.ControlBox = false;
			this.Controls.Add(this.contatobtn);
			this.Controls.Add(this.restorebtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.morebtn);
			this.Controls.Add(this.otherinfobox);
			this.Controls.Add(this.rtf);
			this.Controls.Add(this.reginfo);
			this.Controls.Add(this.buttonbox);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.reginfobox);
			this.Controls.Add(this.origlickey);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.citystzip);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pref_reginfo";
			this.Text = "Registration Information...";
			this.Load += new EventHandler(this.pref_reginfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.reginfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.state)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reginfobox)).EndInit();
			this.reginfobox.ResumeLayout(false);
			this.reginfobox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.otherinfobox)).EndInit();
			this.otherinfobox.ResumeLayout(false);
			this.otherinfobox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonbox)).EndInit();
			this.buttonbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void pref_reginfo_Load(object sender, System.EventArgs e)
		{
			dbutil u=new dbutil();
			CompareLibfrm m = new CompareLibfrm();
			// Runs before any query so that fillreginfo and fillstatelist read from the database
			// at the data path.
			m.compare_and_update_db(u.getdatapath(null)+"\\selmero.edb", Application.StartupPath+"\\blankselmero.edb",true);		 
				
			// The Printed box only reflects state; gen_reg_report sets it after a print, view or
			// send.
			printed.Enabled=false;
			fillreginfo();
			// fillreginfo sets supportkey but never this label, so at load it still holds the
			// designer placeholder and is hidden; only newkeybtn_Click writes a real expiry into
			// it.
			if (expirelbl.Text.Contains("00/00/0000"))
			{
				expirelbl.Visible=false;
			}
			
		}


		/// <summary>
		/// Loads the states list, then reads the reginfo table into the hidden grid and copies the
		/// first row into the edit controls; if the table is empty every control keeps its designer
		/// value.
		/// </summary>
		private void fillreginfo()
		{
			System.Data.DataSet myDataSet=null;
			string myTableName = null;
			string mySQL =null;
			
			fillstatelist();
			myTableName="reginfo";
			// Clears the grid's old columns so RetrieveStructure rebuilds them from this query
			// when the method runs again, as it does after each save in gen_reg_report.
			reginfo.ClearStructure();
			OleDbConnection myConnection;
			OleDbCommand myCommand;
			dbutil u = new dbutil();
			myConnection=new OleDbConnection(u.getreginfoconnectionstring());
			
			myConnection.Open();
			myCommand =myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter= new OleDbDataAdapter();
			myDataSet=new DataSet();
			mySQL="select NAME,ADDR1,CITY,STATE,ZIP,PHONE,COUNTRY,LICENSEKEY,EMAIL,MACHINEID,PRINTED,OTHERINFO from "+myTableName;
			myCommand.CommandText=mySQL;
			myDataAdapter.SelectCommand =myCommand;
			myDataAdapter.Fill(myDataSet, myTableName);
			DataTable myDataTable= (DataTable)myDataSet.Tables[myTableName];
			reginfo.DataSource = myDataSet.DefaultViewManager;
			reginfo.DataMember = myTableName;
			reginfo.RetrieveStructure();
			// The connection can be closed here because Fill has already copied the rows into the
			// DataSet the grid is bound to.
			myConnection.Close();
			reginfo.RootTable.Columns ["NAME"].Caption="Name:";
			reginfo.RootTable.Columns ["ADDR1"].Caption="Address:";
			reginfo.RootTable.Columns ["City"].Caption="City:";
			reginfo.RootTable.Columns ["State"].Caption="State:";
			reginfo.RootTable.Columns ["Zip"].Caption="Zip:";
			reginfo.RootTable.Columns ["COUNTRY"].Caption="Country:";
			reginfo.RootTable.Columns ["EMAIL"].Caption="Email:";
			reginfo.RootTable.Columns ["MACHINEID"].Caption="Serial No:";
			reginfo.RootTable.Columns ["LICENSEKEY"].Visible=false;
			reginfo.RootTable.Columns ["PRINTED"].Visible=false;
				
			
			if (reginfo.RowCount>0)
			{
				name.Text=reginfo.GetValue("NAME").ToString();
				addr1.Text=reginfo.GetValue("ADDR1").ToString();
				city.Text=reginfo.GetValue("CITY").ToString();
				state.Text=reginfo.GetValue("STATE").ToString();
				zip.Text=reginfo.GetValue("ZIP").ToString();
				phone.Text=reginfo.GetValue("PHONE").ToString();
				// Both the editable key and the hidden original receive the stored key, so a
				// rejected edit can be rolled back to it.
				licensekey.Text=origlickey.Text=reginfo.GetValue("LICENSEKEY").ToString();
				country.Text=reginfo.GetValue("COUNTRY").ToString();
				emailaddr.Text=reginfo.GetValue("EMAIL").ToString();
				machineid.Text=reginfo.GetValue("MACHINEID").ToString();
				printed.Checked=(bool)reginfo.GetValue("PRINTED");
				inifile ifole = new inifile(u.getinipath());
				string iolekey;
				// The support key comes from the SUPPORT/KEY entry of the ini file, not from the
				// database row.
				iolekey=ifole.IniReadValue("SUPPORT", "KEY");
				supportkey.Text=iolekey;
				string tmpstr=reginfo.GetValue("OTHERINFO").ToString();
				string[] otherarray=null;
				string[] entryarray=null;
				// OTHERINFO holds up to twelve "~"-separated entries of the form "flag|text",
				// written by updatereginfo; entry i fills CBi and TBi. For example
				// "True|~False|hay~..." checks CB1 with empty TB1 and leaves CB2 unchecked with
				// TB2 set to "hay".
				otherarray=tmpstr.Split("~".ToCharArray());
				for (int i=1;(i<=otherarray.Length);i++)
				{
					entryarray=otherarray[i-1].Split("|".ToCharArray());
					string tmps="CB"+i.ToString();
					u.debugmessage(otherarray[i-1]);
					// The case name is built from the loop index, so entries past the twelfth
					// match no case and are ignored.
					switch (tmps)
					{
						
						case "CB1":	CB1.Checked=bool.Parse(entryarray[0].ToString());
							TB1.Text=entryarray[1];
							break;
						case "CB2":	CB2.Checked=bool.Parse(entryarray[0].ToString());
							TB2.Text=entryarray[1];
							break;
						case "CB3":	CB3.Checked=bool.Parse(entryarray[0].ToString());
							TB3.Text=entryarray[1];
							break;
						case "CB4":	CB4.Checked=bool.Parse(entryarray[0].ToString());
							TB4.Text=entryarray[1];
							break;
						case "CB5":	CB5.Checked=bool.Parse(entryarray[0].ToString());
							TB5.Text=entryarray[1];
							break;
						case "CB6":	CB6.Checked=bool.Parse(entryarray[0].ToString());
							TB6.Text=entryarray[1];
							break;
						case "CB7":	CB7.Checked=bool.Parse(entryarray[0].ToString());
							TB7.Text=entryarray[1];
							break;
						case "CB8":	CB8.Checked=bool.Parse(entryarray[0].ToString());
							TB8.Text=entryarray[1];
							break;
						case "CB9":	CB9.Checked=bool.Parse(entryarray[0].ToString());
							TB9.Text=entryarray[1];
							break;
						case "CB10":	CB10.Checked=bool.Parse(entryarray[0].ToString());
							TB10.Text=entryarray[1];
							break;
							
						case "CB11":	CB11.Checked=bool.Parse(entryarray[0].ToString());
							TB11.Text=entryarray[1];
							break;
						case "CB12":	CB12.Checked=bool.Parse(entryarray[0].ToString());
							TB12.Text=entryarray[1];
							break;
					}
				}
				
			}
			
		}

		/// <summary>
		/// Binds the state combo to the ABBR column of the states table, using the abbreviation as
		/// both the shown text and the value, so state.Text holds the abbreviation that is saved.
		/// </summary>
		public void fillstatelist()
		{
			System.Data.DataSet myDataSet=null;
			string myTableName = null;
			string mySQL =null;
			// Clears earlier columns so that calling this method again, once per fillreginfo, does
			// not add a second ABBR column.
			state.DropDownList.ClearStructure();
			state.DropDownList.Columns.Clear(); 
			state.DropDownList.ColumnHeaders=InheritableBoolean.True;
			state.DropDownList.ColumnAutoResize=true;
			state.DropDownList.ColumnAutoSizeMode= ColumnAutoSizeMode.AllCells;

			dbutil du= new dbutil();
			OleDbConnection myConnection =new OleDbConnection(du.getconnectionstring("selmero", false));
			myConnection.Open();
			OleDbCommand  myCommand =myConnection.CreateCommand();
			OleDbDataAdapter myDataAdapter= new OleDbDataAdapter();
			myDataSet=new DataSet();
			myTableName="states";
			mySQL="select ABBR from "+myTableName;
			myCommand.CommandText=mySQL;
			myDataAdapter.SelectCommand =myCommand;
			myDataAdapter.Fill(myDataSet, myTableName);
			DataTable myDataTable= (DataTable)myDataSet.Tables[myTableName];
			state.DataSource = myDataSet.DefaultViewManager;
			state.DataMember = myTableName;

			state.DisplayMember="ABBR";
			state.ValueMember="ABBR";
			state.DropDownList.Columns.Add("ABBR");
			state.DropDownList.Columns["ABBR"].Visible=true;
			myConnection.Close();
			
		}

		/// <summary>
		/// Saves the form and closes it, but only when the required fields are filled and any
		/// entered license key passes license.check_license.
		/// </summary>
		private void continuebtn_Click(object sender, System.EventArgs e)
		{
			dbutil u=new dbutil();
			
			if (formiscomplete())
			{
				// The name is written through setreginfovalue before the key is checked, because
				// the check may depend on the stored name; on failure the name box is reset from
				// the grid row.
				u.setreginfovalue("name", name.Text);

				if (licensekey.Text.Length>0)
				{
					// The result is kept in mainfrm.licenserv, so other code sees the outcome of
					// the last check.
					mainfrm.licenserv=license.check_license(licensekey.Text);
					if ((mainfrm.licenserv!=0)&&(mainfrm.licenserv!=-999))//this allows for a null license
					{
						string tmps="";
						// LLGetLicenseErrorMsg fills tmps through its ref argument with the text
						// shown to the user.
						LLIB.CLLib.LLGetLicenseErrorMsg(mainfrm.licenserv,ref tmps );
						MessageBox.Show( tmps, Application.ProductName,
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						licensekey.Text=origlickey.Text;
						name.Text=reginfo.GetValue("NAME").ToString();
						return;
					}
				}
				updatereginfo();
				// A sample ledger is created only when none exists and the current profile is
				// DEFAULT, compared without regard to case.
				if (!u.ledgerexists("SAMPLE"))
				{
					if ((mainfrm.currentprofile.ToUpper()=="DEFAULT") )
					{
						u.createsampleledger("default");
					}
				}
				this.Hide();
				Dispose();
			
			}
			else
			{
				MessageBox.Show("Please Complete All of the Required Fields", "Missing Information");
			}

		}

		/// <summary>
		/// Checks the eight required entries; email address, license key and the checkbox section
		/// may be left blank.
		/// </summary>
		private bool formiscomplete()
		{
			bool tmpbool=true;
			if (name.Text=="")
			{
				tmpbool=false;
			}
			if (addr1.Text=="")
			{
				tmpbool=false;
			}
			if (city.Text=="")
			{
				tmpbool=false;
			}
			if (state.Text=="")
			{
				tmpbool=false;
			}
			if (zip.Text=="")
			{
				tmpbool=false;
			}
			if (phone.Text=="")
			{
				tmpbool=false;
			}
			if (country.Text=="")
			{
				tmpbool=false;
			}
			if (machineid.Text=="")
			{
				tmpbool=false;
			}


			return tmpbool;
		}

		/// <summary>
		/// Replaces the stored record: every reginfo row is deleted, then one row is inserted from
		/// the current control values.
		/// </summary>
		private void updatereginfo()
		{
			
			dbutil du = new dbutil();
			string mySQL;
			OleDbConnection myConnection;
			OleDbCommand myCommand;
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
			string sqlstr="";
			myConnection=new OleDbConnection(du.getreginfoconnectionstring());
			myConnection.Open();
			mySQL="delete * from reginfo";
			myCommand = myConnection.CreateCommand();
			myCommand.CommandText = mySQL;
			myDataAdapter.UpdateCommand=myCommand;
			myDataAdapter.UpdateCommand.ExecuteNonQuery();

			string tmplkey=licensekey.Text;
			// An empty license box keeps the previously stored key rather than writing an empty
			// one.
			if (tmplkey.Length==0)
			{
				tmplkey=origlickey.Text ;
			}


			// Builds OTHERINFO as twelve "flag|text" entries joined by "~", with text only for the
			// pairs whose textbox is shown (6, 7, 10, 12); the flags come from bool.ToString, so
			// they are "True" or "False", which bool.Parse in fillreginfo reads back.
			sqlstr=sqlstr+CB1.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB2.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB3.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB4.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB5.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB6.Checked.ToString()+"|"+TB6.Text+"~";
			sqlstr=sqlstr+CB7.Checked.ToString()+"|"+TB7.Text+"~";
			sqlstr=sqlstr+CB8.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB9.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB10.Checked.ToString()+"|"+TB10.Text+"~";
			sqlstr=sqlstr+CB11.Checked.ToString()+"|~";
			sqlstr=sqlstr+CB12.Checked.ToString()+"|"+TB12.Text;

			// OleDb binds "?" placeholders by position, not by name, so the AddWithValue calls
			// below must follow the column order in this statement exactly.
			mySQL="INSERT INTO REGINFO " +
				"(NAME,ADDR1,CITY,STATE,ZIP,PHONE,COUNTRY,MACHINEID,LICENSEKEY,PRINTED,OTHERINFO,EMAIL) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
			myCommand = myConnection.CreateCommand();
			myCommand.CommandText = mySQL;
			myCommand.Parameters.AddWithValue("@NAME", name.Text);
			myCommand.Parameters.AddWithValue("@ADDR1", addr1.Text);
			myCommand.Parameters.AddWithValue("@CITY", city.Text);
			myCommand.Parameters.AddWithValue("@STATE", state.Text);
			myCommand.Parameters.AddWithValue("@ZIP", zip.Text);
			myCommand.Parameters.AddWithValue("@PHONE", phone.Text);
			myCommand.Parameters.AddWithValue("@COUNTRY", country.Text);
			myCommand.Parameters.AddWithValue("@MACHINEID", machineid.Text);
			myCommand.Parameters.AddWithValue("@LICENSEKEY", tmplkey);
			myCommand.Parameters.AddWithValue("@PRINTED", printed.Checked);
			myCommand.Parameters.AddWithValue("@OTHERINFO", sqlstr);
			myCommand.Parameters.AddWithValue("@EMAIL", emailaddr.Text);

			myDataAdapter.InsertCommand=myCommand;
			myDataAdapter.InsertCommand.ExecuteNonQuery();
			myConnection.Close();
			
		}

		private void label6_Click(object sender, System.EventArgs e)
		{
		
		}

		private void emailaddr_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{
			gen_reg_report("PRINT");
		}

		/// <summary>
		/// Shared by Print, View and Send; action selects what is done with the generated report.
		/// </summary>
		private void gen_reg_report(string action)
		{


			if (formiscomplete()==false)
			{
				MessageBox.Show("Please Complete All of the Required Fields", "Missing Information");
				return;
			}


			// Saving and then reloading makes the report query and the grid both see exactly what
			// is on screen.
			updatereginfo();
			fillreginfo();

			string mySQL;
			dbutil u = new dbutil();
			string connstring;
			rpt_registration myform;
			connstring=u.getreginfoconnectionstring();

			// Each field is wrapped in square brackets using the Access "&" operator; city, state
			// and zip are joined with spaces into one column, and the program version, today's
			// date and the application level are added as literal columns.
			mySQL="select '[' & NAME & ']' AS NAME,'[' & ADDR1 & ']' AS ADDR1,'[' &ADDR2 & ']' AS ADDR2,'[' & CITY&' '&STATE&' '& ZIP & ']' AS CITYSTZIP, '[' & PHONE & ']' AS TELEPHONE,'[' & COUNTRY & ']' AS COUNTRY, '[' & EMAIL & ']' AS EMAIL,'[' & MACHINEID & ']' AS SERIALNO,'"+mainfrm.versiondisp+"' AS VERSION,'"+(DateTime.Now).ToShortDateString()+"' AS dateprinted, '"+license.get_app_level()+" Version' AS applevel  from REGINFO";
			myform=new rpt_registration(connstring,mySQL);

			dbAutoTrack.DataReports.ExternalDataSource ds=new dbAutoTrack.DataReports.ExternalDataSource();
			ds.AddDataFieldSchema("name", TypeCode.String);             
			ds.AddDataFieldSchema("addr1", TypeCode.String);             
			ds.AddDataFieldSchema("addr2", TypeCode.String);             
			ds.AddDataFieldSchema("citystzip", TypeCode.String);             
			ds.AddDataFieldSchema("telephone", TypeCode.String);             
			ds.AddDataFieldSchema("serialno", TypeCode.String);             
			ds.AddDataFieldSchema("version", TypeCode.String);             
			ds.AddDataFieldSchema("dateprinted", TypeCode.String);             
			ds.AddDataFieldSchema("applevel", TypeCode.String);             
			ds.AddDataFieldSchema("email", TypeCode.String);             
			ds.AddDataFieldSchema("country", TypeCode.String);             

			PrintDialog myprintdialog = new PrintDialog(); 
			myform.DataSource = ds;
			myform.PageSetting.Margins.Left = 0.25f;
			myform.PageSetting.Margins.Top= 0.25f;

			myform.PageSetting.PaperKind=PaperKind.Letter;
			myform.Document.LicenseKey = "YOUR-REPORT-LICENSE-KEY";
			myform.Document.LicenseHash = "YOUR-REPORT-LICENSE-HASH";
			myform.Generate();
			switch (action) {
				case "EMAIL":
					SendReg();
					break;
				case "PRINT":
					myform.Document.Print(myprintdialog);
					break;
				case "VIEW":
					rpt_viewer ff = new rpt_viewer();
					ff.printViewer1.Document = myform.Document;
					ff.MinimizeBox=false;
					ff.MaximizeBox=false;
					ff.ShowDialog();  
					break;
			}
			// Every action, including preview and send, marks the record as printed, and the flag
			// is then saved to the table.
			printed.Checked=true;
			updatereginfo();
		}

		/// <summary>
		/// Cleans the key with u.scrubstr; the handler is detached first because setting Text
		/// raises TextChanged again and would otherwise call itself repeatedly.
		/// </summary>
		private void licensekey_TextChanged(object sender, System.EventArgs e)
		{
			dbutil u = new dbutil();
			licensekey.TextChanged -=new EventHandler(licensekey_TextChanged);
			licensekey.Text=u.scrubstr(licensekey.Text);
			licensekey.TextChanged +=new EventHandler(licensekey_TextChanged);
		}

		private void viewbtn_Click(object sender, System.EventArgs e)
		{
			gen_reg_report("VIEW");
		}

		private void emailbtn_Click(object sender, System.EventArgs e)
		{
			gen_reg_report("EMAIL");
		}

		/// <summary>
		/// Loads regform.rtf from the program folder, replaces its %NAME%-style placeholders with
		/// bracketed field values, then appends a QR code of the registration data at the end of
		/// the document.
		/// </summary>
		private void fillrtf()
		{
			dbutil u = new dbutil();
			// The version is taken from the calling assembly and formatted as
			// Major.Minor.Build.Revision.
			Version version = System.Reflection.Assembly.GetCallingAssembly().GetName().Version;
			string vnum = version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
			rtf.Clear();
			rtf.LoadFile(Application.StartupPath+"\\regform.rtf");
			rtf.Rtf=rtf.Rtf.Replace("%NAME%", "["+name.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%ADDRESS%", "["+addr1.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%CITYSTZIP%", "["+city.Text+" "+state.Text+" "+zip.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%PHONE%", "["+phone.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%COUNTRY%", "["+country.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%EMAIL%", "["+emailaddr.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%VERSION%", "["+vnum+"]");
			rtf.Rtf=rtf.Rtf.Replace("%SERIALNUM%", "["+machineid.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%LICENSEKEY%", "["+licensekey.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%SUPPORTKEY%", "["+supportkey.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%MACHINEID%", "["+mainfrm.uniquemachineid+"]");
			rtf.Rtf=rtf.Rtf.Replace("%OSVERSION%", "["+Environment.OSVersion+"]");

			// The checkbox section is read from the stored record through getreginfovalue, not
			// from the controls, so %CBi% becomes "  X  " only for entries saved as true, and
			// %TBi% gets the saved text.
			string tmpstr=u.getreginfovalue("otherinfo");
			u.debugmessage(tmpstr);
			string[] otherarray=null;
			string[] entryarray=null;
			otherarray=tmpstr.Split("~".ToCharArray());
			for (int i=1;(i<=otherarray.Length);i++)
			{
				entryarray=otherarray[i-1].Split("|".ToCharArray());
				u.debugmessage(entryarray[0].ToUpper());
				rtf.Rtf=rtf.Rtf.Replace("%CB"+i.ToString()+"%", entryarray[0].ToUpper()=="TRUE" ?"  X  ":"");
				rtf.Rtf=rtf.Rtf.Replace("%TB"+i.ToString()+"%", entryarray[1]);
			}
			rtf.Rtf=rtf.Rtf.Replace("%LICENSEKEY%", "["+licensekey.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%SUPPORTKEY%", "["+supportkey.Text+"]");
			rtf.Rtf=rtf.Rtf.Replace("%MACHINEID%", "["+mainfrm.uniquemachineid+"]");
			rtf.Rtf=rtf.Rtf.Replace("%OSVERSION%", "["+Environment.OSVersion+"]");


			// this part creates the text that is sent for uploading to the registration server 
			string qrstr=DateTime.Now.Ticks.ToString()+"\n"
				+DateTime.Now.ToString()+"\n"				//date registered
				+vnum+"\n"									//selmero version
				+"["+name.Text+"]\n"
				+addr1.Text+"\n"
				+city.Text+"\n"
				+state.Text+"\n"
				+zip.Text+"\n"
				+phone.Text+"\n"
				+country.Text+"\n"
				+emailaddr.Text+"\n"
				+licensekey.Text+"\n"
				+supportkey.Text+"\n"
				+(CB1.Checked?CB1.Text+"  X  "+TB1.Text:CB1.Text)+"\n"
				+(CB2.Checked?CB2.Text+"  X  "+TB2.Text:CB2.Text)+"\n"
				+(CB3.Checked?CB3.Text+"  X  "+TB3.Text:CB3.Text)+"\n"
				+(CB4.Checked?CB4.Text+"  X  "+TB4.Text:CB4.Text)+"\n"
				+(CB5.Checked?CB5.Text+"  X  "+TB5.Text:CB5.Text)+"\n"
				+(CB6.Checked?CB6.Text+"  X  "+TB6.Text:CB6.Text)+"\n"
				+(CB7.Checked?CB7.Text+"  X  "+TB7.Text:CB7.Text)+"\n"
				+(CB8.Checked?CB8.Text+"  X  "+TB8.Text:CB8.Text)+"\n"
				+(CB9.Checked?CB9.Text+"  X  "+TB9.Text:CB9.Text)+"\n"
				+(CB10.Checked?CB10.Text+"  X  "+TB10.Text:CB10.Text)+"\n"
				+(CB11.Checked?CB11.Text+"  X  "+TB11.Text:CB11.Text)+"\n"
				+(CB12.Checked?CB12.Text+"  X  "+TB12.Text:CB12.Text)+"\n"
				+machineid.Text+"\n"
				+Environment.OSVersion+"\n"//os version
				+mainfrm.uniquemachineid+"\n";
			// The QR text is the same data as one newline-separated block, starting with the
			// current tick count and time, with each checkbox line showing "  X  " and its text
			// only when checked.
			u.debugmessage(qrstr);

			// The image is inserted by way of the clipboard: it is placed there, the caret moves
			// to the last character, it is pasted, and the clipboard is then emptied, so anything
			// the user had copied is lost.
			Clipboard.SetImage(QRencode(qrstr));
			rtf.Select(rtf.Text.Length-1,0);
			rtf.Paste();
			Clipboard.Clear();
		}

		/// <summary>
		/// Builds the RTF form, saves it under the DEFAULT data path's SYSTEM folder, writes a
		/// companion .reginfo file, and uploads both to the registration folder.
		/// </summary>
		private void SendReg()
		{
			dbutil u = new dbutil();

			Version version = System.Reflection.Assembly.GetCallingAssembly().GetName().Version;
			string vnum = version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
			fillrtf();
			// File names are the registered name with spaces turned into underscores, then "~",
			// the unique machine id and "~" before the extension; the same base name is rebuilt
			// for every save, upload and delete below.
			rtf.SaveFile(u.getdatapath("DEFAULT")+"\\SYSTEM\\"+name.Text.Replace(" ","_")+"~"+mainfrm.uniquemachineid+"~.rtf");
			StreamWriter sw = new StreamWriter(u.getdatapath("DEFAULT")+"\\SYSTEM\\"+name.Text.Replace(" ","_")+"~"+mainfrm.uniquemachineid+"~.reginfo");
			sw.WriteLine(reginfo);
			sw.Close();
			sftplib upload = new sftplib();
			upload.Upload(u.getdatapath("DEFAULT")+"\\SYSTEM\\"+name.Text.Replace(" ","_")+"~"+mainfrm.uniquemachineid+"~.reginfo", "selmerocloud/htdocs/registration/",this);
			// The .reginfo file is deleted after its upload, while the .rtf copy stays in the
			// SYSTEM folder.
			File.Delete(u.getdatapath("DEFAULT")+"\\SYSTEM\\"+name.Text.Replace(" ","_")+"~"+mainfrm.uniquemachineid+"~.reginfo");
			upload.Upload(u.getdatapath("DEFAULT")+"\\SYSTEM\\"+name.Text.Replace(" ","_")+"~"+mainfrm.uniquemachineid+"~.rtf", "selmerocloud/htdocs/registration/",this);
			MessageBox.Show("Thank you for uploading your registration information\n\nIt will be used to generate your permanent license key \nand will be sent to you when your 90 trial is complete ","Complete");
		}

		/// <summary>
		/// Encodes text as a QR image in byte mode with error correction level M, a fixed symbol
		/// version of 20 and two pixels per module; it returns null only if setting the scale
		/// fails.
		/// </summary>
		private Image QRencode(string txt)
		{
			QRCodeEncoder encoder = new QRCodeEncoder();
			
			
			encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE; 

			try 
			{ 
				int scale = Convert.ToInt16("2"); 
				encoder.QRCodeScale = scale; 
			}
			catch(Exception) 
			{ 
				MessageBox.Show("Invalid size!"); 
				return null; 
			} 
			try 
			{ 
				int version = Convert.ToInt16("20"); 
				encoder.QRCodeVersion = version; 
			}
			catch(Exception) 
			{ 
				MessageBox.Show("Invalid version !"); 
			} 
			
			encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M; 

			return encoder.Encode(txt); 
		}

		private void licensekey_Validating(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Shows the support-key dialog and, unless it is cancelled, reads the key it stored in the
		/// ini file and shows the expiry if the key has not expired.
		/// </summary>
		private void newkeybtn_Click(object sender, System.EventArgs e)
		{
						supportkeyfrm tmpfrm = new supportkeyfrm();
						dbutil du = new dbutil();
						inifile ifole = new inifile(du.getinipath());

						tmpfrm.Controls["label1"].Visible=false;
						tmpfrm.Controls["label3"].Visible=false;
						if (tmpfrm.ShowDialog(this)==DialogResult.Cancel)
						{
							return;
						}
						string iolekey = ifole.IniReadValue("SUPPORT", "KEY");
						if (iolekey!="")
						{
							// Before a fixed cutoff the key is read as a hex string of ASCII text
							// holding a month/day/year date; after it, as a count of seconds.
							if (DateTime.Now<DateTime.Parse("12/18/2011"))
							{
								string[] tstr;
								string tdate;
								// Split is limited to three parts, so any further "/" stays inside
								// the year part.
								tstr=tmpfrm.hextostring(iolekey, System.Text.Encoding.ASCII).Split("/".ToCharArray(),3);
								tdate="";
								tdate=tstr[0]+"/"+tstr[1]+"/"+tstr[2];

								if (DateTime.Parse(tdate)<DateTime.Now)
								{
									MessageBox.Show("Your support contract has expired, please contact Harrowgate Software");
									return;
								}
								else
								{
									supportkey.Text=iolekey;
									expirelbl.Text="expires "+tdate;
								}
							}
							else	
							{
							
								iolekey = ifole.IniReadValue("SUPPORT", "KEY");
								double dtval=double.Parse(iolekey);
								// Seconds are rounded and multiplied by 10,000,000 to get DateTime
								// ticks of 100 ns; for example 86400 becomes 864000000000 ticks,
								// one day after DateTime.MinValue.
								DateTime dt = new DateTime((long)Math.Round(dtval)*10000000);
						
								if (dt<DateTime.Now)
								{
									MessageBox.Show("This support contract has expired, please contact Harrowgate Software");
									return;
								}
								else
								{
									supportkey.Text=iolekey;
									expirelbl.Text="expires "+dt.ToString("MM/dd/yyyy");
								}

							}
						}
		}

		private void name_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The warning appears on every click while the box holds a name, since changing the name
		/// can make the key fail license.check_license in continuebtn_Click.
		/// </summary>
		private void name_MouseClick(object sender, MouseEventArgs e)
		{
			if (name.Text!="")
				MessageBox.Show("Changing the registered name may invalidate your license key");
					
		}

		private void reginfo_FormattingRow(object sender, RowLoadEventArgs e)
		{
		
		}

		private void rtf_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Checking the box moves focus to its text box; unchecking clears the text so it is not
		/// saved into OTHERINFO. The CB7, CB10 and CB12 handlers follow the same rule.
		/// </summary>
		private void CB6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CB6.Checked)
			{
				TB6.Focus();
			}else
			{
				TB6.Text="";
			}
			
		}

		private void CB7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CB7.Checked)
			{
				TB7.Focus();
			}else
			{
				TB7.Text="";
			}
		}

		private void CB10_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CB10.Checked)
			{
				TB10.Focus();
			}else
			{
				TB10.Text="";
			}
		}

		private void uiCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CB12.Checked)
			{
				TB12.Focus();
			}else
			{
				TB12.Text="";
			}
		}

		private void uiButton1_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Toggles the form between the wide layout (753) and the narrow one (450), choosing by the
		/// button's current caption.
		/// </summary>
		private void morebtn_Click(object sender, System.EventArgs e)
		{
			if (morebtn.Text=="More >>")
			{
				Width=753;
				morebtn.Text="More <<";
			}else
			{
				Width=450;
				morebtn.Text="More >>";
			}
		}

		private void name_Leave(object sender, System.EventArgs e)
		{
			// Surrounding spaces are removed so they are not saved and do not end up in upload
			// file names.
			name.Text=name.Text.Trim();
		}

		/// <summary>
		/// Closes without saving; anything edited since the last save is discarded.
		/// </summary>
		private void uiButton1_Click_1(object sender, System.EventArgs e)
		{
			Hide();
			Dispose();
			
		}

		/// <summary>
		/// Opens the restore form modally over this one, sharing this form's MDI parent.
		/// </summary>
		private void restorebtn_Click(object sender, System.EventArgs e)
		{
			dbutil du = new dbutil();
			CompareLibfrm m = new CompareLibfrm();
			restore tmpfrm = new restore() ;
			tmpfrm.MdiParent=MdiParent;
			tmpfrm.StartPosition=FormStartPosition.CenterParent;
			tmpfrm.ShowDialog((IWin32Window)this);
		}

		private void contatobtn_Click(object sender, System.EventArgs e)
		{
			dbutil u = new dbutil();
			// Single quotes in the key are doubled so the key can sit inside the quoted SQL
			// literal; for example O'K becomes 'O''K'. Both lookups compare upper-cased keys.
			string cns=u.getcontatovalue("contact", 1, "contact", "upper(licensekey) = '"+licensekey.Text.ToUpper().Replace("'","''")+"'");
			string ph = u.getcontatovalue("contact",1, "companyphone", "upper(licensekey) = '"+licensekey.Text.ToUpper().Replace("'","''")+"'");

			MessageBox.Show(cns+" : "+ph);
		}
	}
}
