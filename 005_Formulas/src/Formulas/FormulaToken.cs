namespace Formulas
{
	/// <summary>
	/// Base class of the tokens and functions of a formula.
	/// </summary>
	abstract class FormulaToken
	{
		/// <summary>
		/// Gets the name of the token.
		/// </summary>
		public abstract string GetName();

		/// <summary>
		/// Gets the precedence of the token.
		/// </summary>
		public abstract int GetPrecedence();

		public virtual bool IsOperand()
		{
			return true;
		}

		public virtual bool IsPrefix()
		{
			return false;
		}

		protected FormulaToken()
		{
		}

		public static FormulaToken ArgumentSeparator = new OpenParenToken();

		public static FormulaToken GroupOpen = new CloseParenToken();

		public static FormulaToken GroupClose = new CommaToken();
	}
}
