using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

using dbAutoTrack.SmartUI.ComboBoxes;
using selmero.ui;
using Janus.Windows.GridEX;
namespace selmero.CropandField
{
	public class custom_work : System.Windows.Forms.Form
	{
		
		
		
    private System.ComponentModel.IContainer components;
		  internal System.Windows.Forms.Label label12;
    internal Janus.Windows.EditControls.UIButton operatoradd;
    internal Janus.Windows.GridEX.EditControls.MultiColumnCombo operatorlist;
    internal System.Windows.Forms.Label label5;
    internal System.Windows.Forms.Label label3;
    internal Janus.Windows.GridEX.EditControls.NumericEditBox acresworked;
    internal System.Windows.Forms.Label label2;
    internal Janus.Windows.EditControls.UIButton worktypeadd;
    internal Janus.Windows.GridEX.EditControls.MultiColumnCombo worktypelist;
    internal Janus.Windows.CalendarCombo.CalendarCombo dateval;
    internal System.Windows.Forms.Label label1;
    internal Janus.Windows.EditControls.UIButton vendoradd;
    internal Janus.Windows.GridEX.EditControls.MultiColumnCombo vendorlist;
    internal Janus.Windows.GridEX.EditControls.NumericEditBox totalcost;
    internal System.Windows.Forms.Label label36;
    internal Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
    internal System.Windows.Forms.Label label4;
    internal Janus.Windows.GridEX.EditControls.EditBox refnum;
    internal System.Windows.Forms.Label label6;
    internal System.Windows.Forms.Label label9;
    internal Janus.Windows.GridEX.EditControls.EditBox notes;
    internal Janus.Windows.EditControls.UIButton cancelbtn;
    internal Janus.Windows.EditControls.UIButton savebtn;
    internal Janus.Windows.GridEX.EditControls.EditBox cropyear;
    internal Janus.Windows.GridEX.EditControls.EditBox field;
    internal Janus.Windows.GridEX.EditControls.EditBox farm;
    internal Janus.Windows.GridEX.GridEX operatorinfo;
    internal Janus.Windows.GridEX.EditControls.NumericEditBox laborunitcost;
    internal Janus.Windows.GridEX.GridEX recinfo;
    internal Janus.Windows.GridEX.EditControls.EditBox recid;
    internal Janus.Windows.GridEX.EditControls.EditBox field_seq;
		OleDbConnection trancn;
		OleDbTransaction tran;
		   		
		public custom_work()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			
			
		}
		
		

		#region " Windows Form Designer generated code "

		//Form overrides dispose to clean up the component list.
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


		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
    Janus.Windows.GridEX.GridEXLayout operatorlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selmero.CropandField.custom_work));
    Janus.Windows.GridEX.GridEXLayout worktypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
    Janus.Windows.GridEX.GridEXLayout vendorlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
    this.label12 = new System.Windows.Forms.Label();
    this.operatoradd = new Janus.Windows.EditControls.UIButton();
    this.operatorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
    this.label5 = new System.Windows.Forms.Label();
    this.label3 = new System.Windows.Forms.Label();
    this.acresworked = new Janus.Windows.GridEX.EditControls.NumericEditBox();
    this.label2 = new System.Windows.Forms.Label();
    this.worktypeadd = new Janus.Windows.EditControls.UIButton();
    this.worktypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
    this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
    this.label1 = new System.Windows.Forms.Label();
    this.vendoradd = new Janus.Windows.EditControls.UIButton();
    this.vendorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
    this.totalcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
    this.label36 = new System.Windows.Forms.Label();
    this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
    this.label4 = new System.Windows.Forms.Label();
    this.refnum = new Janus.Windows.GridEX.EditControls.EditBox();
    this.label6 = new System.Windows.Forms.Label();
    this.label9 = new System.Windows.Forms.Label();
    this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
    this.cancelbtn = new Janus.Windows.EditControls.UIButton();
    this.savebtn = new Janus.Windows.EditControls.UIButton();
    this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
    this.field = new Janus.Windows.GridEX.EditControls.EditBox();
    this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
    this.operatorinfo = new Janus.Windows.GridEX.GridEX();
    this.laborunitcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
    this.recinfo = new Janus.Windows.GridEX.GridEX();
    this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
    this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
    ((System.ComponentModel.ISupportInitialize)(this.operatorlist)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.worktypelist)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.vendorlist)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.operatorinfo)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
    this.SuspendLayout();
    //
    //label12
    //
    this.label12.AutoSize = true;
    this.label12.Location = new System.Drawing.Point(272, 16);
    this.label12.Name = "label12";
    this.label12.Size = new System.Drawing.Size(51, 13);
    this.label12.TabIndex = 156;
    this.label12.Text = "Operator:";
    //
    //operatoradd
    //
    this.operatoradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
    this.operatoradd.Location = new System.Drawing.Point(431, 15);
    this.operatoradd.Name = "operatoradd";
    this.operatoradd.ShowFocusRectangle = false;
    this.operatoradd.Size = new System.Drawing.Size(25, 17);
    this.operatoradd.TabIndex = 155;
    this.operatoradd.TabStop = false;
    this.operatoradd.Click += new System.EventHandler(this.operatoradd_Click);
    //
    //operatorlist
    //
    operatorlist_DesignTimeLayout.LayoutString = resources.GetString("operatorlist_DesignTimeLayout.LayoutString");
    this.operatorlist.DesignTimeLayout = operatorlist_DesignTimeLayout;
    this.operatorlist.Location = new System.Drawing.Point(329, 13);
    this.operatorlist.Name = "operatorlist";
    this.operatorlist.SelectedIndex = -1;
    this.operatorlist.SelectedItem = null;
    this.operatorlist.Size = new System.Drawing.Size(95, 20);
    this.operatorlist.TabIndex = 6;
    this.operatorlist.ValueChanged += new System.EventHandler(this.operatorlist_ValueChanged);
    //
    //label5
    //
    this.label5.AutoSize = true;
    this.label5.Location = new System.Drawing.Point(33, 41);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(63, 13);
    this.label5.TabIndex = 153;
    this.label5.Text = "Work Type:";
    //
    //label3
    //
    this.label3.AutoSize = true;
    this.label3.Location = new System.Drawing.Point(22, 68);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(74, 13);
    this.label3.TabIndex = 152;
    this.label3.Text = "Date Worked:";
    //
    //acresworked
    //
    this.acresworked.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
    this.acresworked.FormatString = "N1";
    this.acresworked.Location = new System.Drawing.Point(97, 90);
    this.acresworked.Name = "acresworked";
    this.acresworked.Size = new System.Drawing.Size(60, 20);
    this.acresworked.TabIndex = 3;
    this.acresworked.Text = "0.0";
    this.acresworked.Value = 0;
    this.acresworked.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
    this.acresworked.ValueChanged += new System.EventHandler(this.calctotals);
    //
    //label2
    //
    this.label2.AutoSize = true;
    this.label2.Location = new System.Drawing.Point(18, 93);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(78, 13);
    this.label2.TabIndex = 150;
    this.label2.Text = "Acres Worked:";
    //
    //worktypeadd
    //
    this.worktypeadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
    this.worktypeadd.Location = new System.Drawing.Point(201, 41);
    this.worktypeadd.Name = "worktypeadd";
    this.worktypeadd.ShowFocusRectangle = false;
    this.worktypeadd.Size = new System.Drawing.Size(25, 17);
    this.worktypeadd.TabIndex = 149;
    this.worktypeadd.TabStop = false;
    this.worktypeadd.Click += new System.EventHandler(this.worktypeadd_Click);
    //
    //worktypelist
    //
    worktypelist_DesignTimeLayout.LayoutString = resources.GetString("worktypelist_DesignTimeLayout.LayoutString");
    this.worktypelist.DesignTimeLayout = worktypelist_DesignTimeLayout;
    this.worktypelist.Location = new System.Drawing.Point(97, 38);
    this.worktypelist.Name = "worktypelist";
    this.worktypelist.SelectedIndex = -1;
    this.worktypelist.SelectedItem = null;
    this.worktypelist.Size = new System.Drawing.Size(98, 20);
    this.worktypelist.TabIndex = 1;
    this.worktypelist.ValueChanged += new System.EventHandler(this.worktypelist_ValueChanged);
    //
    //dateval
    //
    this.dateval.DropDownCalendar.Name = "";
    this.dateval.Location = new System.Drawing.Point(97, 64);
    this.dateval.Name = "dateval";
    this.dateval.Size = new System.Drawing.Size(98, 20);
    this.dateval.TabIndex = 2;
    this.dateval.Value = new DateTime(2009, 4, 3, 0, 0, 0, 0);
    //
    //label1
    //
    this.label1.AutoSize = true;
    this.label1.Location = new System.Drawing.Point(47, 15);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(44, 13);
    this.label1.TabIndex = 159;
    this.label1.Text = "Vendor:";
    //
    //vendoradd
    //
    this.vendoradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
    this.vendoradd.Location = new System.Drawing.Point(201, 14);
    this.vendoradd.Name = "vendoradd";
    this.vendoradd.ShowFocusRectangle = false;
    this.vendoradd.Size = new System.Drawing.Size(25, 17);
    this.vendoradd.TabIndex = 158;
    this.vendoradd.TabStop = false;
    this.vendoradd.Click += new System.EventHandler(this.vendoradd_Click);
    //
    //vendorlist
    //
    vendorlist_DesignTimeLayout.LayoutString = resources.GetString("vendorlist_DesignTimeLayout.LayoutString");
    this.vendorlist.DesignTimeLayout = vendorlist_DesignTimeLayout;
    this.vendorlist.Location = new System.Drawing.Point(97, 12);
    this.vendorlist.Name = "vendorlist";
    this.vendorlist.SelectedIndex = -1;
    this.vendorlist.SelectedItem = null;
    this.vendorlist.Size = new System.Drawing.Size(98, 20);
    this.vendorlist.TabIndex = 0;
    //
    //totalcost
    //
    this.totalcost.BackColor = System.Drawing.Color.White;
    this.totalcost.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
    this.totalcost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.totalcost.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
    this.totalcost.FormatString = "C2";
    this.totalcost.Location = new System.Drawing.Point(97, 142);
    this.totalcost.MaxLength = 3;
    this.totalcost.Name = "totalcost";
    this.totalcost.Size = new System.Drawing.Size(98, 20);
    this.totalcost.TabIndex = 5;
    this.totalcost.Text = "$0.00";
    this.totalcost.Value = 0;
    this.totalcost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
    this.totalcost.Click += new System.EventHandler(this.totalcost_Click);
    //
    //label36
    //
    this.label36.AutoSize = true;
    this.label36.Location = new System.Drawing.Point(38, 145);
    this.label36.Name = "label36";
    this.label36.Size = new System.Drawing.Size(58, 13);
    this.label36.TabIndex = 196;
    this.label36.Text = "Total Cost:";
    this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //costperacre
    //
    this.costperacre.BackColor = System.Drawing.Color.White;
    this.costperacre.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
    this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.costperacre.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
    this.costperacre.FormatString = "C2";
    this.costperacre.Location = new System.Drawing.Point(97, 116);
    this.costperacre.MaxLength = 12;
    this.costperacre.Name = "costperacre";
    this.costperacre.Size = new System.Drawing.Size(98, 20);
    this.costperacre.TabIndex = 4;
    this.costperacre.Text = "$0.00";
    this.costperacre.Value = 0;
    this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
    this.costperacre.ValueChanged += new System.EventHandler(this.calctotals);
    //
    //label4
    //
    this.label4.AutoSize = true;
    this.label4.Location = new System.Drawing.Point(38, 119);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(58, 13);
    this.label4.TabIndex = 198;
    this.label4.Text = "Cost/Acre:";
    this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //refnum
    //
    this.refnum.Location = new System.Drawing.Point(329, 39);
    this.refnum.Name = "refnum";
    this.refnum.Size = new System.Drawing.Size(127, 20);
    this.refnum.TabIndex = 7;
    //
    //label6
    //
    this.label6.AutoSize = true;
    this.label6.Location = new System.Drawing.Point(253, 42);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(70, 13);
    this.label6.TabIndex = 201;
    this.label6.Text = "Reference #:";
    //
    //label9
    //
    this.label9.AutoSize = true;
    this.label9.Location = new System.Drawing.Point(253, 76);
    this.label9.Name = "label9";
    this.label9.Size = new System.Drawing.Size(38, 13);
    this.label9.TabIndex = 228;
    this.label9.Text = "Notes:";
    this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
    //
    //notes
    //
    this.notes.Location = new System.Drawing.Point(256, 92);
    this.notes.Multiline = true;
    this.notes.Name = "notes";
    this.notes.Size = new System.Drawing.Size(200, 67);
    this.notes.TabIndex = 8;
    //
    //cancelbtn
    //
    this.cancelbtn.Location = new System.Drawing.Point(275, 178);
    this.cancelbtn.Name = "cancelbtn";
    this.cancelbtn.Size = new System.Drawing.Size(69, 32);
    this.cancelbtn.TabIndex = 10;
    this.cancelbtn.Text = "&Cancel";
    this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
    //
    //savebtn
    //
    this.savebtn.Location = new System.Drawing.Point(163, 178);
    this.savebtn.Name = "savebtn";
    this.savebtn.Size = new System.Drawing.Size(69, 32);
    this.savebtn.TabIndex = 9;
    this.savebtn.Text = "&Save";
    this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
    //
    //cropyear
    //
    this.cropyear.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.cropyear.Location = new System.Drawing.Point(398, 165);
    this.cropyear.Name = "cropyear";
    this.cropyear.Size = new System.Drawing.Size(58, 20);
    this.cropyear.TabIndex = 343;
    this.cropyear.Visible = false;
    //
    //field
    //
    this.field.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.field.Location = new System.Drawing.Point(326, 165);
    this.field.Name = "field";
    this.field.Size = new System.Drawing.Size(66, 20);
    this.field.TabIndex = 342;
    this.field.Visible = false;
    //
    //farm
    //
    this.farm.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.farm.Location = new System.Drawing.Point(252, 165);
    this.farm.Name = "farm";
    this.farm.Size = new System.Drawing.Size(68, 20);
    this.farm.TabIndex = 341;
    this.farm.Visible = false;
    //
    //operatorinfo
    //
    this.operatorinfo.CardWidth = 180;
    this.operatorinfo.Location = new System.Drawing.Point(462, 116);
    this.operatorinfo.Name = "operatorinfo";
    this.operatorinfo.Size = new System.Drawing.Size(206, 105);
    this.operatorinfo.TabIndex = 415;
    this.operatorinfo.View = Janus.Windows.GridEX.View.CardView;
    this.operatorinfo.Visible = false;
    //
    //laborunitcost
    //
    this.laborunitcost.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.laborunitcost.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
    this.laborunitcost.FormatString = "N2";
    this.laborunitcost.Location = new System.Drawing.Point(430, 4);
    this.laborunitcost.Name = "laborunitcost";
    this.laborunitcost.Size = new System.Drawing.Size(44, 20);
    this.laborunitcost.TabIndex = 416;
    this.laborunitcost.Text = "0.00";
    this.laborunitcost.Value = 0;
    this.laborunitcost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
    this.laborunitcost.Visible = false;
    //
    //recinfo
    //
    this.recinfo.CardWidth = 385;
    this.recinfo.Location = new System.Drawing.Point(462, 4);
    this.recinfo.Name = "recinfo";
    this.recinfo.Size = new System.Drawing.Size(411, 106);
    this.recinfo.TabIndex = 525;
    this.recinfo.View = Janus.Windows.GridEX.View.CardView;
    this.recinfo.Visible = false;
    //
    //recid
    //
    this.recid.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.recid.Location = new System.Drawing.Point(398, 66);
    this.recid.Name = "recid";
    this.recid.Size = new System.Drawing.Size(58, 20);
    this.recid.TabIndex = 524;
    this.recid.Visible = false;
    //
    //field_seq
    //
    this.field_seq.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
    this.field_seq.Location = new System.Drawing.Point(346, 191);
    this.field_seq.Name = "field_seq";
    this.field_seq.Size = new System.Drawing.Size(128, 20);
    this.field_seq.TabIndex = 538;
    this.field_seq.Visible = false;
    //
    //custom_work
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(466, 220);
    this.Controls.Add(this.field_seq);
    this.Controls.Add(this.recinfo);
    this.Controls.Add(this.recid);
    this.Controls.Add(this.operatorinfo);
    this.Controls.Add(this.cropyear);
    this.Controls.Add(this.field);
    this.Controls.Add(this.farm);
    this.Controls.Add(this.cancelbtn);
    this.Controls.Add(this.savebtn);
    this.Controls.Add(this.label9);
    this.Controls.Add(this.notes);
    this.Controls.Add(this.label6);
    this.Controls.Add(this.refnum);
    this.Controls.Add(this.costperacre);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.totalcost);
    this.Controls.Add(this.label36);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.vendoradd);
    this.Controls.Add(this.vendorlist);
    this.Controls.Add(this.label12);
    this.Controls.Add(this.operatoradd);
    this.Controls.Add(this.operatorlist);
    this.Controls.Add(this.label5);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.acresworked);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.worktypeadd);
    this.Controls.Add(this.worktypelist);
    this.Controls.Add(this.dateval);
    this.Controls.Add(this.laborunitcost);
    this.Name = "custom_work";
    this.Text = "Custom Work...";
    this.Load += new System.EventHandler(this.custom_work_Load);
    ((System.ComponentModel.ISupportInitialize)(this.operatorlist)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.worktypelist)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.vendorlist)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.operatorinfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
		}
		#endregion
			
			
		
		
		
		void cancelbtn_Click(object sender, System.EventArgs e)
		{
			Hide();
			Dispose();
		}
		
		
		
		void custom_work_Load(object sender, System.EventArgs e)
		{
			

			dbutil du=new dbutil();
			
			acresworked.Value=(du.getfieldcropacres(farm.Text,field.Text,cropyear.Text));
		
			fillvendorlist();
			fillworktypelist();
			filloperatorlist();
			
			dateval.Value	=	DateTime.Now;
			
			if (recid.Text.Length>0)
			{
				fillrecinfo();
			}

		}
		
		
		
public		void fillworktypelist() {
			DataSet dstSQL;
			string tableName = "";
			string strSQL = "";

			worktypelist.DropDownList.ClearStructure();
			worktypelist.DropDownList.Columns.Clear();

			worktypelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			worktypelist.DropDownList.ColumnAutoResize = true;
			worktypelist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;

			dbutil du=new dbutil();
			
			string tempDSN = du.getconnectionstring("selmero",false);
			OleDbConnection cnPopulateDropDown = new OleDbConnection(tempDSN);
			cnPopulateDropDown.Open();

			OleDbCommand cmPopulateDropDown = cnPopulateDropDown.CreateCommand();
			OleDbDataAdapter dadPopulateDropDown = new OleDbDataAdapter();
			dstSQL = new DataSet();

			tableName = "F_LIST";
			strSQL = "select SEQUENCE,ITEMNAME from " + tableName + " WHERE ITEMTYPE=11";

			cmPopulateDropDown.CommandText = strSQL;
			dadPopulateDropDown.SelectCommand = cmPopulateDropDown;

			dadPopulateDropDown.Fill(dstSQL, tableName);
			DataTable tblPerson = dstSQL.Tables[tableName];

			worktypelist.DataSource = dstSQL.DefaultViewManager;

			//DataMember sets the table within the dataset that we want to pass
			worktypelist.DataMember = tableName;

			//DisplayMember sets the value to display
			worktypelist.DisplayMember = "ITEMNAME";
			//ValueMember sets the value to store (this one does not have to be
			//shown on the dropdown)
			worktypelist.ValueMember = "SEQUENCE";

			//Assign to dropdown the structure dictated by the view.
			//Note that you may specify others properties here.
			//In our case we need to manually create columns in the
			//MultiColumnCombo dropdown control
			worktypelist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			worktypelist.DropDownList.Columns["ITEMNAME"].Visible = true;
			worktypelist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			worktypelist.DropDownList.Columns["SEQUENCE"].Visible = false;
			cnPopulateDropDown.Close();
			//empty the value
			worktypelist.SelectedIndex = - 1;
		}

		public void filloperatorlist() {
			DataSet dstSQL;
			string tableName = "";
			string strSQL = "";

			operatorlist.DropDownList.ClearStructure();
			operatorlist.DropDownList.Columns.Clear();

			operatorlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			operatorlist.DropDownList.ColumnAutoResize = true;
			operatorlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;

			dbutil du=new dbutil();
			
			string tempDSN = du.getconnectionstring("selmero",false);
			OleDbConnection cnPopulateDropDown = new OleDbConnection(tempDSN);
			cnPopulateDropDown.Open();

			OleDbCommand cmPopulateDropDown = cnPopulateDropDown.CreateCommand();
			OleDbDataAdapter dadPopulateDropDown = new OleDbDataAdapter();
			dstSQL = new DataSet();

			tableName = "F_EMPL";
			strSQL = "select SEQUENCE,OPERATOR from " + tableName;

			cmPopulateDropDown.CommandText = strSQL;
			dadPopulateDropDown.SelectCommand = cmPopulateDropDown;

			dadPopulateDropDown.Fill(dstSQL, tableName);
			DataTable tblPerson = dstSQL.Tables[tableName];

			operatorlist.DataSource = dstSQL.DefaultViewManager;

			//DataMember sets the table within the dataset that we want to pass
			operatorlist.DataMember = tableName;

			//DisplayMember sets the value to display
			operatorlist.DisplayMember = "OPERATOR";
			//ValueMember sets the value to store (this one does not have to be
			//shown on the dropdown)
			operatorlist.ValueMember = "SEQUENCE";

			//Assign to dropdown the structure dictated by the view.
			//Note that you may specify others properties here.
			//In our case we need to manually create columns in the
			//MultiColumnCombo dropdown control
			operatorlist.DropDownList.Columns.Add("OPERATOR", ColumnType.Text);
			operatorlist.DropDownList.Columns["OPERATOR"].Visible = true;
			operatorlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			operatorlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			cnPopulateDropDown.Close();
			//empty the value
			operatorlist.SelectedIndex = - 1;
		}

public		void fillvendorlist()
		{
			DataSet dstSQL;
			string tableName = "";
			string strSQL = "";
			
			vendorlist.DropDownList.ClearStructure();
			vendorlist.DropDownList.Columns.Clear();
			
			vendorlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			vendorlist.DropDownList.ColumnAutoResize = true;
			vendorlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			

			 	dbutil du=new dbutil();
			
			string tempDSN = du.getconnectionstring(mainfrm.currentledger,true);
			OleDbConnection cnPopulateDropDown = new OleDbConnection(tempDSN);
			cnPopulateDropDown.Open();
			
			OleDbCommand cmPopulateDropDown = cnPopulateDropDown.CreateCommand();
			OleDbDataAdapter dadPopulateDropDown = new OleDbDataAdapter();
			dstSQL = new DataSet();
			
			tableName = "VENDOR";
			strSQL = " select '' as [SEQUENCE],'<New Item>' as NAME from " + tableName
				+ " UNION select SEQUENCE,NAME from " + tableName;
			
			cmPopulateDropDown.CommandText = strSQL;
			dadPopulateDropDown.SelectCommand = cmPopulateDropDown;
			
			dadPopulateDropDown.Fill(dstSQL, tableName);
			DataTable tblPerson = dstSQL.Tables[tableName];
			
			vendorlist.DataSource = dstSQL.DefaultViewManager;
			
			//DataMember sets the table within the dataset that we want to pass
			vendorlist.DataMember = tableName;
			
			//DisplayMember sets the value to display
			vendorlist.DisplayMember = "NAME";
			//ValueMember sets the value to store (this one does not have to be
			//shown on the dropdown)
			vendorlist.ValueMember = "SEQUENCE";
			
			//Assign to dropdown the structure dictated by the view.
			//Note that you may specify others properties here.
			//In our case we need to manually create columns in the
			//MultiColumnCombo dropdown control
			vendorlist.DropDownList.Columns.Add("NAME", ColumnType.Text);
			vendorlist.DropDownList.Columns["NAME"].Visible = true;
			vendorlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			vendorlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			cnPopulateDropDown.Close();
			//empty the value
			vendorlist.SelectedIndex = - 1;
		}

		
		void inserttranrec()
		{
			string strSQL="";
			OleDbDataAdapter uCommand;
			OleDbCommand udpCommand ;
			
			string tableName="";
			string transtype="4";
			
			
			 tableName = "f_trans";
			 dbutil du=new dbutil();
			 
			string tempDSN = du.getconnectionstring("selmero",false);
			OleDbConnection cnUpdateTblInfo = trancn;
			if (cnUpdateTblInfo==null) {
				cnUpdateTblInfo = new OleDbConnection(tempDSN);
				cnUpdateTblInfo.Open();
			}
			
			udpCommand = cnUpdateTblInfo.CreateCommand();
			udpCommand.Transaction = tran;
			uCommand = new OleDbDataAdapter();
			

			
			if (recid.Text.Length<=0)
			{
				recid.Text=du.getnextsequence();
			}
			
			
			strSQL = "insert into " + tableName
				+ "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,ACRE_APPLD,ITEM_APPLD,WTYPE,TOT_COST,COST_ACRE,OPERATOR,PEST,NOTES,FIELD_SEQ) "
				+ " VALUES (?," + transtype + ",0,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			udpCommand.CommandText = strSQL;
			udpCommand.Parameters.AddWithValue("?", recid.Text);
			udpCommand.Parameters.AddWithValue("?", dateval.Text);
			udpCommand.Parameters.AddWithValue("?", cropyear.Text);
			udpCommand.Parameters.AddWithValue("?", farm.Text);
			udpCommand.Parameters.AddWithValue("?", field.Text);
			udpCommand.Parameters.AddWithValue("?", acresworked.Value);
			udpCommand.Parameters.AddWithValue("?", vendorlist.Text);
			udpCommand.Parameters.AddWithValue("?", worktypelist.Text);
			udpCommand.Parameters.AddWithValue("?", totalcost.Value);
			udpCommand.Parameters.AddWithValue("?", costperacre.Value);
			udpCommand.Parameters.AddWithValue("?", operatorlist.Text);
			udpCommand.Parameters.AddWithValue("?", refnum.Text);
			udpCommand.Parameters.AddWithValue("?", notes.Text);
			udpCommand.Parameters.AddWithValue("?", field_seq.Text);
			uCommand.InsertCommand = udpCommand;
			
			uCommand.InsertCommand.ExecuteNonQuery();
			if (trancn==null)
				cnUpdateTblInfo.Close();
		}
		
		

		
		void operatoradd_Click(object sender, System.EventArgs e)
		{
			
			picklist_operator wfrm=new picklist_operator();
			string currentsel="";
			
			wfrm.Text = "Operator...";
			wfrm.StartPosition = FormStartPosition.CenterParent;
			wfrm.Controls["operatorid"].Text="";
			wfrm.Controls["oper_type"].Text="1";
			try
			{
				wfrm.Controls["operatorid"].Text=operatorlist.Value.ToString();
				currentsel=operatorlist.Value.ToString();
			}
			catch(Exception ex)
			{
				
				
			}

			wfrm.ShowDialog(this);
			filloperatorlist();
			if (currentsel!="")
			{
				operatorlist.Value=currentsel;
			}
		}
		
		
		
		void vendoradd_Click(object sender, System.EventArgs e)
		{
			
			picklist_vendor wfrm=new picklist_vendor();
			string currentsel = "";

			wfrm.Text = "Vendor...";
			wfrm.Width=305;
			wfrm.Height=495;
			wfrm.Controls["recurringbtn"].Text="Splits >>>";
			
			if (vendorlist.SelectedItem != null) {
				wfrm.Controls["vendorid"].Text=vendorlist.Value.ToString();
				currentsel=vendorlist.Value.ToString();
				
			} else {
				wfrm.Controls["vendorid"].Text="";
			}
				
			wfrm.Controls["closewinonsave"].Text="1";

			wfrm.ShowDialog(this);
			fillvendorlist();
			if (currentsel != "") {
				vendorlist.Value=currentsel;
			}
		}
		
		
		void worktypeadd_Click(object sender, System.EventArgs e)
		{
			
			picklist_worktype wfrm=new picklist_worktype();
			string currentsel = "";
			
			wfrm.Text = "Work Type...";
			wfrm.StartPosition = FormStartPosition.CenterParent;
			if (worktypelist.SelectedItem != null) {
				currentsel=worktypelist.Value.ToString();
			}
			
			wfrm.ShowDialog(this);
			fillworktypelist();
			if (currentsel != "") {
				worktypelist.Value=currentsel;
			}
		}
		
		
		
void loadoperatorinfo()
		{
			
			dbutil du=new dbutil();
			string dsn=du.getconnectionstring("selmero",false);
			DataSet dstinfo;
			string tableName="";
			string strSQL="";
			
			if (operatorlist.SelectedIndex==-1)
			{
				return;
			}
			operatorinfo.ClearStructure();

			tableName="F_EMPL";
			strSQL="SELECT * FROM " + tableName + " WHERE SEQUENCE=?";
			
			OleDbConnection cninfo=new OleDbConnection(dsn);
			cninfo.Open();
			
			OleDbCommand cmdinfo=cninfo.CreateCommand();
			OleDbDataAdapter dadinfo=new OleDbDataAdapter();
			
			dstinfo=new DataSet();
			
			cmdinfo.CommandText=strSQL;
			cmdinfo.Parameters.AddWithValue("?", operatorlist.Value.ToString());
			dadinfo.SelectCommand=cmdinfo;
			
			dadinfo.Fill(dstinfo, tableName);
			DataTable tbl=dstinfo.Tables[tableName];
			
			operatorinfo.DataSource=dstinfo.DefaultViewManager;
			operatorinfo.DataMember=tableName;
			operatorinfo.RetrieveStructure();
			
			cninfo.Close();
			//grid settings
			operatorinfo.GroupByBoxVisible=false;
			
            operatorinfo.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;
			operatorinfo.ColumnAutoResize = true;
			
			
			
			operatorinfo.SelectionMode=Janus.Windows.GridEX.SelectionMode.SingleSelection;
			operatorinfo.GridLines=GridLines.Horizontal;
			operatorinfo.AlternatingColors=false;
			operatorinfo.HideSelection=HideSelection.WhenFocusLost;
			
			operatorinfo.AutoSizeColumns();
			
			operatorinfo.SelectedInactiveFormatStyle.BackColor=operatorinfo.SelectedFormatStyle.BackColor;
			operatorinfo.SelectedInactiveFormatStyle.ForeColor=operatorinfo.SelectedFormatStyle.ForeColor;
			if (operatorinfo.RowCount>0)
			{
				try
				{
					
					laborunitcost.Value=operatorinfo.GetValue("WAGE_HOUR");
				}
				catch (Exception ex)
				{
					
					
				}

				
				
			}
		
		}
		void totalcost_Click(object sender, System.EventArgs e)
		{
			
		}
		
		
		void operatorlist_ValueChanged(object sender, System.EventArgs e)
		{
			loadoperatorinfo();
		}
		
		void calctotals(object sender, System.EventArgs e)
		{
			
			totalcost.Value=(double) acresworked.Value * (double)costperacre.Value;
			
		}
		
		void savebtn_Click(object sender, System.EventArgs e)
		{
			
			if (recid.Text.Length>0)
			{
				
				
				updatetranrec();
				
			}
			else
			{
				inserttranrec();
				
			}
			Hide();
			Dispose();
			
			
		}
		
		
		void updatetranrec()
		{
			new dbutil().intransaction("selmero", (cn, tx) =>
			{
				trancn=cn;
				tran=tx;
				try
				{
					deletetranrec();
					inserttranrec();
				}
				finally
				{
					trancn=null;
					tran=null;
				}
			});
		}
		
		
		void fillrecinfo()
		{
			
			DataSet dstinfo;
			string tableName="";
			string strSQL="";
			
			
			recinfo.ClearStructure();
			
			
			
			 dbutil du=new dbutil();
			 
			string dsn = du.getconnectionstring("selmero",false);
			
			OleDbConnection cnSchool=new OleDbConnection(dsn);
			cnSchool.Open();
			
			OleDbCommand cmSchool=cnSchool.CreateCommand();
			OleDbDataAdapter dadSchool=new OleDbDataAdapter();
			
			dstinfo=new DataSet();
			
			tableName="F_TRANS";
			strSQL="SELECT * FROM " + tableName + " WHERE TRANS_NO=?";
			
			cmSchool.CommandText=strSQL;
			cmSchool.Parameters.AddWithValue("?", recid.Text);
			
			dadSchool.SelectCommand=cmSchool;
			dadSchool.Fill(dstinfo, tableName);
			DataTable tbl=dstinfo.Tables[tableName];
			
			recinfo.DataSource=dstinfo.DefaultViewManager;
			recinfo.DataMember=tableName;
			recinfo.RetrieveStructure();
			cnSchool.Close();
			
			if (recinfo.RowCount>0) {
				
				recinfo.Row=0;
				recinfo.Col=0;
				dateval.Text = recinfo.GetValue("DATE").ToString();
				cropyear.Text = recinfo.GetValue("YEAR").ToString();
				farm.Text = recinfo.GetValue("FARM").ToString();
				field.Text = recinfo.GetValue("FIELD").ToString();
				field_seq.Text = recinfo.GetValue("FIELD_SEQ").ToString();
				this.acresworked.Text = recinfo.GetValue("ACRE_APPLD").ToString();
				vendorlist.Text = recinfo.GetValue("ITEM_APPLD").ToString();
				worktypelist.Text = recinfo.GetValue("WTYPE").ToString();
				totalcost.Value = recinfo.GetValue("TOT_COST").ToString();
				costperacre.Value = recinfo.GetValue("COST_ACRE").ToString();
				operatorlist.Text = recinfo.GetValue("OPERATOR").ToString();
				refnum.Text = recinfo.GetValue("PEST").ToString();
				notes.Text = recinfo.GetValue("NOTES").ToString();
				
			}
			
			
			
			
		}
		
		
		void deletetranrec()
		{
			
			
			
			

	dbutil du=new dbutil();
			 
			
			string dsn=du.getconnectionstring("selmero",false);
			OleDbConnection cnUpdateTblInfo=trancn;
			if (cnUpdateTblInfo==null) {
				cnUpdateTblInfo=new OleDbConnection(dsn);
				cnUpdateTblInfo.Open();
			}
			
			string strSQL="delete from F_TRANS where TRANS_NO=?";
			
	OleDbCommand udpCommand=cnUpdateTblInfo.CreateCommand();
			udpCommand.Transaction=tran;
			udpCommand.CommandText=strSQL;
			udpCommand.Parameters.AddWithValue("?", recid.Text);
			
			OleDbDataAdapter uCommand=new OleDbDataAdapter();
			uCommand.UpdateCommand = udpCommand;
			
			uCommand.UpdateCommand.ExecuteNonQuery();
			if (trancn==null)
				cnUpdateTblInfo.Close();
		}
		
		void worktypelist_ValueChanged(object sender, System.EventArgs e)
		{
			
		}
	}
}
