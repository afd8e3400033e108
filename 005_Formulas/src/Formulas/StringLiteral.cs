using System;

namespace Formulas
{
	/// <summary>
	/// The string class represents an expression that evaluates to string.
	/// </summary>
	sealed class StringLiteral : ExpressionNode
	{
		/// <summary>
		/// Gets the value of the string.
		/// </summary>
		private String text;

		/// <summary>
		/// Constructor for String.
		/// </summary>
		public StringLiteral(String s, Sheet context) : base(context)
		{
			text = s;
			Context = context;
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return text;
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			TextBuilder sb2;
			sb2 = new TextBuilder();
			// Adds string escape identifier to string
			sb2.i("\"");
			// Transform string to compatible string format (transforms "text" string into ""text"" string)
			sb2.i(text.Replace("\"", "\"\""));
			sb2.i("\"");
			return sb2.X();
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			return new StringLiteral(text, Context);
		}

	}
}
