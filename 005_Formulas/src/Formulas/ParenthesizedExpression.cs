using System;

namespace Formulas
{
	/// <summary>
	/// The paren class represents a parenthesis expression.
	/// </summary>
	sealed class ParenthesizedExpression : ExpressionNode
	{
		private ExpressionNode inner;

		/// <summary>
		/// Constructor for Paren.
		/// </summary>
		/// <param name="a"></param>
		public ParenthesizedExpression(ExpressionNode a, Sheet context) : base(context)
		{
			inner = a;
			Context = context;
		}

		/// <summary>
		/// Gets object for inner expression.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return inner.EvaluateWith(r, c, row, state);
		}

		/// <summary>
		/// Returns string representation of expression.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			TextBuilder sb2;
			sb2 = new TextBuilder();
			sb2.i("(");
			sb2.i(inner.ToText(r, c, row));
			sb2.i(")");
			return sb2.X();
		}

		/// <summary>
		/// Returns new Op by resolving expression.
		/// </summary>
		public override ExpressionNode Bind(int r, int c, int row)
		{
			if (this.inner != null)
				this.inner = this.inner.Bind(r, c, row);
			return new ParenthesizedExpression(this.inner, Context);
		}

		/// <summary>
		/// Registers the references contained in the inner expression.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			if (this.inner != null)
				this.inner.Prepare(cell);
		}
		/// <summary>
		/// Unregisters the references contained in the inner expression.
		/// </summary>
		public override void Finish(Sheet.Cell cell)
		{
			if (this.inner != null)
				this.inner.Finish(cell);
		}
		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			return new ParenthesizedExpression((ExpressionNode)this.inner.Clone(), Context);
		}
		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			if (this.inner != null)
				this.inner.Release();
		}
	}
}
