/*
 * Comma token with precedence 0; ListSeparatorOperator returns the same name ",".
 */
namespace Formulas
{
    internal sealed class CommaToken : FormulaToken
    {
        public override string GetName()
        {
            return ",";
        }
        public override int GetPrecedence()
        {
            return 0;
        }
    }
}
