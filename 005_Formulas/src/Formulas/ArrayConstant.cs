using System;

namespace Formulas
{
	/// <summary>
	/// The array class represents array initialization an expression in the formula.
	/// </summary>
	sealed class ArrayConstant : ExpressionNode
	{
		/// <summary>
		/// Initialized array.
		/// </summary>
		private object[][] rows;

		/// <summary>
		/// Constructor for Array.
		/// </summary>
		public ArrayConstant(object[][] param, Sheet context) : base(context)
		{
			rows = param;
			Context = context;
		}

		/// <summary>
		/// Returns object representation of array.
		/// </summary>
		protected internal override object EvaluateWith(int r, int c, int row, EvalState state)
		{
			return new RangeValues(rows);
		}

		/// <summary>
		/// Returns string representation of array.
		/// </summary>
		public override string ToText(int r, int c, int row)
		{
			TextBuilder sb2;
			sb2 = new TextBuilder();
			sb2.i("{");
			for (int i = 0; i < rows.Length; i++)
			{
				if (i > 0)
					sb2.i(";");
				Object[] y;
				y = rows[i];
				for (int j = 0; j < y.Length; j++)
				{
					if (j > 0)
						sb2.i(",");
					// Strings are quoted and escaped, and other values use ValueConversion text.
					if (y[j] is String)
					{
						sb2.i("\"");
						sb2.i(((String)y[j]).Replace("\"", "\"\""));
						sb2.i("\"");
					}
					else
					{

						sb2.i(ValueConversion.ToText(y[j]));
					}
				}
			}
			sb2.i("}");
			return sb2.X();
		}

		/// <summary>
		/// Returns a clone of this Op.
		/// </summary>
		public override object Clone()
		{
			// Each row is copied into its own newly allocated inner row array, starting at 0.
			object[][] param = new object[rows.Length][];
			for (int i = 0; i < param.Length; i++) {
			  param[i] = new object[rows[i].Length];
			  ArrayUtil.Y(rows[i], 0, param[i], 0, rows[i].Length); 
			}
			return new ArrayConstant(param, Context);
		}

	}
}
