namespace Formulas
{
	/// <summary>
	/// The binop class represents a binary operation (infix) expression in a formula.
	/// </summary>
	class BinaryOperation : ExpressionNode
	{
		/// <summary>
		/// The operands may be null, so evaluation checks them and reports an error instead of
		/// dereferencing.
		/// </summary>
		ExpressionNode op1;
		ExpressionNode op2;
		BinaryOperator operation;

		public BinaryOperation(BinaryOperator operation, ExpressionNode op1, ExpressionNode op2, Sheet context) : base(context)
		{
			this.op1 = op1;
			this.op2 = op2;
			this.operation = operation;
			Context = context;
		}

		/// <summary>
		/// Returns the left operand.
		/// </summary>
		public ExpressionNode LeftOperand()
		{
			return this.op1;
		}

		/// <summary>
		/// Returns the right operand.
		/// </summary>
		public ExpressionNode RightOperand()
		{
			return this.op2;
		}

		/// <summary>
		/// Both operands are evaluated before either error is checked, so an error on the left is
		/// returned even when the right also fails.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			if (this.op1 == null || this.op2 == null)
			{
				Context.SetLastError(new FormulaException(FunctionIds.FunctionId104, "Argument is null."));
				return ExcelError.Empty;
			}

			// The operator's flags set the evaluation state before its operands run, so references
			// below see this operator's mode.
			state.SetCalculating(this.operation.IsOperand());
			state.SetInArrayContext(this.operation.IsPrefix());
			object first;
			object second;
			first = this.op1.EvaluateWith(r, c, row, state);
			second = this.op2.EvaluateWith(r, c, row, state);
			if (first is ExcelError)
				return first;
			if (second is ExcelError)
				return second;

			// The operator receives both values in one array, left first.
			return this.operation.ApplyBinary(new object[] {first, second}, Context.isInitialized);
		}

		/// <summary>
		/// Returns string for performed operation.
		/// </summary>
		public override string ToText(int r, int row, int rowIndex)
		{
			TextBuilder sb2;
			sb2 = new TextBuilder();
			sb2.i(op1.ToText(r, row, rowIndex));
			sb2.i(this.operation.GetName());
			sb2.i(op2.ToText(r, row, rowIndex));
			return sb2.X();
		}

		/// <summary>
		/// Resolves all references in the formula to which this BinOp belongs.
		/// </summary>
		public override ExpressionNode Bind(int r, int row, int rowIndex)
		{
			if (op1 != null)
				op1 = op1.Bind(r, row, rowIndex);
			if (op2 != null)
				op2 = op2.Bind(r, row, rowIndex);
			return new BinaryOperation(this.operation, op1, op2, Context);
		}

		/// <summary>
		/// Registers the references contained in both operands.
		/// </summary>
		public override void Prepare(Sheet.Cell cell)
		{
			if (this.op1 != null)
				this.op1.Prepare(cell);
			if (this.op2 != null)
				this.op2.Prepare(cell);
		}
		/// <summary>
		/// Unregisters the references contained in both operands.
		/// </summary>
		public override void Finish(Sheet.Cell cell)
		{
			if (this.op1 != null)
				this.op1.Finish(cell);
			if (this.op2 != null)
				this.op2.Finish(cell);
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override object Clone()
		{
			return new BinaryOperation(this.operation, (ExpressionNode)this.op1.Clone(), (ExpressionNode)this.op2.Clone(), Context);
		}

		/// <summary>
		/// This method is called before the formula is destroyed.
		/// </summary>
		public override void Release()
		{
			if (this.op1 != null)
			{
				this.op1.Release();
			}

			if (this.op2 != null)
			{
				this.op2.Release();
			}
		}

	}
}
