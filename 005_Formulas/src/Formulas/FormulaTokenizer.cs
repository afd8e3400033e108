/*
 * Splits formula text into string tokens, one per call. NextToken first steps past the previous
 * token's length and any spaces. It then measures a single delimiter, an operator or error-text
 * prefix, a number (which may run on into a ':' range), a quoted string, a quoted sheet name with
 * its reference, or a run of name characters. The position and length fields carry the state
 * between calls, so DiscardToken, by zeroing length, makes the next call return the same token
 * again.
 */
using System;

namespace Formulas {
/// <summary>
/// A tokenizer that works specifically for Spreadsheet Formulas.
/// </summary>
internal sealed class FormulaTokenizer {

  private String text;
  /// <summary>
  /// Start of the token last returned; length is that token's size and is added to position at the
  /// start of the next call.
  /// </summary>
  private int position;
  private int length;
  private char current;

  public FormulaTokenizer() : this("") {
  }

  public FormulaTokenizer(String data) {
    Reset(data);
  }

  /// <summary>
  /// Resets the tokenizer with the given string.
  /// </summary>
  public void Reset(String value) {
    text = value;
    position = 0;
    length = 0;
  }

  public void DiscardToken() {
    length = 0;
  }

  /// <summary>
  /// Returns the current offset of the tokenizer in the string.
  /// </summary>
  public int GetPosition() {
    return position;
  }

  /// <summary>
  /// Returns the Next token.
  /// </summary>
  /// <returns>the next token</returns>
  public String NextToken() {
    current = '\0';

    // Stepping past the previous token happens here rather than at the end of the last call, which
    // is what lets DiscardToken work.
    position += length;
    while (position < text.Length && ValueConversion.IsSpace(text[position])) {
      position++;
    }

    // Once only spaces remain, null is returned and length is left as it was.
    if (position >= text.Length) {
      return null;
    }

    length = 0;
    if (IsDelimiter(text[position])) {
      length = 1;
    }
    else {
      String prefix = ValueConversion.ExtractOperatorPrefix(StringHelper.L(text, position));
      // Operator prefixes and error texts are matched against the rest of the text and take their
      // own length.
      if (prefix.Length > 0 || (prefix = ValueConversion.MatchErrorText(StringHelper.L(text, position))).Length > 0) {
        length = prefix.Length;
      }
      else {
        current = text[position];
        // Worked example: 12.5E-3 takes 12, the '.', 5, the 'E', the '-' and 3, giving one
        // seven-character token. Only an upper-case E is checked.
        if (current == '.' || ValueConversion.IsDigitChar(current)) {
          length++;
          while (position + length < text.Length && ValueConversion.IsDigitChar(text[position + length])) {
            length++;
          }
          if (((position + length) < text.Length) && text[position + length] == '.') {
            length++;
          }
          // A ':' after the leading digits keeps reading up to an operator prefix or delimiter, so
          // 1:3 stays one token.
          if (((position + length) < text.Length) && text[position + length] == ':') {
            length++;

            while (position + length < text.Length && ValueConversion.ExtractOperatorPrefix(StringHelper.L(text, position + length)).Length <= 0
                   && !IsDelimiter(text[position + length])) {
              length++;
              // A '+' or '-' right after '[' is taken too, so the next loop check does not stop at
              // it as an operator.
              if (((position + length) < text.Length) && text[position + length] == '[') {
                length++;
                if ( ((position + length) < text.Length)
                   && (
                     ((current = text[position + length]) == '+') || current == '-'
                     )) {
                  length++;
                }
              }
            }
          }
          while (((position + length) < text.Length) && ValueConversion.IsDigitChar(text[position + length])) {
            length++;
          }

          if (((position + length) < text.Length) && text[(position + length)] == 'E') {
            length++;
            if ( ((position + length) < text.Length)
               && (
                 text[position + length] == '+' || text[(position + length)] == '-'
                 )) {
              length++;
            }
          }
          while (((position + length) < text.Length) && ValueConversion.IsDigitChar(text[position + length])) {
            length++;
          }
        }
        else {
          current = text[position];

          // In a quoted string a doubled quote is skipped as a pair, so "a""b" is one token. A
          // missing closing quote lets the token run to the end of the text.
          if (current == '"') {
            length++;
            while (position + length < text.Length
                   && (
                    text[position + length] != '"'
                    || (position + length + 2 < text.Length && text[position + length + 1] == '"')
                    )) {
              length += (text[position + length] == '"' ? 2 : 1);
            }
            if (position + length < text.Length && text[position + length] == '"') {
              length++;
            }
          }
          else if (current == '\'') {
            length++;
            while (position + length < text.Length
                   && (
                    text[position + length] != '\''
                    || (position + length + 2 < text.Length && text[position + length + 1] == '\'')
                    )) {
              length += (text[position + length] == '\'' ? 2 : 1);
            }
            if (position + length < text.Length && text[position + length] == '\'') {
              length++;
            }

            while (position + length < text.Length && ValueConversion.ExtractOperatorPrefix(StringHelper.L(text, position + length)).Length <= 0
                   && ValueConversion.IsWhitespaceChar(text[position + length]) && !IsDelimiter(text[position + length])) {
              length++;
              if (((position + length) < text.Length) && (text[position + length] == '[')) {
                length++;
                if ( ((position + length) < text.Length)
                   && (
                     ((current = text[position + length]) == '+') || current == '-'
                     )) {
                  length++;
                }
              }
            }
            if (position + length < text.Length && text[position + length] == '!') {
              SkipNameChars();
            }
          }
          else {
            SkipNameChars();
          }
        }
      }
    } // not a single char token

    return StringHelper.w(text, position, position + length);
  }

  /// <summary>
  /// Extends the token through name characters up to the next operator prefix or delimiter. A sign
  /// right after '[' is kept, so R[-1]C[2] stays one token.
  /// </summary>
  private void SkipNameChars() {
    while (position + length < text.Length && ValueConversion.ExtractOperatorPrefix(StringHelper.L(text, position + length)).Length <= 0
           && !IsDelimiter(text[position + length])) {
      length++;
      if (((position + length) < text.Length) && text[position + length] == '[') {
        length++;
        if ( ((position + length) < text.Length)
          &&
            (
            ((current = text[position + length]) == '+') || current == '-'
            )) {
          length++;
        }
      }
    }
  }

  /// <summary>
  /// A space counts as a delimiter, so any token other than a quoted one ends at a space.
  /// </summary>
  private bool IsDelimiter(char ch) {
    return ( ('(' == ch) || (')' == ch) ||
             ('{' == ch) || ('}' == ch) ||
             (';' == ch) || (',' == ch) || (' ' == ch));
  }
}
}
