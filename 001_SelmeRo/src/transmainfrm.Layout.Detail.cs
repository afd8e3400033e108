/*
 * Sets up part of the form's designer layout: the detail grid, the hidden line-edit panel, three
 * detail tabs, a documents tab and the opening-entry panel, with their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Media;

using Janus;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using dbAutoTrack.DataReports;


namespace selmero
{
    /// <summary>
    /// Summary description for transmainfrm.
    /// </summary>
    public partial class transmainfrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid and combo layouts load from resource keys named after each control, so renaming a
        /// control also means renaming its resource key.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transmainfrm));
            Janus.Windows.GridEX.GridEXLayout trn_trandetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditmemocombo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditcostcenter_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addedittaxtype_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditacct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.trn_trandetail.AlternatingColors = true;
            this.trn_trandetail.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.trn_trandetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trn_trandetail.ColumnAutoResize = true;
            this.trn_trandetail.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            trn_trandetail_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("trn_trandetail_DesignTimeLayout.LayoutString")));
            this.trn_trandetail.DesignTimeLayout = trn_trandetail_DesignTimeLayout;
            this.trn_trandetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.trn_trandetail.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.trn_trandetail.GroupByBoxVisible = false;
            this.trn_trandetail.Location = new System.Drawing.Point(7, 205);
            this.trn_trandetail.Name = "trn_trandetail";
            this.trn_trandetail.Size = new System.Drawing.Size(515, 91);
            this.trn_trandetail.TabIndex = 21;
            this.trn_trandetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.trn_trandetail.TabStop = false;
            this.trn_trandetail.SelectionChanged += new System.EventHandler(this.trn_trandetail_selectionchanged);
            // 
            // addedittrans
            // 
            this.addedittrans.Controls.Add(this.addeditrefresh);
            this.addedittrans.Controls.Add(this.detailid);
            this.addedittrans.Controls.Add(this.addeditmemoaddbtn);
            this.addedittrans.Controls.Add(this.addeditmemocombo);
            this.addedittrans.Controls.Add(this.addeditacctlist);
            this.addedittrans.Controls.Add(this.addeditacctaddbtn);
            this.addedittrans.Controls.Add(this.addeditccaddbtn);
            this.addedittrans.Controls.Add(this.label159);
            this.addedittrans.Controls.Add(this.addeditcostcenter);
            this.addedittrans.Controls.Add(this.addeditqtyaddsub);
            this.addedittrans.Controls.Add(this.accttype);
            this.addedittrans.Controls.Add(this.label9);
            this.addedittrans.Controls.Add(this.addedittaxtype);
            this.addedittrans.Controls.Add(this.addeditacct);
            this.addedittrans.Controls.Add(this.addeditqty);
            this.addedittrans.Controls.Add(this.acctid);
            this.addedittrans.Controls.Add(this.percentoftotal);
            this.addedittrans.Controls.Add(this.addeditamt);
            this.addedittrans.Controls.Add(this.editBox4);
            this.addedittrans.Controls.Add(this.addeditacctname);
            this.addedittrans.Controls.Add(this.label98);
            this.addedittrans.Controls.Add(this.addeditmemo_old);
            this.addedittrans.Controls.Add(this.editBox1);
            this.addedittrans.Controls.Add(this.addeditacct_old);
            this.addedittrans.Controls.Add(this.label97);
            this.addedittrans.Controls.Add(this.label96);
            this.addedittrans.Controls.Add(this.label95);
            this.addedittrans.Controls.Add(this.addeditcancel);
            this.addedittrans.Controls.Add(this.addeditsave);
            this.addedittrans.Controls.Add(this.label94);
            this.addedittrans.Controls.Add(this.addedittranaddsub);
            this.addedittrans.Location = new System.Drawing.Point(3, 104);
            this.addedittrans.Margin = new System.Windows.Forms.Padding(0);
            this.addedittrans.Name = "addedittrans";
            this.addedittrans.Size = new System.Drawing.Size(659, 103);
            this.addedittrans.TabIndex = 0;
            this.addedittrans.TextOffset = 0;
            this.addedittrans.Visible = false;
            this.addedittrans.Click += new System.EventHandler(this.addedittrans_Click);
            // 
            // addeditrefresh
            // 
            this.addeditrefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditrefresh.Image = global::selmero.Properties.Resources.refreshicon2;
            this.addeditrefresh.Location = new System.Drawing.Point(459, 12);
            this.addeditrefresh.Name = "addeditrefresh";
            this.addeditrefresh.Size = new System.Drawing.Size(17, 17);
            this.addeditrefresh.TabIndex = 28;
            this.addeditrefresh.TabStop = false;
            this.addeditrefresh.Click += new System.EventHandler(this.addeditrefresh_Click);
            // 
            // detailid
            // 
            this.detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detailid.Location = new System.Drawing.Point(487, 11);
            this.detailid.Name = "detailid";
            this.detailid.Size = new System.Drawing.Size(69, 20);
            this.detailid.TabIndex = 16;
            this.detailid.TabStop = false;
            this.detailid.Visible = false;
            // 
            // addeditmemoaddbtn
            // 
            this.addeditmemoaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.TextButton;
            this.addeditmemoaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditmemoaddbtn.Location = new System.Drawing.Point(297, 57);
            this.addeditmemoaddbtn.Name = "addeditmemoaddbtn";
            this.addeditmemoaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditmemoaddbtn.TabIndex = 27;
            this.addeditmemoaddbtn.TabStop = false;
            this.addeditmemoaddbtn.Text = "...";
            this.addeditmemoaddbtn.Click += new System.EventHandler(this.addeditmemoaddbtn_Click);
            // 
            // addeditmemocombo
            // 
            addeditmemocombo_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("addeditmemocombo_DesignTimeLayout.LayoutString")));
            this.addeditmemocombo.DesignTimeLayout = addeditmemocombo_DesignTimeLayout;
            this.addeditmemocombo.Location = new System.Drawing.Point(103, 55);
            this.addeditmemocombo.MaxLength = 29;
            this.addeditmemocombo.Name = "addeditmemocombo";
            this.addeditmemocombo.SelectedIndex = -1;
            this.addeditmemocombo.SelectedItem = null;
            this.addeditmemocombo.Size = new System.Drawing.Size(191, 20);
            this.addeditmemocombo.TabIndex = 8;
            // 
            // addeditacctlist
            // 
            addeditacctlist_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("addeditacctlist_DesignTimeLayout.LayoutString")));
            this.addeditacctlist.DesignTimeLayout = addeditacctlist_DesignTimeLayout;
            this.addeditacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditacctlist.Location = new System.Drawing.Point(186, 11);
            this.addeditacctlist.Name = "addeditacctlist";
            this.addeditacctlist.SelectedIndex = -1;
            this.addeditacctlist.SelectedItem = null;
            this.addeditacctlist.Size = new System.Drawing.Size(249, 20);
            this.addeditacctlist.TabIndex = 2;
            this.addeditacctlist.ValueChanged += new System.EventHandler(this.addeditacctlist_ValueChanged);
            // 
            // addeditacctaddbtn
            // 
            this.addeditacctaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.TextButton;
            this.addeditacctaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditacctaddbtn.Location = new System.Drawing.Point(438, 12);
            this.addeditacctaddbtn.Name = "addeditacctaddbtn";
            this.addeditacctaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditacctaddbtn.TabIndex = 26;
            this.addeditacctaddbtn.TabStop = false;
            this.addeditacctaddbtn.Text = "...";
            this.addeditacctaddbtn.Click += new System.EventHandler(this.addeditacctaddbtn_Click);
            // 
            // addeditccaddbtn
            // 
            this.addeditccaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.TextButton;
            this.addeditccaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditccaddbtn.Location = new System.Drawing.Point(438, 78);
            this.addeditccaddbtn.Name = "addeditccaddbtn";
            this.addeditccaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditccaddbtn.TabIndex = 25;
            this.addeditccaddbtn.TabStop = false;
            this.addeditccaddbtn.Text = "...";
            this.addeditccaddbtn.Click += new System.EventHandler(this.addeditccaddbtn_Click);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(256, 79);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(62, 13);
            this.label159.TabIndex = 24;
            this.label159.Text = "Cost Center";
            // 
            // addeditcostcenter
            // 
            addeditcostcenter_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("addeditcostcenter_DesignTimeLayout.LayoutString")));
            this.addeditcostcenter.DesignTimeLayout = addeditcostcenter_DesignTimeLayout;
            this.addeditcostcenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditcostcenter.Location = new System.Drawing.Point(319, 77);
            this.addeditcostcenter.Name = "addeditcostcenter";
            this.addeditcostcenter.SelectedIndex = -1;
            this.addeditcostcenter.SelectedItem = null;
            this.addeditcostcenter.Size = new System.Drawing.Size(116, 20);
            this.addeditcostcenter.TabIndex = 10;
            // 
            // addeditqtyaddsub
            // 
            this.addeditqtyaddsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.addeditqtyaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.addeditqtyaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.addeditqtyaddsub.Location = new System.Drawing.Point(437, 35);
            this.addeditqtyaddsub.Name = "addeditqtyaddsub";
            this.addeditqtyaddsub.Size = new System.Drawing.Size(22, 18);
            this.addeditqtyaddsub.TabIndex = 7;
            this.addeditqtyaddsub.Text = "+";
            this.addeditqtyaddsub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.addeditqtyaddsub.Click += new System.EventHandler(this.addeditqtyaddsub_Click);
            // 
            // accttype
            // 
            this.accttype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.accttype.Location = new System.Drawing.Point(487, 34);
            this.accttype.Name = "accttype";
            this.accttype.Size = new System.Drawing.Size(69, 20);
            this.accttype.TabIndex = 21;
            this.accttype.TabStop = false;
            this.accttype.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(42, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "1099 Type";
            // 
            // addedittaxtype
            // 
            addedittaxtype_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("addedittaxtype_DesignTimeLayout.LayoutString")));
            this.addedittaxtype.DesignTimeLayout = addedittaxtype_DesignTimeLayout;
            this.addedittaxtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addedittaxtype.Location = new System.Drawing.Point(103, 77);
            this.addedittaxtype.Name = "addedittaxtype";
            this.addedittaxtype.SelectedIndex = -1;
            this.addedittaxtype.SelectedItem = null;
            this.addedittaxtype.Size = new System.Drawing.Size(131, 20);
            this.addedittaxtype.TabIndex = 9;
            this.addedittaxtype.ValueChanged += new System.EventHandler(this.addedittaxtype_ValueChanged);
            // 
            // addeditacct
            // 
            addeditacct_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("addeditacct_DesignTimeLayout.LayoutString")));
            this.addeditacct.DesignTimeLayout = addeditacct_DesignTimeLayout;
            this.addeditacct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditacct.Location = new System.Drawing.Point(103, 11);
            this.addeditacct.Name = "addeditacct";
            this.addeditacct.SelectedIndex = -1;
            this.addeditacct.SelectedItem = null;
            this.addeditacct.Size = new System.Drawing.Size(80, 20);
            this.addeditacct.TabIndex = 1;
            this.addeditacct.ValueChanged += new System.EventHandler(this.addeditacct_ValueChanged);
            // 
            // addeditqty
            // 
            this.addeditqty.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.addeditqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditqty.Location = new System.Drawing.Point(383, 33);
            this.addeditqty.Name = "addeditqty";
            this.addeditqty.Size = new System.Drawing.Size(51, 20);
            this.addeditqty.TabIndex = 6;
            this.addeditqty.Text = "0.00";
            this.addeditqty.Value = 0D;
            this.addeditqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Amount;
            this.addeditqty.Click += new System.EventHandler(this.addeditqty_Click);
            // 
            // acctid
            // 
            this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.acctid.Location = new System.Drawing.Point(556, 11);
            this.acctid.Name = "acctid";
            this.acctid.Size = new System.Drawing.Size(100, 20);
            this.acctid.TabIndex = 18;
            this.acctid.TabStop = false;
            this.acctid.Visible = false;
            // 
            // percentoftotal
            // 
            this.percentoftotal.CausesValidation = false;
            this.percentoftotal.EditMode = Janus.Windows.GridEX.NumericEditMode.Write;
            this.percentoftotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentoftotal.FormatString = "N2";
            this.percentoftotal.Location = new System.Drawing.Point(303, 33);
            this.percentoftotal.Name = "percentoftotal";
            this.percentoftotal.Size = new System.Drawing.Size(45, 20);
            this.percentoftotal.TabIndex = 5;
            this.percentoftotal.Text = "0.00";
            this.percentoftotal.Value = 0D;
            this.percentoftotal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Amount;
            this.percentoftotal.Click += new System.EventHandler(this.percentoftotal_Click);
            // 
            // addeditamt
            // 
            this.addeditamt.CausesValidation = false;
            this.addeditamt.EditMode = Janus.Windows.GridEX.NumericEditMode.Write;
            this.addeditamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.addeditamt.FormatString = "C2";
            this.addeditamt.Location = new System.Drawing.Point(103, 33);
            this.addeditamt.Name = "addeditamt";
            this.addeditamt.Size = new System.Drawing.Size(97, 20);
            this.addeditamt.TabIndex = 3;
            this.addeditamt.Text = "$0.00";
            this.addeditamt.Value = 0D;
            this.addeditamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Amount;
            this.addeditamt.Click += new System.EventHandler(this.addeditamt_Click);
            // 
            // editBox4
            // 
            this.editBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox4.Location = new System.Drawing.Point(309, 11);
            this.editBox4.Name = "editBox4";
            this.editBox4.Size = new System.Drawing.Size(95, 20);
            this.editBox4.TabIndex = 13;
            this.editBox4.Visible = false;
            // 
            // addeditacctname
            // 
            this.addeditacctname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditacctname.Location = new System.Drawing.Point(309, 11);
            this.addeditacctname.Name = "addeditacctname";
            this.addeditacctname.Size = new System.Drawing.Size(95, 20);
            this.addeditacctname.TabIndex = 13;
            this.addeditacctname.Visible = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(245, 36);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(54, 13);
            this.label98.TabIndex = 10;
            this.label98.Text = "% of Total";
            // 
            // addeditmemo_old
            // 
            this.addeditmemo_old.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditmemo_old.Location = new System.Drawing.Point(468, 52);
            this.addeditmemo_old.MaxLength = 29;
            this.addeditmemo_old.Name = "addeditmemo_old";
            this.addeditmemo_old.Size = new System.Drawing.Size(356, 20);
            this.addeditmemo_old.TabIndex = 8;
            this.addeditmemo_old.Visible = false;
            // 
            // editBox1
            // 
            this.editBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox1.Location = new System.Drawing.Point(103, 11);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(53, 20);
            this.editBox1.TabIndex = 13;
            this.editBox1.TextChanged += new System.EventHandler(this.addeditacct_TextChanged);
            // 
            // addeditacct_old
            // 
            this.addeditacct_old.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditacct_old.Location = new System.Drawing.Point(103, 11);
            this.addeditacct_old.Name = "addeditacct_old";
            this.addeditacct_old.Size = new System.Drawing.Size(53, 20);
            this.addeditacct_old.TabIndex = 13;
            this.addeditacct_old.TextChanged += new System.EventHandler(this.addeditacct_TextChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(357, 36);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(23, 13);
            this.label97.TabIndex = 5;
            this.label97.Text = "Qty";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(64, 56);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(36, 13);
            this.label96.TabIndex = 4;
            this.label96.Text = "Memo";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(57, 34);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(43, 13);
            this.label95.TabIndex = 3;
            this.label95.Text = "Amount";
            // 
            // addeditcancel
            // 
            this.addeditcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditcancel.Location = new System.Drawing.Point(560, 72);
            this.addeditcancel.Name = "addeditcancel";
            this.addeditcancel.Size = new System.Drawing.Size(63, 20);
            this.addeditcancel.TabIndex = 12;
            this.addeditcancel.Text = "Cancel";
            this.addeditcancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.addeditcancel.Click += new System.EventHandler(this.addeditcancel_Click);
            // 
            // addeditsave
            // 
            this.addeditsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addeditsave.Location = new System.Drawing.Point(487, 72);
            this.addeditsave.Name = "addeditsave";
            this.addeditsave.Size = new System.Drawing.Size(63, 20);
            this.addeditsave.TabIndex = 11;
            this.addeditsave.Text = "&Save";
            this.addeditsave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.addeditsave.Click += new System.EventHandler(this.addeditsave_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(55, 14);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(47, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Account";
            // 
            // addedittranaddsub
            // 
            this.addedittranaddsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.addedittranaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.addedittranaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.addedittranaddsub.Location = new System.Drawing.Point(203, 35);
            this.addedittranaddsub.Name = "addedittranaddsub";
            this.addedittranaddsub.Size = new System.Drawing.Size(22, 18);
            this.addedittranaddsub.TabIndex = 4;
            this.addedittranaddsub.Text = "+";
            this.addedittranaddsub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.addedittranaddsub.Click += new System.EventHandler(this.addedittranaddsub_Click);
            // 
            // trntab_detail1
            // 
            this.trntab_detail1.Controls.Add(this.detail1_id);
            this.trntab_detail1.Controls.Add(this.detail1_recalc);
            this.trntab_detail1.Controls.Add(this.detail1_dtlgrid);
            this.trntab_detail1.Controls.Add(this.detail1_close);
            this.trntab_detail1.Controls.Add(this.detail1_delete);
            this.trntab_detail1.Controls.Add(this.detail1_edit);
            this.trntab_detail1.Controls.Add(this.detail1_add);
            this.trntab_detail1.Key = "detail1";
            this.trntab_detail1.Location = new System.Drawing.Point(1, 24);
            this.trntab_detail1.Name = "trntab_detail1";
            this.trntab_detail1.Size = new System.Drawing.Size(666, 314);
            this.trntab_detail1.TabStop = true;
            this.trntab_detail1.Tag = "detail1";
            this.trntab_detail1.Text = "detail1";
            // 
            // detail1_id
            // 
            this.detail1_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail1_id.Location = new System.Drawing.Point(321, 182);
            this.detail1_id.Name = "detail1_id";
            this.detail1_id.Size = new System.Drawing.Size(75, 20);
            this.detail1_id.TabIndex = 26;
            this.detail1_id.TabStop = false;
            this.detail1_id.Visible = false;
            // 
            // detail1_recalc
            // 
            this.detail1_recalc.Location = new System.Drawing.Point(557, 180);
            this.detail1_recalc.Name = "detail1_recalc";
            this.detail1_recalc.Size = new System.Drawing.Size(100, 24);
            this.detail1_recalc.TabIndex = 5;
            this.detail1_recalc.Text = "Recalculate";
            this.detail1_recalc.Visible = false;
            this.detail1_recalc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail1_dtlgrid
            // 
            this.detail1_dtlgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_dtlgrid.Location = new System.Drawing.Point(7, 36);
            this.detail1_dtlgrid.Name = "detail1_dtlgrid";
            this.detail1_dtlgrid.Size = new System.Drawing.Size(652, 129);
            this.detail1_dtlgrid.TabIndex = 4;
            this.detail1_dtlgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            // 
            // detail1_close
            // 
            this.detail1_close.Location = new System.Drawing.Point(453, 180);
            this.detail1_close.Name = "detail1_close";
            this.detail1_close.Size = new System.Drawing.Size(62, 24);
            this.detail1_close.TabIndex = 3;
            this.detail1_close.Text = "Close";
            this.detail1_close.Visible = false;
            this.detail1_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail1_delete
            // 
            this.detail1_delete.Location = new System.Drawing.Point(589, 6);
            this.detail1_delete.Name = "detail1_delete";
            this.detail1_delete.Size = new System.Drawing.Size(62, 24);
            this.detail1_delete.TabIndex = 2;
            this.detail1_delete.Text = "Delete";
            this.detail1_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail1_delete.Click += new System.EventHandler(this.detail1_delete_Click);
            // 
            // detail1_edit
            // 
            this.detail1_edit.Location = new System.Drawing.Point(521, 6);
            this.detail1_edit.Name = "detail1_edit";
            this.detail1_edit.Size = new System.Drawing.Size(62, 24);
            this.detail1_edit.TabIndex = 1;
            this.detail1_edit.Text = "Edit";
            this.detail1_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail1_edit.Click += new System.EventHandler(this.detail1_edit_Click);
            // 
            // detail1_add
            // 
            this.detail1_add.Location = new System.Drawing.Point(453, 6);
            this.detail1_add.Name = "detail1_add";
            this.detail1_add.Size = new System.Drawing.Size(62, 24);
            this.detail1_add.TabIndex = 0;
            this.detail1_add.Text = "Add";
            this.detail1_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail1_add.Click += new System.EventHandler(this.detail1_add_Click);
            // 
            // trntab_detail2
            // 
            this.trntab_detail2.Controls.Add(this.detail2_id);
            this.trntab_detail2.Controls.Add(this.detail2_recalc);
            this.trntab_detail2.Controls.Add(this.detail2_add);
            this.trntab_detail2.Controls.Add(this.detail2_dtlgrid);
            this.trntab_detail2.Controls.Add(this.detail2_edit);
            this.trntab_detail2.Controls.Add(this.detail2_close);
            this.trntab_detail2.Controls.Add(this.detail2_delete);
            this.trntab_detail2.Key = "detail2";
            this.trntab_detail2.Location = new System.Drawing.Point(1, 24);
            this.trntab_detail2.Name = "trntab_detail2";
            this.trntab_detail2.Size = new System.Drawing.Size(666, 314);
            this.trntab_detail2.TabStop = true;
            this.trntab_detail2.Tag = "detail2";
            this.trntab_detail2.Text = "detail2";
            // 
            // detail2_id
            // 
            this.detail2_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail2_id.Location = new System.Drawing.Point(321, 182);
            this.detail2_id.Name = "detail2_id";
            this.detail2_id.Size = new System.Drawing.Size(75, 20);
            this.detail2_id.TabIndex = 33;
            this.detail2_id.TabStop = false;
            this.detail2_id.Visible = false;
            // 
            // detail2_recalc
            // 
            this.detail2_recalc.Location = new System.Drawing.Point(557, 180);
            this.detail2_recalc.Name = "detail2_recalc";
            this.detail2_recalc.Size = new System.Drawing.Size(100, 24);
            this.detail2_recalc.TabIndex = 32;
            this.detail2_recalc.Text = "Recalculate";
            this.detail2_recalc.Visible = false;
            this.detail2_recalc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail2_add
            // 
            this.detail2_add.Location = new System.Drawing.Point(453, 6);
            this.detail2_add.Name = "detail2_add";
            this.detail2_add.Size = new System.Drawing.Size(62, 24);
            this.detail2_add.TabIndex = 27;
            this.detail2_add.Text = "Add";
            this.detail2_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail2_add.Click += new System.EventHandler(this.detail2_add_Click);
            // 
            // detail2_dtlgrid
            // 
            this.detail2_dtlgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail2_dtlgrid.Location = new System.Drawing.Point(7, 36);
            this.detail2_dtlgrid.Name = "detail2_dtlgrid";
            this.detail2_dtlgrid.Size = new System.Drawing.Size(652, 129);
            this.detail2_dtlgrid.TabIndex = 31;
            this.detail2_dtlgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            // 
            // detail2_edit
            // 
            this.detail2_edit.Location = new System.Drawing.Point(521, 6);
            this.detail2_edit.Name = "detail2_edit";
            this.detail2_edit.Size = new System.Drawing.Size(62, 24);
            this.detail2_edit.TabIndex = 28;
            this.detail2_edit.Text = "Edit";
            this.detail2_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail2_edit.Click += new System.EventHandler(this.detail2_edit_Click);
            // 
            // detail2_close
            // 
            this.detail2_close.Location = new System.Drawing.Point(453, 180);
            this.detail2_close.Name = "detail2_close";
            this.detail2_close.Size = new System.Drawing.Size(62, 24);
            this.detail2_close.TabIndex = 30;
            this.detail2_close.Text = "Close";
            this.detail2_close.Visible = false;
            this.detail2_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail2_delete
            // 
            this.detail2_delete.Location = new System.Drawing.Point(589, 6);
            this.detail2_delete.Name = "detail2_delete";
            this.detail2_delete.Size = new System.Drawing.Size(62, 24);
            this.detail2_delete.TabIndex = 29;
            this.detail2_delete.Text = "Delete";
            this.detail2_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail2_delete.Click += new System.EventHandler(this.detail2_delete_Click);
            // 
            // trntab_detail3
            // 
            this.trntab_detail3.Controls.Add(this.detail3_id);
            this.trntab_detail3.Controls.Add(this.detail3_dtlgrid);
            this.trntab_detail3.Controls.Add(this.detail3_recalc);
            this.trntab_detail3.Controls.Add(this.detail3_edit);
            this.trntab_detail3.Controls.Add(this.detail3_add);
            this.trntab_detail3.Controls.Add(this.detail3_delete);
            this.trntab_detail3.Controls.Add(this.detail3_close);
            this.trntab_detail3.Key = "detail3";
            this.trntab_detail3.Location = new System.Drawing.Point(1, 24);
            this.trntab_detail3.Name = "trntab_detail3";
            this.trntab_detail3.Size = new System.Drawing.Size(666, 314);
            this.trntab_detail3.TabStop = true;
            this.trntab_detail3.Tag = "detail3";
            this.trntab_detail3.Text = "detail3";
            // 
            // detail3_id
            // 
            this.detail3_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail3_id.Location = new System.Drawing.Point(322, 182);
            this.detail3_id.Name = "detail3_id";
            this.detail3_id.Size = new System.Drawing.Size(75, 20);
            this.detail3_id.TabIndex = 39;
            this.detail3_id.TabStop = false;
            this.detail3_id.Visible = false;
            // 
            // detail3_dtlgrid
            // 
            this.detail3_dtlgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail3_dtlgrid.Location = new System.Drawing.Point(6, 36);
            this.detail3_dtlgrid.Name = "detail3_dtlgrid";
            this.detail3_dtlgrid.Size = new System.Drawing.Size(652, 129);
            this.detail3_dtlgrid.TabIndex = 31;
            this.detail3_dtlgrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            // 
            // detail3_recalc
            // 
            this.detail3_recalc.Location = new System.Drawing.Point(558, 180);
            this.detail3_recalc.Name = "detail3_recalc";
            this.detail3_recalc.Size = new System.Drawing.Size(100, 24);
            this.detail3_recalc.TabIndex = 38;
            this.detail3_recalc.Text = "Recalculate";
            this.detail3_recalc.Visible = false;
            this.detail3_recalc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail3_edit
            // 
            this.detail3_edit.Location = new System.Drawing.Point(522, 6);
            this.detail3_edit.Name = "detail3_edit";
            this.detail3_edit.Size = new System.Drawing.Size(62, 24);
            this.detail3_edit.TabIndex = 35;
            this.detail3_edit.Text = "Edit";
            this.detail3_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.detail3_edit.Click += new System.EventHandler(this.detail3_edit_Click);
            // 
            // detail3_add
            // 
            this.detail3_add.Enabled = false;
            this.detail3_add.Location = new System.Drawing.Point(454, 6);
            this.detail3_add.Name = "detail3_add";
            this.detail3_add.Size = new System.Drawing.Size(62, 24);
            this.detail3_add.TabIndex = 34;
            this.detail3_add.Text = "Add";
            this.detail3_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail3_delete
            // 
            this.detail3_delete.Enabled = false;
            this.detail3_delete.Location = new System.Drawing.Point(590, 6);
            this.detail3_delete.Name = "detail3_delete";
            this.detail3_delete.Size = new System.Drawing.Size(62, 24);
            this.detail3_delete.TabIndex = 36;
            this.detail3_delete.Text = "Delete";
            this.detail3_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // detail3_close
            // 
            this.detail3_close.Location = new System.Drawing.Point(454, 180);
            this.detail3_close.Name = "detail3_close";
            this.detail3_close.Size = new System.Drawing.Size(62, 24);
            this.detail3_close.TabIndex = 37;
            this.detail3_close.Text = "Close";
            this.detail3_close.Visible = false;
            this.detail3_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // attachments
            // 
            this.attachments.Controls.Add(this.docid);
            this.attachments.Controls.Add(this.docmasterid);
            this.attachments.Controls.Add(this.docpreview);
            this.attachments.Controls.Add(this.label10);
            this.attachments.Controls.Add(this.docnewbtn);
            this.attachments.Controls.Add(this.docdeletebtn);
            this.attachments.Controls.Add(this.docviewbtn);
            this.attachments.Controls.Add(this.docgrid);
            this.attachments.Key = "documents";
            this.attachments.Location = new System.Drawing.Point(1, 24);
            this.attachments.Name = "attachments";
            this.attachments.Size = new System.Drawing.Size(666, 314);
            this.attachments.TabStop = true;
            this.attachments.Tag = "documents";
            this.attachments.Text = "Documents";
            // 
            // docid
            // 
            this.docid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.docid.Location = new System.Drawing.Point(584, 275);
            this.docid.Name = "docid";
            this.docid.Size = new System.Drawing.Size(75, 20);
            this.docid.TabIndex = 27;
            this.docid.TabStop = false;
            this.docid.Visible = false;
            // 
            // docmasterid
            // 
            this.docmasterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.docmasterid.Location = new System.Drawing.Point(499, 275);
            this.docmasterid.Name = "docmasterid";
            this.docmasterid.Size = new System.Drawing.Size(75, 20);
            this.docmasterid.TabIndex = 26;
            this.docmasterid.TabStop = false;
            this.docmasterid.Visible = false;
            // 
            // docpreview
            // 
            this.docpreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.docpreview.Location = new System.Drawing.Point(499, 47);
            this.docpreview.Name = "docpreview";
            this.docpreview.Size = new System.Drawing.Size(160, 209);
            this.docpreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.docpreview.TabIndex = 6;
            this.docpreview.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(496, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Preview";
            // 
            // docnewbtn
            // 
            this.docnewbtn.Location = new System.Drawing.Point(408, 268);
            this.docnewbtn.Name = "docnewbtn";
            this.docnewbtn.Size = new System.Drawing.Size(80, 27);
            this.docnewbtn.TabIndex = 3;
            this.docnewbtn.Text = "&New";
            this.docnewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.docnewbtn.Click += new System.EventHandler(this.docnewbtn_Click);
            // 
            // docdeletebtn
            // 
            this.docdeletebtn.Location = new System.Drawing.Point(322, 268);
            this.docdeletebtn.Name = "docdeletebtn";
            this.docdeletebtn.Size = new System.Drawing.Size(80, 27);
            this.docdeletebtn.TabIndex = 2;
            this.docdeletebtn.Text = "&Delete";
            this.docdeletebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.docdeletebtn.Click += new System.EventHandler(this.docdeletebtn_Click);
            // 
            // docviewbtn
            // 
            this.docviewbtn.Location = new System.Drawing.Point(236, 268);
            this.docviewbtn.Name = "docviewbtn";
            this.docviewbtn.Size = new System.Drawing.Size(80, 27);
            this.docviewbtn.TabIndex = 1;
            this.docviewbtn.Text = "&View";
            this.docviewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.docviewbtn.Click += new System.EventHandler(this.docviewbtn_Click);
            // 
            // docgrid
            // 
            this.docgrid.Location = new System.Drawing.Point(7, 27);
            this.docgrid.Name = "docgrid";
            this.docgrid.Size = new System.Drawing.Size(483, 228);
            this.docgrid.TabIndex = 0;
            // 
            // trntab_opentry
            // 
            this.trntab_opentry.Controls.Add(this.opentry);
            this.trntab_opentry.Key = "opentry";
            this.trntab_opentry.Location = new System.Drawing.Point(1, 24);
            this.trntab_opentry.Name = "trntab_opentry";
            this.trntab_opentry.Size = new System.Drawing.Size(666, 314);
            this.trntab_opentry.TabStop = true;
            this.trntab_opentry.Text = "opentry";
            // 
            // opentry
            // 
            this.opentry.BackColor = System.Drawing.SystemColors.Control;
            this.opentry.BorderColor = System.Drawing.Color.White;
            this.opentry.Controls.Add(this.opentrycontraid);
            this.opentry.Controls.Add(this.opentryacctid);
            this.opentry.Controls.Add(this.opentrymarketvaluebox);
            this.opentry.Controls.Add(this.opentryacct);
            this.opentry.Controls.Add(this.opentryacctlist);
            this.opentry.Controls.Add(this.editBox3);
            this.opentry.Controls.Add(this.opentrymemo);
            this.opentry.Controls.Add(this.label12);
            this.opentry.Controls.Add(this.opentrycancel);
            this.opentry.Controls.Add(this.opentrysave);
            this.opentry.Controls.Add(this.opentryaccttypelabel);
            this.opentry.Controls.Add(this.opentrydetail);
            this.opentry.Controls.Add(this.opentryinfo);
            this.opentry.Controls.Add(this.opentry_payee);
            this.opentry.Controls.Add(this.opentry_payeeid);
            this.opentry.Controls.Add(this.opentryaccttype);
            this.opentry.Controls.Add(this.opentry_trantype);
            this.opentry.Controls.Add(this.opentrytable);
            this.opentry.Controls.Add(this.opentrymasterid);
            this.opentry.Controls.Add(this.opentryid);
            this.opentry.Controls.Add(this.opentrydetailid);
            this.opentry.Controls.Add(this.opentrymode);
            this.opentry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentry.Location = new System.Drawing.Point(0, 9);
            this.opentry.Name = "opentry";
            this.opentry.Size = new System.Drawing.Size(659, 103);
            this.opentry.TabIndex = 26;
            // 
            // opentrycontraid
            // 
            this.opentrycontraid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.opentrycontraid.Location = new System.Drawing.Point(3, 63);
            this.opentrycontraid.Name = "opentrycontraid";
            this.opentrycontraid.Size = new System.Drawing.Size(88, 20);
            this.opentrycontraid.TabIndex = 77;
            this.opentrycontraid.TabStop = false;
            this.opentrycontraid.Visible = false;
            // 
            // opentryacctid
            // 
            this.opentryacctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.opentryacctid.Location = new System.Drawing.Point(283, 95);
            this.opentryacctid.Name = "opentryacctid";
            this.opentryacctid.Size = new System.Drawing.Size(84, 20);
            this.opentryacctid.TabIndex = 18;
            this.opentryacctid.TabStop = false;
            this.opentryacctid.Visible = false;
            this.opentryacctid.TextChanged += new System.EventHandler(this.opentryacctid_TextChanged);
            // 
            // opentrymarketvaluebox
            // 
            this.opentrymarketvaluebox.Controls.Add(this.opentryaddsub);
            this.opentrymarketvaluebox.Controls.Add(this.opentrybal);
            this.opentrymarketvaluebox.Controls.Add(this.opentrychange);
            this.opentrymarketvaluebox.Controls.Add(this.opentrycurbal);
            this.opentrymarketvaluebox.Controls.Add(this.label11);
            this.opentrymarketvaluebox.Controls.Add(this.label13);
            this.opentrymarketvaluebox.Controls.Add(this.label15);
            this.opentrymarketvaluebox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentrymarketvaluebox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Equal;
            this.opentrymarketvaluebox.Location = new System.Drawing.Point(449, 13);
            this.opentrymarketvaluebox.Name = "opentrymarketvaluebox";
            this.opentrymarketvaluebox.Size = new System.Drawing.Size(204, 84);
            this.opentrymarketvaluebox.TabIndex = 82;
            this.opentrymarketvaluebox.Text = "Account Balance";
            this.opentrymarketvaluebox.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
            // 
            // opentryaddsub
            // 
            this.opentryaddsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.opentryaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentryaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.opentryaddsub.Location = new System.Drawing.Point(70, 39);
            this.opentryaddsub.Name = "opentryaddsub";
            this.opentryaddsub.Size = new System.Drawing.Size(21, 22);
            this.opentryaddsub.TabIndex = 73;
            this.opentryaddsub.Text = "+";
            this.opentryaddsub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // opentrybal
            // 
            this.opentrybal.BackColor = System.Drawing.SystemColors.Control;
            this.opentrybal.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.opentrybal.DisabledForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.opentrybal.Enabled = false;
            this.opentrybal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentrybal.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.opentrybal.FormatString = "C2";
            this.opentrybal.Location = new System.Drawing.Point(97, 59);
            this.opentrybal.Name = "opentrybal";
            this.opentrybal.Size = new System.Drawing.Size(88, 18);
            this.opentrybal.TabIndex = 72;
            this.opentrybal.Text = "$0.00";
            this.opentrybal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // opentrychange
            // 
            this.opentrychange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentrychange.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.opentrychange.FormatString = "C2";
            this.opentrychange.Location = new System.Drawing.Point(97, 41);
            this.opentrychange.Name = "opentrychange";
            this.opentrychange.Size = new System.Drawing.Size(88, 20);
            this.opentrychange.TabIndex = 71;
            this.opentrychange.Text = "$0.00";
            this.opentrychange.Value = 0D;
            this.opentrychange.ValueType = Janus.Windows.GridEX.NumericEditValueType.Amount;
            // 
            // opentrycurbal
            // 
            this.opentrycurbal.BackColor = System.Drawing.SystemColors.Control;
            this.opentrycurbal.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.opentrycurbal.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.opentrycurbal.Enabled = false;
            this.opentrycurbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opentrycurbal.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.opentrycurbal.FormatString = "C2";
            this.opentrycurbal.Location = new System.Drawing.Point(98, 23);
            this.opentrycurbal.Name = "opentrycurbal";
            this.opentrycurbal.Size = new System.Drawing.Size(88, 18);
            this.opentrycurbal.TabIndex = 70;
            this.opentrycurbal.Text = "$0.00";
            this.opentrycurbal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.opentrycurbal.Click += new System.EventHandler(this.opentrycurbal_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(17, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 69;
        }
    }
}
