using System;

namespace Formulas
{
    /// <summary>
    /// Implements the TRUNC function.
    /// Excel signature: TRUNC ( x [ , Number of digits ]).
    /// The TRUNC function truncates a number to an integer by removing the decimal, or fractional, part
    /// of the number.
    /// </summary>
    internal sealed class TruncFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            return (a > 0);
        }

        /// <summary>
        /// TRUNC. Cuts toward zero at the given digit, which defaults to 0.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
        {
            double x;
            int y;
            int[] outInts = new int[1];
            double[] result = new double[1];
            double q = x = 0.0;
            bool ok = ValueConversion.TryGetDouble(a[0], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            x = result[0];
            y = 0;
            if (a.Length > 1)
            {

                ok = ValueConversion.TryConvertToInt(a[1], outInts, b);
                if (!(ok))
                {
                    return ExcelError.InvalidValue;
                }
                y = outInts[0];
            }

            // q is 10^|digits|. For TRUNC(-8.97, 1): -89.7 becomes ceiling -89, then -8.9. With
            // digits -1, 123 gives 12.3, then 12, then 120.
            q = MathUtil.PowerOfTen(Math.Abs(y));
            if (y >= 0) x *= q; else x /= q;
            // Ceiling for negatives and floor for positives both drop the fraction toward zero.
            if (x < 0.0) x = MathUtil.CeilingSafe(x); else x = MathUtil.FloorSafe(x);
            if (y >= 0) x /= q; else x *= q;
            return ValueConversion.ToNumberOrError(x);
        }

        public override int GetMinArgs()
        {
            return 2;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "TRUNC";
        }
    }

}
