using System;


namespace Formulas
{
	/// <summary>
	/// Represents a named reference that keeps its source text and resolves to a target expression.
	/// </summary>
	sealed class NameReference : ExpressionNode
	{
		/// <summary>
		/// Contains the source text.
		/// </summary>
		private string text;
		/// <summary>
		/// The target may be null, and evaluation then returns null and not an error.
		/// </summary>
		private ExpressionNode target;

		/// <summary>
		/// Constructor for NameReference.
		/// </summary>
		public NameReference(string text, ExpressionNode target, Sheet context) : base(context)
		{
			this.text = text;
			this.target = target;
			Context = context;
		}

		/// <summary>
		/// Evaluates the target, or returns null when there is none.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			if (target == null)
				return null;
			else
				return target.EvaluateWith(r, c, row, state);
		}

		/// <summary>
		/// Gets the source text.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			return text;
		}

		/// <summary>
		/// Returns the target expression.
		/// </summary>
		/// <returns></returns>
		public ExpressionNode GetTarget()
		{
			return target;
		}

		/// <summary>
		/// Sets the target expression.
		/// </summary>
		/// <param name="target"></param>
		public void SetTarget(ExpressionNode target)
		{
			this.target = target;
		}

		/// <summary>
		/// Returns this expression unchanged.
		/// </summary>
		public override ExpressionNode Bind(int r, int c, int row)
		{
			return this;
		}

		/// <summary>
		/// Registers the references contained in the target.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			if (target != null)
				target.Prepare(cell);
		}
		/// <summary>
		/// Unregisters the references contained in the target.
		/// </summary>
		public override void Finish(Sheet.Cell cell)
		{
			if (target != null)
				target.Finish(cell);
		}

		/// <summary>
		/// Returns this instance.
		/// </summary>
		public override Object Clone()
		{
			return this;
		}
		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			if (target != null)
				target.Release();
		}
	}
}
