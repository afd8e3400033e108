/*
 * Divides one operand by 100 by multiplying it by 0.01, so 50 becomes 0.5. It returns InvalidValue
 * if the operand cannot be converted to a double.
 */
namespace Formulas
{
    internal sealed class PercentOperator : UnaryOperator
    {
        public override object ApplyUnary(object[] operands, bool strict)
        {
            double[] number;
            double[] buffer = new double[1];
            number = buffer;
            if (ValueConversion.TryGetDouble(operands[0], number, strict))
            {
                return ValueConversion.ToNumberOrError(number[0] * 0.01);
            }
            else return ExcelError.InvalidValue;
        }

        public override string GetName()
        {
            return "%";
        }
        public override int GetPrecedence()
        {
            return 5;
        }
    }
}
