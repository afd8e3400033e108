/*
 * Opening parenthesis token, named "(" with precedence 0, carrying a static Delimiters character
 * array.
 */
namespace Formulas
{
    internal sealed class OpenParenToken : FormulaToken
    {
        internal static char[] Delimiters;
        public override string GetName()
        {
            return "(";
        }
        public override int GetPrecedence()
        {
            return 0;
        }
    }
}
