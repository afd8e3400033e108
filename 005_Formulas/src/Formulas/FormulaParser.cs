/*
 * Turns formula text into an ExpressionNode tree with an operator-precedence (shunting-yard style)
 * parse. FormulaTokenizer hands out tokens one at a time. The operands list collects finished
 * nodes, and the operators list holds pending operators, functions and group markers.
 * ReduceOperators folds those pending entries into FunctionNode and BinaryOperation nodes, and the
 * ')' branch builds function calls and parenthesized groups. A bit set in state decides whether
 * each token may appear where it does. Cell references are read as A1 or R1C1 text depending on
 * sheet.formatAsText, and named ranges and functions come from the owning Sheet.
 */
using System;

namespace Formulas {
/// <summary>
/// Internal parser to parse the formula string into an expression tree.
/// </summary>
internal sealed class FormulaParser {
  private ObjectList operands;
  private ObjectList operators;
  private FormulaRequest traceWriter;
  /// <summary>
  /// Bit flags: 1 at the start or after an opening parenthesis, 2 after an operator, 4 after an
  /// operand, and 8 combined with 1 or 2 inside an argument list. Value 9 is set after a function's
  /// '(' and value 10 after a comma.
  /// </summary>
  private int state;
  private FormulaTokenizer tokenizer;
  private Sheet sheet;

  public void SetTraceWriter(FormulaRequest writer) {
     traceWriter = writer;
  }

  public FormulaParser(Sheet owner) {
     state = 0;
     sheet = owner;
  }

  private bool HasState(int flags) {
     return (state & flags) != 0;
  }

  /// <summary>
  /// With reduce set, every pending operator of equal or higher precedence is folded first.
  /// GroupOpen is never stored, so passing it only flushes pending operators.
  /// </summary>
  private void PushOperator(FormulaToken token, bool reduce) {
     if (reduce) {
       ReduceOperators(token.GetPrecedence());
     }

     if (token != FormulaToken.GroupOpen) {
       operators.C(token);
     }
  }

  /// <summary>
  /// Equal precedence also reduces, so operators of one level group to the left: in 1-2-3 the first
  /// '-' is folded into (1-2) before the second is stored, giving (1-2)-3.
  /// </summary>
  private void ReduceOperators(int precedence) {
    while (operators.Count > 0 && operators.n() is FormulaToken && ((FormulaToken) operators.n()).GetPrecedence() >= precedence) {
      if (operators.n() is UnaryOperator) {
        UnaryOperator unary = (UnaryOperator) Pop(operators);
        FunctionNode unaryNode = new FunctionNode(unary, (ExpressionNode) Pop(operands), sheet);
        operands.C(unaryNode);
      }
      else if (operators.n() is BinaryOperator) {
        // The right operand is taken first because it was stored last; taking them in the other
        // order would turn 2-1 into 1-2.
        BinaryOperator binary = (BinaryOperator) Pop(operators);
        ExpressionNode right = (ExpressionNode) Pop(operands);
        ExpressionNode left = (ExpressionNode) Pop(operands);
        BinaryOperation binaryNode = new BinaryOperation(binary, left, right, sheet);
        operands.C(binaryNode);
      }
      else {
        // Any other FormulaToken reaching this point, such as a function entry or a group marker,
        // ends the loop, so a reduction never crosses a parenthesis or argument boundary.
        return;
      }
    }
  }

  /// <summary>
  /// Returns null instead of failing when f() is not above zero, so a missing operand becomes a
  /// null child here rather than an exception.
  /// </summary>
  private object Pop(ObjectList list) {
    Object top = null;
    if (list.f() > 0) {
      top = list.n();
      list.K(list.f() - 1);
    }
    return top;
  }

  /// <summary>
  /// This is the main parse method.
  /// </summary>
  /// <param name="rowRef">The offset from the top row in grid reference
  /// of relative reference.</param>
  /// <param name="colRef">The offest from the left col in grid reference
  /// of relative references.</param>
  /// <param name="formula">The formula to parse.</param>
  public ExpressionNode Parse(int rowRef, int colRef, String formula) {
    // Null or empty formulas yield null without touching the tokenizer or either list.
    if (formula == null || formula.Length <= 0) {
      return null;
    }
    tokenizer = new FormulaTokenizer(formula);
    String token = "";
    operands = new ObjectList();
    operators = new ObjectList();
    // Each parse starts with fresh lists and state 1, so nothing carries over from an earlier call
    // on the same parser.
    state = 1;
    FormulaToken op = null;
    ExcelError error = null;
    ExpressionNode node = null;
    // Every error path below returns the result of ValueConversion.ThrowParseError with this flag,
    // which is the opposite of sheet.ThrowOnError.
    bool silent = !sheet.ThrowOnError;

    if (traceWriter != null) {
      traceWriter.WriteComment("[" + rowRef + ", " + colRef + "], Start : " +
              formula + "\r\n");
    }

    while ((token = tokenizer.NextToken()) != null) {
      // Parentheses encountered.
      if (token.Equals("(")) {
        // A '(' right after an operand, as in 2(3), is rejected. Function calls do not come
        // through here, because the function branch reads their '(' itself.
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected operand encountered." +
                 " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
        }

        // The marker stays in operators until a matching ')' drops it. If no ')' arrives, it is
        // still there at the end and the parse fails.
        operators.Add((object) FormulaToken.ArgumentSeparator);
        state = 1;
      }

      // Boolean values
      else if (token.ToUpper().Equals("TRUE") ||
                       token.ToUpper().Equals("FALSE")) {
        BooleanLiteral booleanValue = new BooleanLiteral(token.ToUpper().Equals("TRUE"), sheet);
        operands.Add(booleanValue);
        state = 4;
      }
      // A string constant encountered.
      else if (ValueConversion.IsQuotedString(token)) {
        // Strips the outer quotes and turns each doubled quote into one, so the token "a""b"
        // becomes a"b.
        String unquoted = StringHelper.w(token, 1, token.Length - 1).Replace("\"\"", "\"");
        StringLiteral stringValue = new StringLiteral(unquoted, sheet);
        operands.Add(stringValue);
        state = 4;
      }
      // A closing parenthesis encountered.
      else if (token.Equals(")")) {
        // closing parenthesis after a ',' or '(' with no args
        // in this case r4C[-3]:r5C[3],"a",)
        if (HasState(8) && HasState(2)) {
          // push a nulltoken.
          operands.Add(ExpressionNode.CacheLock);
          state = 4;
        }

        // A ')' straight after an operator, as in (1+), fails unless a function entry is waiting.
        // In the placeholder case above, state has already moved to 4.
        if (HasState(2) && operators.f() > 0 && !(operators.n() is FormulaFunction)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId111, "Unexpected closing parenthesis" +
                 " encountered. Offset: " + tokenizer.GetPosition(),
                 formula, traceWriter);
        }

        // Folds every pending operator inside the group, so each argument is a single node before
        // the commas are counted.
        PushOperator(FormulaToken.GroupOpen, true);

        // There are no arguments right after '(' (state 1 or 9); otherwise there is one, plus one
        // per CommaToken entry. For SUM(1,2,3), two comma entries give 3.
        int argCount = HasState(1) ? 0 : 1;
        while (operators.f() > 0 && operators.n() is CommaToken) {
          operators.K(operators.f() - 1);
          argCount++;
        }

        ExpressionNode[] args = new ExpressionNode[] {};
        if (argCount > 0) {
          args = new ExpressionNode[argCount];
          int argIndex = 0;
          // Arguments are taken from the end of operands backwards, so args keeps source order. If
          // operands run out early, the leading slots stay null.
          while (operands.f() > 0 && argIndex < argCount) {
            args[argCount - argIndex - 1] = (ExpressionNode) Pop(operands);
            argIndex++;
          }
        }

        // Several arguments with no function before them, as in (1,2), are rejected.
        if (argCount > 1 && operators.Count > 0 && !(operators.n() is FormulaFunction)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId112, "Missing function name."
                 + " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
        }

        if (operators.Count > 0 && operators.n() is FormulaFunction) {
          FormulaFunction function = (FormulaFunction) Pop(operators);
          if (args.Length > function.GetMinArgs()) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId102, "Too much arguments." +
                  " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
          }
          if (args.Length < function.GetMaxArgs()) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId103, "Missing arguments." +
                  " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
          }
          // The finished call replaces the function entry and its arguments as one operand.
          FunctionCall call = new FunctionCall(function, args, sheet);
          operands.C(call);
        }
        else {
          // A plain group needs a non-empty operators list whose n() entry is an OpenParenToken,
          // and at least one collected argument; () fails here.
          if (!(operators.f() != 0
                 && (operators.Count <= 0 || operators.n() is OpenParenToken)
                 && args.Length != 0)) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId111,
                   "Unexpected closing parentheses. Offset: " +
                   tokenizer.GetPosition(), formula, traceWriter);
          }

          // Drops the group's opening entry, then wraps the value so the parentheses are kept in
          // the tree.
          operators.K(operators.f() - 1);
          ParenthesizedExpression group = new ParenthesizedExpression(args[0], sheet);
          operands.C(group);
        }
        state = 4;
      }
      // Comma encountered.
      else if (token.Equals(",")) {
        // a comma after a ',' or '(' with no args
        // in this case r4C[-3]:r5C[3],"a",,IV65536
        if (HasState(8) && (HasState(2) || HasState(1))) {
          // push a nulltoken.
          operands.C(ExpressionNode.CacheLock);
          state = 4;
        }

        // A comma after an operator, as in SUM(1+,2), is rejected.
        if (HasState(2)) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId113,
              "Unexpected comma encountered. Offset: " +
              tokenizer.GetPosition(), formula, traceWriter);
        }
        // Flushes pending operators so the argument before the comma is complete, then stores
        // FormulaToken.GroupClose in operators.
        PushOperator(FormulaToken.GroupClose, true);

        // 10 = 8 | 2: inside an argument list, just after a separator.
        state = 10;
      }
      // Array Constants
      else if (token.Equals("{")) {
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " + tokenizer.GetPosition(),
                 formula, traceWriter);
        }

        int rows = 0, columns = 0, items = 0;

        // Each pass reads an optional sign, one item, and then the ',', ';' or '}' that follows
        // it. Items are parked on operators until the whole constant has been read.
        while (
          true
          ) {

          if ((token = tokenizer.NextToken()) == null) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId101,
               "Missing closing bracket for array constant." +
               " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
          }

          FormulaToken sign = null;
          // Only kind-1 operators are checked as signs; a sign other than UnaryOperator.Negate
          // leaves the item unchanged.
          if ((sign = ValueConversion.LookupOperator(token, 1)) != null) {
            token = tokenizer.NextToken();
            if (token == null) {
               return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId101,
                 "Missing closing bracket for array constant."
                 + " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
            }
          }

          if (ValueConversion.IsNumericText(token)) {
            double[] number = new double[1];
            CellFormatter.TryParseNumber(token, number);
            operators.C(number[0]);
          }
          else if (ValueConversion.IsQuotedString(token)) {
            operators.C(StringHelper.w(token, 1, token.Length - 1).Replace("\"\"", "\""));
          }
          else {
            ExcelError itemError = ExcelError.Parse(token);
            if (itemError != null) {
              operators.C(itemError);
            }
            else if (token.ToUpper().Equals("TRUE"))
              operators.C((object) true);
            else if (token.ToUpper().Equals("FALSE"))
              operators.C((object) false);
            else {
              return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId101,
                   "Invalid token encountered in array" +
                   " constant. Offset: " + tokenizer.GetPosition(),
                   formula, traceWriter);
            }
          }
          // Negation only applies to numbers: {-2} stores -2, while a minus before a string, error
          // or boolean fails.
          if ((object) sign == (object) UnaryOperator.Negate) {
            Object item = Pop(operators);
            if (! (item is double)) {
              return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId101,
                   "Invalid token encountered in array" +
                   " constant. Offset: " + tokenizer.GetPosition(),
                   formula, traceWriter);
            }
            double itemValue = (double) item;
            operators.C((object) (itemValue * -1));
          }
          if ((token = tokenizer.NextToken()) == null) {
              return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId101,
                   "Invalid token encountered in array" +
                   " constant. Offset: " + tokenizer.GetPosition(), formula, traceWriter);
          }
          // For {1,2;3,4}, the ',' makes items 1. The ';' makes items 2, so columns becomes 2 and
          // rows 1. Then 3,4} ends with items 2 and rows 2, which matches columns.
          if (token.Equals(",")) {
            items = items + 1;
          }
          else if (token.Equals(";")) {
            items = items + 1; rows = rows + 1;

            if (columns == 0) {
              columns = items;
            }
            else {
              // Every later row must have the column count fixed by the first row, so {1,2;3}
              // fails here.
              if (items != columns) {
                return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId117,
                     "The number of items in the rows of the" +
                     " array constant are not consistent. Offset: " +
                     tokenizer.GetPosition(), formula, traceWriter);
              }
            }
            items = 0;
          }
          else if (token.Equals("}")) {
            // '}' closes the last row the same way ';' does, then leaves the loop.
            rows = rows + 1; items = items + 1;

            if (columns == 0) {
              columns = items;
            }
            else {
              if (items != columns) {
                return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId117,
                     "The number of items in the rows of the" +
                     " array constant are not consistent. Offset: " +
                     tokenizer.GetPosition(), formula, traceWriter);
              }
            }
            break;
          }
        }
        // Items were stored in reading order, so they are taken back from the last cell to the
        // first, which puts them in row-major order.
        Object[][] values = new Object[rows][];
        for (int row = rows - 1; row >= 0; row--) {
          values[row] = new Object[columns];
          for (int column = columns - 1; column >= 0; column--) {
            values[row][column] = (Object) Pop(operators);
          }
        }
        operands.C(new ArrayConstant(values, sheet));
        state = 4;
      }
      // Doubles
      else if (ValueConversion.IsNumericText(token)) {
        // Numbers, errors, names and references all reject a second operand with no operator in
        // between, as in 1 2.
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " +
                 tokenizer.GetPosition(), formula, traceWriter);
        }
        double[] number = new double[1];
        CellFormatter.TryParseNumber(token, number);
        ExpressionNode literal = new NumberLiteral(number[0], sheet);
        operands.C(literal);
        state = 4;
      }
      // Error values
      else if ((error = ExcelError.Parse(token)) != null) {
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " +
                 tokenizer.GetPosition(), formula, traceWriter);
        }
        ExpressionNode literal = new ErrorLiteral(error, sheet);
        operands.C(literal);
        state = 4;
      }
      // Named ranges
      else if (ValueConversion.IsValidName(token) && (node = sheet.GetNamedRange(token)) != null) {
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " +
                 tokenizer.GetPosition(), formula, traceWriter);
        }
        operands.C(node);
        state = 4;
      }
      // String constants.
      else if (ValueConversion.IsQuotedString(token)) {
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " + tokenizer.GetPosition(),
                 formula, traceWriter);
        }
        String unescaped = token.Replace("\"\"", "\"");
        operands.C(new StringLiteral(unescaped, sheet));
        state = 4;
      }
      else if (!HasState(4) && (op = ValueConversion.LookupOperator(token, 1)) != null) {
        PushOperator(op, false);
        state = 2;
      }
      else if ((op = ValueConversion.LookupOperator(token, 2)) != null) {
        if (!HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId107, "Unexpected" +
                  " operator encountered. Offset: " + tokenizer.GetPosition(),
                  formula, traceWriter);
        }
        PushOperator(op, true);
        state = 4;
      }
      else if ((op = ValueConversion.LookupOperator(token, 3)) != null) {
        if (!HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId107, "Unexpected" +
                  " operator encountered. Offset: "
                  + tokenizer.GetPosition(), formula, traceWriter);
        }
        PushOperator(op, true);
        state = 2;
      }
      else if ((node = ParseReferenceOrRange(token, rowRef, colRef)) != null) {
        if (HasState(4)) {
          return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                 " operand encountered. Offset: " +
                 tokenizer.GetPosition(), formula, traceWriter);
        }
        operands.C(node);
        state = 4;
      }
      else {
        // Any remaining token must be a function name known to the sheet's notifier and directly
        // followed by '('.
        FormulaFunction function = sheet.GetNotifier().GetFunction(token);
        if ((op = function) != null) {
          if (HasState(4)) {
            return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106, "Unexpected" +
                   " operand encountered. Offset: " +
                   tokenizer.GetPosition(), formula, traceWriter);
          }

          String next = tokenizer.NextToken();
          if (!"(".Equals(next)) {
            // DiscardToken makes the next NextToken return this same token again. Control then
            // reaches the error below, so a function name without '(' fails.
            tokenizer.DiscardToken();
            state = 4;
          }
          else {
            operators.C((object) op);
            // 9 = 8 | 1: inside a fresh argument list with no arguments yet, so a ')' next gives
            // zero arguments.
            state = 9;
            continue;
          }
        }
        return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId107, "Unexpected token encountered. Offset: " +
               tokenizer.GetPosition(), formula, traceWriter);
      }
    }

    // A formula that ends in an operator, such as 1+, is incomplete.
    if (HasState(2)) {
      return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId107, "Unexpected operator encountered." +
             " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
    }

    // Folds the remaining operators of precedence 0 or more. Any entry left afterwards, such as
    // the marker of the unclosed '(' in (1+2, makes the parse fail below.
    ReduceOperators(0);

    if (operators.Count > 0) {
      return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId107, "Unexpected operator encountered." +
             " Offset: " + tokenizer.GetPosition(), formula, traceWriter);
    }
    // More than one finished operand means values stood side by side with no operator between
    // them.
    if (operands.Count > 1) {
      return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId106,
        "Unexpected operand encountered. Offset: " +
        tokenizer.GetPosition(), formula, traceWriter);
    }
    if (operands.Count > 0) {
      node = (ExpressionNode) Pop(operands);
      return node;
    }

    // Reached, for example, when the formula holds only spaces and the tokenizer produced no
    // token.
    return ValueConversion.ThrowParseError(silent, FunctionIds.FunctionId109, "Unrecognized formula.", formula, traceWriter);
  }

  /// <summary>
  /// Parses A1 text such as Sheet2!$B$3 into a CellReference. Relative parts are stored as offsets
  /// from rowRef and colRef, and allowPartial lets a range end give only a column or only a row.
  /// </summary>
  private ExpressionNode ParseA1Reference(String text, int rowRef, int colRef, bool allowPartial) {
    if (text.Length <= 0) {
      return null;
    }
    bool rowRelative = false, columnRelative = false, absolute = false, hasColumn = false, hasRow = false;

    String columnText = null, rowText = null;
    int row = -1, column = -1, start = -1;
    int index = 0;
    String sheetName = null;

    // Text before the first '!' is the sheet name; A1! with nothing after it leaves empty text,
    // which returns null.
    if ((index = text.IndexOf('!')) > -1) {
      sheetName = StringHelper.w(text, 0, index);
      text = (index + 1) < text.Length ? StringHelper.L(text, index + 1) : "";
    }

    if (text.Length <= 0) {
      return null;
    }

    index = 0;

    text = text.ToUpper();
    // A leading '$' makes the column absolute when letters follow it, or the row absolute when
    // digits follow it directly.
    if (text[0] == '$') {
      index++;
      absolute = true;
    }
    if (index < text.Length && ValueConversion.IsLetterChar(text[index])) {
      start = index;
      columnRelative = (index == 0);
      hasColumn = true;
      index++;
      while (index < text.Length && ValueConversion.IsLetterChar(text[index])) {
        index++;
      }
      columnText = StringHelper.w(text, start, index);
      // Cleared so the row's own '$' decides its mode. Without this reset, $B$3 would be refused
      // by the double-'$' check below, and $B3 would get an absolute row.
      absolute = false;
    }

    // More than three letters cannot be a column, so null lets the caller treat the text some
    // other way.
    if (columnText != null && columnText.Length > 3) {
      return null;
    }

    if (index < text.Length && text[index] == '$') {
      // Two '$' with no letters between them, as in $$5, are rejected.
      if (absolute) return null;
      index++;
      absolute = true;
    }
    if (index < text.Length && ValueConversion.IsDigitChar(text[index])) {
      start = index;
      index++;
      hasRow = true;
      rowRelative = !absolute;
      while (index < text.Length && ValueConversion.IsDigitChar(text[index])) {
        index++;
      }
      rowText = StringHelper.w(text, start, index);
    }

    // Anything left over, as in B3X, means the text is not a reference.
    if (index != text.Length) {
      return null;
    }

    ValueCandidate rowValue = null, columnValue = null;
    if (hasRow) {
      // Worked example: B3 with rowRef 1 stores a relative row offset of 3 - 1 - 1 = 1, while B$3
      // stores the absolute zero-based row 2.
      row = int.Parse(rowText) - 1;
      if (rowRelative) row -= rowRef;

      rowValue = new ValueCandidate(row, rowRelative);
    }
    else if (allowPartial) {
      // A partial reference keeps ValueCandidate.Empty for the missing axis; a whole reference
      // without that axis returns null.
      rowValue = ValueCandidate.Empty;
    }
    else {
      return null;
    }

    if (hasColumn) {
      column = ValueConversion.ColumnIndex(columnText);
      if (columnRelative) column -= colRef;

      columnValue = new ValueCandidate(column, columnRelative);
    }
    else if (allowPartial) {
      columnValue = ValueCandidate.Empty;
    }
    else {
      return null;
    }

    int sheetIndex = -1;
    if (sheetName != null) {
      if (sheetName.Length <= 0) return null;

      // Quotes around the sheet name are removed before lookup, so 'My Sheet'!A1 looks up My
      // Sheet.
      if (sheetName.StartsWith("'") && sheetName.EndsWith("'")) {
        sheetName = StringHelper.w(sheetName, 1, sheetName.Length - 1);
      }
      sheetIndex = sheet.Values.FindSheetIndex(sheetName);
      // An unknown sheet gives an InvalidReference error literal rather than null, so the text is
      // still consumed as a reference.
      if (sheetIndex == -1)
        return new ErrorLiteral(ExcelError.InvalidReference, sheet);
    }
    return new CellReference(rowValue, columnValue, sheetIndex, sheet);
  }

  /// <summary>
  /// Parses R1C1 text. Bracketed numbers are relative offsets stored as written, and plain numbers
  /// are one-based absolute indexes made zero-based. A bare R or C means offset 0, so rowRef and
  /// colRef are not needed.
  /// </summary>
  private ExpressionNode ParseR1C1Reference(String text, bool allowPartial) {
    if (text.Length <= 0) {
      return null;
    }
    bool rowRelative = false, columnRelative = false, hasColumn = false, hasRow = false,
         inBracket = false;
    String columnText = null, rowText = null;
    int row = -1, column = -1, start = -1;
    int index = 0;
    String sheetName = null;

    if ((index = text.IndexOf('!')) > -1) {
      sheetName = StringHelper.w(text, 0, index);
      text = (index + 1) < text.Length ? StringHelper.L(text, index + 1) : "";
    }

    if (text.Length <= 0) {
      return null;
    }

    index = 0;

    text = text.ToUpper();
    if (text[0] == 'R') {
      index++;
      hasRow = true;
      start = index;

      // Worked example: R[-2]C3 yields a relative row offset of -2 and an absolute column index of
      // 2.
      if ((index < text.Length) && (text[index] == '[')) {
        index++;
        start = index;

        rowRelative = true;
        inBracket = true;
        if ( (index < text.Length) && (text[index] == '+' || text[index] == '-') ) {
          index++;
        }
      }
      if ((index < text.Length) && ValueConversion.IsDigitChar(text[index])) {
        index++;
        while ((index < text.Length) && ValueConversion.IsDigitChar(text[index])) {
          index++;
        }
      }
      rowText = StringHelper.w(text, start, index);
      // The closing ']' is optional here. When it is missing, inBracket stays true, which stops
      // the column part from opening its own bracket.
      if ((index < text.Length) && (text[index] == ']' && inBracket) ) {
        index++;
        inBracket = false;
      }
    }

    if (index < text.Length && text[index] == 'C') {
      index++;
      hasColumn = true;
      start = index;

      if ((index < text.Length) && (text[index] == '[') && !inBracket) {
        index++;
        start = index;

        inBracket = true;
        columnRelative = true;
        if ( (index < text.Length) && (text[index] == '+' || text[index] == '-') ) {
          index++;
        }
      }
      if ((index < text.Length) && ValueConversion.IsDigitChar(text[index])) {
        index++;
        while ((index < text.Length) && ValueConversion.IsDigitChar(text[index])) {
          index++;
        }
      }
      columnText = StringHelper.w(text, start, index);
      if ((index < text.Length) && (text[index] == ']' && inBracket) ) {
        index++;
        inBracket = false;
      }
    }

    if (index != text.Length) {
      return null;
    }

    ValueCandidate rowValue = null, columnValue = null;
    if (hasRow) {
      // R without digits means the current row (offset 0); R[] with empty brackets returns null.
      if (rowText.Equals("")) {
        if (!rowRelative) rowValue = new ValueCandidate(0, true); else return null;
      }
      else {
        row = int.Parse(rowText);
        // Absolute numbers are one-based in the text, so R5 becomes row index 4.
        if (!rowRelative) row--;

        rowValue = new ValueCandidate(row, rowRelative);
      }
    }
    else if (allowPartial) {
      rowValue = ValueCandidate.Empty;
    }
    else {
      return null;
    }

    if (hasColumn) {
      if (columnText.Equals("")) {
        if (!columnRelative) columnValue = new ValueCandidate(0, true); else return null;
      }
      else {
        column = int.Parse(columnText);
        if (!columnRelative) column--;

        columnValue = new ValueCandidate(column, columnRelative);
      }
    }
    else if (allowPartial) {
      columnValue = ValueCandidate.Empty;
    }
    else {
      return null;
    }

    int sheetIndex = -1;
    if (sheetName != null) {
      if (sheetName.Length <= 0) {
        return null;
      }

      // The sheet name is looked up as written; an unknown one yields an InvalidReference error
      // literal.
      sheetIndex = sheet.Values.FindSheetIndex(sheetName);
      if (sheetIndex == -1)
        return new ErrorLiteral(ExcelError.InvalidReference, sheet);
    }
    return new CellReference(rowValue, columnValue, sheetIndex, sheet);
  }

  /// <summary>
  /// Turns a single reference or a first:last range into a node; sheet.formatAsText chooses R1C1
  /// parsing when true and A1 parsing otherwise.
  /// </summary>
  internal ExpressionNode ParseReferenceOrRange(String text, int rowRef, int colRef) {
    if (text.Length <= 0) {
      return null;
    }
    int separator = -1;
    if ((separator = text.IndexOf(':')) == -1) {
      return sheet.formatAsText ? ParseR1C1Reference(text, false) : ParseA1Reference(text, rowRef, colRef, false);
    }

    String firstText = StringHelper.w(text, 0, separator).Trim(), lastText = StringHelper.L(text, separator + 1).Trim();

    if (firstText.Length <= 0 || lastText.Length <= 0) {
      return null;
    }

    ExpressionNode first, last;

    // Each end may be a partial reference, giving only a row or only a column as in A:C, or,
    // failing that, a named range.
    first = sheet.formatAsText ? ParseR1C1Reference(firstText, true) : ParseA1Reference(firstText, rowRef, colRef, true);
    if (first == null && ValueConversion.IsValidName(firstText)) {
      first = sheet.GetNamedRange(firstText);
    }
    last = sheet.formatAsText ? ParseR1C1Reference(lastText, true) : ParseA1Reference(lastText, rowRef, colRef, true);
    if (last == null && ValueConversion.IsValidName(lastText)) {
      last = sheet.GetNamedRange(lastText);
    }

    if (first == null || last == null) {
      return null;
    }
    // An error from either end, such as an unknown sheet, becomes the whole result.
    if (first is ErrorLiteral) {
      return first;
    }
    if (last is ErrorLiteral) {
      return last;
    }
    if (first is CellReference && last is CellReference) {
      CellReference firstReference = (CellReference) first, lastReference = (CellReference) last;
      // When both ends name a sheet, they must name the same one, or the range becomes an
      // InvalidValue error. An end without a sheet (index -1) fits either.
      if (!(firstReference.GetSheetIndex() == -1 || lastReference.GetSheetIndex() == -1)) {
        if (firstReference.GetSheetIndex() != lastReference.GetSheetIndex()) {
          return new ErrorLiteral(ExcelError.InvalidValue, sheet);
        }
      }

      ValueCandidate firstRow = firstReference.GetRowAxis(), firstColumn = firstReference.GetColumnAxis();
      ValueCandidate lastRow = lastReference.GetRowAxis(), lastColumn = lastReference.GetColumnAxis();

      // Both row axes and both column axes must pass ValueCandidate.AreSameSentinel, or the text
      // is not taken as a range.
      if (! ( ValueCandidate.AreSameSentinel(firstRow, lastRow) && ValueCandidate.AreSameSentinel(firstColumn, lastColumn) )) {
        return null;
      }
    }
    // Pairs that include a named range reach here without the axis check, which applies only when
    // both ends are CellReference objects.
    return new RangeReference(first, last, sheet);
  }
}

}
