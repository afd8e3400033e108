/*
 * Returns the hyperbolic tangent of the single argument, computed by MathUtil.Tanh rather than
 * Math.Tanh. An argument that TryGetDouble cannot convert gives InvalidValue.
 */
namespace Formulas
{
    internal sealed class TanhFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] outArgument = new double[1];
            double x;
            bool ok = ValueConversion.TryGetDouble(a[0], outArgument, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }
            x = outArgument[0];
            // The result of MathUtil.Tanh passes through ToNumberOrError before it is returned.
            return ValueConversion.ToNumberOrError(MathUtil.Tanh(x));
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
            return "TANH";
        }
    }
}
