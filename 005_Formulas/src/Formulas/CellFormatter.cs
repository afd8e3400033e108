/*
 * Converts between A1-style cell addresses and zero-based row and column indexes, maps style
 * attribute names (cell type, border, underline, script, alignment) to integer codes and back,
 * builds and escapes small pieces of XML, and renders numeric cell text under a format code.
 * FormatCellValue is the main path: it confirms the text parses through TryParseNumber, strips the
 * sign, then tries each category's known format strings, calling ParseDecimalFormat,
 * ParseCurrencyFormat, ParsePercentFormat, ApproximateFraction and FormatDateTime, and rounds the
 * magnitude with RoundTo. The font measurement helpers use WinForms TextRenderer. The class keeps
 * no per-call state; the public static fields, such as the month and day name arrays that
 * FormatDateTime indexes, are not readonly and can be reassigned by any caller.
 */
namespace Formulas
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	/** 
	 * Common utility function/values
	 */
	internal sealed class CellFormatter
	{

	public static double DefaultRowHeight = 15.0;
	public static double DefaultColumnWidth = 8.43;
	/// <summary>
	/// Indexed by month - 1 in FormatDateTime, so January must stay at index 0.
	/// </summary>
	public static String[] MonthFullNames = {"January", "February", "March", 
	    "April", "May", "June", "July", "August", "September", 
	    "October", "November", "December"};
	    
	public static String[] MonthAbbreviations = {"Jan", "Feb", "Mar", "Apr", "May", 
	    "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec"};
	    
	/// <summary>
	/// Starts at Sunday to match System.DayOfWeek, where Sunday is 0; FormatDateTime adds 1 to the
	/// enum value and subtracts it again when indexing.
	/// </summary>
	public static String[] DayNames = {"Sunday", "Monday", "Tuesday", "Wednesday", 
	    "Thursday", "Friday", "Saturday"};
	    
	public static String PrimaryLabel = StringHelper.fV(new byte[] {229, 174, 139, 228, 189, 147});
	public static String SecondaryLabel = StringHelper.fV(new byte[] {239, 188, 173, 239, 188, 179, 32, 239, 188, 176, 227, 130, 180, 227, 130, 183, 227, 131, 131, 227, 130, 175});
	public static String YearLabel = StringHelper.fV(new byte[] {229, 185, 180});
	public static String MonthLabel = StringHelper.fV(new byte[] {230, 156, 136});
	public static String DayLabel = StringHelper.fV(new byte[] {230, 151, 165});
	    
		/// <summary>
		/// Returns a packed long with the zero-based row in the high 32 bits and the zero-based
		/// column in the low 32 bits. Letters are read as bijective base 26 with A=1,
		/// case-insensitively, and digits as base 10; each loop stops at the first character
		/// outside its class. For example "AB12": A gives 1, B gives 1*26+2=28, so column 27;
		/// digits give 12, so row 11; result (11 &lt;&lt; 32) | 27.
		/// </summary>
		public static long ParseCellAddress(String address)
		{
   int column = 0;
   int row = 0;
   int ch;
   int pos;
   for ( pos = 0; pos < address.Length; pos++)
   {
    ch = (int) address[pos];
    if (ch >= (int) 'a' && ch <= (int) 'z')
     column = column * 26 + (ch - (int) 'a' + 1);
    else if (ch >= (int) 'A' && ch <= (int) 'Z')
     column = column * 26 + (ch - (int) 'A' + 1);
    else break;
   }
   // Shifts the 1-based letter value to zero-based; an address with no leading letters, such as
   // "$A$1", leaves column at -1.
   column--;
   for (; pos < address.Length; pos++)
   {
    ch = (int) address[pos];
    if (ch >= (int) '0' && ch <= (int) '9')
     row = row * 10 + (int) address[pos] - (int) '0';
    else break;
   } 
   // With no digits after the letters the row becomes -1, so "$A$1" returns -1L (both halves all
   // ones).
   row--;
   // Masking each half to 32 bits keeps a negative column from sign-extending into the row half;
   // PackCellAddress does not apply this mask.
   return ((long) row & 0xFFFFFFFF) << 32 | ((long) column & 0xFFFFFFFF);
  }
	    
		//This method returns a zero-based column index given a Column Reference(A, B, C .. Z, AA, AB, AC .. ).
		public static int ColumnLettersToIndex(String reference)
		{
			int pos = 0;
			int length = reference.Length;
			char ch = '\0';
			int column = 0;
			
			// Same base-26 accumulation as ParseCellAddress: "Z" gives 26 and "AA" gives
			// 26*1+1=27. Digits end the loop, so "C7" yields column 2.
			while (pos < length)
			{
				ch = reference[pos++];
				if (ch >= 'a' && ch <= 'z')
				{
					column = (column * 26) + ((int) ch - 'a' + 1);
				}
				else if (ch >= 'A' && ch <= 'Z')
				{
					column = (column * 26) + ((int) ch - 'A' + 1);
				}
				else
				{
					break;
				}
			}
			
			// Empty input or input starting with a non-letter returns -1.
			return column - 1;
		}
	    
		/// <summary>
		/// A range counts as invalid when any of its four bounds is negative, which is how the
		/// parsers above report a missing column or row.
		/// </summary>
		public static bool IsInvalidCellRange(CellRange2 range)
		{
			return range.GetFirstColumn() < 0 || range.GetFirstRow() < 0 || range.GetLastColumn() < 0 || range.GetLastRow() < 0;
		}
	    
		/// <summary>
		/// Null sheets and negative indexes are rejected; an index is also rejected only when it is
		/// greater than the sheet's row or column count.
		/// </summary>
		public static bool IsWithinBounds(Worksheet2 sheet, int row, int column)
		{
			if (sheet == null)
				return false;
			
			if (row < 0 || row > sheet.GetRowCount())
				return false;
			
			if (column < 0 || column > sheet.GetColumnCount())
				return false;
			
			return true;
		}
	    
		/// <summary>
		/// Builds the column letters for a zero-based index in bijective base 26, computing digits
		/// from the least significant upward. For index 27: index becomes 28, 28 % 26 = 2 gives B,
		/// index becomes (28-2)/26 = 1, then 1 gives A, and the loop ends at 0.
		/// </summary>
		public static String IndexToColumnLetters(int index)
		{
			TextBuilder builder = new TextBuilder();
			builder.h(0);
			
			// Switches to 1-based so that A=1 … Z=26, which the remainder arithmetic below
			// assumes.
			index++;		
			while (index > 0)
			{
				int remainder = index % 26;
				// A remainder of 0 stands for Z rather than a zero digit, and subtracting 26
				// borrows one from the next place: 26 gives Z with index then 0, and 52 gives Z
				// with index then 1, which yields A.
				remainder = remainder == 0 ? 26 : remainder;
				index = (index - remainder) / 26;
				
				builder.o(0, new char[] { (char) ('A' + remainder - 1) });
			}
			
			return builder.X();
		}
		
		/// <summary>
		/// Inverse of ParseCellAddress's two indexes, e.g. (0, 0) gives "A1" and (9, 27) gives
		/// "AB10".
		/// </summary>
		public static String FormatCellAddress(int row, int column)
		{
			String result = IndexToColumnLetters(column);
			// The parentheses make row + 1 add numerically before concatenation; without them row
			// 0 would append "0" then "1".
			result = result + (row + 1);
			return result;
		}
		
		/// <summary>
		/// Joins two addresses with a colon, e.g. (0, 0, 9, 1) gives "A1:B10".
		/// </summary>
		public static String FormatCellRange(int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			return FormatCellAddress(firstRow, firstColumn) + ":" + FormatCellAddress(lastRow, lastColumn);
		}
	    
		/// <summary>
		/// Placeholders are replaced by literal string replacement, not String.Format, so other
		/// braces and specifiers such as "{0:N}" are left alone; a null argument becomes an empty
		/// string and every occurrence of the placeholder is replaced.
		/// </summary>
		public static String FormatTemplateOne(String template, Object arg0)
		{
			String value = arg0 == null ? "" : arg0.ToString();
			return template.Replace("{0}", value).ToString();
		}
		
		public static String FormatTemplateTwo(String template, Object arg0, Object arg1)
		{
			String value = arg0 == null ? "" : arg0.ToString();
		    // Replacement runs in index order, so if arg0's text itself contains "{1}" that text
		    // is then replaced by arg1; the three-, four- and five-argument versions behave the
		    // same way.
		    template = template.Replace("{0}", value).ToString();
			value = arg1 == null ? "" : arg1.ToString();
			return template.Replace("{1}", value).ToString();
		}
		
		public static String FormatTemplateThree(String template, Object arg0, Object arg1, Object arg2)
		{
			String value = arg0 == null ? "" : arg0.ToString();
			template = template.Replace("{0}", value).ToString();
			value = arg1 == null ? "" : arg1.ToString();
			template = template.Replace("{1}", value).ToString();
			value = arg2 == null ? "" : arg2.ToString();
			return template.Replace("{2}", value).ToString();
		}
	    
		public static String FormatTemplateFour(String template, Object arg0, Object arg1, Object arg2, Object arg3)
		{
			String value = arg0 == null ? "" : arg0.ToString();
			template = template.Replace("{0}", value).ToString();
			value = arg1 == null ? "" : arg1.ToString();
			template = template.Replace("{1}", value).ToString();
			value = arg2 == null ? "" : arg2.ToString();
			template = template.Replace("{2}", value).ToString();
			value = arg3 == null ? "" : arg3.ToString();
			return template.Replace("{3}", value).ToString();
		}

		public static String FormatTemplateFive(String template, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4)
		{
			String value = arg0 == null ? "" : arg0.ToString();
			template = template.Replace("{0}", value).ToString();
			value = arg1 == null ? "" : arg1.ToString();
			template = template.Replace("{1}", value).ToString();
			value = arg2 == null ? "" : arg2.ToString();
			template = template.Replace("{2}", value).ToString();
			value = arg3 == null ? "" : arg3.ToString();
			template = template.Replace("{3}", value).ToString();
			value = arg4 == null ? "" : arg4.ToString();
			return template.Replace("{4}", value).ToString();
		}
	    
		/// <summary>
		/// Maps the internal cell type codes to the short type strings; note that 0 is "s" and 1 is
		/// "n". Codes outside 0–5 give an empty string.
		/// </summary>
		public static String CellTypeToCode(int type)
		{
			if (type == 1) return "n";
			if (type == 0) return "s";
			if (type == 2) return "b";
			if (type == 3) return "e";
			if (type == 4) return "str";
			if (type == 5) return "inlineStr";
			
			return "";
		}
	    
		/// <summary>
		/// Reverse of CellTypeToCode. An empty code and any unrecognised code both give 1, the same
		/// as "n", so a missing type reads as a number.
		/// </summary>
		public static int CellTypeFromCode(String code)
		{
			if (code.Equals("") || code.Equals("n"))
				return 1;
			
			if (code.Equals("s"))
				return 0;
			
			if (code.Equals("b"))
				return 2;
			
			if (code.Equals("str"))
				return 4;
			
			if (code.Equals("e"))
				return 3;
			
			if (code.Equals("inlineStr"))
				return 5;
			
			return 1;
		}
	    
		/// <summary>
		/// The attributes argument is a semicolon-separated list of name=value pairs, each written
		/// as name="value" on an element named by tag; pairs with an empty value are skipped, so
		/// "rgb=FF0000;theme=" gives only an rgb attribute.
		/// </summary>
		public static String BuildColorXml(String tag, String attributes)
		{
			TextBuilder builder = new TextBuilder();
			
			// An empty list, or this exact list with every value empty, yields an empty string
			// instead of an element with no attributes.
			if (attributes.Equals("") || attributes.Equals("auto=;indexed=;rgb=;tint=;theme="))
				return "";
			
			builder.i("<" + tag);
			String[] pairs = attributes.Split(";".ToCharArray());
			for (int idx = 0; idx < pairs.Length; idx++)
			{
				String[] pair = pairs[idx].Split("=".ToCharArray());
				// A pair without '=' is skipped; a pair with several '=' signs uses only the text
				// between the first and the second.
				if (pair.Length < 2 || pair[1].Equals(""))
				continue;
				
				builder.i(FormatTemplateTwo(" {0}=\"{1}\"", pair[0], pair[1]));
			}
			
			builder.i("/>");
	
			return builder.X();
		}
	    
		/// <summary>
		/// Maps border style names to codes 0–13; an empty or unknown name gives 0, the same as
		/// "none".
		/// </summary>
		public static int BorderStyleFromName(String name)
		{
			if (name.Equals("") || name.Equals("none"))
				return 0;
			
			if (name.Equals("thin"))
				return 1;
			
			if (name.Equals("medium"))
				return 2;
			
			if (name.Equals("dashed"))
				return 3;
			
			if (name.Equals("dotted"))
				return 4;
			
			if (name.Equals("thick"))
				return 5;
			
			if (name.Equals("double"))
				return 6;
			
			if (name.Equals("hair"))
				return 7;
			
			if (name.Equals("mediumDashed"))
				return 8;
			
			if (name.Equals("dashDot"))
				return 9;
			
			if (name.Equals("mediumDashDot"))
				return 10;
			
			if (name.Equals("dashDotDot"))
				return 11;
			
			if (name.Equals("mediumDashDotDot"))
				return 12;
			
			if (name.Equals("slantDashDot"))
				return 13;
				
			return 0;
		}
	    
		/// <summary>
		/// Reverse of BorderStyleFromName for 0–13; the tests for 10 and 11 are out of order, but
		/// each value matches exactly one branch. Any other value gives "none".
		/// </summary>
		public static String BorderStyleToName(int style)
		{
			if (style == 0)
				return "none";
			
			if (style == 1)
				return "thin";
			
			if (style == 2)
				return "medium";
			
			if (style == 3)
				return "dashed";
			
			if (style == 4)
				return "dotted";
			
			if (style == 5)
				return "thick";
			
			if (style == 6)
				return "double";
			
			if (style == 7)
				return "hair";
			
			if (style == 8)
				return "mediumDashed";
			
			if (style == 9)
				return "dashDot";
			
			if (style == 11)
				return "dashDotDot";
			
			if (style == 10)
				return "mediumDashDot";
			
			if (style == 12)
				return "mediumDashDotDot";
			
			if (style == 13)
				return "slantDashDot";
			
			return "none";
		}
	    
		/// <summary>
		/// Treats the two "0"/"1" strings as bits, first as bit 0 and second as bit 1, with empty
		/// meaning "0": ("1","0") gives 1, ("0","1") gives 2 and ("1","1") gives 3. Any other text,
		/// such as "true", gives 0.
		/// </summary>
		public static int ParseTwoFlagCombination(String first, String second)
		{
			if (first.Equals(""))
				first = "0";
			
			if (second.Equals(""))
				second = "0";
			
			if (first.Equals("0") && second.Equals("0"))
				return 0;
			
			if (first.Equals("1") && second.Equals("0"))
				return 1;
			
			if (first.Equals("0") && second.Equals("1"))
				return 2;
			
			if (first.Equals("1") && second.Equals("1"))
				return 3;
			
			return 0;
		}
	    
		/// <summary>
		/// Empty, "none" and unknown names all give 0.
		/// </summary>
		public static int UnderlineFromName(String name)
		{
			if (name.Equals("") || name.Equals("none"))
				return 0;
			
			if (name.Equals("single"))
				return 1;
			
			if (name.Equals("double"))
				return 2;
			
			if (name.Equals("singleAccounting"))
				return 3;
			
			if (name.Equals("doubleAccounting"))
				return 4;
			
			return 0;
		}
	    
		/// <summary>
		/// Combines the "0"/"1" flag with the vertical alignment into six codes, e.g. flag "1" with
		/// "subscript" gives 5. Only the flag gets an empty default; a verticalAlign other than
		/// empty, "superscript" or "subscript" (such as "baseline") gives 0 even when the flag is
		/// "1".
		/// </summary>
		public static int FontScriptFromName(String flag, String verticalAlign)
		{
			if (flag.Equals(""))
				flag = "0";
	
			if (flag.Equals("0") && verticalAlign.Equals(""))
				return 0;
			
			if (flag.Equals("1") && verticalAlign.Equals(""))
				return 1;
			
			if (flag.Equals("0") && verticalAlign.Equals("superscript"))
				return 2;
			
			if (flag.Equals("0") && verticalAlign.Equals("subscript"))
				return 3;
			
			if (flag.Equals("1") && verticalAlign.Equals("superscript"))
				return 4;
			
			if (flag.Equals("1") && verticalAlign.Equals("subscript"))
				return 5;
			
			return 0;
		}
	    
		/// <summary>
		/// An empty name defaults to "bottom", so both give 0, as do unknown names.
		/// </summary>
		public static int VerticalAlignmentFromName(String name)
		{
			if (name.Equals(""))
				name = "bottom";
				
			if (name.Equals("bottom"))
				return 0;
			
			if (name.Equals("top"))
				return 1;
			
			if (name.Equals("center"))
				return 2;
			
			if (name.Equals("justify"))
				return 3;
			
			if (name.Equals("distributed"))
				return 4;
			
			return 0;
		}
	    
		/// <summary>
		/// An empty name defaults to "general", so both give 0, as do unknown names.
		/// </summary>
		public static int HorizontalAlignmentFromName(String name)
		{
			if (name.Equals(""))
				name = "general";
				
			if (name.Equals("general"))
				return 0;
			
			if (name.Equals("left"))
				return 1;
			
			if (name.Equals("center"))
				return 2;
			
			if (name.Equals("right"))
				return 3;
			
			if (name.Equals("fill"))
				return 4;
			
			if (name.Equals("justify"))
				return 5;
			
			if (name.Equals("centerContinuous"))
				return 6;
			
			if (name.Equals("distributed"))
				return 7;
			
			return 0;
		}
	    
		/// <summary>
		/// Code 0 maps to an empty string, not "general", so this is not an exact inverse of
		/// HorizontalAlignmentFromName: "general" gives 0, which gives "". Values outside 0–7 give
		/// "general".
		/// </summary>
		public static String HorizontalAlignmentToName(int alignment)
		{
			switch (alignment)
			{
				case 0:
					return "";
				
				case 1:
					return "left";
				
				case 2:
					return "center";
				
				case 3:
					return "right";
				
				case 4:
					return "fill";
				
				case 5:
					return "justify";
				
				case 6:
					return "centerContinuous";
				
				case 7:
					return "distributed";
				
				default: 	
					return "general";
			}
		}
	    
		/// <summary>
		/// As with the horizontal version, 0 gives an empty string and values outside 0–4 give
		/// "bottom".
		/// </summary>
		public static String VerticalAlignmentToName(int alignment)
		{
			switch(alignment)
			{
				case 0:
					return "";
				
				case 1:
					return "top";
				
				case 2:
					return "center";
				
				case 3:
					return "justify";
				
				case 4:
					return "distributed";
				
				default:
					return "bottom";
			}
		}
	    
		public static void EnsureColumnWidth(ObjectList list, int index)
		{
			if (index >= list.f())
			{
				list.D(index + 10);
			}
		}
	    
		/// <summary>
		/// Renders numeric text under a format code and category. Non-numeric text, the "@" format
		/// and any category and format pair that no branch recognises return the text unchanged; an
		/// empty or "0" format uses double.ToString with the current culture.
		/// </summary>
		public static String FormatCellValue(String category, String format, String text, bool date1904)
		{
			String result;
			double number;
			bool positive;
			int[] mode;
			int[] decimals;
			if (!IsNumeric(text)) return text;
			result = "";
			// The result of this parse is not checked because IsNumeric already succeeded with the
			// same styles and culture.
			double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number);
			if (format.Equals("") || format.Equals("0")) return number.ToString();
			else if (format.Equals("@")) return text;
				else
				{
					// 判断是否为负数
					positive = true;
					// Only a leading '-' is treated as a sign: it is removed and the text
					// re-parsed, so number holds the magnitude and each branch below adds back a
					// minus sign, parentheses or nothing. The [Red] variants return the magnitude
					// with no sign.
					if (text[0] == '-')
					{
						positive = false;
						text = StringHelper.L(text, 1);
						double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number);
					}
					
					// Mode from ParseDecimalFormat: 0 gives a leading minus, 1 gives no sign, 2
					// and 3 give parentheses. For example "-3.456" with "0.00_);\\(0.00\\)":
					// magnitude 3.456, 2 decimals, rounded to 3.46, pattern "0.00", mode 2, result
					// "(3.46)".
					if (category.Equals("Number"))
					{
				   		mode = new int[1];
				   		decimals = new int[1];
						if (ParseDecimalFormat(format, mode, decimals))
						{
							String pattern = "0.";
							for (int n = 0; n < decimals[0]; n++ )
							  pattern += "0";
							
							number = RoundTo(number, decimals[0]);
							// String.Format here uses the current culture, so the decimal
							// separator follows the thread's culture, not the invariant culture
							// used for parsing.
							result = String.Format("{0:" + pattern + "}", number);
					
							if (mode[0] == 0) return positive ? result : "-" + result;
							if (mode[0] == 1) return result;
							return positive ? (result) : "(" + result + ")";
						}
						
						// N0 adds group separators after rounding half up, e.g. 1234.5 rounds to
						// 1235 and shows as "1,235" in a culture that groups with commas.
						if (format.Equals("#,##0") || format.Equals("#,##0_);(#,##0)"))
						{
							number = RoundTo(number, 0);
							result = String.Format("{0:N0}", number);
							
							if (format.Equals("#,##0")) return positive ? result : "-" + result;
							return positive ? result : "(" + result + ")";
						}
						
						if (format.Equals("#,##0.00") || format.Equals("#,##0.00;[Red]#,##0.00") ||
					 		format.Equals("#,##0.00_);(#,##0.00)") ||
					 		format.Equals("#,##0.00_);[Red](#,##0.00)") ||
					 		format.Equals("_(* #,##0.00_);_(* \\(#,##0.00\\);_(* &quot;-&quot;??_);_(@_)"))
						{
							// No RoundTo call here; "N" uses the culture's default number of
							// decimal places and its own rounding.
							result = String.Format("{0:N}", number);
							if (format.Equals("#,##0.00")) return positive ? result : "-" + result;
							if (format.Equals("#,##0.00;[Red]#,##0.00")) return result;							
							return positive ? result : "(" + result + ")";
						}
					
						// G drops trailing zeros, so the dot is appended when missing: 5 gives
						// "5." and 2.46 rounds to 2.5 and gives "2.5".
						if (format.Equals("###.#"))
						{
							number = RoundTo(number, 1);
							result = String.Format("{0:G}", number);
							if (!result.Contains(".")) result += ".";
							return positive ? result : "-" + result;
						}
					}
					
					// ParseCurrencyFormat's mode 1 wraps negatives in parentheses and mode 0 puts
					// a minus before the dollar sign; for example "-1234.4" under the zero-decimal
					// parentheses format rounds to 1234 and gives "($1,234)". The format codes are
					// compared in their XML-escaped form, with &quot; standing for quotes.
					if (category.Equals("Currency"))
					{
						mode = new int[1];
				   		decimals = new int[1];
						if (ParseCurrencyFormat(format, mode, decimals))
						{
							number = RoundTo(number, decimals[0]);
							result = String.Format("{0:N" + decimals[0] + "}", number);
							if (mode[0] == 1) return positive ? ("$" + result) : "($" + result + ")";
							return positive ? ("$" + result) : "-$" + result;
						}						
					
						if (format.Equals("#,##0_-\\ &quot;\\&quot;;#,##0\\-\\ &quot;\\&quot;") ||
					 		format.Equals("#,##0_-\\ &quot;\\&quot;;[Red]#,##0\\-\\ &quot;\\&quot;"))
						{
							number = RoundTo(number, 0);
							result = String.Format("{0:N0}", number);
							if (format.Equals("#,##0_-\\ &quot;\\&quot;;#,##0\\-\\ &quot;\\&quot;")) return positive ? (result + " ¥") : (result + "- ¥");
							return (result + "- ¥");
						}
					
						// Every remaining currency format in this block shares this two-decimal
						// rounding; if none matches, control falls through to the checks below and
						// usually ends at the final return text.
						number = RoundTo(number, 2);
						result = String.Format("{0:N}", number);
						
						if (format.Equals("&quot;$&quot;#,##0.00") ||
					     	format.Equals("&quot;$&quot;#,##0.00;\\-&quot;$&quot;#,##0.00"))
						    return positive ? ("$" + result) : "-$" + result;
						 
						if (format.Equals("&quot;$&quot;#,##0.00;[Red]&quot;$&quot;#,##0.00"))
						    return "$" + result;
						
						if (format.Equals("&quot;$&quot;#,##0.00_);\\(&quot;$&quot;#,##0.00\\)") ||
						 	format.Equals("&quot;$&quot;#,##0.00_);[Red]\\(&quot;$&quot;#,##0.00\\)") ||
						 	format.Equals("\\$#,##0.00_);[Red]\\(\\$#,##0.00\\)") ||
						 	format.Equals("_(&quot;$&quot;* #,##0.00_);_(&quot;$&quot;* \\(#,##0.00\\);_(&quot;$&quot;* &quot;-&quot;??_);_(@_)"))
						    return positive ? ("$" + result) : "($" + result + ")";
						
						if (format.Equals("#,##0.00_-\\ &quot;\\&quot;;#,##0.00\\-\\ &quot;\\&quot;") ||
						 	format.Equals("&quot;¥&quot;#,##0.00"))
					     	return positive ? (result + " ¥") : (result + "- ¥");
						
						if (format.Equals("#,##0.00_-\\ &quot;\\&quot;;[Red]#,##0.00\\-\\ &quot;\\&quot;"))
						    return result + " ¥";
					}
					
					// Checked regardless of category. The magnitude is rounded to two decimals
					// before scaling by 100, so 0.1234 becomes 0.12 and then "12%".
					if (format.Equals("0%"))
					{
						number = RoundTo(number, 2);
						result = String.Format("{0:G}%", number * 100);
						return positive ? result : "-" + result;
					}

					if (category.Equals("Percentage"))
					{
						decimals = new int[1];
						// ParsePercentFormat returns count + 2 decimals because the value is
						// rounded before the ×100 scaling: "0.0%" gives 3, so 0.12345 becomes
						// 0.123 and then "12.3%".
						if (ParsePercentFormat(format, decimals))
						{
							number = RoundTo(number, decimals[0]);
							result = String.Format("{0:G}%", number * 100);
							return positive ? result : "-" + result;
						}
					}
		
					// The scientific formats use .NET custom numeric format strings and return the
					// magnitude with no sign.
					if (format.Equals("0.00E+00"))
					{
						result = number.ToString("0.00E+00");
						return result;
					}
					
					if (format.Equals("##0.0E+0"))
					{
						result = number.ToString("##0.0E+0");
						return result;
					}
		
					if (category.Equals("Special")) {
						String head = "";
						String tail = "";
						String middle = "";
		
						// Every Special format works on the magnitude rounded to a whole number.
						number = RoundTo(number, 0);
						if (format.Equals("00000"))
						{
							// The "00000" pattern pads with leading zeros to at least five digits,
							// e.g. 42 gives "00042".
							result = String.Format("{0:00000}", number);
							return positive ? result : "-" + result;
						}
		
						if (format.Equals("00000\\-0000"))
						{
							result = String.Format("{0:00000}", number);
							head = StringHelper.w(result, 0, result.Length - 4);
							tail = StringHelper.w(result, result.Length - 4, result.Length);
							double headValue;
							double.TryParse(head, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out headValue);
							head = String.Format("{0:00000}", headValue);
							return positive ? (head + "-" + tail) : ("-" + head + "-" + tail);
						}
		
						if (format.Equals("000\\-00\\-0000"))
						{
							result = String.Format("{0:00000}", number);
							tail = StringHelper.w(result, result.Length - 4, result.Length);
							middle = StringHelper.w(result, 0, result.Length - 4);
							double middleValue;
							double.TryParse(middle, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out middleValue);
							middle = String.Format("{0:00000}", middleValue);
							head = StringHelper.w(middle, 0, middle.Length - 2);
							middle = StringHelper.w(middle, middle.Length - 2, middle.Length);
							return positive ? (head + "-" + middle + "-" + tail) : ("-" + head + "-" + middle + "-" + tail);
						}
		
						if (format.Equals("[&lt;=9999999]###\\-####;\\(###\\)\\ ###\\-####"))
						{
							result = String.Format("{0:0}", number);
							if (result.Length > 4)
							{
								tail = StringHelper.w(result, result.Length - 4, result.Length);
								result = StringHelper.w(result, 0, result.Length - 4);
								if (result.Length > 3)
								{
									middle = StringHelper.w(result, result.Length - 3, result.Length);
									head = StringHelper.w(result, 0, result.Length - 3);
									return positive ? ("(" + head + ")" + middle + "-" + tail) : ("-" + head + middle + "-" + tail);
								}
								return positive ? (result + "-" + tail) : ("-" + result + "-" + tail);
							}
							return positive ? ("-" + result) : ("--" + tail);
						}
					}
					
					// Fraction formats show an optional minus, the whole part when it is above
					// zero, then a fraction of the remainder approximated by ApproximateFraction.
					if (category.Equals("Fraction"))
					{
						int[] numerator = new int[1];
						int[] denominator = new int[1];
		
						double value;
						// The text has already had its '-' removed, so value is the magnitude and
						// whole is truncated toward zero.
						double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value);
						int whole = (int) value;
						if (!positive) result += "-";
						if (whole > 0) result += whole;
						if (format.Equals("# ?/?"))
						{
							if (value - whole != 0)
							{
								// With false, only the denominator 9 is tried. For 2.25 the
								// remainder 0.25 is searched over n/9 for n in 0..8: the best is
								// 2/9 (error about 0.028), so the result is "2 2/9".
								ApproximateFraction(value - whole, denominator, numerator, 9, false);
								// When the nearest numerator is 0 the fraction is dropped, leaving
								// the whole part, or "0" if there is no whole part.
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("# ??/??"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 99, false);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ???/???"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 999, false);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ?/2"))
						{
							if (value - whole != 0)
							{
								// With true, denominators 2 through the maximum are tried in turn
								// and the search stops on an exact match. So 0.5 under "#\\ ?/4"
								// gives 1/2, not 2/4, and 2.25 gives "2 1/4" once denominator 4
								// hits error 0.
								ApproximateFraction(value - whole, denominator, numerator, 2, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ?/4"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 4, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ?/8"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 8, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ?/16"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 16, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ?/10"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 10, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
		
						if (format.Equals("#\\ ??/100"))
						{
							if (value - whole != 0)
							{
								ApproximateFraction(value - whole, denominator, numerator, 100, true);
								if (numerator[0] == 0) return result.Equals("") ? "0" : result;
								return result + (whole > 0 ? " " : "") + numerator[0] + "/" + denominator[0];
							}
							return result.Equals("") ? "0" : result;
						}
					}
		
					// FormatDateTime re-parses the sign-stripped text, so a negative serial is
					// formatted as its magnitude.
					if (category.Equals("Date&Time"))
					{
						return FormatDateTime(text, format, date1904);
					}
		
					return text;
				}
			}
	    
		/// <summary>
		/// Recognises the plain decimal formats and reports them through single-element arrays.
		/// Mode is 0 for plain, 1 for the ";[Red]" variant, 2 for parentheses and 3 for red
		/// parentheses; decimals ranges from 1 to 30. Any other format returns false and leaves
		/// both arrays untouched.
		/// </summary>
		public static bool ParseDecimalFormat(String format, int[] mode, int[] decimals)
		{
			if (format.Equals("0.00") || format.Equals("0.00;[Red]0.00") ||
			 format.Equals("0.00_);\\(0.00\\)") || format.Equals("0.00_);[Red]\\(0.00\\)"))
			{
				if (format.Equals("0.00")) mode[0] = 0;
				else if (format.Equals("0.00;[Red]0.00")) mode[0] = 1;
				else if (format.Equals("0.00_);\\(0.00\\)")) mode[0] = 2;
				else mode[0] = 3;
				decimals[0] = 2;
				return true;
			}
			
			// Builds "0.0", "0.00" and so on up to thirty zeros, testing the four variants at each
			// length; "0" with no point is handled by FormatCellValue before this is called.
			String str = "0.";
			for (int count = 1; count <= 30; count++)
			{
				str += "0";
				if (format.Equals(str) || format.Equals(str + ";[Red]" + str) ||
		     	format.Equals(str + "_);\\(" + str + "\\)") ||
		     	format.Equals(str + "_);[Red]\\(" + str + "\\)"))
				{
					if (format.Equals(str)) mode[0] = 0;
					else if (format.Equals(str + ";[Red]" + str)) mode[0] = 1;
					else if (format.Equals(str + "_);\\(" + str + "\\)")) mode[0] = 2;
					else mode[0] = 3;
					decimals[0] = count;
					return true;
				}
			}
			return false;
		}
	    
		/// <summary>
		/// Matches the dollar formats in their XML-escaped form. The [Red] variants share the mode
		/// of their non-red form, so a red plain format still gets the leading minus in
		/// FormatCellValue; mode 1 marks the parenthesised forms.
		/// </summary>
		public static bool ParseCurrencyFormat(string format, int[] mode, int[] decimals)
		{
			String str = "&quot;$&quot;#,##0";
			
			if (format.Equals(str) || format.Equals(str + ";[Red]" + str))
			{
				mode[0] = 0;
				decimals[0] = 0;
				return true;
			}
			if (format.Equals(str + "_);\\(" + str + "\\)") ||
			 format.Equals(str + "_);[Red]\\(" + str + "\\)"))
			{
				mode[0] = 1;
				decimals[0] = 0;
				return true;
			}
			
			// The loop appends one zero per pass, so pass count covers count + 1 decimals, from 1
			// to 30.
			str = str + ".";
			for (int count = 0; count < 30; count++)
			{
				str += "0";
					
				if (format.Equals(str) || format.Equals(str + ";[Red]" + str))
				{
					mode[0] = 0;
					decimals[0] = count + 1;
					return true;
				}
				if (format.Equals(str + "_);\\(" + str + "\\)") ||
				 format.Equals(str + "_);[Red]\\(" + str + "\\)"))
				{
					mode[0] = 1;
					decimals[0] = count + 1;
					return true;
				}
			}
			return false;
		}
	    
		/// <summary>
		/// Matches "0.0%" through thirty decimal zeros followed by "%"; "0%" is not matched here
		/// and is handled directly in FormatCellValue.
		/// </summary>
		public static bool ParsePercentFormat(String format, int[] decimals)
		{
			String str = "0.";
			for (int count = 1; count <= 30; count++)
			{
				str += "0";
				if (format.Equals(str + "%"))
				{
					decimals[0] = count + 2;
					return true;
				}
			}
			return false;
		}
	    
		/// <summary>
		/// Treats the text as a serial date number, converts it with
		/// ValueConversion.TryConvertToDate (honouring date1904), and renders it for a fixed list
		/// of format codes; a parse or conversion failure, or an unlisted code, returns the text
		/// unchanged.
		/// </summary>
		private static String FormatDateTime(String text, String format, bool date1904)
		{
			int day = 0;
			int month = 0;
			int year = 0;
			int hour12 = 0;
			int hour = 0;
			int minute = 0;
			int second = 0;
			int dayOfWeek = 0;
			String amPm = "";
			
			double[] serial;
			
			double[] serialHolder = new double[1];
			serial = serialHolder;
			
			// The single-element array acts as an out parameter for TryParseNumber.
			if (!TryParseNumber(text, serial))  return text;

			DateTime[] dates = new DateTime[1];
			dates[0] = default(System.DateTime);
			
			if (!ValueConversion.TryConvertToDate(serial[0], dates, date1904, false)) return text;
			day = dates[0].Day;
			month = dates[0].Month;
			year = dates[0].Year;
			hour = dates[0].Hour;
			minute = dates[0].Minute;
			second = dates[0].Second;
			// Adds 1 so that Sunday is 1, and DayNames is then indexed with dayOfWeek - 1.
			dayOfWeek = (int) dates[0].DayOfWeek + 1;
			// The "tt" designator comes from the current culture and may be empty in cultures
			// without AM/PM.
			amPm = dates[0].ToString("tt");
			// The '%' forces "h" to be read as a custom specifier; a lone "h" is not a valid
			// standard format and would throw. The result is the 1–12 hour.
			hour12 = Int32.Parse(dates[0].ToString("%h"));
			
			if (format.Equals("m/d/yyyy") || format.Equals("m/d/yyyy;@")) return month + "/" + day + "/" + year;
			if (format.Equals("m/d;@")) return month + "/" + day;
			
			if (format.Equals("m/d/yy;@"))
			{
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				return month + "/" + day + "/" + shortYear;
			}
			
			// Day and month names come from the shared arrays and the day is padded to two digits;
			// no space follows the commas in the output.
			if (format.Equals("[$-F800]dddd\\,\\ mmmm\\ dd\\,\\ yyyy"))
			{
				String dayName = DayNames[dayOfWeek - 1];
				String monthName = MonthFullNames[month - 1];
				String dayText = day + "";
				if (dayText.Length < 2) dayText = "0" + dayText;
				return dayName + "," + monthName + " " + dayText + "," + year;
			}
			
			if (format.Equals("mm/dd/yy;@"))
			{
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				String monthText = month + "";
				String dayText = day + "";
				
				if (monthText.Length < 2) monthText = "0" + monthText;
				if (dayText.Length < 2) dayText = "0" + dayText;
				return monthText + "/" + dayText + "/" + shortYear;
			}
			
			if (format.Equals("[$-409]d\\-mmm;@") || format.Equals("d-mmm") || format.Equals("[$-40C]d\\-mmm;@"))
			{
				String monthName = MonthAbbreviations[month - 1];
				return day + "-" + monthName;
			}
			
			if (format.Equals("[$-409]d\\-mmm\\-yy;@") || format.Equals("d-mmm-yy"))
			{
				String monthName = MonthAbbreviations[month - 1];
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				return day + "-" + monthName + "-" + shortYear;
			}
			
			if (format.Equals("[$-409]dd\\-mmm\\-yy;@"))
			{
				String monthName = MonthAbbreviations[month - 1];
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				String dayText = day + "";
				if (dayText.Length < 2) dayText = "0" + dayText;
				return dayText + "-" + monthName + "-" + shortYear;
			}
			
			if (format.Equals("[$-409]mmm\\-yy;@") || format.Equals("mmm-yy"))
			{
				String monthName = MonthAbbreviations[month - 1];
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				return monthName + "-" + shortYear;
			}
			
			if (format.Equals("[$-409]mmmm\\-yy;@"))
			{
				String monthName = MonthFullNames[month - 1];
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				return monthName + "-" + shortYear;
			}
			
			if (format.Equals("[$-409]mmmm\\ d\\,\\ yyyy;@"))
			{
				String monthName = MonthFullNames[month - 1];
				return monthName + " " + day + ", " + year;
			}
			
			// Substring(0, 1) keeps only the first letter of the abbreviation, so January, June
			// and July all show as "J".
			if (format.Equals("[$-409]mmmmm;@"))
			{
				String monthName = MonthAbbreviations[month - 1].Substring(0, 1);
				return monthName;
			}
			
			if (format.Equals("[$-409]mmmmm\\-yy;@"))
			{
				String monthName = MonthAbbreviations[month - 1].Substring(0, 1);
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				return monthName + "-" + shortYear;
			}
			
			if (format.Equals("[$-409]d\\-mmm\\-yyyy;@"))
			{
				String monthName = MonthAbbreviations[month - 1];
				return day + "-" + monthName + "-" + year;
			}
			
			if (format.Equals("[$-409]m/d/yy\\ h:mm\\ AM/PM;@"))
			{
				String minuteText;
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				return month + "/" + day + "/" + shortYear + " " + hour12 + ":" + minuteText + " " + amPm;
				
			}
			
			if (format.Equals("m/d/yy\\ h:mm;@"))
			{
				String minuteText;
				String shortYear;
				shortYear = year + "";
				shortYear = StringHelper.w(shortYear, shortYear.Length - 2, shortYear.Length);
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				return month + "/" + day + "/" + shortYear + " " + hour + ":" + minuteText;
			}
			
			if (format.Equals("m/d/yyyy h:mm"))
			{
				String minuteText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				return month + "/" + day + "/" + year + " " + hour + ":" + minuteText;
			}
	
			if (format.Equals("[$-409]h:mm\\ AM/PM;@") || format.Equals("h:mm AM/PM"))
			{
				String minuteText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				return hour12 + ":" + minuteText + " " + amPm;
			}
			
			if (format.Equals("h:mm:ss;@") || format.Equals("h:mm:ss"))
			{
				String minuteText;
				String secondText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				secondText = second + "";
				if (secondText.Length < 2) secondText = "0" + secondText;
				return hour + ":" + minuteText + ":" + secondText;
			}
			
			if (format.Equals("h:mm") || format.Equals("h:mm;@"))
			{
				String minuteText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				return hour + ":" + minuteText;
			}
			
			if (format.Equals("[$-409]h:mm:ss\\ AM/PM;@") || format.Equals("h:mm:ss AM/PM") ||
			 format.Equals("[$-F400]h:mm:ss\\ AM/PM"))
			{
				String minuteText;
				String secondText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				secondText = second + "";
				if (secondText.Length < 2) secondText = "0" + secondText;
				return hour12 + ":" + minuteText + ":" + secondText + " " + amPm;
			}
			
			// Seconds are whole numbers here, so the tenths digit is always the literal ".0".
			if (format.Equals("mm:ss.0;@"))
			{
				String minuteText;
				String secondText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				secondText = second + "";
				if (secondText.Length < 2) secondText = "0" + secondText;
				return minuteText + ":" + secondText + ".0";
			}
			
			// Elapsed-hours format: the hour of the day plus 24 for each whole day in the serial.
			if (format.Equals("[h]:mm:ss;@") || format.Equals("[h]:mm:ss"))
			{
				String minuteText;
				String secondText;
				minuteText = minute + "";
				if (minuteText.Length < 2) minuteText = "0" + minuteText;
				secondText = second + "";
				if (secondText.Length < 2) secondText = "0" + secondText;
				// The cast binds to serial[0] before the multiply; for serial 1.5, if the
				// conversion gives 12:00, this is 12 + 1*24 = 36, shown as "36:00:00".
				int totalHours = hour + ((int)serial[0] * 24);
				return totalHours + ":" + minuteText + ":" + secondText;
			}
		
			return text;
		}
	    
		/// <summary>
		/// Writes the best fraction into the single-element numerator and denominator arrays; error
		/// starts at 1.0, above any possible remainder error, so the first candidate always
		/// replaces it.
		/// </summary>
		private static void ApproximateFraction(double fraction, int[] denominator, int[] numerator, int maxDenominator, bool tryEachDenominator)
		{
			double[] error;
			int denom;
			
			double[] errorHolder = new double[1];
			error = errorHolder; error[0] = 1.0;
			
			// With tryEachDenominator false, only maxDenominator itself is searched, so the result
			// always has that denominator unless the numerator found is 0.
			if (!tryEachDenominator)
			{
				SearchFraction(fraction, error, maxDenominator, 0, maxDenominator - 1, denominator, numerator);
				return;
			}
			
			// Denominators are tried from small to large, and a later one wins only when strictly
			// closer, so on ties the smaller denominator is kept.
			for (denom = 2; denom <= maxDenominator; denom++)
			{
				SearchFraction(fraction, error, denom, 0, denom - 1, denominator, numerator);
				if (error[0] == 0) return;
			}
		}
	    
		/// <summary>
		/// Binary search over the numerators low..high for one fixed denominator, checking both
		/// ends and the midpoint and then halving toward the target; this works because
		/// n/denominator increases with n. bestError is shared across calls, including across
		/// denominators in ApproximateFraction, so only strictly better candidates replace the
		/// stored best.
		/// </summary>
		private static void SearchFraction(double target, double[] bestError, int denominator, int low, int high, int[] bestDenominator, int[] bestNumerator)
		{
				
			// single value
			double diff = System.Math.Abs((double) low / denominator - target);
			if (diff < bestError[0])
			{
				bestError[0] = diff;
				bestNumerator[0] = low;
				bestDenominator[0] = denominator;
			}
		
			diff = System.Math.Abs((double) high / denominator - target);
			if (diff < bestError[0])
			{
				bestError[0] = diff;
				bestNumerator[0] = high;
				bestDenominator[0] = denominator;
			}
		
			// Ranges of one or two numerators are done, since both ends were just checked; this
			// stops the recursion, whose depth is about log2 of the denominator.
			if (low == high || low + 1 == high) return;
			
			// middle value
			int mid = (low + high) / 2;
			diff = System.Math.Abs((double) mid / denominator - target);
			if (diff < bestError[0])
			{
				bestError[0] = diff;
				bestDenominator[0] = denominator;
				bestNumerator[0] = mid;
			}
		
			// The signed difference picks the half: above the target moves high down to mid, below
			// moves low up to mid, and an exact hit records error 0 and stops, which also ends
			// ApproximateFraction's loop.
			diff = (double) mid / denominator - target;
			if (diff > 0) high = mid;
			else if (diff == 0)
			{
				bestNumerator[0] = mid;
				bestDenominator[0] = denominator;
				bestError[0] = diff;
				return;
			}

			if (diff < 0) low = mid;
			SearchFraction(target, bestError, denominator, low, high, bestDenominator, bestNumerator);
		}
		
		/// <summary>
		/// Only the success of the parse matters; the parsed value is discarded.
		/// </summary>
		public static bool IsNumeric(String text)
		{
			double[] value;
			double[] holder = new double[1];
			
			value = 	holder;
			return TryParseNumber(text, value);
		}
	    
		/// <summary>
		/// DateTime.TryParse uses the current culture. On failure parsed is default(DateTime), and
		/// it is still converted and written to serial[0], so callers must check the return value
		/// before using it.
		/// </summary>
		public static bool TryParseDateValue(String text, double[] serial, bool date1904)
		{
			DateTime parsed;
			bool success = DateTime.TryParse(text, out parsed);
			serial[0] = DateHelper.ToSerialNumber(parsed, date1904);
			return success;
		}
	    
		/// <summary>
		/// NumberStyles.Any with the invariant culture also accepts group separators, parentheses,
		/// exponents and surrounding whitespace, so "1,234" parses as 1234 and "(5)" as -5.
		/// </summary>
		public static bool TryParseNumber(String text, double[] value)
		{
			return double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value[0]);
		}
	    
		/// <summary>
		/// Measures each digit twice, doubled and single, and subtracts, so the constant padding
		/// TextRenderer adds cancels and one digit's advance width remains; returns the widest over
		/// 0–9. The size is passed to the Font constructor, which defaults to points.
		/// </summary>
		public static int MaxDigitWidth(String fontName, int fontSize, int unused)
		{
			int maxWidth = 0;
			Font font = new Font(fontName, fontSize, FontStyle.Regular);
			try
			{
				int digit;
				for (digit = 0; digit < 10; digit++)
				{
					// Size subtraction is component-wise; only the width difference is used.
					Size difference = TextRenderer.MeasureText(digit + "" + digit, font) - TextRenderer.MeasureText(digit + "", font);
				
					int width = difference.Width;
					if (width.CompareTo(maxWidth) > 0)
						maxWidth = difference.Width;
				}
				
				return maxWidth;
			}
			finally 
			{
				// The finally block releases the GDI+ font even if a measurement throws.
				if (font != null) font.Dispose();
			}
		}
	    
		/// <summary>
		/// Unlike MaxDigitWidth, this width includes TextRenderer's default padding.
		/// </summary>
		public static int MeasureTextWidth(String fontName, int fontSize, int unused, String text)
		{			
			using (Font font = new Font(fontName, fontSize, FontStyle.Regular))
			{
				Size size = TextRenderer.MeasureText(text, font);
				return size.Width;
			}
		}
	    
		/// <summary>
		/// Returns the height TextRenderer reports for the text, so multi-line text grows by one
		/// line height per line.
		/// </summary>
		public static int MeasureTextHeight(String fontName, int fontSize, int unused, String text)
		{			
			using (Font font = new Font(fontName, fontSize, FontStyle.Regular))
			{
				Size size = TextRenderer.MeasureText(text, font);
				return size.Height;
			}
		}
	    
		public static double RoundTo(double value, int digits)
		{
			// Adds 0.5 and then takes the floor, which rounds half up for positive values.
			// For example, 2.345 to 2 digits becomes 234.5 + 0.5 = 235, then 2.35. Callers strip
			// the sign before this, so values reach it as magnitudes.
			double scaled = value * System.Math.Pow(10.0, digits) + 0.5;
			double truncated = System.Math.Floor(scaled);
			return (truncated * 1.0) / System.Math.Pow(10.0, digits);
		}
	    
		/// <summary>
		/// Converts a serial day count to a DateTime: the days are turned into milliseconds,
		/// rounded half away from zero, shifted by a fixed day offset and converted to ticks.
		/// </summary>
		public static DateTime ToDateTimeFromSerial(double serial)
		{
			int msPerDay = 86400000;
			long ticksPerMs = 10000L;
			long ticksPerDay = 864000000000L;
			int daysToEpoch = 693593;
			long epochTicks = daysToEpoch * ticksPerDay;
			// Adding ±0.5 before the cast rounds to the nearest millisecond, since the cast
			// truncates toward zero.
			long ms = (long) (serial * msPerDay + (serial >= 0 ? 0.5 : -0.5));
			if (ms < 0)
			{
				// For negative serials the time of day is counted forward from the whole day
				// rather than backward: for -1.25 days the remainder is -0.25 day, and subtracting
				// twice that gives -0.75 day, which is day -1 at 06:00.
				ms -= (ms % msPerDay) * 2;
			}
			// epochTicks / ticksPerMs turns the fixed day offset into milliseconds, so the sum is
			// in milliseconds before the multiply converts it to ticks.
			ms += epochTicks / ticksPerMs;
			ms *= ticksPerMs;
		
			return new DateTime(ms);
		}
	    
		/// <summary>
		/// Replaces the five predefined XML entity characters; UnescapeXml reverses this.
		/// </summary>
		public static String EscapeXml(String text)
		{
			TextBuilder builder = new TextBuilder();
			for (int pos = 0; pos < text.Length; pos++)
			{
				char ch = text[pos];
				switch ((int) ch)
				{
					case '<':
						builder.i("&lt;");
						break;
					case '>':
						builder.i("&gt;");
						break;
					// '&' is escaped as well, so text that already holds an entity is escaped a
					// second time, e.g. "&lt;" becomes "&amp;lt;".
					case '&':
						builder.i("&amp;");
						break;
					case '"':
						builder.i("&quot;");
						break;
					case '\'':
						builder.i("&apos;");
						break;
					default:
						builder.i(ch);
						break;
				}
			}
		
			return builder.X();
		}
	    
		/// <summary>
		/// A two-state scan: outside an entity characters are copied, '&amp;' switches to
		/// collecting a name, and ';' closes it. The name is tested against lt, gt, apos, quot and
		/// amp; if no test succeeds, nothing is emitted for the entity, so a numeric reference such
		/// as "&amp;#60;" disappears.
		/// </summary>
		public static String UnescapeXml(String text)
		{
			TextBuilder builder = new TextBuilder();
			TextBuilder entity = new TextBuilder();
			bool inEntity = false;
			for (int pos = 0; pos < text.Length; pos++)
			{
				char ch = text[pos];
				// The name is read before the current character is handled, so at ';' it holds
				// exactly the characters collected since '&'.
				String entityName = entity.X();
				if (inEntity)
				{
					if (ch == ';')
					{
						if (StringHelper.W(entityName, "lt"))
						{
							builder.i('<');
						}
						else if (StringHelper.W(entityName, "gt"))
						{
							builder.i('>');
						}
						else if (StringHelper.W(entityName, "apos"))
						{
							builder.i('\'');
						}
						else if (StringHelper.W(entityName, "quot"))
						{
							builder.i('"');
						}
						else if (StringHelper.W(entityName, "amp"))
						{
							builder.i('&');
						}
						inEntity = false;
						entity.h(0);
					}
					else
					{
						entity.i(ch);
					}
				}
				else
				{
					// A second '&' inside an open entity is not seen here; it is collected as part
					// of the name.
					if (ch == '&')
					{
						inEntity = true;
					}
					else
					{
						builder.i(ch);
					}
				}
			}
			// Handles text that ends while an entity is still open, such as a trailing '&'
			// followed by letters with no ';'.
			if (entity.l() > 0)
				builder.i(entity);
		
			return builder.X();
		}
	    
		/// <summary>
		/// Uses the same layout as ParseCellAddress for non-negative indexes, so
		/// PackCellAddress(11, 27) equals ParseCellAddress("AB12"). The column is not masked, so a
		/// negative column sign-extends across the row half: (0, -1) gives -1L.
		/// </summary>
		public static long PackCellAddress(int row, int column)
		{
			return (((long) row << 32) | (long) column);
		}
	}
}
