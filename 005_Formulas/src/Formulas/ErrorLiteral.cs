using System;

namespace Formulas
{
	/// <summary>
	/// The CellError represents cell containing error value.
	/// </summary>
	sealed class ErrorLiteral : ExpressionNode
	{
		/// <summary>
		/// Contains the error value.
		/// </summary>
		private ExcelError error;

		/// <summary>
		/// Constructor for CellError.
		/// </summary>
		public ErrorLiteral(ExcelError type, Sheet context) : base(context)
		{
			error = type;
			Context = context;
		}

		/// <summary>
		/// Gets CellError object.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return error;
		}

		/// <summary>
		/// Returns string representation of formula.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			return error.GetText();
		}

		/// <summary>
		/// Gets error type.
		/// </summary>
		public ExcelError GetError()
		{
			return error;
		}


		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override Object Clone()
		{
			return new ErrorLiteral(error, Context);
		}
	}
}
