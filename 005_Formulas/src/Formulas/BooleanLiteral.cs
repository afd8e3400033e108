using System;

namespace Formulas
{
	/// <summary>
	/// The bool class represents an expression of the boolean type.
	/// </summary>
	sealed class BooleanLiteral : ExpressionNode
	{
		/// <summary>
		/// Gets whether or not this Bool represents a true or false value.
		/// </summary>
		public bool Value;

		/// <summary>
		/// Constructor for Bool.
		/// </summary>
		internal BooleanLiteral(bool b, Sheet context) : base(context)
		{
			this.Value = b;
			Context = context;
		}

		/// <summary>
		/// Gets bool value for given cell.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return this.Value;
		}

		/// <summary>
		/// Returns string representation of boolean value.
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
			return new BooleanLiteral(Value, Context);
		}
	}
}
