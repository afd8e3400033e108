/*
 * Negates one operand by multiplying its double value by -1, so 5 becomes -5, and passes the
 * result through ToNumberOrError. It returns InvalidValue when conversion fails.
 */
namespace Formulas
{
    internal sealed class NegateOperator : UnaryOperator
    {
        public override object ApplyUnary(object[] operands, bool strict)
        {
            double[] number;
            double[] buffer = new double[1];
            number = buffer;
            if (!ValueConversion.TryGetDouble(operands[0], number, strict))
            {
                return ExcelError.InvalidValue;
            }
            else return ValueConversion.ToNumberOrError(number[0] * -1d);
        }

        public override string GetName()
        {
            return "-";
        }
        public override int GetPrecedence()
        {
            return 6;
        }
    }
}
