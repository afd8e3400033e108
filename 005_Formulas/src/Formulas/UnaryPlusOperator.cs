/*
 * Returns its operand unchanged, with no number conversion and strict ignored, so text stays text.
 */
namespace Formulas
{
    internal sealed class UnaryPlusOperator : UnaryOperator
    {
        public override object ApplyUnary(object[] operands, bool strict)
        {
            return operands[0];
        }

        public override string GetName()
        {
            return "+";
        }
        public override int GetPrecedence()
        {
            return 6;
        }
    }
}
