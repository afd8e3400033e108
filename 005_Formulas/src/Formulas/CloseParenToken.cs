/*
 * Token for a closing parenthesis, named ")" with precedence 0 and no evaluation logic.
 */
namespace Formulas
{
    internal sealed class CloseParenToken : FormulaToken
    {
        public override string GetName()
        {
            return ")";
        }
        public override int GetPrecedence()
        {
            return 0;
        }
    }
}
