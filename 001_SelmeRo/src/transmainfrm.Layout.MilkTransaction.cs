/*
 * Sets fonts, positions, number formats and focus handlers for the payroll deduction editors and
 * the milk transaction tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SQLite;
using grdreports;
using SS = selmero.datalayer.DataAccess;
using SM = selmero.misc.dbmisc;
using dbnitelib;
using SD = System.Drawing;

namespace selmero
{
    public partial class transmainfrm : Form
    {
        /// <summary>
        /// Deduction amount boxes run payrolldeductfield_leave on Leave; the percent boxes beside
        /// them run payrollfield_leave instead.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(266, 15);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(15, 13);
            this.label122.TabIndex = 88;
            this.label122.Text = "%";

            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(485, 66);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(91, 13);
            this.label130.TabIndex = 84;
            this.label130.Text = "Total Deductions:";
            // 
            // detail1_addedit_prretirementamt
            // 
            this.detail1_addedit_prretirementamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prretirementamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prretirementamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prretirementamt.FormatString = "C2";
            this.detail1_addedit_prretirementamt.Location = new System.Drawing.Point(283, 128);
            this.detail1_addedit_prretirementamt.Name = "detail1_addedit_prretirementamt";
            this.detail1_addedit_prretirementamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prretirementamt.TabIndex = 10;
            this.detail1_addedit_prretirementamt.Text = "$0.00";
            this.detail1_addedit_prretirementamt.Value = 0.0D;
            this.detail1_addedit_prretirementamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prretirementamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prretirementamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // detail1_addedit_prmiscamt
            // 
            this.detail1_addedit_prmiscamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prmiscamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prmiscamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prmiscamt.FormatString = "C2";
            this.detail1_addedit_prmiscamt.Location = new System.Drawing.Point(425, 10);
            this.detail1_addedit_prmiscamt.Name = "detail1_addedit_prmiscamt";
            this.detail1_addedit_prmiscamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prmiscamt.TabIndex = 11;
            this.detail1_addedit_prmiscamt.Text = "$0.00";
            this.detail1_addedit_prmiscamt.Value = 0.0D;
            this.detail1_addedit_prmiscamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prmiscamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prmiscamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // detail1_addedit_prmedicareamt
            // 
            this.detail1_addedit_prmedicareamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prmedicareamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prmedicareamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prmedicareamt.FormatString = "C2";
            this.detail1_addedit_prmedicareamt.Location = new System.Drawing.Point(283, 69);
            this.detail1_addedit_prmedicareamt.Name = "detail1_addedit_prmedicareamt";
            this.detail1_addedit_prmedicareamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prmedicareamt.TabIndex = 7;
            this.detail1_addedit_prmedicareamt.Text = "$0.00";
            this.detail1_addedit_prmedicareamt.Value = 0.0D;
            this.detail1_addedit_prmedicareamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prmedicareamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prmedicareamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // detail1_addedit_prficaamt
            // 
            this.detail1_addedit_prficaamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prficaamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prficaamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prficaamt.FormatString = "C2";
            this.detail1_addedit_prficaamt.Location = new System.Drawing.Point(283, 109);
            this.detail1_addedit_prficaamt.Name = "detail1_addedit_prficaamt";
            this.detail1_addedit_prficaamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prficaamt.TabIndex = 9;
            this.detail1_addedit_prficaamt.Text = "$0.00";
            this.detail1_addedit_prficaamt.Value = 0.0D;
            this.detail1_addedit_prficaamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prficaamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prficaamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // detail1_addedit_prstateamt
            // 
            this.detail1_addedit_prstateamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prstateamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prstateamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prstateamt.FormatString = "C2";
            this.detail1_addedit_prstateamt.Location = new System.Drawing.Point(283, 30);
            this.detail1_addedit_prstateamt.Name = "detail1_addedit_prstateamt";
            this.detail1_addedit_prstateamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prstateamt.TabIndex = 5;
            this.detail1_addedit_prstateamt.Text = "$0.00";
            this.detail1_addedit_prstateamt.Value = 0.0D;
            this.detail1_addedit_prstateamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prstateamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prstateamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // detail1_addedit_prfederalamt
            // 
            this.detail1_addedit_prfederalamt.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_prfederalamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prfederalamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prfederalamt.FormatString = "C2";
            this.detail1_addedit_prfederalamt.Location = new System.Drawing.Point(283, 11);
            this.detail1_addedit_prfederalamt.Name = "detail1_addedit_prfederalamt";
            this.detail1_addedit_prfederalamt.Size = new System.Drawing.Size(57, 20);
            this.detail1_addedit_prfederalamt.TabIndex = 4;
            this.detail1_addedit_prfederalamt.Text = "$0.00";
            this.detail1_addedit_prfederalamt.Value = 0.0D;
            this.detail1_addedit_prfederalamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prfederalamt.Click += new System.EventHandler(this.detail1_addedit_prfederalamt_Click);
            this.detail1_addedit_prfederalamt.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_prfederalamt.Leave += new System.EventHandler(this.payrolldeductfield_leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(182, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "Retirement:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(346, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 59;
            this.label18.Text = "Misc.:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(184, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 58;
            this.label17.Text = "Medi-Care:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(205, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "FICA:";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(206, 33);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(35, 13);
            this.label120.TabIndex = 56;
            this.label120.Text = "State:";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(197, 14);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(45, 13);
            this.label121.TabIndex = 55;
            this.label121.Text = "Federal:";
            // 
            // detail1_addedit_prretirement
            // 
            this.detail1_addedit_prretirement.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prretirement.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prretirement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prretirement.FormatString = "N2";
            this.detail1_addedit_prretirement.Location = new System.Drawing.Point(233, 130);
            this.detail1_addedit_prretirement.Name = "detail1_addedit_prretirement";
            this.detail1_addedit_prretirement.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prretirement.TabIndex = 9;
            this.detail1_addedit_prretirement.TabStop = false;
            this.detail1_addedit_prretirement.Text = "0.00";
            this.detail1_addedit_prretirement.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prretirement.Value = 0.0D;
            this.detail1_addedit_prretirement.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prretirement.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // detail1_addedit_prmisc
            // 
            this.detail1_addedit_prmisc.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prmisc.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prmisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prmisc.FormatString = "N2";
            this.detail1_addedit_prmisc.Location = new System.Drawing.Point(375, 12);
            this.detail1_addedit_prmisc.Name = "detail1_addedit_prmisc";
            this.detail1_addedit_prmisc.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prmisc.TabIndex = 8;
            this.detail1_addedit_prmisc.TabStop = false;
            this.detail1_addedit_prmisc.Text = "0.00";
            this.detail1_addedit_prmisc.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prmisc.Value = 0.0D;
            this.detail1_addedit_prmisc.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prmisc.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // detail1_addedit_prmedicare
            // 
            this.detail1_addedit_prmedicare.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prmedicare.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prmedicare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prmedicare.FormatString = "N2";
            this.detail1_addedit_prmedicare.Location = new System.Drawing.Point(233, 71);
            this.detail1_addedit_prmedicare.Name = "detail1_addedit_prmedicare";
            this.detail1_addedit_prmedicare.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prmedicare.TabIndex = 7;
            this.detail1_addedit_prmedicare.TabStop = false;
            this.detail1_addedit_prmedicare.Text = "0.00";
            this.detail1_addedit_prmedicare.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prmedicare.Value = 0.0D;
            this.detail1_addedit_prmedicare.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prmedicare.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // detail1_addedit_prfica
            // 
            this.detail1_addedit_prfica.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prfica.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prfica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prfica.FormatString = "N2";
            this.detail1_addedit_prfica.Location = new System.Drawing.Point(233, 111);
            this.detail1_addedit_prfica.Name = "detail1_addedit_prfica";
            this.detail1_addedit_prfica.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prfica.TabIndex = 6;
            this.detail1_addedit_prfica.TabStop = false;
            this.detail1_addedit_prfica.Text = "0.00";
            this.detail1_addedit_prfica.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prfica.Value = 0.0D;
            this.detail1_addedit_prfica.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prfica.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // detail1_addedit_prstate
            // 
            this.detail1_addedit_prstate.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prstate.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prstate.FormatString = "N2";
            this.detail1_addedit_prstate.Location = new System.Drawing.Point(233, 32);
            this.detail1_addedit_prstate.Name = "detail1_addedit_prstate";
            this.detail1_addedit_prstate.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prstate.TabIndex = 5;
            this.detail1_addedit_prstate.TabStop = false;
            this.detail1_addedit_prstate.Text = "0.00";
            this.detail1_addedit_prstate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prstate.Value = 0.0D;
            this.detail1_addedit_prstate.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prstate.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // detail1_addedit_prfederal
            // 
            this.detail1_addedit_prfederal.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prfederal.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prfederal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prfederal.FormatString = "N2";
            this.detail1_addedit_prfederal.Location = new System.Drawing.Point(233, 13);
            this.detail1_addedit_prfederal.Name = "detail1_addedit_prfederal";
            this.detail1_addedit_prfederal.Size = new System.Drawing.Size(33, 18);
            this.detail1_addedit_prfederal.TabIndex = 4;
            this.detail1_addedit_prfederal.TabStop = false;
            this.detail1_addedit_prfederal.Text = "0.00";
            this.detail1_addedit_prfederal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.detail1_addedit_prfederal.Value = 0.0D;
            this.detail1_addedit_prfederal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_prfederal.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(502, 49);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(74, 13);
            this.label131.TabIndex = 87;
            this.label131.Text = "Gross Wages:";
            // 
            // detail1_addedit_prgrossamt
            // 
            this.detail1_addedit_prgrossamt.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prgrossamt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prgrossamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prgrossamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prgrossamt.FormatString = "C2";
            this.detail1_addedit_prgrossamt.Location = new System.Drawing.Point(579, 48);
            this.detail1_addedit_prgrossamt.Name = "detail1_addedit_prgrossamt";
            this.detail1_addedit_prgrossamt.Size = new System.Drawing.Size(77, 18);
            this.detail1_addedit_prgrossamt.TabIndex = 86;
            this.detail1_addedit_prgrossamt.Text = "$0.00";
            this.detail1_addedit_prgrossamt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.detail1_addedit_prgrossamt.Value = 0.0D;
            this.detail1_addedit_prgrossamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_pr_tot_deductamt
            // 
            this.detail1_addedit_pr_tot_deductamt.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_pr_tot_deductamt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_pr_tot_deductamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_pr_tot_deductamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_pr_tot_deductamt.FormatString = "C2";
            this.detail1_addedit_pr_tot_deductamt.Location = new System.Drawing.Point(579, 65);
            this.detail1_addedit_pr_tot_deductamt.Name = "detail1_addedit_pr_tot_deductamt";
            this.detail1_addedit_pr_tot_deductamt.Size = new System.Drawing.Size(77, 18);
            this.detail1_addedit_pr_tot_deductamt.TabIndex = 85;
            this.detail1_addedit_pr_tot_deductamt.Text = "$0.00";
            this.detail1_addedit_pr_tot_deductamt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.detail1_addedit_pr_tot_deductamt.Value = 0.0D;
            this.detail1_addedit_pr_tot_deductamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_prnetcheckamt
            // 
            this.detail1_addedit_prnetcheckamt.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prnetcheckamt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prnetcheckamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prnetcheckamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prnetcheckamt.FormatString = "C2";
            this.detail1_addedit_prnetcheckamt.Location = new System.Drawing.Point(579, 99);
            this.detail1_addedit_prnetcheckamt.Name = "detail1_addedit_prnetcheckamt";
            this.detail1_addedit_prnetcheckamt.Size = new System.Drawing.Size(77, 18);
            this.detail1_addedit_prnetcheckamt.TabIndex = 83;
            this.detail1_addedit_prnetcheckamt.Text = "$0.00";
            this.detail1_addedit_prnetcheckamt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.detail1_addedit_prnetcheckamt.Value = 0.0D;
            this.detail1_addedit_prnetcheckamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_prupdatebtn
            // 
            this.detail1_addedit_prupdatebtn.Location = new System.Drawing.Point(497, 119);
            this.detail1_addedit_prupdatebtn.Name = "detail1_addedit_prupdatebtn";
            this.detail1_addedit_prupdatebtn.Size = new System.Drawing.Size(124, 26);
            this.detail1_addedit_prupdatebtn.TabIndex = 14;
            this.detail1_addedit_prupdatebtn.Text = "Update Employee Info";
            this.detail1_addedit_prupdatebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.detail1_addedit_prupdatebtn.Click += new System.EventHandler(this.detail1_addedit_prupdatebtn_Click);
            // 
            // detail1_addedit_prcancelbtn
            // 
            this.detail1_addedit_prcancelbtn.Location = new System.Drawing.Point(562, 15);
            this.detail1_addedit_prcancelbtn.Name = "detail1_addedit_prcancelbtn";
            this.detail1_addedit_prcancelbtn.Size = new System.Drawing.Size(59, 24);
            this.detail1_addedit_prcancelbtn.TabIndex = 13;
            this.detail1_addedit_prcancelbtn.Text = "&Cancel";
            this.detail1_addedit_prcancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.detail1_addedit_prcancelbtn.Click += new System.EventHandler(this.detail1_addedit_prcancelbtn_Click);
            // 
            // detail1_addedit_prsavebtn
            // 
            this.detail1_addedit_prsavebtn.Location = new System.Drawing.Point(497, 15);
            this.detail1_addedit_prsavebtn.Name = "detail1_addedit_prsavebtn";
            this.detail1_addedit_prsavebtn.Size = new System.Drawing.Size(59, 24);
            this.detail1_addedit_prsavebtn.TabIndex = 12;
            this.detail1_addedit_prsavebtn.Text = "&Save";
            this.detail1_addedit_prsavebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.detail1_addedit_prsavebtn.Click += new System.EventHandler(this.detail1_addedit_prsavebtn_Click);
            // 
            // detail1_addedit_pretaxwages
            // 
            this.detail1_addedit_pretaxwages.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_pretaxwages.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_pretaxwages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_pretaxwages.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_pretaxwages.FormatString = "C2";
            this.detail1_addedit_pretaxwages.Location = new System.Drawing.Point(109, 129);
            this.detail1_addedit_pretaxwages.Name = "detail1_addedit_pretaxwages";
            this.detail1_addedit_pretaxwages.Size = new System.Drawing.Size(68, 18);
            this.detail1_addedit_pretaxwages.TabIndex = 74;
            this.detail1_addedit_pretaxwages.TabStop = false;
            this.detail1_addedit_pretaxwages.Text = "$0.00";
            this.detail1_addedit_pretaxwages.Value = 0.0D;
            this.detail1_addedit_pretaxwages.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_hrsworked
            // 
            this.detail1_addedit_hrsworked.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_hrsworked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_hrsworked.FormatString = "N2";
            this.detail1_addedit_hrsworked.Location = new System.Drawing.Point(109, 50);
            this.detail1_addedit_hrsworked.Name = "detail1_addedit_hrsworked";
            this.detail1_addedit_hrsworked.Size = new System.Drawing.Size(68, 20);
            this.detail1_addedit_hrsworked.TabIndex = 0;
            this.detail1_addedit_hrsworked.Text = "0.00";
            this.detail1_addedit_hrsworked.Value = 0.0D;
            this.detail1_addedit_hrsworked.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_prwage
            // 
            this.detail1_addedit_prwage.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prwage.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prwage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prwage.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_prwage.FormatString = "C2";
            this.detail1_addedit_prwage.Location = new System.Drawing.Point(109, 31);
            this.detail1_addedit_prwage.Name = "detail1_addedit_prwage";
            this.detail1_addedit_prwage.Size = new System.Drawing.Size(68, 18);
            this.detail1_addedit_prwage.TabIndex = 72;
            this.detail1_addedit_prwage.TabStop = false;
            this.detail1_addedit_prwage.Text = "$0.00";
            this.detail1_addedit_prwage.Value = 0.0D;
            this.detail1_addedit_prwage.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // detail1_addedit_prexemptions
            // 
            this.detail1_addedit_prexemptions.BackColor = System.Drawing.SystemColors.Control;
            this.detail1_addedit_prexemptions.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.detail1_addedit_prexemptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_prexemptions.FormatString = "N0";
            this.detail1_addedit_prexemptions.Location = new System.Drawing.Point(109, 15);
            this.detail1_addedit_prexemptions.Name = "detail1_addedit_prexemptions";
            this.detail1_addedit_prexemptions.Size = new System.Drawing.Size(68, 18);
            this.detail1_addedit_prexemptions.TabIndex = 71;
            this.detail1_addedit_prexemptions.TabStop = false;
            this.detail1_addedit_prexemptions.Text = "0";
            this.detail1_addedit_prexemptions.Value = 0.0D;
            this.detail1_addedit_prexemptions.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(21, 129);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(84, 13);
            this.label128.TabIndex = 70;
            this.label128.Text = "Pre-Tax Wages:";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(3, 111);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(104, 13);
            this.label127.TabIndex = 69;
            this.label127.Text = "Pre-Tax Deductions:";
            // 
            // detail1_addedit_pretaxdeduct
            // 
            this.detail1_addedit_pretaxdeduct.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_pretaxdeduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_pretaxdeduct.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_pretaxdeduct.FormatString = "C2";
            this.detail1_addedit_pretaxdeduct.Location = new System.Drawing.Point(109, 109);
            this.detail1_addedit_pretaxdeduct.Name = "detail1_addedit_pretaxdeduct";
            this.detail1_addedit_pretaxdeduct.Size = new System.Drawing.Size(68, 20);
            this.detail1_addedit_pretaxdeduct.TabIndex = 3;
            this.detail1_addedit_pretaxdeduct.Text = "$0.00";
            this.detail1_addedit_pretaxdeduct.Value = 0.0D;
            this.detail1_addedit_pretaxdeduct.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_pretaxdeduct.Enter += new System.EventHandler(this.payrollfield_enter);
            this.detail1_addedit_pretaxdeduct.Leave += new System.EventHandler(this.payrollfield_leave);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(28, 91);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(74, 13);
            this.label126.TabIndex = 67;
            this.label126.Text = "Gross Wages:";
            // 
            // detail1_addedit_grosswages
            // 
            this.detail1_addedit_grosswages.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_grosswages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_grosswages.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.detail1_addedit_grosswages.FormatString = "C2";
            this.detail1_addedit_grosswages.Location = new System.Drawing.Point(109, 89);
            this.detail1_addedit_grosswages.Name = "detail1_addedit_grosswages";
            this.detail1_addedit_grosswages.Size = new System.Drawing.Size(68, 20);
            this.detail1_addedit_grosswages.TabIndex = 2;
            this.detail1_addedit_grosswages.Text = "$0.00";
            this.detail1_addedit_grosswages.Value = 0.0D;
            this.detail1_addedit_grosswages.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(42, 72);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(61, 13);
            this.label125.TabIndex = 65;
            this.label125.Text = "O/T Hours:";
            // 
            // detail1_addedit_othours
            // 
            this.detail1_addedit_othours.BackColor = System.Drawing.Color.White;
            this.detail1_addedit_othours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_othours.FormatString = "N2";
            this.detail1_addedit_othours.Location = new System.Drawing.Point(109, 70);
            this.detail1_addedit_othours.Name = "detail1_addedit_othours";
            this.detail1_addedit_othours.Size = new System.Drawing.Size(68, 20);
            this.detail1_addedit_othours.TabIndex = 1;
            this.detail1_addedit_othours.Text = "0.00";
            this.detail1_addedit_othours.Value = 0.0D;
            this.detail1_addedit_othours.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(25, 51);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(79, 13);
            this.label124.TabIndex = 63;
            this.label124.Text = "Hours Worked:";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(65, 33);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(39, 13);
            this.label123.TabIndex = 62;
            this.label123.Text = "Wage:";
            // 
            // detail1_addedit_payrolldetailid
            // 
            this.detail1_addedit_payrolldetailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail1_addedit_payrolldetailid.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_payrolldetailid.Location = new System.Drawing.Point(6, 62);
            this.detail1_addedit_payrolldetailid.Name = "detail1_addedit_payrolldetailid";
            this.detail1_addedit_payrolldetailid.Size = new System.Drawing.Size(73, 20);
            this.detail1_addedit_payrolldetailid.TabIndex = 95;
            this.detail1_addedit_payrolldetailid.TabStop = false;
            this.detail1_addedit_payrolldetailid.Visible = false;
            // 
            // detail1_addedit_payrollid
            // 
            this.detail1_addedit_payrollid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail1_addedit_payrollid.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_payrollid.Location = new System.Drawing.Point(6, 39);
            this.detail1_addedit_payrollid.Name = "detail1_addedit_payrollid";
            this.detail1_addedit_payrollid.Size = new System.Drawing.Size(73, 20);
            this.detail1_addedit_payrollid.TabIndex = 94;
            this.detail1_addedit_payrollid.TabStop = false;
            this.detail1_addedit_payrollid.Visible = false;
            // 
            // detail1_addedit_protrate
            // 
            this.detail1_addedit_protrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detail1_addedit_protrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail1_addedit_protrate.FormatString = "N2";
            this.detail1_addedit_protrate.Location = new System.Drawing.Point(6, 86);
            this.detail1_addedit_protrate.Name = "detail1_addedit_protrate";
            this.detail1_addedit_protrate.Size = new System.Drawing.Size(73, 18);
            this.detail1_addedit_protrate.TabIndex = 81;
            this.detail1_addedit_protrate.Text = "0.00";
            this.detail1_addedit_protrate.Value = 0.0D;
            this.detail1_addedit_protrate.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.detail1_addedit_protrate.Visible = false;
            //
            // trntab_milktran
            //
            this.trntab_milktran.Controls.Add(this.detail1_milktranbox);
            this.trntab_milktran.Key = "milktran";
            this.trntab_milktran.Location = new System.Drawing.Point(1, 24);
            this.trntab_milktran.Name = "trntab_milktran";
            this.trntab_milktran.Size = new System.Drawing.Size(666, 314);
            this.trntab_milktran.TabStop = true;
            this.trntab_milktran.Text = "milktran";
            //
            // detail1_milktranbox
            //
            this.detail1_milktranbox.Controls.Add(this.mtran_info);
            this.detail1_milktranbox.Controls.Add(this.mtran_totalinfo);
            this.detail1_milktranbox.Controls.Add(this.mtran_totaladvances);
            this.detail1_milktranbox.Controls.Add(this.mtran_totalchecks);
            this.detail1_milktranbox.Controls.Add(this.mtran_date);
            this.detail1_milktranbox.Controls.Add(this.mtran_id);
            this.detail1_milktranbox.Controls.Add(this.mtran_detailid);
            this.detail1_milktranbox.Controls.Add(this.mtran_net);
            this.detail1_milktranbox.Controls.Add(this.mtran_advance);
            this.detail1_milktranbox.Controls.Add(this.mtran_amount);
            this.detail1_milktranbox.Controls.Add(this.mtran_unitprice);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_ppd);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_pp);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_vp);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_milk_lb);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_bact);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_other);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_scc);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_solids);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_butter);
            this.detail1_milktranbox.Controls.Add(this.mtran_pr_protein);
            this.detail1_milktranbox.Controls.Add(this.mtran_prod_pd_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_pick_prem_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_volm_prem_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_milk_lbs_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_bacteria_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_other_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_scc_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_solids_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_butter_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_protein_tot);
            this.detail1_milktranbox.Controls.Add(this.mtran_prod_pd);
            this.detail1_milktranbox.Controls.Add(this.mtran_pick_prem);
            this.detail1_milktranbox.Controls.Add(this.mtran_volm_prem);
            this.detail1_milktranbox.Controls.Add(this.mtran_milk_lbs);
            this.detail1_milktranbox.Controls.Add(this.mtran_bacteria);
            this.detail1_milktranbox.Controls.Add(this.mtran_other);
            this.detail1_milktranbox.Controls.Add(this.mtran_scc);
            this.detail1_milktranbox.Controls.Add(this.mtran_solids);
            this.detail1_milktranbox.Controls.Add(this.mtran_butterfat);
            this.detail1_milktranbox.Controls.Add(this.mtran_protein);
            this.detail1_milktranbox.Controls.Add(this.label154);
            this.detail1_milktranbox.Controls.Add(this.label155);
            this.detail1_milktranbox.Controls.Add(this.label156);
            this.detail1_milktranbox.Controls.Add(this.label157);
            this.detail1_milktranbox.Controls.Add(this.label153);
            this.detail1_milktranbox.Controls.Add(this.label152);
            this.detail1_milktranbox.Controls.Add(this.label151);
            this.detail1_milktranbox.Controls.Add(this.label149);
            this.detail1_milktranbox.Controls.Add(this.label150);
            this.detail1_milktranbox.Controls.Add(this.label145);
            this.detail1_milktranbox.Controls.Add(this.label146);
            this.detail1_milktranbox.Controls.Add(this.label147);
            this.detail1_milktranbox.Controls.Add(this.label148);
            this.detail1_milktranbox.Controls.Add(this.label144);
            this.detail1_milktranbox.Controls.Add(this.label143);
            this.detail1_milktranbox.Controls.Add(this.label142);
            this.detail1_milktranbox.Controls.Add(this.label141);
            this.detail1_milktranbox.Controls.Add(this.mtran_cancel);
            this.detail1_milktranbox.Controls.Add(this.mtran_save);
            this.detail1_milktranbox.Controls.Add(this.mtran_ticket);
            this.detail1_milktranbox.Controls.Add(this.label140);
            this.detail1_milktranbox.Controls.Add(this.mtran_memo);
            this.detail1_milktranbox.Controls.Add(this.label139);
            this.detail1_milktranbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.detail1_milktranbox.Location = new System.Drawing.Point(0, 0);
            this.detail1_milktranbox.Name = "detail1_milktranbox";
            this.detail1_milktranbox.Size = new System.Drawing.Size(659, 307);
            this.detail1_milktranbox.TabIndex = 0;
            //
            // mtran_info
            //
            this.mtran_info.CardWidth = 178;
            this.mtran_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_info.Location = new System.Drawing.Point(617, 227);
            this.mtran_info.Name = "mtran_info";
            this.mtran_info.Size = new System.Drawing.Size(206, 78);
            this.mtran_info.TabIndex = 101;
            this.mtran_info.TabStop = false;
            this.mtran_info.View = Janus.Windows.GridEX.View.TableView;
            this.mtran_info.Visible = false;
            // 
            // mtran_totalinfo
            // 
            this.mtran_totalinfo.CardWidth = 178;
            this.mtran_totalinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_totalinfo.Location = new System.Drawing.Point(617, 168);
            this.mtran_totalinfo.Name = "mtran_totalinfo";
            this.mtran_totalinfo.Size = new System.Drawing.Size(206, 53);
            this.mtran_totalinfo.TabIndex = 100;
            this.mtran_totalinfo.TabStop = false;
            this.mtran_totalinfo.View = Janus.Windows.GridEX.View.TableView;
            this.mtran_totalinfo.Visible = false;
            // 
            // mtran_totaladvances
            // 
            this.mtran_totaladvances.CardWidth = 178;
            this.mtran_totaladvances.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_totaladvances.Location = new System.Drawing.Point(617, 108);
            this.mtran_totaladvances.Name = "mtran_totaladvances";
            this.mtran_totaladvances.Size = new System.Drawing.Size(206, 53);
            this.mtran_totaladvances.TabIndex = 99;
            this.mtran_totaladvances.TabStop = false;
            this.mtran_totaladvances.View = Janus.Windows.GridEX.View.TableView;
            this.mtran_totaladvances.Visible = false;
            // 
            // mtran_totalchecks
            // 
            this.mtran_totalchecks.CardWidth = 178;
            this.mtran_totalchecks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_totalchecks.Location = new System.Drawing.Point(617, 46);
            this.mtran_totalchecks.Name = "mtran_totalchecks";
            this.mtran_totalchecks.Size = new System.Drawing.Size(206, 53);
            this.mtran_totalchecks.TabIndex = 100;
            this.mtran_totalchecks.TabStop = false;
            this.mtran_totalchecks.View = Janus.Windows.GridEX.View.TableView;
            this.mtran_totalchecks.Visible = false;
            // 
            // mtran_date
            // 
            this.mtran_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mtran_date.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_date.Location = new System.Drawing.Point(449, 237);
            this.mtran_date.Name = "mtran_date";
            this.mtran_date.Size = new System.Drawing.Size(80, 20);
            this.mtran_date.TabIndex = 98;
            this.mtran_date.TabStop = false;
            this.mtran_date.Visible = false;
            // 
            // mtran_id
            // 
            this.mtran_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mtran_id.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_id.Location = new System.Drawing.Point(449, 185);
            this.mtran_id.Name = "mtran_id";
            this.mtran_id.Size = new System.Drawing.Size(172, 20);
            this.mtran_id.TabIndex = 97;
            this.mtran_id.TabStop = false;
            this.mtran_id.Visible = false;
            // 
            // mtran_detailid
            // 
            this.mtran_detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mtran_detailid.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_detailid.Location = new System.Drawing.Point(448, 210);
            this.mtran_detailid.Name = "mtran_detailid";
            this.mtran_detailid.Size = new System.Drawing.Size(173, 20);
            this.mtran_detailid.TabIndex = 96;
            this.mtran_detailid.TabStop = false;
            this.mtran_detailid.Visible = false;
            // 
            // mtran_net
            // 
            this.mtran_net.BackColor = System.Drawing.Color.White;
            this.mtran_net.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_net.FormatString = "N2";
            this.mtran_net.Location = new System.Drawing.Point(529, 163);
            this.mtran_net.Name = "mtran_net";
            this.mtran_net.Size = new System.Drawing.Size(82, 20);
            this.mtran_net.TabIndex = 26;
            this.mtran_net.Text = "0.00";
            this.mtran_net.Value = 0.0D;
            this.mtran_net.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // mtran_advance
            // 
            this.mtran_advance.BackColor = System.Drawing.Color.White;
            this.mtran_advance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_advance.FormatString = "N2";
            this.mtran_advance.Location = new System.Drawing.Point(529, 114);
            this.mtran_advance.Name = "mtran_advance";
            this.mtran_advance.Size = new System.Drawing.Size(82, 20);
            this.mtran_advance.TabIndex = 25;
            this.mtran_advance.Text = "0.00";
            this.mtran_advance.Value = 0.0D;
            this.mtran_advance.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // mtran_amount
            // 
            this.mtran_amount.BackColor = System.Drawing.Color.White;
            this.mtran_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_amount.FormatString = "N2";
            this.mtran_amount.Location = new System.Drawing.Point(529, 92);
            this.mtran_amount.Name = "mtran_amount";
            this.mtran_amount.Size = new System.Drawing.Size(82, 20);
            this.mtran_amount.TabIndex = 24;
            this.mtran_amount.Text = "0.00";
            this.mtran_amount.Value = 0.0D;
            this.mtran_amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // mtran_unitprice
            // 
            this.mtran_unitprice.BackColor = System.Drawing.Color.White;
            this.mtran_unitprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_unitprice.FormatString = "N5";
            this.mtran_unitprice.Location = new System.Drawing.Point(529, 70);
            this.mtran_unitprice.Name = "mtran_unitprice";
            this.mtran_unitprice.Size = new System.Drawing.Size(82, 20);
            this.mtran_unitprice.TabIndex = 23;
            this.mtran_unitprice.Text = "0.00000";
            this.mtran_unitprice.Value = 0.0D;
            this.mtran_unitprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // mtran_pr_ppd
            // 
            this.mtran_pr_ppd.BackColor = System.Drawing.Color.White;
            this.mtran_pr_ppd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtran_pr_ppd.FormatString = "N2";
            this.mtran_pr_ppd.Location = new System.Drawing.Point(356, 268);
            this.mtran_pr_ppd.Name = "mtran_pr_ppd";
            this.mtran_pr_ppd.Size = new System.Drawing.Size(82, 20);
            this.mtran_pr_ppd.TabIndex = 22;
            this.mtran_pr_ppd.Text = "0.00";
            this.mtran_pr_ppd.Value = 0.0D;
        }
    }
}
