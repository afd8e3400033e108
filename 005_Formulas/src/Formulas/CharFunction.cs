namespace Formulas
{
	/// <summary>
	/// The CHAR class implements the Excel CHAR function.
	/// </summary>
	sealed class CharFunction : FormulaFunction
	{
		/// <summary>
		/// Evaluates function with given parameters. All the arguments are fully validated.
		/// Codes outside 0..255 give an invalid value error.
		/// </summary>
		public override object EvaluateArguments(object[] args, bool isIeee)
		{
			if (args[0] is ExcelError)
			{
				return args[0];
			}
			int[] values;
			values = new int[1];
			// The conversion writes its result into values[0], and isIeee selects the numeric
			// mode.
			if (!ValueConversion.TryConvertToInt(args[0], values, isIeee))
			{
				return ExcelError.InvalidValue;
			}
			int code;
			code = values[0];
			// Only codes 0 to 255 are accepted and are cast straight to a UTF-16 char.
			if (code < 0 || code >= 256)
			{
				return ExcelError.InvalidValue;
			}
			else
			{
				char[] c = new char[1];
				c[0] = ((char)code);
				return new string(c);
			}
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
			return "CHAR";
		}
	}
}
