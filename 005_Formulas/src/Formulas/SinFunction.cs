/*
 * Returns the sine of the single argument through Math.Sin, which reads it in radians. An argument
 * that TryGetDouble cannot convert gives InvalidValue.
 */
using System;


namespace Formulas
{
    internal sealed class SinFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] result = new double[1];
            bool ok;
            ok = ValueConversion.TryGetDouble(a[0], result, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            // The raw double from Math.Sin passes through ToNumberOrError before it is returned.
            return ValueConversion.ToNumberOrError(Math.Sin((double)(result[0])));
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
            return "SIN";
        }
    }
}
