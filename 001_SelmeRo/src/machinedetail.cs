/*
 * Shows an editable detail screen for one machine, with name, purchase date, price, serial, model,
 * location and fair market value on the left and a "Depreciation by Year" group on the right. The
 * only logic links the purchase date to seven year pickers in that group. Loading the form sets
 * the purchase date to the current moment, and its ValueChanged handler then fills each picker
 * with a later anniversary. The pickers display only the year through a "yyyy" custom format.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace selmero
{
	public class machinedetail : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox model;
		private Janus.Windows.CalendarCombo.CalendarCombo purchasedate;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fairmktval;
		private Janus.Windows.GridEX.EditControls.EditBox location;
		private Janus.Windows.GridEX.EditControls.EditBox serial;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchprice;
		private Janus.Windows.GridEX.EditControls.EditBox machinename;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr1;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr2;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr3;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr4;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr5;
		private Janus.Windows.EditControls.UIGroupBox depbox;
		/// <summary>
		/// The seven boxes numbered one to seven sit beside the year pickers with the same number,
		/// one row apart, and show currency.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox7;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox6;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox5;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox4;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox3;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox2;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox1;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr7;
		private Janus.Windows.CalendarCombo.CalendarCombo depyr6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Accumulated depreciation total, shown beside label9 inside the depreciation group.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.NumericEditBox bookvalue;
		/// <summary>
		/// Hidden edit boxes for account and machine ids, which nothing in this form reads or
		/// writes.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox machineid;
		public machinedetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void serial_TextChanged(object sender, System.EventArgs e)
		{
	
		}

		private void model_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void location_TextChanged(object sender, System.EventArgs e)
		{
	
		}

		private void depbox_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Picker N always becomes the purchase date plus N years, so a purchase on 15 March 2010
		/// yields 2011 through 2017. AddYears throws for results past year 9999.
		/// </summary>
		private void purchasedate_ValueChanged(object sender, System.EventArgs e)
		{
			depyr1.Value = purchasedate.Value.AddYears(1);
			depyr2.Value = purchasedate.Value.AddYears(2);
			depyr3.Value = purchasedate.Value.AddYears(3);
			depyr4.Value = purchasedate.Value.AddYears(4);
			depyr5.Value = purchasedate.Value.AddYears(5);
			depyr6.Value = purchasedate.Value.AddYears(6);
			depyr7.Value = purchasedate.Value.AddYears(7);

		}

		private void machinedetail_Load(object sender, System.EventArgs e)
		{
			// This replaces the designer's placeholder of 1 February in year 1 and so raises
			// ValueChanged. Without it the pickers keep their design-time dates.
			purchasedate.Value=System.DateTime.Now;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, never from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.model = new Janus.Windows.GridEX.EditControls.EditBox();
			this.purchasedate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.fairmktval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.location = new Janus.Windows.GridEX.EditControls.EditBox();
			this.serial = new Janus.Windows.GridEX.EditControls.EditBox();
			this.purchprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.machinename = new Janus.Windows.GridEX.EditControls.EditBox();
			this.depyr1 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depyr2 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depyr3 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depyr4 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depyr5 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depbox = new Janus.Windows.EditControls.UIGroupBox();
			this.depyr6 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.depyr7 = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox3 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox4 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox6 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox7 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numericEditBox8 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.bookvalue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.machineid = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.depbox)).BeginInit();
			this.depbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(50, 250);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(90, 26);
			this.cancelbtn.TabIndex = 31;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(50, 210);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(90, 26);
			this.savebtn.TabIndex = 30;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// model
			// 
			this.model.Location = new System.Drawing.Point(105, 111);
			this.model.Name = "model";
			this.model.Size = new System.Drawing.Size(95, 20);
			this.model.TabIndex = 64;
			this.model.TextChanged += new System.EventHandler(this.model_TextChanged);
			// 
			// purchasedate
			// 
			// 
			// 
			// 
			this.purchasedate.DropDownCalendar.Name = "";
			this.purchasedate.Location = new System.Drawing.Point(105, 34);
			this.purchasedate.Name = "purchasedate";
			this.purchasedate.Size = new System.Drawing.Size(87, 20);
			this.purchasedate.TabIndex = 63;
			this.purchasedate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
			this.purchasedate.ValueChanged += new System.EventHandler(this.purchasedate_ValueChanged);
			// 
			// fairmktval
			// 
			this.fairmktval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.fairmktval.FormatString = "C2";
			this.fairmktval.Location = new System.Drawing.Point(105, 164);
			this.fairmktval.Name = "fairmktval";
			this.fairmktval.Size = new System.Drawing.Size(73, 20);
			this.fairmktval.TabIndex = 62;
			this.fairmktval.Text = "$0.00";
			this.fairmktval.Value = 0;
			this.fairmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// location
			// 
			this.location.Location = new System.Drawing.Point(105, 138);
			this.location.Name = "location";
			this.location.Size = new System.Drawing.Size(95, 20);
			this.location.TabIndex = 61;
			this.location.TextChanged += new System.EventHandler(this.location_TextChanged);
			// 
			// serial
			// 
			this.serial.Location = new System.Drawing.Point(105, 87);
			this.serial.Name = "serial";
			this.serial.Size = new System.Drawing.Size(95, 20);
			this.serial.TabIndex = 60;
			this.serial.TextChanged += new System.EventHandler(this.serial_TextChanged);
			// 
			// purchprice
			// 
			this.purchprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purchprice.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Decimal;
			this.purchprice.FormatString = "C2";
			this.purchprice.Location = new System.Drawing.Point(105, 60);
			this.purchprice.Name = "purchprice";
			this.purchprice.Size = new System.Drawing.Size(73, 20);
			this.purchprice.TabIndex = 59;
			this.purchprice.Text = "$0.00";
			this.purchprice.Value = 0;
			this.purchprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// machinename
			// 
			this.machinename.Location = new System.Drawing.Point(105, 8);
			this.machinename.Name = "machinename";
			this.machinename.Size = new System.Drawing.Size(95, 20);
			this.machinename.TabIndex = 65;
			// 
			// depyr1
			// 
			this.depyr1.CustomFormat = "yyyy";
			this.depyr1.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr1.DropDownCalendar.Name = "";
			this.depyr1.Location = new System.Drawing.Point(17, 14);
			this.depyr1.Name = "depyr1";
			this.depyr1.Size = new System.Drawing.Size(52, 20);
			this.depyr1.TabIndex = 68;
			this.depyr1.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depyr2
			// 
			this.depyr2.CustomFormat = "yyyy";
			this.depyr2.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr2.DropDownCalendar.Name = "";
			this.depyr2.Location = new System.Drawing.Point(17, 34);
			this.depyr2.Name = "depyr2";
			this.depyr2.Size = new System.Drawing.Size(52, 20);
			this.depyr2.TabIndex = 69;
			this.depyr2.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depyr3
			// 
			this.depyr3.CustomFormat = "yyyy";
			this.depyr3.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr3.DropDownCalendar.Name = "";
			this.depyr3.Location = new System.Drawing.Point(17, 56);
			this.depyr3.Name = "depyr3";
			this.depyr3.Size = new System.Drawing.Size(52, 20);
			this.depyr3.TabIndex = 70;
			this.depyr3.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depyr4
			// 
			this.depyr4.CustomFormat = "yyyy";
			this.depyr4.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr4.DropDownCalendar.Name = "";
			this.depyr4.Location = new System.Drawing.Point(17, 77);
			this.depyr4.Name = "depyr4";
			this.depyr4.Size = new System.Drawing.Size(52, 20);
			this.depyr4.TabIndex = 71;
			this.depyr4.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depyr5
			// 
			this.depyr5.CustomFormat = "yyyy";
			this.depyr5.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr5.DropDownCalendar.Name = "";
			this.depyr5.Location = new System.Drawing.Point(17, 98);
			this.depyr5.Name = "depyr5";
			this.depyr5.Size = new System.Drawing.Size(52, 20);
			this.depyr5.TabIndex = 72;
			this.depyr5.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depbox
			// 
			this.depbox.Controls.Add(this.label8);
			this.depbox.Controls.Add(this.bookvalue);
			this.depbox.Controls.Add(this.numericEditBox8);
			this.depbox.Controls.Add(this.label9);
			this.depbox.Controls.Add(this.numericEditBox7);
			this.depbox.Controls.Add(this.numericEditBox6);
			this.depbox.Controls.Add(this.numericEditBox5);
			this.depbox.Controls.Add(this.numericEditBox4);
			this.depbox.Controls.Add(this.numericEditBox3);
			this.depbox.Controls.Add(this.numericEditBox2);
			this.depbox.Controls.Add(this.numericEditBox1);
			this.depbox.Controls.Add(this.depyr7);
			this.depbox.Controls.Add(this.depyr6);
			this.depbox.Controls.Add(this.depyr5);
			this.depbox.Controls.Add(this.depyr1);
			this.depbox.Controls.Add(this.depyr4);
			this.depbox.Controls.Add(this.depyr2);
			this.depbox.Controls.Add(this.depyr3);
			this.depbox.Location = new System.Drawing.Point(206, 2);
			this.depbox.Name = "depbox";
			this.depbox.Size = new System.Drawing.Size(160, 219);
			this.depbox.TabIndex = 73;
			this.depbox.Text = "Depreciation by Year";
			this.depbox.Click += new System.EventHandler(this.depbox_Click);
			// 
			// depyr6
			// 
			this.depyr6.CustomFormat = "yyyy";
			this.depyr6.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr6.DropDownCalendar.Name = "";
			this.depyr6.Location = new System.Drawing.Point(17, 119);
			this.depyr6.Name = "depyr6";
			this.depyr6.Size = new System.Drawing.Size(52, 20);
			this.depyr6.TabIndex = 73;
			this.depyr6.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// depyr7
			// 
			this.depyr7.CustomFormat = "yyyy";
			this.depyr7.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
			// 
			// 
			// 
			this.depyr7.DropDownCalendar.Name = "";
			this.depyr7.Location = new System.Drawing.Point(17, 140);
			this.depyr7.Name = "depyr7";
			this.depyr7.Size = new System.Drawing.Size(52, 20);
			this.depyr7.TabIndex = 74;
			this.depyr7.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
			// 
			// numericEditBox1
			// 
			this.numericEditBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox1.FormatString = "C2";
			this.numericEditBox1.Location = new System.Drawing.Point(76, 14);
			this.numericEditBox1.Name = "numericEditBox1";
			this.numericEditBox1.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox1.TabIndex = 75;
			this.numericEditBox1.Text = "$0.00";
			this.numericEditBox1.Value = 0;
			this.numericEditBox1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox2
			// 
			this.numericEditBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox2.FormatString = "C2";
			this.numericEditBox2.Location = new System.Drawing.Point(76, 35);
			this.numericEditBox2.Name = "numericEditBox2";
			this.numericEditBox2.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox2.TabIndex = 76;
			this.numericEditBox2.Text = "$0.00";
			this.numericEditBox2.Value = 0;
			this.numericEditBox2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox3
			// 
			this.numericEditBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox3.FormatString = "C2";
			this.numericEditBox3.Location = new System.Drawing.Point(76, 56);
			this.numericEditBox3.Name = "numericEditBox3";
			this.numericEditBox3.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox3.TabIndex = 77;
			this.numericEditBox3.Text = "$0.00";
			this.numericEditBox3.Value = 0;
			this.numericEditBox3.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox4
			// 
			this.numericEditBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox4.FormatString = "C2";
			this.numericEditBox4.Location = new System.Drawing.Point(76, 77);
			this.numericEditBox4.Name = "numericEditBox4";
			this.numericEditBox4.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox4.TabIndex = 78;
			this.numericEditBox4.Text = "$0.00";
			this.numericEditBox4.Value = 0;
			this.numericEditBox4.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox5
			// 
			this.numericEditBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox5.FormatString = "C2";
			this.numericEditBox5.Location = new System.Drawing.Point(76, 98);
			this.numericEditBox5.Name = "numericEditBox5";
			this.numericEditBox5.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox5.TabIndex = 79;
			this.numericEditBox5.Text = "$0.00";
			this.numericEditBox5.Value = 0;
			this.numericEditBox5.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox6
			// 
			this.numericEditBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox6.FormatString = "C2";
			this.numericEditBox6.Location = new System.Drawing.Point(76, 119);
			this.numericEditBox6.Name = "numericEditBox6";
			this.numericEditBox6.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox6.TabIndex = 80;
			this.numericEditBox6.Text = "$0.00";
			this.numericEditBox6.Value = 0;
			this.numericEditBox6.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// numericEditBox7
			// 
			this.numericEditBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox7.FormatString = "C2";
			this.numericEditBox7.Location = new System.Drawing.Point(76, 140);
			this.numericEditBox7.Name = "numericEditBox7";
			this.numericEditBox7.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox7.TabIndex = 81;
			this.numericEditBox7.Text = "$0.00";
			this.numericEditBox7.Value = 0;
			this.numericEditBox7.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 82;
			this.label1.Text = "Machine Name:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 83;
			this.label2.Text = "Purchase Date:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 84;
			this.label3.Text = "Purchase Price:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(23, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 13);
			this.label4.TabIndex = 83;
			this.label4.Text = "Serial Number:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(79, 13);
			this.label5.TabIndex = 85;
			this.label5.Text = "Model Number:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(47, 141);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(51, 13);
			this.label6.TabIndex = 86;
			this.label6.Text = "Location:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 167);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(93, 13);
			this.label7.TabIndex = 87;
			this.label7.Text = "Fair Market Value:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(3, 160);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(69, 28);
			this.label9.TabIndex = 83;
			this.label9.Text = "Accumulated Depreciation:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// numericEditBox8
			// 
			this.numericEditBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericEditBox8.FormatString = "C2";
			this.numericEditBox8.Location = new System.Drawing.Point(75, 165);
			this.numericEditBox8.Name = "numericEditBox8";
			this.numericEditBox8.Size = new System.Drawing.Size(73, 20);
			this.numericEditBox8.TabIndex = 84;
			this.numericEditBox8.Text = "$0.00";
			this.numericEditBox8.Value = 0;
			this.numericEditBox8.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 189);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(73, 28);
			this.label8.TabIndex = 90;
			this.label8.Text = "Depreciated/Book Value:";
			// 
			// bookvalue
			// 
			this.bookvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.bookvalue.FormatString = "C2";
			this.bookvalue.Location = new System.Drawing.Point(75, 194);
			this.bookvalue.Name = "bookvalue";
			this.bookvalue.Size = new System.Drawing.Size(73, 20);
			this.bookvalue.TabIndex = 89;
			this.bookvalue.Text = "$0.00";
			this.bookvalue.Value = 0;
			this.bookvalue.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
			// 
			// acctid
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.acctid.Location = new System.Drawing.Point(8, 282);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(85, 20);
			this.acctid.TabIndex = 88;
			this.acctid.Visible = false;
			// 
			// machineid
			// 
			this.machineid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.machineid.Location = new System.Drawing.Point(99, 282);
			this.machineid.Name = "machineid";
			this.machineid.Size = new System.Drawing.Size(85, 20);
			this.machineid.TabIndex = 89;
			this.machineid.Visible = false;
			// 
			// machinedetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 295);
			this.Controls.Add(this.machineid);
			this.Controls.Add(this.acctid);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.depbox);
			this.Controls.Add(this.machinename);
			this.Controls.Add(this.model);
			this.Controls.Add(this.purchasedate);
			this.Controls.Add(this.fairmktval);
			this.Controls.Add(this.location);
			this.Controls.Add(this.serial);
			this.Controls.Add(this.purchprice);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Name = "machinedetail";
			this.Text = "Machinery Detail";
			this.Load += new System.EventHandler(this.machinedetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.depbox)).EndInit();
			this.depbox.ResumeLayout(false);
			this.depbox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
