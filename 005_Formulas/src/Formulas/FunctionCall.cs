using System;

namespace Formulas
{
	/// <summary>
	/// The call class represents a function call in the formula.
	/// </summary>
	sealed class FunctionCall : ExpressionNode
	{
		/// <summary>
		/// Gets the function to call.
		/// </summary>
		private FormulaFunction function;

		/// <summary>
		/// Gets the arguments to the function.
		/// </summary>
		private ExpressionNode[] arguments = new ExpressionNode[0];

		/// <summary>
		/// Constructor for Call.
		/// </summary>
		public FunctionCall(FormulaFunction function, ExpressionNode[] args, Sheet context) : base(context)
		{
			this.function = function;
			arguments = args;
			Context = context;
		}

		/// <summary>
		/// Gets object for call.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			state.SetCalculating(function.IsOperand());
			state.SetInArrayContext(function.IsPrefix());
			object[] args;
			args = new object[this.arguments.Length];
			for (int q = 0; q < arguments.Length; q++)
			{
				// Arguments are evaluated left to right and stop at the first error unless the
				// function accepts errors.
				args[q] = this.arguments[q].EvaluateWith(r, c, row, state);
				// A value that is the CacheLock marker is passed on only at a position that
				// IsRefArgument allows.
				if (args[q] == ExpressionNode.CacheLock && !function.IsRefArgument(q))
				{
					return ExcelError.NotAvailable;
				}
				if (args[q] is ExcelError && !function.AcceptsErrors())
					return args[q];
			}

			// Context-free functions receive only the values, and the others also receive the
			// evaluated cell's coordinates.
			if (function.IsContextFree())
				return function.EvaluateArguments(args, Context.isInitialized);
			else
				return function.EvaluateWithContext(args, r, c);
		}

		/// <summary>
		/// Returns function name and parameters.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			TextBuilder sb2;
			sb2 = new TextBuilder();
			sb2.i(function.GetName());
			sb2.i("(");
			for (int q = 0; q < arguments.Length; q++)
			{
				if (q > 0)
					sb2.i(",");
				sb2.i(arguments[q].ToText(r, c, row));
			}
			sb2.i(")");
			return sb2.X();
		}

		/// <summary>
		/// Resolves all references in the formula to which this call belongs.
		/// </summary>
		public override ExpressionNode Bind(int r, int c, int row)
		{
			if (this.arguments == null || this.arguments.Length == 0)
				return this; // Do nothing, no references to resolve.
			for (int q = 0; q < this.arguments.Length; q++)
			{
				if (this.arguments[q] != null)
					this.arguments[q] = this.arguments[q].Bind(r, c, row);
			}
			return new FunctionCall(function, this.arguments, Context);
		}

		/// <summary>
		/// Registers the references contained in the arguments.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			if (this.arguments == null || this.arguments.Length == 0)
				return; // Do nothing, no references to resolve.

			for (int q = 0; q < this.arguments.Length; q++)
			{
				if (this.arguments[q] != null)
					this.arguments[q].Prepare(cell);
			}
		}
		/// <summary>
		/// Unregisters the references contained in the arguments.
		/// </summary>
		public override void Finish(Sheet.Cell cell)
		{
			if (this.arguments == null || this.arguments.Length == 0)
				return; // Do nothing, no references to resolve.

			for (int q = 0; q < this.arguments.Length; q++)
			{
				if (this.arguments[q] != null)
					this.arguments[q].Finish(cell);
			}
		}

		/// <summary>
		/// Returns whether the called function is volatile.
		/// </summary>
		public bool IsVolatile()
		{
			if (function != null)
			{
				return function.IsVolatile();
			}
			return false;
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			// Every argument is cloned without a null check, unlike Bind, Prepare and Finish.
			ExpressionNode[] args = new ExpressionNode[arguments.Length];
			for (int i = 0; i < arguments.Length; i++) {
			  args[i] = (ExpressionNode)arguments[i].Clone();
			}
			return new FunctionCall(function, args, Context);
		}

		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			if (this.arguments == null || this.arguments.Length <= 0)
				return; 
			for (int i = 0; i < arguments.Length; i++)
			{
				if (this.arguments[i] != null)
				this.arguments[i].Release();
			}
		}

	}
}
