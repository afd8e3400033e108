/*
 * Turns spreadsheet batch-feed XML and loose cell values into the forms the formula code works
 * with. BatchFeedHandler gets element callbacks and tracks whether it is idle, inside the feed or
 * inside an entry. It copies the feed's id, updated and title text into the context's status
 * object and collects each entry's child elements into an ElementList, which is appended to the
 * context's cell entries when the entry closes. Interrupted or failed batch entries are reported
 * with code 633. The small value types hold cell data, text pairs, offsets that may be relative to
 * an origin, and ranges or literal arrays that are flattened into value lists. ExcelError keeps
 * one shared instance per error text, and ValueConversion coerces any object to double, int,
 * DateTime, bool or text and also looks up operators, checks names and converts column letters.
 */
using System;
using System.Globalization;
namespace Formulas {
    /// <summary>
    /// Receives element callbacks in document order and keeps its position in state, so the meaning
    /// of an end tag depends on which start tags came before it.
    /// </summary>
    sealed class BatchFeedHandler : ElementReader {
 
    /// <summary>
    /// Holds one of StateIdle, StateFeed or StateEntry; the entry name switches it to StateEntry,
    /// and the end of either feed or entry returns it to StateIdle.
    /// </summary>
    private int state;
    /// <summary>
    /// Text of the element being read; OnStartElement resets it to an empty string and each OnText
    /// call replaces it, so an element with no text callback ends with "".
    /// </summary>
    private String text;
    /// <summary>
    /// Reason taken from the latest batch:interrupted or failing batch:status element in the
    /// current entry; used only when that entry's end tag builds its message.
    /// </summary>
    private String reason;
    private SpreadsheetContext context = null;
    /// <summary>
    /// Child elements of the open entry; created when the entry starts and set back to null once
    /// its items are copied into the context at the entry's end.
    /// </summary>
    private ElementList entryElements = null;
    /// <summary>
    /// Node for the child element between its start and end tags; it is null outside a child
    /// element.
    /// </summary>
    private XmlElementNode currentElement = null;
    /// <summary>
    /// Set by a batch:status whose code is not 200 and cleared when an entry starts or after the
    /// error is reported.
    /// </summary>
    private bool hasCellError = false;
    private bool interrupted = false;

    public BatchFeedHandler (Object source, Object options, SpreadsheetContext owner) : base(source, options)
    {
        context = owner;
        aa ();
    }

    /// <summary>
    /// Returns the handler to the idle state. Only state is reset here; the entry fields are reset
    /// again when the next entry starts.
    /// </summary>
    public void ResetState ()
    {
        state = StateIdle;
        base.b ();
        MX (false);
        MM (false);
    }

    /// <summary>
    /// Start tags are matched on localName, while OnEndElement matches on qualifiedName, so
    /// prefixed names such as "batch:status" must agree in both forms.
    /// </summary>
    public override void OnStartElement (String uri, String localName, String qualifiedName, bool isEmpty)
    {
        if (X (localName, "feed") == 0) {
            state = StateFeed;
        }
        else if (X (localName, "entry") == 0) {
            // A new entry begins: a fresh element list and cleared error flags, so nothing from
            // the previous entry leaks into this one's message.
            state = StateEntry;
            entryElements = new ElementList ();
            String etag = this.l ("etag");
            this.context.GetPendingHeaders ().d (etag);
            this.hasCellError = false;
            interrupted = false;
        }
        text = "";
        // Every element inside an entry except the entry itself becomes a node, including the
        // batch:interrupted and batch:status elements checked just above.
        if (this.state == StateEntry && X (localName, "entry") != 0) {
            if (X (localName, "batch:interrupted") == 0) {
                this.interrupted = true;
                this.reason = this.l ("reason");
            }
            if (X (localName, "batch:status") == 0) {
                // Any code other than 200 marks a cell error; e.g. a status with code 200 leaves
                // hasCellError unchanged, while code 409 sets it and stores the reason.
                int code = this.U (this.l ("code"));
                if (code != 200) {
                    hasCellError = true;
                    this.reason = this.l ("reason");
                }
            }
            currentElement = new XmlElementNode ();
            currentElement.SetTagName (localName);
            for (int index = 0;index < this.d ();index ++) {
                String name = this.I (index);
                String value = this.t (index);
                currentElement.SetAttribute (name, value);
            }
        }
    }

    /// <summary>
    /// End tags are checked against the state first and then against feed or entry, so one end tag
    /// can both finish a child node and close the entry.
    /// </summary>
    public override void OnEndElement (String uri, String localName, String qualifiedName, bool isEmpty) {
        // Feed-level values are only recorded while the state is StateFeed. Closing an entry sets
        // the state to idle, so id, updated or title elements that follow an entry do not reach
        // this branch.
        if (state == StateFeed) {
            if (X (qualifiedName, "id") == 0) {
                context.GetStatusCode ().SetIdValue (text);
            }
            else if (X (qualifiedName, "updated") == 0) {
                context.GetStatusCode ().SetUpdatedValue (text);
            }
            else if (X (qualifiedName, "title") == 0) {
                // Title text is passed to AppendTitle rather than replacing a value, unlike id and
                // updated.
                context.GetStatusCode ().AppendTitle (text);
            }
        }
        else if (this.state == StateEntry && X (qualifiedName, "entry") != 0) {
            // The text read since this child's start tag is stored on its node, and the node joins
            // the entry's list in closing order.
            currentElement.SetPlainText (text);
            entryElements.GetItems ().Add (currentElement);
            currentElement = null;
        }
        if (X (qualifiedName, "feed") == 0 || X (qualifiedName, "entry") == 0) {
            state = StateIdle;
            if (X (qualifiedName, "entry") == 0) {
                // An interrupted entry throws before the cell-error report and before the entry is
                // added to the context, so none of its elements reach GetCellEntries.
                if (interrupted) {
                    String title = context.FindValue (entryElements.GetItems (), "title", "", "");
                    String content = context.FindValue (entryElements.GetItems (), "content", "", "");
                    // E.g. title "Row update", content "A1" and reason "timeout" give "Row update,
                    // A1(timeout)".
                    String message = title + ", " + content + "(" + this.reason + ")";
                    throw new SpreadsheetException (633, message);
                }
                if (hasCellError) {
                    // Row and column are read from the "row" and "col" values of the gs:cell
                    // element through FindChildValue, and the batch id through FindValue.
                    String row = context.FindChildValue (entryElements.GetItems (), "gs:cell", "", "", "row");
                    String column = context.FindChildValue (entryElements.GetItems (), "gs:cell", "", "", "col");
                    String batchId = context.FindValue (entryElements.GetItems (), "batch:id", "", "");
                    String message = "Batch operation cell error. ";
                    // Row and column go into the message only if a() is positive for both; e.g.
                    // row "3", column "2", batch id "b7" and reason "Bad value" give "Batch
                    // operation cell error. Row: 3, Column: 2. Batch id: b7. Reason: Bad value."
                    if (a (row) > 0 && a (column) > 0) {
                        message = message + "Row: " + row + ", Column: " + column + ". ";
                    }
                    if (a (batchId) > 0) {
                        message = message + "Batch id: " + batchId + ". ";
                    }
                    message = message + "Reason: " + this.reason;
                    // A final period is added only when the reason does not already end with one,
                    // so the message never ends with two.
                    if (!message.EndsWith (".")) message += ".";
                    // Unlike the interrupted case this does not throw here, so the entry is still
                    // added to the context below.
                    this.FireError (633, message);
                    hasCellError = false;
                }
                // The items are copied into a new ElementList before the working list is set to
                // null, so the context keeps the entry after the handler lets go of entryElements.
                ElementList entry = new ElementList ();
                entry.AddItems (entryElements.GetItems ());
                this.context.GetCellEntries ().Add (entry);
                entryElements = null;
            }
        }
    }

    public override void OnSerializeContent (String name, TextBuilder content)
    {
        TextBuilder copy = new TextBuilder ();
        copy.fD (content.X ());
        content.h (0);
        content.i (copy.C ());
    }

    /// <summary>
    /// Replaces rather than appends, so when several text callbacks arrive for one element only the
    /// last one is kept.
    /// </summary>
    public override void OnText (String value)
    {
        text = value;
    }

    /// <summary>
    /// State codes stored in the state field; the handler compares against them only for equality.
    /// </summary>
    private static int StateIdle = 0;
    private static int StateFeed = 1;
    private static int StateEntry = 2;


 }
    /// <summary>
    /// Holds one cell's row, column, formula, displayed text and note; the three texts are kept in
    /// TextBuilder fields and read back through C().
    /// </summary>
    sealed class CellRecord : System.ICloneable {
 
    private int row;
    private int column;
    private TextBuilder formula = new TextBuilder ();
    private TextBuilder display = new TextBuilder ();
    private TextBuilder note = new TextBuilder ();
     /// <summary>
     /// Runs Reset so a new record starts with row and column at -1.
     /// </summary>
     public CellRecord () {
        Reset ();
    }

    public int GetRow () {
        return row;
    }

    public void SetRow (int value) {
        row = value;
    }

    public String GetFormula () {
        return this.formula.C ();
    }

    public void SetFormula (String value) {
        this.formula.b (value);
    }

    public String GetDisplay () {
        return this.display.C ();
    }

    public void SetDisplay (String value) {
        this.display.b (value);
    }

    public String GetNote () {
        return this.note.C ();
    }

    public void SetNote (String value) {
        this.note.b (value);
    }

    public int GetColumn () {
        return column;
    }

    public void SetColumn (int value) {
        column = value;
    }

    /// <summary>
    /// Row and column go back to -1 and G() is called on each of the three builders; the
    /// constructor relies on this to set the starting state.
    /// </summary>
    public void Reset () {
        row = -1;
        column = -1;
        this.formula.G ();
        this.display.G ();
        this.note.G ();
    }

    /// <summary>
    /// MemberwiseClone is a shallow copy: the clone gets its own row and column but refers to the
    /// same three TextBuilder objects as the original.
    /// </summary>
    public object Clone ()
    {
        return MemberwiseClone ();
    }


 }
    /// <summary>
    /// Two text values stored in TextBuilder fields and read back through C().
    /// </summary>
    sealed class TextPair : System.ICloneable {
 
    private TextBuilder first = new TextBuilder ();
    private TextBuilder second = new TextBuilder ();
     public TextPair () {
        this.Clear ();
    }

    public String GetFirst () {
        return first.C ();
    }

    public String GetSecond () {
        return second.C ();
    }

    public void SetSecond (String value) {
        second.b (value);
    }

    public void SetFirst (String value) {
        first.b (value);
    }

    public void Clear () {
        first.G ();
        second.G ();
    }

    /// <summary>
    /// Shallow copy, so the clone and the original refer to the same two TextBuilder objects.
    /// </summary>
    public object Clone ()
    {
        return MemberwiseClone ();
    }


 }
    /// <summary>
    /// An offset that is either absolute or relative to an origin passed in later; Empty is the
    /// shared instance used as a marker.
    /// </summary>
    sealed class ValueCandidate : System.ICloneable {
 
    private int offset;
    private bool relative;

    public ValueCandidate (int offset, bool relative)
    {
        this.offset = offset;
        this.relative = relative;
    }

    public int GetOffset ()
    {
        return offset;
    }

    public void SetOffset (int value)
    {
        offset = value;
    }

    /// <summary>
    /// E.g. offset 3 relative to origin 10 resolves to 13, while the same offset stored as absolute
    /// resolves to 3.
    /// </summary>
    public int Resolve (int origin)
    {
        if (!this.relative) return offset;
        return origin + offset;
    }

    public bool IsRelative ()
    {
        return this.relative;
    }

    public void SetRelative (bool value)
    {
        this.relative = value;
    }

    /// <summary>
    /// Returns whichever candidate resolves lower against origin. If either argument is the Empty
    /// instance, or second is null, first comes back unchanged.
    /// </summary>
    public static ValueCandidate PickLower (ValueCandidate first, ValueCandidate second, int origin, bool preferRelative)
    {
        if (first != Empty && second != Empty) {
            if (second == null) return first;
            int firstOffset = first.GetOffset ();
            if (first.IsRelative ()) {
                firstOffset += origin;
            }
            int secondOffset = second.GetOffset ();
            if (second.IsRelative ()) {
                secondOffset += origin;
            }
            if (firstOffset > secondOffset) return second;
            // On a tie, preferRelative picks the relative one. E.g. first relative 2 and second
            // absolute 7 at origin 5 both resolve to 7, so true returns first and false returns
            // second.
            if (firstOffset == secondOffset) {
                if (preferRelative) return first.IsRelative () ? first : second;
                return first.IsRelative () ? second : first;
            }
            return first;
        }
        return first;
    }

    /// <summary>
    /// Compares by reference: when either side is Empty the result is true only if both are that
    /// same instance; any two non-Empty candidates give true.
    /// </summary>
    public static bool AreSameSentinel (ValueCandidate first, ValueCandidate second)
    {
        if (first == Empty || second == Empty) {
            return first == second;
        }
        return true;
    }

    /// <summary>
    /// Builds a new instance, so a clone of Empty is not equal by reference to Empty and is no
    /// longer recognized as the marker by PickLower or AreSameSentinel.
    /// </summary>
    public object Clone ()
    {
        return new ValueCandidate (offset, this.relative);
    }



    /// <summary>
    /// The marker is compared by reference with == and !=, which are not overloaded here.
    /// </summary>
    public static ValueCandidate Empty = new ValueCandidate (-1, false);


 }
    /// <summary>
    /// Holds either a literal array of rows or a cell range on a sheet. Each constructor sets only
    /// its own fields, so the other one stays null.
    /// </summary>
    sealed class RangeValues {
 
    private CellRange2 range;
    private Object[][] rows;
    private Sheet sheet;
     public RangeValues (CellRange2 range, Sheet sheet)
    {
        this.range = range;
        this.sheet = sheet;
    }

    public Sheet GetGrid ()
    {
        return sheet;
    }

    public RangeValues (Object[][] rows)
    {
        this.rows = rows;
    }

    /// <summary>
    /// Range values are read row by row, left to right in each row. Formula cells are evaluated,
    /// and a result equal to ExpressionNode.ValueLock is left out. skipEmpty drops only null values
    /// of cells without a formula; a formula that evaluates to null is still added.
    /// </summary>
    public Object[] ToValues (bool skipEmpty)
    {
        ObjectList values = new ObjectList ();
        // A literal array that is null falls back to the range. That range is null after
        // the array constructor was used.
        if (rows != null) {
            foreach (Object[] row in rows) {
                values.L (row);
            }
        }
        else {
            // Both bounds are inclusive, so a range covering rows 2 to 3 and columns 1 to 2 visits
            // four cells.
            for (int row = range.GetFirstRow (); row <= range.GetLastRow (); row ++) {
                for (int column = range.GetFirstColumn (); column <= range.GetLastColumn (); column ++) {
                    Sheet.Cell cell = sheet.GetOrAddCell (range.GetSheet (), row, column, false);
                    if (cell != null && cell.HasFormula ()) {
                        Object value = cell.EvaluateValue ();
                        if (value == ExpressionNode.ValueLock) {
                            continue;
                        }
                        values.Add (value);
                    }
                    else {
                        Object value = sheet.Values.GetValue (range.GetSheet (), row, column);
                        if (value == null && skipEmpty) {
                            continue;
                        }
                        values.Add (value);
                    }
                }
            }
        }
        // The collected values are copied into an array of length f(), with elements taken from V
        // in index order.
        Object[] result = new Object[values.f ()];
        for (int index = 0;index < values.f ();index ++) {
            result[index] = values.V (index);
        }
        return result;
    }

    /// <summary>
    /// Inclusive count; e.g. first row 4 and last row 6 give 3. The range takes precedence over the
    /// literal rows, and 0 is returned when neither is set.
    /// </summary>
    public int RowCount ()
    {
        if (range != null) {
            return range.GetLastRow () - range.GetFirstRow () + 1;
        }
        if (rows != null) {
            return rows.Length;
        }
        return 0;
    }

    /// <summary>
    /// For a literal array the width is taken from the first row alone; an empty array gives 0.
    /// </summary>
    public int ColumnCount ()
    {
        if (range != null) {
            return range.GetLastColumn () - range.GetFirstColumn () + 1;
        }
        if (rows != null && rows.Length > 0) {
            return rows[0].Length;
        }
        return 0;
    }

    public bool IsLiteral ()
    {
        return rows != null;
    }

    internal CellRange2 GetRange ()
    {
        return range;
    }


 }
    /// <summary>
    /// Each public static field holds the number used in its own name.
    /// </summary>
    sealed class FunctionIds {
 
    public FunctionIds ()
    {
        Initialize ();
    }

    public void Initialize ()
    {
    }



    public static int FunctionId101 = 101;

    public static int FunctionId102 = 102;

    public static int FunctionId103 = 103;

    public static int FunctionId104 = 104;

    public static int FunctionId106 = 106;

    public static int FunctionId107 = 107;

    public static int FunctionId109 = 109;

    public static int FunctionId111 = 111;

    public static int FunctionId112 = 112;

    public static int FunctionId113 = 113;

    public static int FunctionId117 = 117;

    public static int FunctionId118 = 118;


 }
    /// <summary>
    /// One error kind with its numeric code and display text. Parse returns the shared static
    /// instances, so errors can be compared by reference.
    /// </summary>
    sealed class ExcelError {
 
    private int code;
    private String text = "";

    private ExcelError (int code, String text)
    {
        this.code = code;
        this.text = text;
    }

    public int GetCode ()
    {
        return code;
    }

    public String GetText ()
    {
        return text;
    }

    /// <summary>
    /// Returns null for null or empty text and for text that does not start with '#'. The text is
    /// uppercased before matching, so "#n/a" returns NotAvailable; "#CIRCULARREF!" is matched too.
    /// </summary>
    public static ExcelError Parse (String value)
    {
        if (value == null || value.Length == 0) {
            return null;
        }
        if (value[0] != '#') {
            return null;
        }
        value = value.ToUpper ();
        if (DivZero.GetText ().Equals (value)) return DivZero;
        if (NotAvailable.GetText ().Equals (value)) return NotAvailable;
        if (BadName.GetText ().Equals (value)) return BadName;
        if (NullIntersect.GetText ().Equals (value)) return NullIntersect;
        if (InvalidNumber.GetText ().Equals (value)) return InvalidNumber;
        if (InvalidReference.GetText ().Equals (value)) return InvalidReference;
        if (InvalidValue.GetText ().Equals (value)) return InvalidValue;
        if (CircularRef.GetText ().Equals (value)) return CircularRef;
        return null;
    }

    public static ExcelError DivZero = new ExcelError (7, "#DIV/0!");

    public static ExcelError NotAvailable = new ExcelError (42, "#N/A");

    public static ExcelError BadName = new ExcelError (29, "#NAME?");

    public static ExcelError NullIntersect = new ExcelError (0, "#NULL!");

    public static ExcelError InvalidNumber = new ExcelError (36, "#NUM!");

    public static ExcelError InvalidReference = new ExcelError (23, "#REF!");

    public static ExcelError InvalidValue = new ExcelError (15, "#VALUE!");

    public static ExcelError CircularRef = new ExcelError (-1, "#CIRCULARREF!");

    /// <summary>
    /// Internal instance with code -2 and empty text; Parse never returns it, because empty input
    /// gives null first.
    /// </summary>
    internal static ExcelError Empty = new ExcelError (-2, "");


 }
    /// <summary>
    /// Exception carrying a numeric error code alongside the message; ThrowParseError raises it
    /// with code 508.
    /// </summary>
    sealed class FormulaException : System.Exception {
 
    private int errorCode;

    public FormulaException (int errorCode, String message) : base(message)
    {
        this.errorCode = errorCode;
    }

    public String GetMessage ()
    {
        return this.Message;
    }

    public int GetErrorCode ()
    {
        return errorCode;
    }


 }
    /// <summary>
    /// Static helpers only; the private constructor prevents instances.
    /// </summary>
    sealed class ValueConversion {
 
    private ValueConversion ()
    {
    }

    public static bool IsSpace (char ch)
    {
        return Char.IsWhiteSpace (ch);
    }

    public static bool IsDigitChar (char ch)
    {
        return Char.IsDigit (ch);
    }

    public static bool IsLetterChar (char ch)
    {
        return Char.IsLetter (ch);
    }

    public static bool IsWhitespaceChar (char ch)
    {
        return Char.IsWhiteSpace (ch);
    }

    /// <summary>
    /// Accepts an optional sign, digits, an optional '.', more digits, and an optional uppercase
    /// 'E' with an optional sign and exponent digits. E.g. "-1.5E+3" is accepted; "1e5" is rejected
    /// because only 'E' starts an exponent; a lone "+" or "-" is rejected.
    /// </summary>
    public static bool IsNumericText (String text)
    {
        if (text == null || text.Length == 0) {
            return false;
        }
        int position = 0;
        if (position < text.Length && (text[position] == '+' || text[position] == '-')) {
            position ++;
        }
        if (position == text.Length) return false;
        for (;position < text.Length && IsDigitChar (text[position]);position ++) {}
        if (position < text.Length && text[position] == '.') {
            position ++;
        }
        for (;position < text.Length && IsDigitChar (text[position]);position ++) {}
        if (position > 0 && position < text.Length && text[position] == 'E') {
            position ++;
            if (position < text.Length && (text[position] == '+' || text[position] == '-')) {
                position ++;
            }
        }
        for (;position > 0 && position < text.Length && IsDigitChar (text[position]);position ++) {}
        return position == text.Length;
    }

    /// <summary>
    /// Counts DateTime as numeric, but not char or bool, although TryConvertToDouble can convert
    /// both.
    /// </summary>
    public static bool IsNumericType (Object value)
    {
        return value is double || value is float || value is short || value is int || value is byte || value is long || value is DateTime || value is decimal || value is sbyte || value is uint || value is ushort || value is ulong;
    }

    /// <summary>
    /// The text must start and end with a double quote, and every quote in between must be doubled.
    /// E.g. "a""b" in quotes is accepted, "a"b" in quotes is rejected, and two quotes alone form an
    /// empty quoted string.
    /// </summary>
    public static bool IsQuotedString (String text)
    {
        if (text == null || text.Length == 0) {
            return false;
        }
        if (text.Length < 2 || !text.StartsWith ("\"") || !text.EndsWith ("\"")) {
            return false;
        }
        for (int position = 1;position < text.Length - 1;position ++) {
            if (text[position] == '"') {
                if (position + 2 < text.Length && text[position + 1] == '"') {
                    position += 1;
                }
                else {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Shortcut that enables every option: null becomes 0, and text, date text, DateTime values and
    /// bools are all accepted.
    /// </summary>
    public static bool TryGetDouble (Object value, double[] result, bool date1904)
    {
        return TryConvertToDouble (value, result, date1904, true, true, true, true, true);
    }

    /// <summary>
    /// Writes the number into result[0] and returns whether the conversion worked. The primitive
    /// numeric types and char are always accepted. Null, bool, text and DateTime each depend on
    /// their flag. When a conversion fails result[0] may be left untouched, or, for a DateTime, set
    /// to -1.
    /// </summary>
    public static bool TryConvertToDouble (Object value, double[] result, bool date1904, bool nullAsZero, bool allowText, bool allowDateText, bool allowDate, bool allowBool)
    {
        if (value == null) {
            if (nullAsZero) {
                result[0] = 0;
                return true;
            }
            return false;
        }
        if (value is double) {
            result[0] = (double) value;
            return true;
        }
        if (value is float) {
            result[0] = (float) value;
            return true;
        }
        if (value is short) {
            result[0] = (short) value;
            return true;
        }
        if (value is int) {
            result[0] = (int) value;
            return true;
        }
        if (value is byte) {
            result[0] = (byte) value;
            return true;
        }
        if (value is char) {
            result[0] = (char) value;
            return true;
        }
        if (value is long) {
            result[0] = (long) value;
            return true;
        }
        if (value is bool && allowBool) {
            result[0] = (bool) value ? 1 : 0;
            return true;
        }
        // Text is tried as a number first and then, if allowDateText is set, as a date. When
        // allowText is false a string falls through every branch below and the method returns
        // false.
        if (value is String && allowText) {
            String text = (String) value;
            if (allowText && CellFormatter.TryParseNumber (text, result)) {
                return true;
            }
            if (allowDateText && CellFormatter.TryParseDateValue ((String) value, result, date1904)) {
                return true;
            }
        }
        else if (value is DateTime && allowDate) {
            // A serial of -1 from ToSerialNumber counts as failure, although it is still written
            // to result[0].
            result[0] = DateHelper.ToSerialNumber ((DateTime) value, date1904);
            return result[0] != -1;
        }
        else if (value is decimal) {
            result[0] = (double) (decimal) value;
            return true;
        }
        else if (value is sbyte) {
            result[0] = (sbyte) value;
            return true;
        }
        else if (value is uint) {
            result[0] = (uint) value;
            return true;
        }
        else if (value is ushort) {
            result[0] = (ushort) value;
            return true;
        }
        else if (value is ulong) {
            result[0] = (ulong) value;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Unlike TryConvertToDouble there are no option flags: null gives 0, and bools, text and
    /// DateTime values are always attempted.
    /// </summary>
    public static bool TryConvertToInt (Object value, int[] result, bool date1904)
    {
        if (value == null) {
            result[0] = 0;
            return true;
        }
        if (value is double) {
            // The cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
            result[0] = (int) (double) value;
            return true;
        }
        if (value is float) {
            result[0] = (int) (float) value;
            return true;
        }
        if (value is short) {
            result[0] = (short) value;
            return true;
        }
        if (value is int) {
            result[0] = (int) value;
            return true;
        }
        if (value is byte) {
            result[0] = (byte) value;
            return true;
        }
        if (value is char) {
            result[0] = (char) value;
            return true;
        }
        if (value is long) {
            result[0] = (int) (long) value;
            return true;
        }
        if (value is bool) {
            result[0] = (bool) value ? 1 : 0;
            return true;
        }
        if (value is String) {
            try {
                // Parsed with NumberStyles.Any under the current culture, so signs, thousands
                // separators and currency symbols are allowed; any parse exception is caught and
                // the method returns false.
                result[0] = int.Parse ((String) value, NumberStyles.Any);
                return true;
            }
            catch {}
        }
        else if (value is DateTime) {
            double serial = DateHelper.ToSerialNumber ((DateTime) value, date1904);
            if (serial != -1) {
                result[0] = (int) serial;
                return true;
            }
        }
        else if (value is decimal) {
            result[0] = (int) (decimal) value;
            return true;
        }
        else if (value is sbyte) {
            result[0] = (sbyte) value;
            return true;
        }
        else if (value is uint) {
            result[0] = (int) (uint) value;
            return true;
        }
        else if (value is ushort) {
            result[0] = (ushort) value;
            return true;
        }
        else if (value is ulong) {
            result[0] = (int) (ulong) value;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Numeric values are treated as date serial numbers, using the 1904 system when date1904 is
    /// set. Null becomes serial 0 only when nullAsZero is true. Strings are parsed with
    /// DateTime.Parse under the current culture.
    /// </summary>
    public static bool TryConvertToDate (Object value, DateTime[] result, bool date1904, bool nullAsZero)
    {
        if (value == null) {
            if (!nullAsZero) {
                return false;
            }
            value = 0.0;
        }
        if (value is double) {
            return SerialToDate ((double) value, result, date1904);
        }
        if (value is float) {
            return SerialToDate ((float) value, result, date1904);
        }
        if (value is short) {
            return SerialToDate ((short) value, result, date1904);
        }
        if (value is int) {
            return SerialToDate ((int) value, result, date1904);
        }
        if (value is byte) {
            return SerialToDate ((byte) value, result, date1904);
        }
        if (value is char) {
            return SerialToDate ((char) value, result, date1904);
        }
        if (value is long) {
            return SerialToDate ((long) value, result, date1904);
        }
        if (value is bool) {
            return SerialToDate ((bool) value ? 1 : 0, result, date1904);
        }
        if (value is String) {
            try {
                result[0] = DateTime.Parse ((String) value, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) {}
        }
        else if (value is DateTime) {
            result[0] = (DateTime) value;
            return true;
        }
        else if (value is decimal) {
            return SerialToDate ((double) (decimal) value, result, date1904);
        }
        else if (value is sbyte) {
            return SerialToDate ((sbyte) value, result, date1904);
        }
        else if (value is uint) {
            return SerialToDate ((uint) value, result, date1904);
        }
        else if (value is ushort) {
            return SerialToDate ((ushort) value, result, date1904);
        }
        else if (value is ulong) {
            return SerialToDate ((ulong) value, result, date1904);
        }
        return false;
    }

    public static bool TryGetBool (Object value, bool[] result, bool date1904)
    {
        return TryConvertToBool (value, result, date1904, true, true, true, true);
    }

    /// <summary>
    /// rejectNull returns false for null. Without it, null with allowNumbers becomes 0 through
    /// TryGetDouble and so gives false.
    /// </summary>
    public static bool TryConvertToBool (Object value, bool[] result, bool date1904, bool rejectNull, bool allowNumbers, bool allowDate, bool allowText)
    {
        if (value == null && rejectNull) {
            return false;
        }
        if (value is bool) {
            result[0] = (bool) value;
            return true;
        }
        // The value is first run through TryGetDouble. Anything it converts, including numeric
        // text and DateTime values, becomes a double, and any non-zero number gives true; e.g. "2"
        // becomes 2.0 and gives true.
        if (allowNumbers) {
            double[] numbers = new double[1];
            double[] number = numbers;
            if (TryGetDouble (value, number, date1904)) {
                value = number[0];
            }
            if (value is double) {
                result[0] = (double) value != 0;
                return true;
            }
            if (value is float) {
                result[0] = (float) value != 0;
                return true;
            }
            if (value is short) {
                result[0] = (short) value != 0;
                return true;
            }
            if (value is int) {
                result[0] = (int) value != 0;
                return true;
            }
            if (value is byte) {
                result[0] = (byte) value != 0;
                return true;
            }
            if (value is char) {
                result[0] = (char) value != 0;
                return true;
            }
            if (value is long) {
                result[0] = (long) value != 0;
                return true;
            }
            if (value is decimal) {
                result[0] = (decimal) value != new decimal (0);
                return true;
            }
            if (value is sbyte) {
                result[0] = (sbyte) value != 0;
                return true;
            }
            if (value is uint) {
                result[0] = (uint) value != 0;
                return true;
            }
            if (value is ushort) {
                result[0] = (ushort) value != 0;
                return true;
            }
            if (value is ulong) {
                result[0] = (ulong) value != 0;
                return true;
            }
        }
        // Text that did not convert to a number is compared case-insensitively with "true" and
        // "false"; any other text, including an empty string, gives false.
        if (value is String && allowText) {
            String text = (String) value;
            if (text.Length > 0) {
                switch (text[0]) {
                
                case 'T':
                case 't':
                    if (text.ToLower ().Equals ("true")) {
                        result[0] = true;
                        return true;
                    }
                    break;
                
                case 'F':
                case 'f':
                    if (text.ToLower ().Equals ("false")) {
                        result[0] = false;
                        return true;
                    }
                    break;
                }
            }
        }
        else if (value is DateTime && allowDate) {
            // Reached only when allowNumbers is false, since a DateTime that converts has already
            // been turned into a double above; a non-zero serial gives true.
            double serial = DateHelper.ToSerialNumber ((DateTime) value, date1904);
            if (serial != -1) {
                result[0] = serial != 0;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Any exception from DateHelper.FromSerial is caught and returned as false, so callers never
    /// see a conversion exception from this step.
    /// </summary>
    private static bool SerialToDate (double serial, DateTime[] result, bool date1904)
    {
        bool success = true;
        try {
            result[0] = DateHelper.FromSerial (serial, date1904);
        }
        catch {
            success = false;
        }
        return success;
    }

    /// <summary>
    /// Bools become "TRUE" or "FALSE", an ExcelError becomes its text, null becomes "", and
    /// anything else uses ToString, which for numbers follows the current culture.
    /// </summary>
    public static String ToText (Object value)
    {
        if (value == null) {
            return "";
        }
        if (value is bool) {
            return (bool) value ? "TRUE" : "FALSE";
        }
        if (value is ExcelError) {
            return ((ExcelError) value).GetText ();
        }
        return value.ToString ();
    }

    /// <summary>
    /// Returns the operator name that begins the text, or "" if none does. The first match in this
    /// order wins, so an operator whose name begins with another operator's name has to be tested
    /// before it.
    /// </summary>
    public static String ExtractOperatorPrefix (String text)
    {
        if (text.StartsWith (BinaryOperator.NotEqual.GetName ())) return BinaryOperator.NotEqual.GetName ();
        if (text.StartsWith (BinaryOperator.GreaterOrEqual.GetName ())) return BinaryOperator.GreaterOrEqual.GetName ();
        if (text.StartsWith (BinaryOperator.LessOrEqual.GetName ())) return BinaryOperator.LessOrEqual.GetName ();
        if (text.StartsWith (BinaryOperator.Power.GetName ())) return BinaryOperator.Power.GetName ();
        if (text.StartsWith (BinaryOperator.Add.GetName ())) return BinaryOperator.Add.GetName ();
        if (text.StartsWith (BinaryOperator.Subtract.GetName ())) return BinaryOperator.Subtract.GetName ();
        if (text.StartsWith (BinaryOperator.Multiply.GetName ())) return BinaryOperator.Multiply.GetName ();
        if (text.StartsWith (BinaryOperator.Divide.GetName ())) return BinaryOperator.Divide.GetName ();
        if (text.StartsWith (BinaryOperator.Concat.GetName ())) return BinaryOperator.Concat.GetName ();
        if (text.StartsWith (BinaryOperator.Equal.GetName ())) return BinaryOperator.Equal.GetName ();
        if (text.StartsWith (BinaryOperator.Less.GetName ())) return BinaryOperator.Less.GetName ();
        if (text.StartsWith (BinaryOperator.Greater.GetName ())) return BinaryOperator.Greater.GetName ();
        if (text.StartsWith (UnaryOperator.Percent.GetName ())) return UnaryOperator.Percent.GetName ();
        return "";
    }

    /// <summary>
    /// kind 1 matches only Negate and UnaryPlus, kind 2 only Percent, and kind 3 the binary
    /// operators; any other kind, or text that matches nothing, gives null.
    /// </summary>
    public static FormulaToken LookupOperator (String text, int kind)
    {
        if (kind == 1) {
            if (text.Equals (UnaryOperator.Negate.GetName ())) return UnaryOperator.Negate;
            if (text.Equals (UnaryOperator.UnaryPlus.GetName ())) return UnaryOperator.UnaryPlus;
        }
        if (kind == 2) {
            if (text.Equals (UnaryOperator.Percent.GetName ())) return UnaryOperator.Percent;
        }
        if (kind == 3) {
            if (text.Equals (BinaryOperator.Range.GetName ())) return BinaryOperator.Range;
            if (text.Equals (BinaryOperator.Whitespace.GetName ())) return BinaryOperator.Whitespace;
            if (text.Equals (BinaryOperator.ListSeparator.GetName ())) return BinaryOperator.ListSeparator;
            if (text.Equals (BinaryOperator.Power.GetName ())) return BinaryOperator.Power;
            if (text.Equals (BinaryOperator.Multiply.GetName ())) return BinaryOperator.Multiply;
            if (text.Equals (BinaryOperator.Divide.GetName ())) return BinaryOperator.Divide;
            if (text.Equals (BinaryOperator.Add.GetName ())) return BinaryOperator.Add;
            if (text.Equals (BinaryOperator.Subtract.GetName ())) return BinaryOperator.Subtract;
            if (text.Equals (BinaryOperator.Concat.GetName ())) return BinaryOperator.Concat;
            if (text.Equals (BinaryOperator.Equal.GetName ())) return BinaryOperator.Equal;
            if (text.Equals (BinaryOperator.NotEqual.GetName ())) return BinaryOperator.NotEqual;
            if (text.Equals (BinaryOperator.Greater.GetName ())) return BinaryOperator.Greater;
            if (text.Equals (BinaryOperator.GreaterOrEqual.GetName ())) return BinaryOperator.GreaterOrEqual;
            if (text.Equals (BinaryOperator.Less.GetName ())) return BinaryOperator.Less;
            if (text.Equals (BinaryOperator.LessOrEqual.GetName ())) return BinaryOperator.LessOrEqual;
        }
        return null;
    }

    /// <summary>
    /// The message is always built and, when a request is given, written to it as a comment. The
    /// method then either throws FormulaException 508 or returns ExpressionNode.Empty, so callers
    /// that pass throwOnError as false must handle the Empty node.
    /// </summary>
    public static ExpressionNode ThrowParseError (bool throwOnError, int position, String detail, String formula, FormulaRequest request)
    {
        String message = "Failed to parse the formula [" + formula + "]. " + detail;
        if (request != null) {
            request.WriteComment ("Parsing Exception: " + message + "\r\n");
        }
        if (throwOnError) {
            throw new FormulaException (508, message);
        }
        return ExpressionNode.Empty;
    }

    /// <summary>
    /// The first character must be a letter or '_', and the rest may also be digits or '.'; e.g.
    /// "_Sales.Q1" is accepted and "1Sales" is rejected. An empty name gives false.
    /// </summary>
    public static bool IsValidName (String name)
    {
        if (name.Length <= 0) return false;
        char ch = name[0];
        if (!(IsLetterChar (ch) || ch == '_')) {
            return false;
        }
        for (int position = 1;position < name.Length;position ++) {
            ch = name[position];
            if (!(IsLetterChar (ch) || IsDigitChar (ch) || ch == '_' || ch == '.')) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Base-26 with A as 1, then shifted to a zero-based index; e.g. "AB" gives 1*26+2 = 28 and
    /// returns 27. Only uppercase letters produce these values.
    /// </summary>
    public static int ColumnIndex (String letters)
    {
        int index = 0;
        for (int position = 0;position < letters.Length;position ++) {
            index = index * 26 + letters[position] - 'A' + 1;
        }
        index --;
        return index;
    }

    /// <summary>
    /// Inverse of ColumnIndex. A remainder of 0 stands for 'Z', and letters are computed from last
    /// to first. E.g. 27 becomes 28, giving 'B' and then 'A'; 25 becomes 26, giving 'Z' alone.
    /// </summary>
    public static String ColumnName (int index)
    {
        TextBuilder name = new TextBuilder ();
        index ++;
        while (index > 0) {
            int letter = index % 26;
            letter = letter == 0 ? 26 : letter;
            index = (index - letter) / 26;
            name.P (0, (char) ('A' + letter - 1) + "");
        }
        return name.X ();
    }

    /// <summary>
    /// Returns the error text that begins the text, or "" if none does. The circular-reference text
    /// is not one of those tested.
    /// </summary>
    public static String MatchErrorText (String text)
    {
        if (text.StartsWith (ExcelError.DivZero.GetText ())) return ExcelError.DivZero.GetText ();
        if (text.StartsWith (ExcelError.NotAvailable.GetText ())) return ExcelError.NotAvailable.GetText ();
        if (text.StartsWith (ExcelError.BadName.GetText ())) return ExcelError.BadName.GetText ();
        if (text.StartsWith (ExcelError.NullIntersect.GetText ())) return ExcelError.NullIntersect.GetText ();
        if (text.StartsWith (ExcelError.InvalidNumber.GetText ())) return ExcelError.InvalidNumber.GetText ();
        if (text.StartsWith (ExcelError.InvalidReference.GetText ())) return ExcelError.InvalidReference.GetText ();
        if (text.StartsWith (ExcelError.InvalidValue.GetText ())) return ExcelError.InvalidValue.GetText ();
        return "";
    }

    /// <summary>
    /// NaN and both infinities become the #NUM! error; any other value is returned boxed as a
    /// double.
    /// </summary>
    public static Object ToNumberOrError (double value)
    {
        double number = value;
        if (double.IsNaN (number) || double.IsInfinity (number)) {
            return ExcelError.InvalidNumber;
        }
        return number;
    }

    public static bool IsNullOrEmpty (String text)
    {
        return text == null || text.Length == 0;
    }

    /// <summary>
    /// Anchored pattern: one to three ASCII letters of either case followed by at least one digit,
    /// e.g. "AB12".
    /// </summary>
    private static System.Text.RegularExpressions.Regex CellReferencePattern = new System.Text.RegularExpressions.Regex ("^[a-zA-Z]{1,3}[0-9]+$");
 }
}
