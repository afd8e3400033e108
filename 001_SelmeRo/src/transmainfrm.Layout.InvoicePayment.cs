/*
 * Lays out the invoice payment tab, a partner amount and memo box, and a hidden stock transaction
 * group, and wires their button handlers.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Microsoft.Win32;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.Ribbon;
using selmero;

namespace selmero
{
    public partial class transmainfrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only configures existing control fields, so they must be constructed before this call;
        /// the two dropdown grid layouts are loaded from the form's resources.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transmainfrm));
            Janus.Windows.GridEX.GridEXLayout invpaymntnumlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout lstockacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            invoicecancel.Click += new System.EventHandler(invoicecancel_Click);
            invoicesubmit.Location = new System.Drawing.Point(553, 5);
            invoicesubmit.Name = "invoicesubmit";
            invoicesubmit.Size = new System.Drawing.Size(55, 25);
            invoicesubmit.TabIndex = 1;
            invoicesubmit.Text = "Submit";
            invoicesubmit.Click += new System.EventHandler(invoicesubmit_Click);
            invoiceprintbtn.Location = new System.Drawing.Point(553, 5);
            invoiceprintbtn.Name = "invoiceprintbtn";
            invoiceprintbtn.Size = new System.Drawing.Size(55, 25);
            invoiceprintbtn.TabIndex = 250;
            invoiceprintbtn.Text = "Print";
            invoiceprintbtn.Click += new System.EventHandler(invoiceprintbtn_Click);
            //
            //invpaymnt
            //
            invpaymnt.Controls.Add(invpaymntbox);
            this.invpaymnt.Key = "invpaymnt";
            this.invpaymnt.Location = new System.Drawing.Point(1, 24);
            this.invpaymnt.Name = "invpaymnt";
            this.invpaymnt.Size = new System.Drawing.Size(666, 314);
            this.invpaymnt.TabStop = true;
            this.invpaymnt.Text = "invpaymnt";
            //
            //invpaymntbox
            //
            this.invpaymntbox.BackColor = System.Drawing.SystemColors.Control;
            this.invpaymntbox.BorderColor = System.Drawing.Color.White;
            invpaymntbox.Controls.Add(invpaymntcredlbl);
            invpaymntbox.Controls.Add(invpaymntviewbtn);
            invpaymntbox.Controls.Add(invpaymnthistbtn);
            invpaymntbox.Controls.Add(invpaymntmasterid);
            invpaymntbox.Controls.Add(invpaymntdetailid);
            invpaymntbox.Controls.Add(invpaymntacctid);
            invpaymntbox.Controls.Add(invpaymntbalbox);
            invpaymntbox.Controls.Add(invpaymntnumlist);
            invpaymntbox.Controls.Add(invpaymntcancel);
            invpaymntbox.Controls.Add(invpaymntsave);
            invpaymntbox.Controls.Add(label29);
            this.invpaymntbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntbox.Location = new System.Drawing.Point(5, 3);
            this.invpaymntbox.Name = "invpaymntbox";
            this.invpaymntbox.Size = new System.Drawing.Size(659, 103);
            this.invpaymntbox.TabIndex = 27;
            //
            //invpaymntcredlbl
            //
            this.invpaymntcredlbl.AutoSize = true;
            this.invpaymntcredlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntcredlbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.invpaymntcredlbl.Location = new System.Drawing.Point(10, 14);
            this.invpaymntcredlbl.Name = "invpaymntcredlbl";
            this.invpaymntcredlbl.Size = new System.Drawing.Size(78, 20);
            this.invpaymntcredlbl.TabIndex = 87;
            this.invpaymntcredlbl.Text = "Payment";
            this.invpaymntcredlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //invpaymntviewbtn
            //
            this.invpaymntviewbtn.Location = new System.Drawing.Point(296, 41);
            this.invpaymntviewbtn.Name = "invpaymntviewbtn";
            this.invpaymntviewbtn.Size = new System.Drawing.Size(132, 21);
            this.invpaymntviewbtn.TabIndex = 86;
            this.invpaymntviewbtn.Text = "View/Print Invoice";
            this.invpaymntviewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.invpaymntviewbtn.Click += new System.EventHandler(this.invpaymntviewbtn_Click);
            //
            //invpaymnthistbtn
            //
            this.invpaymnthistbtn.Location = new System.Drawing.Point(296, 15);
            this.invpaymnthistbtn.Name = "invpaymnthistbtn";
            this.invpaymnthistbtn.Size = new System.Drawing.Size(132, 21);
            this.invpaymnthistbtn.TabIndex = 85;
            this.invpaymnthistbtn.Text = "Payment History";
            this.invpaymnthistbtn.Visible = false;
            this.invpaymnthistbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            //
            //invpaymntmasterid
            //
            this.invpaymntmasterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.invpaymntmasterid.Location = new System.Drawing.Point(106, 72);
            this.invpaymntmasterid.Name = "invpaymntmasterid";
            this.invpaymntmasterid.Size = new System.Drawing.Size(88, 20);
            this.invpaymntmasterid.TabIndex = 84;
            this.invpaymntmasterid.TabStop = false;
            this.invpaymntmasterid.Visible = false;
            //
            //invpaymntdetailid
            //
            this.invpaymntdetailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.invpaymntdetailid.Location = new System.Drawing.Point(196, 72);
            this.invpaymntdetailid.Name = "invpaymntdetailid";
            this.invpaymntdetailid.Size = new System.Drawing.Size(88, 20);
            this.invpaymntdetailid.TabIndex = 83;
            this.invpaymntdetailid.TabStop = false;
            this.invpaymntdetailid.Visible = false;
            //
            //invpaymntacctid
            //
            this.invpaymntacctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.invpaymntacctid.Location = new System.Drawing.Point(16, 72);
            this.invpaymntacctid.Name = "invpaymntacctid";
            this.invpaymntacctid.Size = new System.Drawing.Size(84, 20);
            this.invpaymntacctid.TabIndex = 19;
            this.invpaymntacctid.TabStop = false;
            this.invpaymntacctid.Visible = false;
            //
            //invpaymntbalbox
            //
            invpaymntbalbox.Controls.Add(invpaymnttotal);
            invpaymntbalbox.Controls.Add(label7);
            invpaymntbalbox.Controls.Add(invpaymntbal);
            invpaymntbalbox.Controls.Add(invpaymntamt);
            invpaymntbalbox.Controls.Add(invpaymntcurrent);
            invpaymntbalbox.Controls.Add(label25);
            invpaymntbalbox.Controls.Add(label26);
            invpaymntbalbox.Controls.Add(label27);
            this.invpaymntbalbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntbalbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.invpaymntbalbox.Location = new System.Drawing.Point(431, 13);
            this.invpaymntbalbox.Name = "invpaymntbalbox";
            this.invpaymntbalbox.Size = new System.Drawing.Size(218, 84);
            this.invpaymntbalbox.TabIndex = 82;
            this.invpaymntbalbox.TextAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.invpaymntbalbox.Click += new System.EventHandler(this.uiGroupBox2_Click);
            //
            //invpaymnttotal
            //
            this.invpaymnttotal.BackColor = System.Drawing.SystemColors.Control;
            this.invpaymnttotal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.invpaymnttotal.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.invpaymnttotal.Enabled = false;
            this.invpaymnttotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymnttotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.invpaymnttotal.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.invpaymnttotal.FormatString = "C2";
            this.invpaymnttotal.Location = new System.Drawing.Point(135, 7);
            this.invpaymnttotal.Name = "invpaymnttotal";
            this.invpaymnttotal.ReadOnly = true;
            this.invpaymnttotal.Size = new System.Drawing.Size(77, 20);
            this.invpaymnttotal.TabIndex = 74;
            this.invpaymnttotal.Text = "$0.00";
            this.invpaymnttotal.Value = ((object)(0D));
            this.invpaymnttotal.ValueType = Janus.Windows.GridEX.NumericEditValueType.DoubleType;
            //
            //label7
            //
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(37, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 73;
            this.label7.Text = "Invoice Total:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //invpaymntbal
            //
            this.invpaymntbal.BackColor = System.Drawing.SystemColors.Control;
            this.invpaymntbal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.invpaymntbal.DisabledForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.invpaymntbal.Enabled = false;
            this.invpaymntbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntbal.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.invpaymntbal.FormatString = "C2";
            this.invpaymntbal.Location = new System.Drawing.Point(135, 66);
            this.invpaymntbal.Name = "invpaymntbal";
            this.invpaymntbal.ReadOnly = true;
            this.invpaymntbal.Size = new System.Drawing.Size(77, 20);
            this.invpaymntbal.TabIndex = 72;
            this.invpaymntbal.Text = "$0.00";
            this.invpaymntbal.Value = ((object)(0D));
            this.invpaymntbal.ValueType = Janus.Windows.GridEX.NumericEditValueType.DoubleType;
            //
            //invpaymntamt
            //
            this.invpaymntamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.invpaymntamt.FormatString = "C2";
            this.invpaymntamt.Location = new System.Drawing.Point(135, 45);
            this.invpaymntamt.Name = "invpaymntamt";
            this.invpaymntamt.ReadOnly = true;
            this.invpaymntamt.Size = new System.Drawing.Size(77, 20);
            this.invpaymntamt.TabIndex = 71;
            this.invpaymntamt.Text = "$0.00";
            this.invpaymntamt.Value = ((object)(0D));
            this.invpaymntamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.DoubleType;
            //
            //invpaymntcurrent
            //
            this.invpaymntcurrent.BackColor = System.Drawing.SystemColors.Control;
            this.invpaymntcurrent.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.invpaymntcurrent.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.invpaymntcurrent.Enabled = false;
            this.invpaymntcurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntcurrent.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.invpaymntcurrent.FormatString = "C2";
            this.invpaymntcurrent.Location = new System.Drawing.Point(135, 25);
            this.invpaymntcurrent.Name = "invpaymntcurrent";
            this.invpaymntcurrent.ReadOnly = true;
            this.invpaymntcurrent.Size = new System.Drawing.Size(77, 20);
            this.invpaymntcurrent.TabIndex = 70;
            this.invpaymntcurrent.Text = "$0.00";
            this.invpaymntcurrent.Value = ((object)(0D));
            this.invpaymntcurrent.ValueType = Janus.Windows.GridEX.NumericEditValueType.DoubleType;
            //
            //label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(27, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(106, 13);
            this.label25.TabIndex = 69;
            this.label25.Text = "Balance Forward:";
            //
            //label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(28, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(105, 13);
            this.label26.TabIndex = 68;
            this.label26.Text = "Payment Amount:";
            //
            //label27
            //
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(37, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(96, 13);
            this.label27.TabIndex = 67;
            this.label27.Text = "Balance Due:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label27.Click += new System.EventHandler(this.label27_Click);
            //
            //invpaymntnumlist
            //
            invpaymntnumlist_DesignTimeLayout.LayoutString = resources.GetString("invpaymntnumlist_DesignTimeLayout.LayoutString");
            invpaymntnumlist.DesignTimeLayout = invpaymntnumlist_DesignTimeLayout;
            this.invpaymntnumlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invpaymntnumlist.Location = new System.Drawing.Point(164, 43);
            this.invpaymntnumlist.Name = "invpaymntnumlist";
            this.invpaymntnumlist.SelectedIndex = -1;
            this.invpaymntnumlist.SelectedItem = null;
            this.invpaymntnumlist.Size = new System.Drawing.Size(120, 20);
            this.invpaymntnumlist.TabIndex = 1;
            this.invpaymntnumlist.ValueChanged += new System.EventHandler(this.invpaymntnumlist_ValueChanged);
            //
            //invpaymntcancel
            //
            this.invpaymntcancel.Location = new System.Drawing.Point(364, 66);
            this.invpaymntcancel.Name = "invpaymntcancel";
            this.invpaymntcancel.Size = new System.Drawing.Size(63, 28);
            this.invpaymntcancel.TabIndex = 8;
            this.invpaymntcancel.Text = "&Cancel";
            this.invpaymntcancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.invpaymntcancel.Click += new System.EventHandler(this.invpaymntcancel_Click);
            //
            //invpaymntsave
            //
            this.invpaymntsave.Location = new System.Drawing.Point(295, 66);
            this.invpaymntsave.Name = "invpaymntsave";
            this.invpaymntsave.Size = new System.Drawing.Size(63, 28);
            this.invpaymntsave.TabIndex = 7;
            this.invpaymntsave.Text = "&Save";
            this.invpaymntsave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.invpaymntsave.Click += new System.EventHandler(this.invpaymntsave_Click);
            //
            //label29
            //
            this.label29.Location = new System.Drawing.Point(46, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(117, 26);
            this.label29.TabIndex = 0;
            this.label29.Text = "Invoice Number";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            //
            //partner
            //
            partner.Controls.Add(partnerbox);
            this.partner.Key = "partner";
            this.partner.Location = new System.Drawing.Point(1, 24);
            this.partner.Name = "partner";
            this.partner.Size = new System.Drawing.Size(666, 314);
            this.partner.TabStop = true;
            this.partner.Text = "partner";
            //
            //partnerbox
            //
            partnerbox.Controls.Add(partmemo);
            partnerbox.Controls.Add(label39);
            partnerbox.Controls.Add(label38);
            partnerbox.Controls.Add(partcancelbtn);
            partnerbox.Controls.Add(partsavebtn);
            partnerbox.Controls.Add(partamt);
            partnerbox.Controls.Add(partname);
            partnerbox.Controls.Add(partseq);
            this.partnerbox.Location = new System.Drawing.Point(9, 167);
            this.partnerbox.Name = "partnerbox";
            this.partnerbox.Size = new System.Drawing.Size(650, 140);
            this.partnerbox.TabIndex = 0;
            //
            //partmemo
            //
            this.partmemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partmemo.Location = new System.Drawing.Point(316, 61);
            this.partmemo.MaxLength = 29;
            this.partmemo.Name = "partmemo";
            this.partmemo.Size = new System.Drawing.Size(328, 20);
            this.partmemo.TabIndex = 801;
            this.partmemo.TextChanged += new System.EventHandler(this.partmemo_TextChanged);
            //
            //label39
            //
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(259, 63);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 16);
            this.label39.TabIndex = 83;
            this.label39.Text = "Memo";
            //
            //label38
            //
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(91, 64);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 16);
            this.label38.TabIndex = 82;
            this.label38.Text = "Amount";
            //
            //partcancelbtn
            //
            this.partcancelbtn.Location = new System.Drawing.Point(453, 105);
            this.partcancelbtn.Name = "partcancelbtn";
            this.partcancelbtn.Size = new System.Drawing.Size(63, 20);
            this.partcancelbtn.TabIndex = 802;
            this.partcancelbtn.Text = "&Cancel";
            this.partcancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.partcancelbtn.Click += new System.EventHandler(this.partcancelbtn_Click);
            //
            //partsavebtn
            //
            this.partsavebtn.Location = new System.Drawing.Point(531, 105);
            this.partsavebtn.Name = "partsavebtn";
            this.partsavebtn.Size = new System.Drawing.Size(63, 20);
            this.partsavebtn.TabIndex = 803;
            this.partsavebtn.Text = "&Save";
            this.partsavebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.partsavebtn.Click += new System.EventHandler(this.partsavebtn_Click);
            //
            //partamt
            //
            this.partamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.partamt.FormatString = "C2";
            this.partamt.Location = new System.Drawing.Point(150, 63);
            this.partamt.Name = "partamt";
            this.partamt.Size = new System.Drawing.Size(88, 20);
            this.partamt.TabIndex = 800;
            this.partamt.Text = "$0.00";
            this.partamt.Value = ((object)(0D));
            this.partamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.DoubleType;
            //
            //partname
            //
            this.partname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partname.Location = new System.Drawing.Point(15, 38);
            this.partname.Name = "partname";
            this.partname.Size = new System.Drawing.Size(246, 21);
            this.partname.TabIndex = 78;
            this.partname.Text = "Partner Name:";
            //
            //partseq
            //
            this.partseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.partseq.Location = new System.Drawing.Point(7, 13);
            this.partseq.Name = "partseq";
            this.partseq.Size = new System.Drawing.Size(293, 20);
            this.partseq.TabIndex = 77;
            this.partseq.TabStop = false;
            this.partseq.Visible = false;
            //
            //lstockgrpbox
            //
            lstockgrpbox.Controls.Add(label105);
            lstockgrpbox.Controls.Add(label114);
            lstockgrpbox.Controls.Add(label113);
            lstockgrpbox.Controls.Add(label112);
            lstockgrpbox.Controls.Add(label111);
            lstockgrpbox.Controls.Add(label110);
            lstockgrpbox.Controls.Add(label109);
            lstockgrpbox.Controls.Add(numericEditBox42);
            lstockgrpbox.Controls.Add(numericEditBox43);
            lstockgrpbox.Controls.Add(numericEditBox44);
            lstockgrpbox.Controls.Add(numericEditBox39);
            lstockgrpbox.Controls.Add(numericEditBox40);
            lstockgrpbox.Controls.Add(numericEditBox41);
            lstockgrpbox.Controls.Add(numericEditBox38);
            lstockgrpbox.Controls.Add(numericEditBox37);
            lstockgrpbox.Controls.Add(numericEditBox36);
            lstockgrpbox.Controls.Add(numericEditBox35);
            lstockgrpbox.Controls.Add(numericEditBox34);
            lstockgrpbox.Controls.Add(numericEditBox33);
            lstockgrpbox.Controls.Add(numericEditBox32);
            lstockgrpbox.Controls.Add(numericEditBox31);
            lstockgrpbox.Controls.Add(numericEditBox30);
            lstockgrpbox.Controls.Add(numericEditBox2);
            lstockgrpbox.Controls.Add(label108);
            lstockgrpbox.Controls.Add(label107);
            lstockgrpbox.Controls.Add(label106);
            lstockgrpbox.Controls.Add(label104);
            lstockgrpbox.Controls.Add(label103);
            lstockgrpbox.Controls.Add(label102);
            lstockgrpbox.Controls.Add(lstock_incdec_box);
            lstockgrpbox.Controls.Add(lstock_qty);
            lstockgrpbox.Controls.Add(lstock_memo);
            lstockgrpbox.Controls.Add(label100);
            lstockgrpbox.Controls.Add(label101);
            lstockgrpbox.Controls.Add(lstockacctlist);
            lstockgrpbox.Controls.Add(lstockacct);
            lstockgrpbox.Controls.Add(label99);
            lstockgrpbox.Controls.Add(lstock_cancel_btn);
            lstockgrpbox.Controls.Add(lstock_save_btn);
            lstockgrpbox.Controls.Add(lstocktrantypebox);
            lstockgrpbox.Location = new System.Drawing.Point(1, 141);
            lstockgrpbox.Name = "lstockgrpbox";
            lstockgrpbox.Size = new System.Drawing.Size(634, 312);
            lstockgrpbox.TabIndex = 24;
            lstockgrpbox.Visible = false;
            //
            //label105
            //
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(78, 180);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(34, 13);
            label105.TabIndex = 31;
            label105.Text = "Total:";
            //
            //label114
            //
            label114.AutoSize = true;
            label114.Location = new System.Drawing.Point(78, 239);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(41, 13);
            label114.TabIndex = 56;
            label114.Text = "Current";
            //
            //label113
            //
            label113.AutoSize = true;
            label113.Location = new System.Drawing.Point(75, 263);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(44, 13);
            label113.TabIndex = 55;
            label113.Text = "Change";
            //
            //label112
            //
            label112.AutoSize = true;
            label112.Location = new System.Drawing.Point(73, 287);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(46, 13);
            label112.TabIndex = 54;
            label112.Text = "Balance";
            //
            //label111
            //
            label111.AutoSize = true;
            label111.Location = new System.Drawing.Point(321, 224);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(58, 13);
            label111.TabIndex = 53;
            label111.Text = "Cost Value";
            //
            //label110
            //
            label110.AutoSize = true;
            label110.Location = new System.Drawing.Point(211, 223);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(79, 13);
            label110.TabIndex = 52;
            label110.Text = "Share Quantitiy";
            //
            //label109
            //
            label109.AutoSize = true;
            label109.Location = new System.Drawing.Point(136, 224);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(46, 13);
            label109.TabIndex = 51;
            label109.Text = "Quantity";
            //
            //numericEditBox42
            //
            numericEditBox42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox42.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox42.Location = new System.Drawing.Point(125, 284);
            numericEditBox42.Name = "numericEditBox42";
            numericEditBox42.Size = new System.Drawing.Size(59, 18);
            numericEditBox42.TabIndex = 50;
            numericEditBox42.Text = "0.00";
            numericEditBox42.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox43
            //
            numericEditBox43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox43.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox43.Location = new System.Drawing.Point(221, 283);
            numericEditBox43.Name = "numericEditBox43";
            numericEditBox43.Size = new System.Drawing.Size(59, 18);
            numericEditBox43.TabIndex = 49;
            numericEditBox43.Text = "0.00";
            numericEditBox43.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox44
            //
            numericEditBox44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox44.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox44.Location = new System.Drawing.Point(320, 284);
            numericEditBox44.Name = "numericEditBox44";
            numericEditBox44.Size = new System.Drawing.Size(59, 18);
            numericEditBox44.TabIndex = 48;
            numericEditBox44.Text = "0.00";
            numericEditBox44.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox39
            //
            numericEditBox39.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox39.FormatString = "N3";
            numericEditBox39.Location = new System.Drawing.Point(125, 260);
            numericEditBox39.Name = "numericEditBox39";
            numericEditBox39.Size = new System.Drawing.Size(59, 18);
            numericEditBox39.TabIndex = 47;
            numericEditBox39.Text = "0.000";
            numericEditBox39.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox40
            //
            numericEditBox40.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox40.Location = new System.Drawing.Point(221, 259);
            numericEditBox40.Name = "numericEditBox40";
            numericEditBox40.Size = new System.Drawing.Size(59, 18);
            numericEditBox40.TabIndex = 46;
            numericEditBox40.Text = "0.00";
            numericEditBox40.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox41
            //
            numericEditBox41.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox41.Location = new System.Drawing.Point(320, 260);
            numericEditBox41.Name = "numericEditBox41";
            numericEditBox41.Size = new System.Drawing.Size(59, 18);
            numericEditBox41.TabIndex = 45;
            numericEditBox41.Text = "0.00";
            numericEditBox41.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox38
            //
            numericEditBox38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox38.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox38.Location = new System.Drawing.Point(125, 237);
            numericEditBox38.Name = "numericEditBox38";
            numericEditBox38.Size = new System.Drawing.Size(59, 18);
            numericEditBox38.TabIndex = 44;
            numericEditBox38.Text = "0.00";
            numericEditBox38.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox37
            //
            numericEditBox37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox37.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox37.Location = new System.Drawing.Point(221, 236);
            numericEditBox37.Name = "numericEditBox37";
            numericEditBox37.Size = new System.Drawing.Size(59, 18);
            numericEditBox37.TabIndex = 43;
            numericEditBox37.Text = "0.00";
            numericEditBox37.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox36
            //
            numericEditBox36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            numericEditBox36.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox36.Location = new System.Drawing.Point(320, 237);
            numericEditBox36.Name = "numericEditBox36";
            numericEditBox36.Size = new System.Drawing.Size(59, 18);
            numericEditBox36.TabIndex = 42;
            numericEditBox36.Text = "0.00";
            numericEditBox36.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox35
            //
            numericEditBox35.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox35.Location = new System.Drawing.Point(320, 137);
            numericEditBox35.Name = "numericEditBox35";
            numericEditBox35.Size = new System.Drawing.Size(59, 18);
            numericEditBox35.TabIndex = 41;
            numericEditBox35.Text = "0.00";
            numericEditBox35.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox34
            //
            numericEditBox34.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox34.Location = new System.Drawing.Point(320, 118);
            numericEditBox34.Name = "numericEditBox34";
            numericEditBox34.Size = new System.Drawing.Size(59, 18);
            numericEditBox34.TabIndex = 40;
            numericEditBox34.Text = "0.00";
            numericEditBox34.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox33
            //
            numericEditBox33.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox33.Location = new System.Drawing.Point(320, 97);
            numericEditBox33.Name = "numericEditBox33";
            numericEditBox33.Size = new System.Drawing.Size(59, 18);
            numericEditBox33.TabIndex = 39;
            numericEditBox33.Text = "0.00";
            numericEditBox33.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox32
            //
            numericEditBox32.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox32.Location = new System.Drawing.Point(123, 178);
            numericEditBox32.Name = "numericEditBox32";
            numericEditBox32.Size = new System.Drawing.Size(59, 18);
            numericEditBox32.TabIndex = 38;
            numericEditBox32.Text = "0.00";
            numericEditBox32.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox31
            //
            numericEditBox31.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox31.Location = new System.Drawing.Point(123, 158);
            numericEditBox31.Name = "numericEditBox31";
            numericEditBox31.Size = new System.Drawing.Size(59, 18);
            numericEditBox31.TabIndex = 37;
            numericEditBox31.Text = "0.00";
            numericEditBox31.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox30
            //
            numericEditBox30.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox30.Location = new System.Drawing.Point(123, 139);
            numericEditBox30.Name = "numericEditBox30";
            numericEditBox30.Size = new System.Drawing.Size(59, 18);
            numericEditBox30.TabIndex = 36;
            numericEditBox30.Text = "0.00";
            numericEditBox30.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //numericEditBox2
            //
            numericEditBox2.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numericEditBox2.Location = new System.Drawing.Point(123, 117);
            numericEditBox2.Name = "numericEditBox2";
            numericEditBox2.Size = new System.Drawing.Size(59, 18);
            numericEditBox2.TabIndex = 35;
            numericEditBox2.Text = "0.00";
            numericEditBox2.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //label108
            //
            label108.AutoSize = true;
            label108.Location = new System.Drawing.Point(243, 101);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(71, 13);
            label108.TabIndex = 34;
            label108.Text = "Total Weight:";
            //
            //label107
            //
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(259, 121);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(55, 13);
            label107.TabIndex = 33;
            label107.Text = "Wt/Head:";
            //
            //label106
            //
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(263, 140);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(51, 13);
            label106.TabIndex = 32;
            label106.Text = "Price/Lb:";
            //
            //label104
            //
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(47, 160);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(65, 13);
            label104.TabIndex = 30;
            label104.Text = "Price/Head:";
            //
            //label103
            //
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(24, 139);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(88, 13);
            label103.TabIndex = 29;
            label103.Text = "Your Share (Qty):";
            //
            //label102
            //
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(63, 118);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(49, 13);
            label102.TabIndex = 28;
            label102.Text = "Share %:";
            //
            //lstock_incdec_box
            //
            lstock_incdec_box.Controls.Add(lstock_decrease_rb);
            lstock_incdec_box.Controls.Add(lstock_increase_rb);
            lstock_incdec_box.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            lstock_incdec_box.Location = new System.Drawing.Point(142, 46);
            lstock_incdec_box.Name = "lstock_incdec_box";
            lstock_incdec_box.Size = new System.Drawing.Size(216, 20);
            lstock_incdec_box.TabIndex = 27;
            //
            //lstock_decrease_rb
            //
            lstock_decrease_rb.Location = new System.Drawing.Point(89, 4);
            lstock_decrease_rb.Name = "lstock_decrease_rb";
            lstock_decrease_rb.Size = new System.Drawing.Size(78, 16);
            lstock_decrease_rb.TabIndex = 1;
            lstock_decrease_rb.Text = "Decrease";
            //
            //lstock_increase_rb
            //
            lstock_increase_rb.Location = new System.Drawing.Point(5, 4);
            lstock_increase_rb.Name = "lstock_increase_rb";
            lstock_increase_rb.Size = new System.Drawing.Size(78, 16);
            lstock_increase_rb.TabIndex = 0;
            lstock_increase_rb.Text = "Increase";
            //
            //lstock_qty
            //
            lstock_qty.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstock_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstock_qty.Location = new System.Drawing.Point(123, 96);
            lstock_qty.Name = "lstock_qty";
            lstock_qty.Size = new System.Drawing.Size(59, 18);
            lstock_qty.TabIndex = 26;
            lstock_qty.Text = "0.00";
            lstock_qty.Value = ((object)(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0})));
            //
            //lstock_memo
            //
            lstock_memo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstock_memo.Location = new System.Drawing.Point(125, 71);
            lstock_memo.Name = "lstock_memo";
            lstock_memo.Size = new System.Drawing.Size(305, 18);
            lstock_memo.TabIndex = 25;
            //
            //label100
            //
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(63, 96);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(49, 13);
            label100.TabIndex = 24;
            label100.Text = "Quantity:";
            //
            //label101
            //
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(70, 72);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(39, 13);
            label101.TabIndex = 23;
            label101.Text = "Memo:";
            //
            //lstockacctlist
            //
            lstockacctlist_DesignTimeLayout.LayoutString = resources.GetString("lstockacctlist_DesignTimeLayout.LayoutString");
            lstockacctlist.DesignTimeLayout = lstockacctlist_DesignTimeLayout;
            lstockacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstockacctlist.Location = new System.Drawing.Point(125, 24);
            lstockacctlist.Name = "lstockacctlist";
            lstockacctlist.SelectedIndex = -1;
            lstockacctlist.SelectedItem = null;
            lstockacctlist.Size = new System.Drawing.Size(242, 18);
            lstockacctlist.TabIndex = 22;
            //
            //lstockacct
            //
            lstockacct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstockacct.Location = new System.Drawing.Point(66, 24);
            lstockacct.Name = "lstockacct";
            lstockacct.Size = new System.Drawing.Size(53, 18);
            lstockacct.TabIndex = 21;
            //
            //label99
            //
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(13, 27);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(47, 13);
            label99.TabIndex = 20;
            label99.Text = "Account";
            //
            //lstock_cancel_btn
            //
            lstock_cancel_btn.Location = new System.Drawing.Point(547, 271);
            lstock_cancel_btn.Name = "lstock_cancel_btn";
            lstock_cancel_btn.Size = new System.Drawing.Size(71, 21);
            lstock_cancel_btn.TabIndex = 2;
            lstock_cancel_btn.Text = "Cancel";
            lstock_cancel_btn.Click += new System.EventHandler(lstock_cancel_btn_Click);
            //
            //lstock_save_btn
            //
            lstock_save_btn.Location = new System.Drawing.Point(547, 244);
            lstock_save_btn.Name = "lstock_save_btn";
            lstock_save_btn.Size = new System.Drawing.Size(71, 21);
            lstock_save_btn.TabIndex = 1;
            lstock_save_btn.Text = "Save";
            //
            //lstocktrantypebox
            //
            lstocktrantypebox.Controls.Add(lstock_tran_marketadj_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_adj_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_butch_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_loss_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_tranout_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_tranin_rb);
            lstocktrantypebox.Controls.Add(lstock_tran_prod_rb);
            lstocktrantypebox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            lstocktrantypebox.Location = new System.Drawing.Point(448, 20);
            lstocktrantypebox.Name = "lstocktrantypebox";
            lstocktrantypebox.Size = new System.Drawing.Size(168, 219);
            lstocktrantypebox.TabIndex = 0;
            lstocktrantypebox.Text = "Transaction Type";
            //
            //lstock_tran_marketadj_rb
            //
            lstock_tran_marketadj_rb.Location = new System.Drawing.Point(14, 165);
            lstock_tran_marketadj_rb.Name = "lstock_tran_marketadj_rb";
            lstock_tran_marketadj_rb.Size = new System.Drawing.Size(149, 19);
            lstock_tran_marketadj_rb.TabIndex = 6;
            lstock_tran_marketadj_rb.Tag = "7";
            lstock_tran_marketadj_rb.Text = "Adjust Market Value ONLY";
            //
            //lstock_tran_adj_rb
            //
            lstock_tran_adj_rb.Location = new System.Drawing.Point(14, 143);
            lstock_tran_adj_rb.Name = "lstock_tran_adj_rb";
            lstock_tran_adj_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_adj_rb.TabIndex = 5;
            lstock_tran_adj_rb.Tag = "6";
            lstock_tran_adj_rb.Text = "Adjustment";
            //
            //lstock_tran_butch_rb
            //
            lstock_tran_butch_rb.Location = new System.Drawing.Point(14, 118);
            lstock_tran_butch_rb.Name = "lstock_tran_butch_rb";
            lstock_tran_butch_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_butch_rb.TabIndex = 4;
            lstock_tran_butch_rb.Tag = "5";
            lstock_tran_butch_rb.Text = "Butchered";
            //
            //lstock_tran_loss_rb
            //
            lstock_tran_loss_rb.Location = new System.Drawing.Point(14, 97);
            lstock_tran_loss_rb.Name = "lstock_tran_loss_rb";
            lstock_tran_loss_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_loss_rb.TabIndex = 3;
            lstock_tran_loss_rb.Tag = "4";
            lstock_tran_loss_rb.Text = "Loss/Death";
            //
            //lstock_tran_tranout_rb
            //
            lstock_tran_tranout_rb.Location = new System.Drawing.Point(14, 75);
            lstock_tran_tranout_rb.Name = "lstock_tran_tranout_rb";
            lstock_tran_tranout_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_tranout_rb.TabIndex = 2;
            lstock_tran_tranout_rb.Tag = "3";
            lstock_tran_tranout_rb.Text = "Transfer Out";
            //
            //lstock_tran_tranin_rb
            //
            lstock_tran_tranin_rb.Location = new System.Drawing.Point(14, 53);
            lstock_tran_tranin_rb.Name = "lstock_tran_tranin_rb";
            lstock_tran_tranin_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_tranin_rb.TabIndex = 1;
            lstock_tran_tranin_rb.Tag = "2";
            lstock_tran_tranin_rb.Text = "Transfer In";
            //
            //lstock_tran_prod_rb
            //
            lstock_tran_prod_rb.Location = new System.Drawing.Point(14, 30);
            lstock_tran_prod_rb.Name = "lstock_tran_prod_rb";
            lstock_tran_prod_rb.Size = new System.Drawing.Size(107, 19);
            lstock_tran_prod_rb.TabIndex = 0;
            lstock_tran_prod_rb.Tag = "1";
            lstock_tran_prod_rb.Text = "Production";
            //
            //liabilitypanel
            //
            this.liabilitypanel.InnerContainer = this.liabilitypanelContainer;
        }
        
    }
}
