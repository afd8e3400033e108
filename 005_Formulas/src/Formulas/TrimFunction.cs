namespace Formulas
{
	/// <summary>
	/// The TRIM class implements the Excel TRIM function.
	/// </summary>
	sealed class TrimFunction : FormulaFunction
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
			if (s.Length <= 0)
			{
				return s;  // Return empty string.
			}
			// Evaluate the function
			int nLeftIndex;
			nLeftIndex = 0;
			int nRightIndex;
			nRightIndex = s.Length;
			// Left trimming:
			while (nLeftIndex < nRightIndex && s[nLeftIndex] == ' ')
			{
				nLeftIndex++;
			}
			// Right trimming:
			while (nLeftIndex < nRightIndex && s[nRightIndex - 1] == ' ')
			{
				nRightIndex--;
			}
			TextBuilder sb2;
			sb2 = new TextBuilder(s.Length);
			for (int q = nLeftIndex; q < nRightIndex; q++)
			{
				char c;
				c = s[q]; // Extract the character from the array
				// Compress the spaces between words.
				if (ValueConversion.IsSpace(c) && q + 1 < s.Length && ValueConversion.IsSpace(s[q + 1]))
				{
					continue;  // Do not append this space
				}
				sb2.i(c);
			}
			return sb2.X();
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
			return "TRIM";
		}
	}
}
