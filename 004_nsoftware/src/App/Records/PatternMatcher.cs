using System.Text.RegularExpressions;
namespace App.Records
{
    /// <summary>Regexp is a class that represents a regular expression.  It is mainly a wrapper around
    /// System.Text.RegularExpressions.Regex.
    /// </summary>
    sealed class PatternMatcher
    {
        /// <summary>
        /// With flags 0 the options end up as CultureInvariant alone, so matching is case-sensitive
        /// and neither single-line nor multi-line.
        /// </summary>
        public PatternMatcher(string pattern) : this(pattern, 0) { }
        private RegexOptions options = RegexOptions.None;   // Regular expression options
        private string pattern = "";               // Captured version of the regular expression

        // Constructor.  Allows for the specification of regular expression options:
        // bit 1 selects single-line mode, otherwise bit 2 selects multi-line mode,
        // and bit 4 ignores case.  Matching is always culture invariant.
        public PatternMatcher(string pattern, int flags)
        {
            bool flag;  // Temporary variable for logic.

            options = RegexOptions.None;

            flag = ((flags & 1) == 1);
            if (flag)
            {
                options |= RegexOptions.Singleline;
            }
            else
            {
                // For example, flags 3 gives Singleline only, and flags 6 gives Multiline plus
                // IgnoreCase.
                flag = ((flags & 2) == 2);
                if (flag)
                {
                    options |= RegexOptions.Multiline;
                }
            }

            flag = ((flags & 4) == 4);
            if (flag)
            {
                options |= RegexOptions.IgnoreCase;
            }

            options |= RegexOptions.CultureInvariant;

            // The pattern is only stored here, so an invalid pattern is not reported until Match
            // runs.
            this.pattern = pattern;
        }
        /// <summary>Finds all matches of the regular expression in a string.</summary>
        ///
        /// <param name="input">The text to search.</param>
        /// <returns>The matches found in the input.</returns> 
        public PatternMatches Match(string input)
        {
            // The static Regex.Matches throws ArgumentException for an invalid pattern and
            // ArgumentNullException for a null input or pattern.
            return new PatternMatches(input, System.Text.RegularExpressions.Regex.Matches(input, pattern, this.options));
        }

        /// <summary>Replaces regular expression matched content with supplied text.</summary>
        public static string Replace(string input, string pattern, string replacement)
        {
            // Flags 0 makes the replacement case-sensitive.
            PatternMatcher matcher = new PatternMatcher(pattern, 0);
            PatternMatches matches = matcher.Match(input);
            if (!matches.x()) return input; else return matches.V(replacement);
        }
    }
}
