/*
 * Turns a bit mask into regex options, gathers every match of a stored pattern in an input into a
 * RegexMatchResult, and offers a static replace that returns the input unchanged when S() is
 * false.
 */
using System.Text.RegularExpressions;
namespace Formulas
{
    internal sealed class RegexReplacer
    {
        public RegexReplacer(string pattern) : this(pattern, 0)
        {
        }
        private RegexOptions options = RegexOptions.None;
        private string pattern = "";
        public RegexReplacer(string pattern, int flags)
        {
            options = RegexOptions.None;
            // Bit 1 selects Singleline, and bit 2 is checked only when bit 1 is clear, so flags 3
            // gives Singleline alone.
            bool notSet = !((flags & 1) == 1);
            if (!notSet)
            {
                options |= RegexOptions.Singleline;
            }
            else
            {
                notSet = !((flags & 2) == 2);
                if (!notSet)
                {
                    options |= RegexOptions.Multiline;
                }
            }
            // Bit 4 is checked on its own, so flags 5 gives Singleline plus IgnoreCase.
            notSet = !((flags & 4) == 4);
            if (!notSet)
            {
                options |= RegexOptions.IgnoreCase;
            }
            // Added for every flag value, including 0.
            options |= RegexOptions.CultureInvariant;
            this.pattern = pattern;
        }
        public RegexMatchResult Matches(string input)
        {
            return new RegexMatchResult(input, Regex.Matches(input, this.pattern, this.options));
        }
        public static string Replace(string input, string pattern, string replacement)
        {
            // With flags 0, only CultureInvariant applies.
            RegexReplacer replacer = new RegexReplacer(pattern, 0);
            RegexMatchResult result = replacer.Matches(input);
            if (!result.S())
            {
                return input;
            }
            else
                return result.E(replacement);
        }
    }
}
