using System;
using System.Windows.Forms;

namespace selmero
{
    partial class COAacct
    {
        private void fwdconbushels_TextChanged(object sender, System.EventArgs e)
        {
            this.unitprice.Value = (double)this.fwdconpriceperbushel.Value;
            this.fwdcontotalprice.Value = (double)(this.fwdconpriceperbushel.Value) * (double)(this.fwdconbushels.Value);

            this.begcost.Value = (double)this.fwdcontotalprice.Value;
            this.begqty.Value = (double)this.fwdconbushels.Value;
        }

        private void machinedetailbtn_Click(object sender, System.EventArgs e)
        {
            machinedetail m = new machinedetail();
            m.ShowDialog();

        }

        private void fairmktval_Click(object sender, System.EventArgs e)
        {

        }

        private void macpurchdate_ValueChanged(object sender, System.EventArgs e)
        {
            this.depyr1.Value = this.macpurchdate.Value.AddYears(1);
            this.depyr2.Value = this.macpurchdate.Value.AddYears(2);
            this.depyr3.Value = this.macpurchdate.Value.AddYears(3);
            this.depyr4.Value = this.macpurchdate.Value.AddYears(4);
            this.depyr5.Value = this.macpurchdate.Value.AddYears(5);
            this.depyr6.Value = this.macpurchdate.Value.AddYears(6);
            this.depyr7.Value = this.macpurchdate.Value.AddYears(7);
        }

        private void machinename_TextChanged(object sender, System.EventArgs e)
        {
            this.acctname.Text = this.machinename.Text;
        }

        private void macdepval1_Click(object sender, System.EventArgs e)
        {

        }

        private void macdepval1_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();

        }

        private void calcvalues()
        {
            dbutil d = new dbutil();
            d.debugmessage("calcvalues");

            macdepval1.ValueChanged -= new EventHandler(macdepval1_ValueChanged);
            macdepval2.ValueChanged -= new EventHandler(macdepval2_ValueChanged);
            macdepval3.ValueChanged -= new EventHandler(macdepval3_ValueChanged);
            macdepval4.ValueChanged -= new EventHandler(macdepval4_ValueChanged);
            macdepval5.ValueChanged -= new EventHandler(macdepval5_ValueChanged);
            macdepval6.ValueChanged -= new EventHandler(macdepval6_ValueChanged);
            macdepval7.ValueChanged -= new EventHandler(macdepval7_ValueChanged);

            macaccdeprec.Value = (double)macdepval1.Value +
                (double)macdepval2.Value +
                (double)macdepval3.Value +
                (double)macdepval4.Value +
                (double)macdepval5.Value +
                (double)macdepval6.Value +
                (double)macdepval7.Value;

            macbookvalue.Value = (double)macpurchprice.Value -
                (double)macaccdeprec.Value;


            macdepval1.ValueChanged += new EventHandler(macdepval1_ValueChanged);
            macdepval2.ValueChanged += new EventHandler(macdepval2_ValueChanged);
            macdepval3.ValueChanged += new EventHandler(macdepval3_ValueChanged);
            macdepval4.ValueChanged += new EventHandler(macdepval4_ValueChanged);
            macdepval5.ValueChanged += new EventHandler(macdepval5_ValueChanged);
            macdepval6.ValueChanged += new EventHandler(macdepval6_ValueChanged);
            macdepval7.ValueChanged += new EventHandler(macdepval7_ValueChanged);
        }

        private void macpurchprice_Click(object sender, System.EventArgs e)
        {

        }

        private void macdepval2_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macdepval3_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macdepval4_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macdepval5_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macdepval6_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macdepval7_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void macpurchprice_ValueChanged(object sender, System.EventArgs e)
        {
            calcvalues();
        }

        private void pretaxpctrb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.pretaxpctrb.Checked == true)
            {
                this.prpretax.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            }
            else
            {
                this.prpretax.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void pretaxcamt_CheckedChanged(object sender, System.EventArgs e)
        {
            this.prpretax.Value = 0;

        }

        private void bankname_Click(object sender, System.EventArgs e)
        {
            bankdef b = new bankdef();
            b.StartPosition = FormStartPosition.CenterParent;
            b.ShowDialog(this);

            this.bankname.Text = b._bankname;
            this.fid.Text = b._FID;

            b.Dispose();
        }

        private void fid_TextChanged(object sender, System.EventArgs e)
        {
            if (this.fid.Text == "")
            {
                this.bankname.Text = "";
            }
            else
            {
                this.bankname.Text = "getbankname";
            }

        }

        private void deletebank_Click(object sender, System.EventArgs e)
        {
            this.fid.Text = "";
        }

        private void bankname_TextChanged(object sender, System.EventArgs e)
        {
            
        }
    }
}
