/*
 * Returns the hyperbolic sine of the single argument through Math.Sinh. An argument that
 * TryGetDouble cannot convert gives InvalidValue.
 */
using System;

namespace Formulas
{
    internal sealed class SinhFunction : FormulaFunction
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
            // For large inputs such as 1000, Math.Sinh gives infinity, and that value is what
            // reaches ToNumberOrError.
            return ValueConversion.ToNumberOrError(Math.Sinh(x));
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
            return "SINH";
        }
    }
}
