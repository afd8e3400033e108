namespace Formulas
{
	/// <summary>
	/// Class represents a parameter in a calculation.
	/// </summary>
	sealed class EvalState
	{
		/// <summary>
		/// Gets whether references evaluate to cell values rather than to ranges.
		/// </summary>
		public bool IsCalculating()
		{
			return calculating;
		}
		public void SetCalculating(bool param)
		{
			calculating = param;
		}

		/// <summary>
		/// Determines whether a range that contains the evaluated cell is accepted.
		/// </summary>
		public bool IsInArrayContext()
		{
			return inArrayContext;
		}
		public void SetInArrayContext(bool param)
		{
			inArrayContext = param;
		}
		/// <summary>
		/// By default references yield cell values and self-containing ranges are refused.
		/// </summary>
		bool calculating = true;
		bool inArrayContext = false;

	}
}
