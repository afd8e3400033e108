/*
 * Pairs the cells of two ranges by their position in the flattened ToValues(false) arrays and sums
 * x squared plus y squared. Both arguments must be RangeValues with equal cell counts, or
 * NotAvailable is returned.
 */
namespace Formulas
{
    internal sealed class SumX2PlusY2Function : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            if (!((a[0] is RangeValues) && (a[1] is RangeValues)))
            {
                return ExcelError.NotAvailable;
            }
            double total = 0.0;
            object[] arrayx = ((RangeValues)a[0]).ToValues(false);
            object[] arrayy = ((RangeValues)a[1]).ToValues(false);
            int n = arrayx.Length;
            if (n != arrayy.Length) return ExcelError.NotAvailable;
            double[] xVals = new double[1];
            double[] yVals = new double[1];
            for (var i = 0; i < n; i += 1)
            {
                // A pair is used only when both cells convert; otherwise the whole pair is left
                // out.
                if (ValueConversion.TryConvertToDouble(arrayx[i], xVals, b, false, false, false, true, false) && ValueConversion.TryConvertToDouble(arrayy[i], yVals, b, false, false, false, true, false))
                {
                    // For example, x {1, 2} and y {3, 4} give 1 + 9 + 4 + 16 = 30.
                    total += xVals[0] * xVals[0] + yVals[0] * yVals[0];
                }

            }

            return ValueConversion.ToNumberOrError(total);
        }

        public override int GetMinArgs()
        {
            return 2;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "SUMX2PY2";
        }

        public override bool IsOperand()
        {
            return false;
        }
    }

}
