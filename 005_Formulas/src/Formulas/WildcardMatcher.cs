/*
 * Matches text against a glob pattern: '*' matches any run, '?' one character, '[...]' a set or
 * range, and '\' makes the next character literal. Letter case is ignored only for literal
 * characters. MatchPattern advances both positions in a loop and recurses only at '*' to try every
 * split point.
 */
using System;

namespace Formulas {
internal sealed class WildcardMatcher {
public static  bool IsMatch(string text, string pattern, bool ignoreCase) {
return MatchPattern(text . ToCharArray(), 0, pattern . ToCharArray(), 0, ignoreCase);
}
public static bool MatchPattern(char[] text, int textPos, char[] pattern, int patternPos, bool ignoreCase) {
	char rangeEnd, patternChar, textChar;
	for (; ; )
	{
	// The pattern is used up, so there is a match only if the text is used up too.
	if (pattern . Length == patternPos)
		return text . Length == textPos ? true : false;
	if (text . Length == textPos && pattern[patternPos] != '*')
		return false;
	// A trailing '*' matches everything left. Otherwise the rest of the pattern is tried from each
	// text position up to the end; "a*c" against "abbc" tries "bbc", "bc" and "c".
	if ( pattern[patternPos] == '*')
	{
		patternPos++;
		if (pattern . Length == patternPos)
			return true;
		for (; ; textPos++)
		{
			if (MatchPattern(text, textPos, pattern, patternPos, ignoreCase))
				return true;
			if (text . Length == textPos)
				return false;
		}
	}
	if ( pattern[patternPos] == '?')
	{
		patternPos++;
		textPos++;
	}
	else if ( pattern[patternPos] == '[')
	{
		patternPos++;
		// A character matches directly or by a range in either direction, so "[z-a]" accepts the
		// same characters as "[a-z]"; reaching ']' or the pattern end first means no match.
		for (; ; patternPos++)
		{
			if (pattern . Length == patternPos || pattern[patternPos] == ']')
				return false;
			if (pattern[patternPos] == text[textPos])
				break;
			if (pattern . Length > patternPos + 1 && pattern[patternPos + 1] == '-')
			{
				if (pattern . Length <= (patternPos + 2))
					return false;
				rangeEnd = pattern[patternPos + 2];
				if (pattern[patternPos] <= text[textPos] && rangeEnd >= text[textPos])
					break;
				if (pattern[patternPos] >= text[textPos] && rangeEnd <= text[textPos])
					break;
				patternPos += 2;
			}
		}
		// Skips to the closing ']'; without one, the step back and step forward leave patternPos
		// at the pattern end.
		for (; pattern . Length != patternPos && pattern[patternPos] != ']'; patternPos++)
			;
		if (pattern . Length == patternPos)
			patternPos--;
		patternPos++;
		textPos++;
	}
	else
	{
		// A backslash at the very end of the pattern fails the match.
		if ( pattern[patternPos] == '\\')
		{
			patternPos++;
			if (pattern . Length == patternPos)
				return false;
		}
		patternChar = pattern[patternPos];
		textChar = text[textPos];
		if (ignoreCase)
		{
			patternChar = Char.ToUpper(patternChar);
			textChar = Char.ToUpper(textChar);
		}
		if (patternChar != textChar)
			return false;
		patternPos++;
		textPos++;
	}
	}
}
}
}
