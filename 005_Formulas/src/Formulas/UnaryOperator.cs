/*
 * Base for one-operand tokens: subclasses read operands[0] in ApplyUnary, and shared static
 * instances exist for negation, unary plus and percent.
 */
namespace Formulas
{
    // Arithmetic expressions (e.g. -5, 10%, etc.)
    internal abstract class UnaryOperator : FormulaToken
    {
        public abstract object ApplyUnary(object[] operands, bool strict);
        protected UnaryOperator()
        {
        }
        public static UnaryOperator Negate = new NegateOperator();
        public static UnaryOperator UnaryPlus = new UnaryPlusOperator();
        public static UnaryOperator Percent = new PercentOperator();
    }
}
