/*
 * Expression node that applies one unary operator to one operand node. EvaluateWith sets two flags
 * on the EvalState shared with the operand's evaluation, evaluates the operand with it, and passes
 * the result in a one-element array to ApplyUnary together with Context.isInitialized. ToText
 * writes the percent operator after the operand and unary plus or negate before it. Bind, Prepare,
 * Finish and Release pass straight to the operand, skipping it when it is null.
 */
using System;
namespace Formulas
{
	sealed class FunctionNode:ExpressionNode
	{
		public FunctionNode(UnaryOperator op, ExpressionNode node, Sheet sheet):base(sheet)
		{
			operand = node;
			unaryOperator = op;
			Context = sheet;
		}
		
		
		protected internal override System.Object EvaluateWith(int row, int column, int sheetIndex, EvalState state)
		{
			state.SetCalculating(unaryOperator.IsOperand());
			state.SetInArrayContext(unaryOperator.IsPrefix());
			System.Object[] values = new System.Object[] {operand.EvaluateWith(row, column, sheetIndex, state)};
			// An ExcelError from the operand is returned as is and the operator is never applied.
			if (values[0] is ExcelError)
				return values[0];
			else
				return unaryOperator.ApplyUnary(values, Context.isInitialized);
		}
		
		
		
		private ExpressionNode operand;
		
		private UnaryOperator unaryOperator;
		
		public override System.String ToText(int row, int column, int sheetIndex)
		{
			TextBuilder text = new TextBuilder();
			// Only these three operator types produce text; for any other operator X() is called
			// on an empty builder.
			if (unaryOperator is PercentOperator)
			{
				text.i(operand.ToText(row, column, sheetIndex));
				text.i(unaryOperator.GetName());
			}
			else if (unaryOperator is UnaryPlusOperator || unaryOperator is NegateOperator)
			{
				text.i(unaryOperator.GetName());
				text.i(operand.ToText(row, column, sheetIndex));
			}
			
			return text.X();
		}
		
		public override ExpressionNode Bind(int row, int column, int sheetIndex)
		{
			// The bound operand is also stored back into this node before the new node is built,
			// so both nodes end up sharing it.
			if (operand != null)
				operand = operand.Bind(row, column, sheetIndex);
			return new FunctionNode(unaryOperator, operand, Context);
		}
		
		public override void  Prepare(Sheet.Cell cell)
		{
			if (operand != null)
				operand.Prepare(cell);
		}
		public override void  Finish(Sheet.Cell cell)
		{
			if (operand != null)
				operand.Finish(cell);
		}
		
		public override System.Object Clone()
		{
			// The operand subtree is cloned, while the operator and Context are shared with the
			// original.
			return new FunctionNode(unaryOperator, (ExpressionNode) operand.Clone(), Context);
		}
		
		public override void  Release()
		{
			if (operand != null)
				operand.Release();
		}
		internal static int[] Indices;
	}
}
