/*
 * Returns the square root of the argument times pi. For example, 1 gives about 1.7725 and 4 gives
 * about 3.5449.
 */
using System;


namespace Formulas
{
    internal sealed class SqrtPiFunction : FormulaFunction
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
            // A negative input returns InvalidNumber, since Math.Sqrt of a negative product would
            // give NaN.
            if (x < 0.0)
            {
                return ExcelError.InvalidNumber;
            }
            return ValueConversion.ToNumberOrError(Math.Sqrt(x * 3.141592653589793));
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
            return "SQRTPI";
        }
    }
}
