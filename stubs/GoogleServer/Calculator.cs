// Stand-in for the calculation that Google's spreadsheets do on their side: after a sheet
// changes, every formula cell of the spreadsheet gets the value of its formula. It knows
// numbers, text in quotes, TRUE/FALSE, cell references (A1, $A$1, Sheet!A1) and ranges (A1:B3),
// the operators + - * / ^ & % = <> < > <= >= and the functions SUM, AVERAGE, MIN, MAX, COUNT,
// ABS, ROUND, IF, LEN, UPPER, LOWER and CONCATENATE. A formula that uses anything else keeps
// the value it had (for an imported workbook, the one stored with it); a reference cycle gives
// #REF!, a division by zero #DIV/0!, text in arithmetic #VALUE!.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace GoogleServer
{
    public class Calculator
    {
        private class Unknown : Exception { }

        private class Failure : Exception
        {
            public readonly string Code;
            public Failure(string code) { Code = code; }
        }

        private readonly StoredFile file;
        private readonly Dictionary<Cell, object> done = new Dictionary<Cell, object>();
        private readonly HashSet<Cell> busy = new HashSet<Cell>();
        private Sheet sheet;
        private string text;
        private int at;

        private Calculator(StoredFile file)
        {
            this.file = file;
        }

        /// <summary>Gives every formula cell of the spreadsheet its value.</summary>
        public static void Recalculate(StoredFile file)
        {
            Calculator calculator = new Calculator(file);
            foreach (Sheet sheet in file.Sheets)
                foreach (Row row in sheet.Rows)
                    foreach (Cell cell in row.Cells.Values)
                        if (cell.Input.StartsWith("="))
                        {
                            object value = calculator.Value(sheet, cell);
                            if (value != null) cell.Value = Show(value);
                        }
        }

        private static string Show(object value)
        {
            if (value is double) return ((double) value).ToString("R", CultureInfo.InvariantCulture);
            if (value is bool) return (bool) value ? "TRUE" : "FALSE";
            return (string) value;
        }

        /// <summary>The cell's value: a double, bool or string (errors start with '#'); null when the formula can't be worked out here.</summary>
        private object Value(Sheet owner, Cell cell)
        {
            if (!cell.Input.StartsWith("="))
            {
                double number;
                if (cell.Input.Length == 0) return null;
                if (double.TryParse(cell.Input, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
                if (cell.Input.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) return true;
                if (cell.Input.Equals("FALSE", StringComparison.OrdinalIgnoreCase)) return false;
                return cell.Input;
            }
            object known;
            if (done.TryGetValue(cell, out known)) return known;
            if (busy.Contains(cell)) throw new Failure("#REF!");
            busy.Add(cell);
            Sheet savedSheet = sheet;
            string savedText = text;
            int savedAt = at;
            object result;
            try
            {
                sheet = owner;
                text = cell.Input.Substring(1);
                at = 0;
                result = Comparison();
                Skip();
                if (at < text.Length) throw new Failure("#ERROR!");
                if (result is List<object>) result = ((List<object>) result).FirstOrDefault() ?? 0.0;
            }
            catch (Failure failure)
            {
                result = failure.Code;
            }
            catch (Unknown)
            {
                result = cell.Value.Length > 0 ? cell.Value : null;
            }
            finally
            {
                sheet = savedSheet;
                text = savedText;
                at = savedAt;
                busy.Remove(cell);
            }
            done[cell] = result;
            return result;
        }

        // Parsing and evaluating in one pass

        private void Skip()
        {
            while (at < text.Length && text[at] == ' ') at++;
        }

        private bool Take(string token)
        {
            Skip();
            if (string.Compare(text, at, token, 0, token.Length, StringComparison.Ordinal) != 0) return false;
            at += token.Length;
            return true;
        }

        private object Comparison()
        {
            object left = Concatenation();
            while (true)
            {
                string op = new[] { "<=", ">=", "<>", "=", "<", ">" }.FirstOrDefault(Take);
                if (op == null) return left;
                object right = Concatenation();
                int order;
                object a = Single(left), b = Single(right);
                if (a is string && ((string) a).StartsWith("#")) throw new Failure((string) a);
                if (b is string && ((string) b).StartsWith("#")) throw new Failure((string) b);
                if ((a is double || a == null) && (b is double || b == null)) order = Number(a).CompareTo(Number(b));
                else order = string.Compare(Show(a ?? ""), Show(b ?? ""), StringComparison.OrdinalIgnoreCase);
                left = op == "=" ? order == 0 : op == "<>" ? order != 0 : op == "<" ? order < 0 : op == ">" ? order > 0 : op == "<=" ? order <= 0 : order >= 0;
            }
        }

        private object Concatenation()
        {
            object left = Additive();
            while (Take("&"))
                left = Text(left) + Text(Additive());
            return left;
        }

        private object Additive()
        {
            object left = Term();
            while (true)
            {
                if (Take("+")) left = Number(left) + Number(Term());
                else if (Take("-")) left = Number(left) - Number(Term());
                else return left;
            }
        }

        private object Term()
        {
            object left = Power();
            while (true)
            {
                if (Take("*")) left = Number(left) * Number(Power());
                else if (Take("/"))
                {
                    double divisor = Number(Power());
                    if (divisor == 0) throw new Failure("#DIV/0!");
                    left = Number(left) / divisor;
                }
                else return left;
            }
        }

        private object Power()
        {
            object left = Unary();
            while (Take("^")) left = Math.Pow(Number(left), Number(Unary()));
            return left;
        }

        private object Unary()
        {
            if (Take("-")) return -Number(Unary());
            if (Take("+")) return Number(Unary());
            object value = Primary();
            while (Take("%")) value = Number(value) / 100;
            return value;
        }

        private static readonly Regex Reference = new Regex(@"\G(?:([A-Za-z_][\w ]*|'[^']+')!)?\$?([A-Za-z]{1,3})\$?(\d+)(?::\$?([A-Za-z]{1,3})\$?(\d+))?(?![\w(])");
        private static readonly Regex Name = new Regex(@"\G([A-Za-z][A-Za-z0-9.]*)\s*\(");
        private static readonly Regex NumberText = new Regex(@"\G\d+(\.\d*)?([eE][+-]?\d+)?|\G\.\d+([eE][+-]?\d+)?");

        private object Primary()
        {
            Skip();
            if (at >= text.Length) throw new Failure("#ERROR!");
            if (Take("("))
            {
                object inner = Comparison();
                if (!Take(")")) throw new Failure("#ERROR!");
                return inner;
            }
            if (text[at] == '"')
            {
                int end = at + 1;
                string value = "";
                while (true)
                {
                    int quote = text.IndexOf('"', end);
                    if (quote < 0) throw new Failure("#ERROR!");
                    value += text.Substring(end, quote - end);
                    if (quote + 1 < text.Length && text[quote + 1] == '"') { value += "\""; end = quote + 2; continue; }
                    at = quote + 1;
                    return value;
                }
            }
            Match match = NumberText.Match(text, at);
            if (match.Success)
            {
                at += match.Length;
                return double.Parse(match.Value, CultureInfo.InvariantCulture);
            }
            match = Name.Match(text, at);
            if (match.Success)
            {
                at += match.Length;
                return Function(match.Groups[1].Value.ToUpperInvariant());
            }
            match = Reference.Match(text, at);
            if (match.Success)
            {
                at += match.Length;
                return Cells(match);
            }
            if (Take("TRUE")) return true;
            if (Take("FALSE")) return false;
            throw new Unknown();
        }

        private object Cells(Match match)
        {
            Sheet target = sheet;
            if (match.Groups[1].Success)
            {
                string name = match.Groups[1].Value.Trim('\'');
                target = file.Sheets.FirstOrDefault(s => s.Title == name);
                if (target == null) throw new Failure("#REF!");
            }
            int row1, column1, row2, column2;
            Store.Address(match.Groups[2].Value + match.Groups[3].Value, out row1, out column1);
            if (!match.Groups[4].Success)
            {
                Cell cell = target.Get(row1, column1, false);
                if (cell == null) throw new Failure("#REF!");
                return Value(target, cell);
            }
            Store.Address(match.Groups[4].Value + match.Groups[5].Value, out row2, out column2);
            List<object> values = new List<object>();
            for (int r = Math.Min(row1, row2); r <= Math.Max(row1, row2); r++)
                for (int c = Math.Min(column1, column2); c <= Math.Max(column1, column2); c++)
                {
                    Cell cell = target.Get(r, c, false);
                    if (cell == null) throw new Failure("#REF!");
                    values.Add(Value(target, cell));
                }
            return values;
        }

        private object Function(string name)
        {
            List<object> arguments = new List<object>();
            if (!Take(")"))
            {
                do arguments.Add(Comparison()); while (Take(","));
                if (!Take(")")) throw new Failure("#ERROR!");
            }
            IEnumerable<object> flat = arguments.SelectMany(a => a is List<object> ? (List<object>) a : new List<object> { a });
            List<double> numbers = flat.Where(v => !(v is List<object>)).Select(v =>
            {
                if (v is string && ((string) v).StartsWith("#")) throw new Failure((string) v);
                return v;
            }).OfType<double>().ToList();
            switch (name)
            {
                case "SUM": return numbers.Sum();
                case "AVERAGE":
                    if (numbers.Count == 0) throw new Failure("#DIV/0!");
                    return numbers.Average();
                case "MIN": return numbers.Count == 0 ? 0.0 : numbers.Min();
                case "MAX": return numbers.Count == 0 ? 0.0 : numbers.Max();
                case "COUNT": return (double) numbers.Count;
                case "ABS": return Math.Abs(Number(Argument(arguments, 0)));
                case "ROUND": return Math.Round(Number(Argument(arguments, 0)), (int) Number(arguments.Count > 1 ? arguments[1] : 0.0), MidpointRounding.AwayFromZero);
                case "IF":
                    return Number(Argument(arguments, 0)) != 0 ? Argument(arguments, 1) : (arguments.Count > 2 ? Single(arguments[2]) : false);
                case "LEN": return (double) Text(Argument(arguments, 0)).Length;
                case "UPPER": return Text(Argument(arguments, 0)).ToUpperInvariant();
                case "LOWER": return Text(Argument(arguments, 0)).ToLowerInvariant();
                case "CONCATENATE": return string.Concat(arguments.Select(Text));
                default: throw new Unknown();
            }
        }

        private static object Argument(List<object> arguments, int index)
        {
            if (index >= arguments.Count) throw new Failure("#N/A");
            return Single(arguments[index]);
        }

        private static object Single(object value)
        {
            List<object> list = value as List<object>;
            return list == null ? value : (list.Count > 0 ? list[0] : null);
        }

        private static double Number(object value)
        {
            value = Single(value);
            if (value == null) return 0;
            if (value is double) return (double) value;
            if (value is bool) return (bool) value ? 1 : 0;
            string text = (string) value;
            if (text.StartsWith("#")) throw new Failure(text);
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            throw new Failure("#VALUE!");
        }

        private static string Text(object value)
        {
            value = Single(value);
            if (value is string && ((string) value).StartsWith("#")) throw new Failure((string) value);
            return value == null ? "" : Show(value);
        }
    }
}
