/*
 * Pairs the cells of two ranges by their position in the flattened ToValues(false) arrays and sums
 * x squared minus y squared over the pairs. Both arguments must be RangeValues with equal cell
 * counts, otherwise NotAvailable is returned. Shapes are not compared, so a 2x3 range pairs with a
 * 3x2 range.
 */
namespace Formulas
{
    /// <summary>
    /// Implements the SUMX2MY2 function.
    /// Excel signature: SUMX2MY2 ( array_x, array_y ).
    /// Returns the sum of the difference of squares of corresponding values in two arrays.
    /// </summary>
    internal sealed class SumX2MinusY2Function : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            if (!((a[0] is RangeValues) && (a[1] is RangeValues)))
            {
                return ExcelError.NotAvailable;
            }
            var total = 0.0;
            object[] arrayx = ((RangeValues)a[0]).ToValues(false);
            object[] arrayy = ((RangeValues)a[1]).ToValues(false);
            int n = arrayx.Length;
            if (n != arrayy.Length)
                return (ExcelError.NotAvailable);
            double[] xVals = new double[1];
            double[] yVals = new double[1];
            for (var i = 0; i < n; i += 1)
            {
                // A pair is used only when both cells pass TryConvertToDouble; otherwise the whole
                // pair is left out.
                if (ValueConversion.TryConvertToDouble(arrayx[i], xVals, b, false, false, false, true, false) && ValueConversion.TryConvertToDouble(arrayy[i], yVals, b, false, false, false, true, false))
                {
                    // For example, x {2, 3} and y {1, 1} give (4 - 1) + (9 - 1) = 11.
                    total += xVals[0] * xVals[0] - yVals[0] * yVals[0];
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
            return "SUMX2MY2";
        }

        public override bool IsOperand()
        {
            return false;
        }
    }

}
