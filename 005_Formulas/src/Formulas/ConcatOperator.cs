/*
 * Joins both operands as text via ValueConversion.ToText, with no numeric conversion and strict
 * unused, so it always returns a string.
 */
namespace Formulas
{
    internal sealed class ConcatOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            string leftText = ValueConversion.ToText(operands[0]);
            string rightText = ValueConversion.ToText(operands[1]);
            return leftText + rightText;
        }

        public override string GetName()
        {
            return "&";
        }
        public override int GetPrecedence()
        {
            return 1;
        }
    }
}
