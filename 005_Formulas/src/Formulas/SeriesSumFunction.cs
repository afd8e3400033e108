/*
 * Computes SERIESSUM as the sum of coefficient i times x raised to n + i*m. x, n and m come from
 * the first three arguments and the coefficients from the fourth. The fourth argument may be a
 * RangeValues, read cell by cell in ToValues(true) order, or a single value that gives one
 * coefficient. Any value that fails TryGetDouble gives InvalidValue, and an ExcelError cell is
 * returned as is.
 */
using System;
using System.Collections.Generic;


namespace Formulas
{
    internal sealed class SeriesSumFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            // One-slot buffer shared by every conversion. Each value is copied out before the next
            // call overwrites it.
            double[] result = new double[1];
            double x;
            double n, m;
            List<double> coefficients = new List<double>();
            bool ok;
            ok = ValueConversion.TryGetDouble(a[0], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            x = result[0];
            ok = ValueConversion.TryGetDouble(a[1], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            n = result[0];
            ok = ValueConversion.TryGetDouble(a[2], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            // n and m stay doubles and are not rounded, so fractional powers are possible.
            m = result[0];
            if (a[3] is RangeValues)
            {
                object[] objectArr = ((RangeValues)(a[3])).ToValues(true);
                for (int j = 0; j < objectArr.Length; j++)
                {
                    object obj = objectArr[j];
                    if (obj is ExcelError)
                    {
                        return obj;
                    }
                    ok = ValueConversion.TryGetDouble(obj, result, b);
                    // Unlike SUM, a range cell that cannot convert is not treated as zero; it
                    // stops the evaluation.
                    if (!(ok))
                    {
                        return ExcelError.InvalidValue;
                    }
                    coefficients.Add(result[0]);
                }

            }
            else
            {
                ok = ValueConversion.TryGetDouble(a[3], result, b);
                if (!(ok))
                {
                    return ExcelError.InvalidValue;
                }
                coefficients.Add(result[0]);
            }
            double total = 0.0;
            for (int i = 0; i < coefficients.Count; i++)
            {
                double coefficient = (double)(coefficients[i]);
                // The power grows by m per coefficient. With x=2, n=1, m=2 and coefficients 1 and
                // 3, the sum is 1*2^1 + 3*2^3 = 26.
                total += coefficient * Math.Pow(x, n + i * m);
            }
            return ValueConversion.ToNumberOrError(total);
        }

        public override int GetMinArgs()
        {
            return 4;
        }

        public override int GetMaxArgs()
        {
            return 4;
        }

        public override string GetName()
        {
            return "SERIESSUM";
        }
    }
}
