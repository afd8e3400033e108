/*
 * Returns the sign of the single argument as the int 0, -1 or 1, or InvalidValue when it cannot
 * convert to a double.
 */
namespace Formulas
{
    internal sealed class SignFunction : FormulaFunction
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
            // The zero test comes first, so -0.0, which is equal to 0.0 and not below it, also
            // gives 0 rather than falling through to 1.
            if (x == 0.0)
            {
                return 0;
            }
            else if (x < 0.0)
            {
                return -1;
            }
            else
            {
                return 1;
            }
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
            return "SIGN";
        }
    }
}
