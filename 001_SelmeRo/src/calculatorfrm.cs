using System;
using System.Globalization;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The pop-up calculator. It works as a desk calculator: each operator applies the one before
    /// it to the running total, and = ends the sum. The figure shown is in the result box, which is
    /// what the amount fields read back when Insert closes the dialog with OK. Opened from a menu it
    /// is modeless and Insert is disabled.
    /// </summary>
    public partial class calculatorfrm : Form
    {
        // the running total, the operator waiting for its second figure, and whether the next
        // digit starts a new figure
        private decimal total = 0;
        private string pendingop = "";
        private bool newfigure = true;

        public calculatorfrm()
        {
            InitializeComponent();
        }

        private void digit_Click(object sender, EventArgs e)
        {
            adddigit(((Button)sender).Text);
        }

        private void dotbtn_Click(object sender, EventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (newfigure)
            {
                result.Text = "0";
                newfigure = false;
            }
            if (!result.Text.Contains(sep))
                result.Text = result.Text + sep;
        }

        private void operator_Click(object sender, EventArgs e)
        {
            applyoperator(((Button)sender).Tag.ToString());
        }

        private void equalsbtn_Click(object sender, EventArgs e)
        {
            applyoperator("");
        }

        private void clearbtn_Click(object sender, EventArgs e)
        {
            total = 0;
            pendingop = "";
            newfigure = true;
            result.Text = "0";
        }

        private void backbtn_Click(object sender, EventArgs e)
        {
            if (newfigure || result.Text.Length <= 1)
            {
                result.Text = "0";
                newfigure = true;
                return;
            }
            result.Text = result.Text.Substring(0, result.Text.Length - 1);
        }

        /// <summary>
        /// Ends a sum still open and closes the dialog with OK, so the caller puts the result into
        /// its amount field.
        /// </summary>
        private void insertbtn_Click(object sender, EventArgs e)
        {
            if (pendingop.Length > 0)
                applyoperator("");
            this.DialogResult = DialogResult.OK;
        }

        private void calculatorfrm_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;

            e.Handled = true;
            if (char.IsDigit(c))
                adddigit(c.ToString());
            else if (c == '.' || c == ',')
                dotbtn_Click(null, null);
            else if (c == '+' || c == '-' || c == '*' || c == '/')
                applyoperator(c.ToString());
            else if (c == '=' || c == '\r')
                applyoperator("");
            else if (c == '\b')
                backbtn_Click(null, null);
            else if (c == (char)27)
                clearbtn_Click(null, null);
            else
                e.Handled = false;
        }

        // Enter is the = key here, not a click of the focused button.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                applyoperator("");
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void adddigit(string digit)
        {
            if (newfigure || result.Text == "0")
                result.Text = "";
            newfigure = false;
            result.Text = result.Text + digit;
        }

        /// <summary>
        /// Applies the waiting operator to the total and the figure shown, shows the new total and
        /// keeps op waiting ("" for =). A second operator typed before a figure only replaces the
        /// first. A division by zero or an overflow clears the result, so nothing is inserted.
        /// </summary>
        private void applyoperator(string op)
        {
            if (!newfigure || pendingop.Length == 0)
            {
                decimal figure;
                if (!decimal.TryParse(result.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out figure))
                    figure = 0;
                try
                {
                    switch (pendingop)
                    {
                        case "+": total = total + figure; break;
                        case "-": total = total - figure; break;
                        case "*": total = total * figure; break;
                        case "/": total = total / figure; break;
                        default: total = figure; break;
                    }
                }
                catch (ArithmeticException)
                {
                    clearbtn_Click(null, null);
                    result.Text = "";
                    return;
                }
                result.Text = total.ToString("0.##########", CultureInfo.CurrentCulture);
            }
            pendingop = op;
            newfigure = true;
        }
    }
}
