namespace App.Records
{
	/// <summary>
	/// The matches of a PatternMatcher in one input: whether there are any (x), and the input
	/// with each match replaced (V, where $1... stand for the groups).
	/// </summary>
	internal sealed class PatternMatches
	{
		private string input;

		private System.Text.RegularExpressions.MatchCollection matches;

		public PatternMatches(string input, System.Text.RegularExpressions.MatchCollection matches)
		{
			this.input = input;
			this.matches = matches;
		}

		public bool x()
		{
			return matches.Count > 0;
		}

		public string V(string replacement)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			int position = 0;
			foreach (System.Text.RegularExpressions.Match match in matches)
			{
				result.Append(input, position, match.Index - position);
				result.Append(match.Result(replacement));
				position = match.Index + match.Length;
			}
			result.Append(input, position, input.Length - position);
			return result.ToString();
		}
	}
}
