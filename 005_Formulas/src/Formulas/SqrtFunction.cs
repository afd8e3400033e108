/*
 * Returns the square root of the single argument through Math.Sqrt. An unconvertible argument
 * gives InvalidValue.
 */
using System;


namespace Formulas
{
    internal sealed class SqrtFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] result = new double[1];
            double x;
            bool ok;
            ok = ValueConversion.TryGetDouble(a[0], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            x = result[0];
            // Negative inputs return InvalidNumber before Math.Sqrt, which would otherwise give
            // NaN. The float literal is widened to double for the comparison.
            if (x < 0.0f)
            {
                return ExcelError.InvalidNumber;
            }
            return ValueConversion.ToNumberOrError(Math.Sqrt(x));
        }
        public override int GetMinArgs()
        {
            return 1;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "SQRT";
        }
    }
}
