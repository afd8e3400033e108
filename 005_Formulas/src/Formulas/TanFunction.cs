/*
 * Returns the tangent of the single argument through Math.Tan, which reads it in radians. An
 * argument that TryGetDouble cannot convert gives InvalidValue.
 */
using System;


namespace Formulas
{
    internal sealed class TanFunction : FormulaFunction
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
            // Inputs near odd multiples of pi/2 give very large magnitudes, and the raw double
            // passes through ToNumberOrError.
            return ValueConversion.ToNumberOrError(Math.Tan(x));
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
            return "TAN";
        }
    }
}
