using System;

namespace Formulas
{
	/// <summary>
	/// The UPPER class implements the Excel UPPER function.
	/// </summary>
	sealed class UpperFunction : FormulaFunction
	{
		/// <summary>
		/// Evaluates function with given parameters. All the arguments are fully validated.
		/// </summary>
		public override object EvaluateArguments(object[] args, bool isIeee)
		{
			if (args[0] is ExcelError)
			{
				return args[0];
			}
			string s;
			s = ValueConversion.ToText(args[0]);
			// Evaluate the function

			return s.ToUpper();
		}

		/// <summary>
		/// Gets the minimum number of arguments the function accepts.
		/// </summary>
		public override int GetMinArgs()
		{
			return 1;
		}

		/// <summary>
		/// Gets the maximum number of arguments the function accepts.
		/// </summary>
		public override int GetMaxArgs()
		{
			return 1;
		}

		/// <summary>
		/// Gets the name of the function.
		/// </summary>
		public override string GetName()
		{
			return "UPPER";
		}
	}
}
