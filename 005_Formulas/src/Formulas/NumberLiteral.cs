using System;

namespace Formulas
{
	/// <summary>
	/// The number class represents expression of a number type.
	/// </summary>
	sealed class NumberLiteral : ExpressionNode
	{
		/// <summary>
		/// Gets the value for number.
		/// </summary>
		public double Value;

		/// <summary>
		/// Constructor for numeric class.
		/// </summary>
		/// <param name="a"></param>
		public NumberLiteral(double a, Sheet context) : base(context)
		{
			Value = a;
			Context = context;
		}

		/// <summary>
		/// Returns value for number.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return Value;
		}

		/// <summary>
		/// Gets string representation of number.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			return Value + "";
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			return new NumberLiteral(Value, Context);
		}
	}
}
