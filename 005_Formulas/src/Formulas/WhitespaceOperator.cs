/*
 * The " " operator with precedence 8; its ApplyBinary ignores the operands and always returns
 * InvalidValue.
 */
namespace Formulas
{
    internal sealed class WhitespaceOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            return ExcelError.InvalidValue;
        }
        public override string GetName()
        {
            return " ";
        }
        public override int GetPrecedence()
        {
            return 8;
        }
    }
}
