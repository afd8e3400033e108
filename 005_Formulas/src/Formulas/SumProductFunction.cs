/*
 * Computes SUMPRODUCT by keeping one running product per cell position. The first range sets every
 * slot to 1.0, each range multiplies its cells into the matching slots, and the slots are summed
 * at the end. Every argument must be a RangeValues with the same row and column counts as the
 * first, or InvalidValue is returned.
 */
using System.Collections.Generic;

namespace Formulas
{
    /// <summary>
    /// Implementation of the SUMPRODUCT function
    /// Excel Signature: SUMPRODUCT ( value 1, [ value 2 ], ...<29> ).
    /// Returns the sum of the product of given array elements .
     /// </summary>
    internal sealed class SumProductFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            return (a > 0);
        }

        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] outArgs = new double[1];
            // Holds the first range, and every later range is compared against it.
            RangeValues lastParameter = null;
            List<double> total = new List<double>();
            for (var i = 0; i < a.Length; i += 1)
            {
                if (!(a[i] is RangeValues))
                    return ExcelError.InvalidValue;
                RangeValues parameter = (RangeValues)a[i];
                object[] objectArr = parameter.ToValues(false);
                if (i == 0)
                {
                    // One slot per cell of the first range, so the first range's cell count fixes
                    // how many products are kept.
                    total = new List<double>();
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        total.Add(1.0);
                    }

                    lastParameter = parameter;
                }
                else if ((parameter.RowCount() != lastParameter.RowCount()) || (parameter.ColumnCount() != lastParameter.ColumnCount()))
                {
                    return ExcelError.InvalidValue;
                }

                for (int j = 0; j < objectArr.Length; j++)
                {
                    if (ValueConversion.TryGetDouble(objectArr[j], outArgs, b))
                    {
                        total[j] *= outArgs[0];
                    }

                    else
                    {
                        // A cell that fails TryGetDouble zeroes its slot for good, because later
                        // multiplications keep it at 0.
                        total[j] = 0.0;
                    }
                }
            }

            var result = 0.0;
            for (int j = 0; j < total.Count; j++)
            {
                // For example, ranges {1, 2} and {3, 4} give slots 3 and 8, and a result of 11.
                result += (double)total[j];
            }

            return ValueConversion.ToNumberOrError(result);
        }

        public override int GetMinArgs()
        {
            return 30;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "SUMPRODUCT";
        }

        public override bool IsOperand()
        {
            return false;
        }
    }

}
