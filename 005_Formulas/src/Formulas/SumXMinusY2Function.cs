/*
 * Pairs the cells of two ranges by their position in the flattened ToValues(false) arrays and sums
 * the squared difference of each pair. Both arguments must be RangeValues with equal cell counts,
 * or NotAvailable is returned. Shapes themselves are not compared.
 */
namespace Formulas
{
    /// <summary>
    /// Implements the SUMXMY2 function.
    /// Excel signature: SUMXMY2 ( array_x, array_y ).
    /// Returns the sum of the squares of differences of corresponding values in two arrays.
    /// </summary>
    internal sealed class SumXMinusY2Function : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double by;
            if (!((a[0] is RangeValues) && (a[1] is RangeValues)))
            {
                return ExcelError.NotAvailable;
            }
            var total = 0.0;
            object[] arrayx = ((RangeValues)a[0]).ToValues(false);
            object[] arrayy = ((RangeValues)a[1]).ToValues(false);
            int n = arrayx.Length;
            if (n != arrayy.Length) return ExcelError.NotAvailable;
            double[] xVals = new double[1];
            double[] yVals = new double[1];
            for (var i = 0; i < n; i += 1)
            {
                by = 0.0;
                // A pair is used only when both cells convert; otherwise it adds nothing.
                if (ValueConversion.TryConvertToDouble(arrayx[i], xVals, b, false, false, false, true, false) && ValueConversion.TryConvertToDouble(arrayy[i], yVals, b, false, false, false, true, false))
                {
                    by = xVals[0] - yVals[0];
                    // For example, x {3, 5} and y {1, 2} give 2*2 + 3*3 = 13.
                    total += by * by;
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
            return "SUMXMY2";
        }

        public override bool IsOperand()
        {
            return false;
        }
    }

}
