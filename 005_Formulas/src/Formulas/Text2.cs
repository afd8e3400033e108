using System;

namespace Formulas
{
	// Description des fonctions textuelles standard
	sealed class CleanTextFunction : FormulaFunction
	{
		/// <summary>
		/// CLEAN drops every character whose code is below 0x20 and keeps everything else,
		/// including characters above the ASCII range. An error in the argument is passed through
		/// unchanged, and an empty text returns at once.
		/// </summary>
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];	
			}
			
			string s = ValueConversion.ToText(a[0]);
			if (s.Length == 0)
				return s;	
				
			// On extrait tous les caractŹres dont le code de caractŹre > 0x1F
			int i = 0;
			int iEndOfString = s.Length;
			
			TextBuilder sb = new TextBuilder(s.Length);
			for (  i = i; i < iEndOfString; i++)
			{
				char c = s[i];
				// The bound is inclusive, so a space (0x20) is kept while tab, line feed and
				// carriage return are removed. For example, "a\tb" becomes "ab".
				if (c >= (char) 0x20)
					sb.i(c);
			}
			return sb.X();
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}

		public override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "CLEAN";
		}
	};
	
	sealed class MidFunction : FormulaFunction
	{
        public override object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];	
			}
			
			string s = ValueConversion.ToText(a[0]);
			if (s.Length == 0)
				return s;
					
			// On a au moins 3 paramŹtres pour la fonction MID (texte ; debut ; nombre)
			// Le paramŹtre "debut" est passŽ ici
			int[] iRet = new int[1];
			// The start position is 1-based. The single-slot array carries the converted value out
			// of TryConvertToInt.
			if (ValueConversion.TryConvertToInt(a[1], iRet, b) == false)
			    return ExcelError.InvalidValue;
			// Shift to a 0-based index, so a start of 1 becomes 0. A start of 0 or less ends up
			// negative and is rejected just below.
			int begin = iRet[0] - 1;

			// On teste si DŽbut est correct
			if (begin < 0)
			   return ExcelError.InvalidValue;

			// On passe au paramŹtre "Nombre"
			if (ValueConversion.TryConvertToInt(a[2], iRet, b) == false)
			    return ExcelError.InvalidValue;
			int numChars = iRet[0];

			// On teste si Nombre est correct
			if (numChars < 0)
			   return ExcelError.InvalidValue;

			int strLen = s.Length;
			// A start past the end is clamped rather than rejected, so MID("abc";10;2) yields an
			// empty text.
			begin = Math.Min(begin, strLen);

			// The end is capped at the length. For "abcdef" with start 3 and count 10, begin is 2,
			// end is min(12, 6) = 6, and the result is "cdef".
			int end = Math.Min(begin + numChars, strLen);

			// Ici, debut et nombre sont corrects
			return ByteBuffers.w(s, begin, end);
		}

		public override sealed int GetMinArgs()
		{
			return 3;
		}

		public override int GetMaxArgs()
		{
			return 3;
		}

		public override string GetName()
		{
			return "MID";
		}
	};
	
	sealed class LeftFunction : FormulaFunction
	{
		/// <summary>
		/// Shared by LEFT and RIGHT. The flag c set to true takes characters from the front, and
		/// false takes them from the back. When the count argument is absent it defaults to 1.
		/// </summary>
		internal static object Extract(object[] a, bool b, bool c)
		{
			if (a[0] is ExcelError)
			{
				return a[0];
			}
			int num;        
			int num2;
			int[] numArray;      
			string str2 = ValueConversion.ToText(a[0]);
			if (str2.Length == 0)
			{
				return str2;
			}
			num = 0;
			num2 = 1;
			// The count is optional, so a[1] is only read when it was supplied.
			if (a.Length > 1)
			{
				numArray = new int[1];
				if (!ValueConversion.TryConvertToInt(a[1], numArray, b))
				{
					return ExcelError.InvalidValue;
				}
				num2 = numArray[0];
			}
			// A negative count gives #VALUE!, but a count of zero is accepted and yields an empty
			// text.
			if (num2 < 0)
			{
				return ExcelError.InvalidValue;
			}
			if (c)
			{
				// num is always 0 here, so this takes the first num2 characters, capped at the
				// length. LEFT("abc";5) is "abc".
				int num3 = Math.Min(str2.Length, (int) (num + num2));
				return ByteBuffers.w(str2, num, num3);
			}
			int length = str2.Length;
			// Clamped at 0 so that a count larger than the text returns the whole text. For
			// "abcdef" with count 2, this is 6 - 2 = 4, giving "ef".
			num = Math.Max(0, (int) (length - num2));
			return ByteBuffers.w(str2, num, length);
		}
		
		public override bool IsRefArgument(int a)
		{
			return (a == 1);
		}
		
        public override sealed object EvaluateArguments(object[] a, bool b)
		{
			return LeftFunction.Extract(a, b, true);
		}

		public override sealed int GetMinArgs()
		{
			return 2;
		}
		
		public sealed override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "LEFT";
		}

	};
	sealed class RightFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a == 1);
		}
		
        public override sealed object EvaluateArguments(object[] a, bool b)
		{
			return (LeftFunction.Extract(a, b, false));
		}

		public override sealed int GetMinArgs()
		{
			return 2;
		}
		
		public sealed override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "RIGHT";
		}
	};

	sealed class ConcatenateFunction : FormulaFunction
	{
        /// <summary>
        /// Ranges are flattened and each cell's text is appended in order. The first error found,
        /// whether in a cell or in a plain argument, is returned at once and the partial text is
        /// discarded.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
		{
			TextBuilder sb = new TextBuilder();
			
			for (int i = 0; i < a.Length; i++)
			{
                if (a[i] is RangeValues)
				{
					RangeValues cr = (RangeValues)a[i];

                    // ToValues(true) is called with the same flag for every range, and each value
                    // it yields is converted to text separately.
                    object [] val = cr.ToValues(true);

					for (int j = 0; j < val.Length; j++)
					{
						if (val[j] is ExcelError)
						    return val[j];

					    sb.i(ValueConversion.ToText(val[j]));
					}
				}	                
				else if (a[i] is ExcelError)
				{
					return a[i];	
				}
				else
				{
					sb.i(ValueConversion.ToText(a[i]));
				}
			}
			return sb.X();
		}

		public sealed override int GetMinArgs()
		{
			return 255;
		}

		public override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "CONCATENATE";
		}
	};
	sealed class ExactFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];	
			}
			if (a[1] is ExcelError)
			{
				return a[1];	
			}

			string s = ValueConversion.ToText(a[0]);
			string t = ValueConversion.ToText(a[1]);

			// The comparison is ordinal and case-sensitive, so "A" and "a" are not equal.
			return s.Equals(t);
		}

		public sealed override int GetMinArgs()
		{
			return 2;
		}
		
		public override int GetMaxArgs()
		{
			return 2;
		}

		public override string GetName()
		{
			return "EXACT";
		}

	};
	sealed class RepeatFunction : FormulaFunction
	{
        /// <summary>
        /// Unlike the other text functions, an error in the first argument is not checked first; it
        /// goes straight into ToText.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
		{
			string s = ValueConversion.ToText(a[0]);
			int[] iRet = new int[1];
			if (ValueConversion.TryConvertToInt(a[1], iRet, b) == false)
				return ExcelError.InvalidValue;
			int numTimes = iRet[0];

			if (numTimes < 0)
				return ExcelError.InvalidValue;
				
			// The total length is capped at 32767 characters, so "ab" repeated 20000 times (40000)
			// is refused. A count of 0 gives an empty text.
			if ((long) numTimes * s.Length > 32767)
				return ExcelError.InvalidValue;

				// On ne crée pas une chaine bcp trop grande

			TextBuilder sb = new TextBuilder();

			for (int i = 0; i < numTimes; i++)
			{
				sb.i(s);
			}
			return sb.X();
		}
		public sealed override int GetMinArgs()
		{
			return 2;
		}
		
		public override int GetMaxArgs()
		{
			return 2;
		}


		public override string GetName()
		{
			return "REPT";
		}
	};
	
	sealed class FindFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a == 2);
		}
		
        /// <summary>
        /// a[0] is the text to find and a[1] the text searched in. The result is a 1-based
        /// position, and #VALUE! is returned when there is no match.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
		{
			string s = ValueConversion.ToText(a[0]);
			string s2 = ValueConversion.ToText(a[1]);
			int begin = 0;

			if (a.Length > 2)
			{
				int[] iRet = new int[1];
				
            if (ValueConversion.TryConvertToInt(a[2], iRet, b) == false)
					return ExcelError.InvalidValue;
				begin = iRet[0] - 1;
			}

			// The start must fall inside the searched text. This also makes any search in an empty
			// text fail, even for an empty needle.
			if (begin < 0 || begin >= s2.Length)
				return ExcelError.InvalidValue;

			// An empty needle matches at the start position itself. FIND("";"abc";2) returns 2.
			if (s == "") // Retourne position premier char !
			{
				return begin + 1;
			}

			// IndexOf with a string uses the current culture and is case-sensitive.
			int trouve = s2.IndexOf(s, begin);

			if (trouve == -1)
				return ExcelError.InvalidValue;
				
			return trouve + 1;
		}

		public sealed override int GetMinArgs()
		{
			return 3;
		}
		
		public override int GetMaxArgs()
		{
			return 2;
		}

		public override string GetName()
		{
			return "FIND";
		}

	};
	
	sealed class ProperFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
				return a[0];
			string s = ValueConversion.ToText(a[0]);
			return this.ToProperCase(s);
		}

		public override sealed int GetMinArgs()
		{
			return 1;
		}

		public override sealed int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "PROPER";
		}
		/// <summary>
		/// Leading and trailing spaces are copied unchanged. Inside, a letter is upper-cased after
		/// a space and lower-cased elsewhere. Only ASCII letters are changed, and only a space
		/// resets the flag, so "jean-luc" becomes "Jean-luc".
		/// </summary>
		private string ToProperCase(string a)
		{
			if ((ValueConversion.IsNullOrEmpty(a)))
				return a;
			
			TextBuilder stringBuilder = new TextBuilder();
			int index = 0;
			int num2 = a.Length;
			while (index < num2 && a[index] == ' ')
				++index;
			// num2 moves back past the trailing spaces. Together with index this bounds the part
			// that gets recased, and the trailing spaces are appended at the end.
			while (index < num2 && a[num2 - 1] == ' ')
				--num2;
			stringBuilder.i(ByteBuffers.w(a, 0, index));
			bool flag = true;
			int index2 = index;

			for (char ch; index2 < num2; ++index2)
			{
				ch = a[index2];
				if (ch == ' ')
				{
					stringBuilder.i(ch);
					flag = true;
				}
				else
				{
					if (ch >= 'a' && ch <= 'z')
					{
						if (flag)
							ch = (char) ((int) ch - 32);
						flag = false;
					}
					else if (ch >= 'A' && ch <= 'Z')
					{
						if (!flag)
							ch = (char) ((int) ch + 32);
						flag = false;
					}
					stringBuilder.i(ch);
				}
			}
			stringBuilder.i(ByteBuffers.L(a, num2));
			return stringBuilder.X();
		}
	}
	sealed class ReplaceFunction : FormulaFunction
	{
		public override object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];	
			}
			
			if (a[3] is ExcelError)
			{
				return a[3];	
			}

			string str = ValueConversion.ToText(a[0]);
			string str2 = ValueConversion.ToText(a[3]);
			int[] iRet = new int[1];
			if (ValueConversion.TryConvertToInt(a[1], iRet, b) == false)
				return ExcelError.InvalidValue;
			int num = iRet[0] - 1;

			if (ValueConversion.TryConvertToInt(a[2], iRet, b) == false)
				return ExcelError.InvalidValue;
			int num2 = iRet[0];

			if (num < 0 || num2 < 0)
				return ExcelError.InvalidValue;

			// The start is clamped to the length, so a start beyond the end appends the new text
			// at the end. REPLACE("abc";10;1;"x") gives "abcx".
			num = Math.Min(num, str.Length);
			TextBuilder str3 = new TextBuilder();
			str3.i(ByteBuffers.w(str, 0, num));
			str3.i(str2);
			// Skip num2 characters from the clamped start. For "abcdef", start 2 and count 3, this
			// gives "a" + new + "ef".
			num = Math.Min(num + num2, str.Length);
			str3.i(ByteBuffers.L(str, num));
			return str3.X();
		}

		public override sealed int GetMinArgs()
		{
			return 4;
		}

		public override int GetMaxArgs()
		{
			return 4;
		}

		public override string GetName()
		{
			return "REPLACE";
		}
	};
	
	sealed class SubstituteFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a == 3);
		}
		
        public override object EvaluateArguments(object[] a, bool b)
		{
		    if (a[0] is ExcelError)
			{
				return a[0];	
			}
			string s = ValueConversion.ToText(a[0]);
			string s2 = ValueConversion.ToText(a[1]);
			string s3 = ValueConversion.ToText(a[2]);

			// Without an occurrence number every match is replaced. An empty search text would
			// make String.Replace throw, so the text is returned unchanged instead.
			if (a.Length == 3)
			{
				if (s2.Length == 0)
					return s;
					
				return s.Replace(s2, s3);
			}
			
			int[] iRet = new int[1];
			if (ValueConversion.TryConvertToInt(a[3], iRet, b) == false)
				return ExcelError.InvalidValue;
			int numOccurrences = iRet[0];
			if (numOccurrences <= 0)
				return s;

			int begin = 0;
			// Finds the requested occurrence one match after another, without overlaps. If there
			// are too few matches, or the number is 0 or less, the text is returned unchanged.
			for (int i = 1; i <= numOccurrences; i++)
			{
				int trouve = s.IndexOf(s2, begin);
				if (trouve == -1)
					return s;
				begin = (trouve + s2.Length);
			}

			// Ici on sait qu'il y a numOccurrences string2 dans string,
			// la derniŹre commence Ó begin - len(string2)

			TextBuilder sb = new TextBuilder();
			// begin points just past the chosen match, so begin minus the length of s2 is where
			// that match starts.
			sb.i(ByteBuffers.w(s, 0, (begin - s2.Length)));
			sb.i(s3);
			sb.i(ByteBuffers.L(s, begin));
			return sb.X();
		}

		public sealed override int GetMinArgs()
		{
			return 4;
		}

		public override sealed int GetMaxArgs()
		{
			return 3;
		}


		public override string GetName()
		{
			return "SUBSTITUTE";
		}

	};
	sealed class TextOnlyFunction : FormulaFunction
	{
		/// <summary>
		/// T returns the value only when it is already text; anything else, errors included,
		/// becomes an empty text.
		/// </summary>
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is string)
				return a[0];
			return "";
		}
		public override sealed int GetMinArgs()
		{
			return 1;
		}
		public override sealed int GetMaxArgs()
		{
			return 1;
		}
		public override string GetName()
		{
			return "T";
		}
	};

	sealed class ValueFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			double[] x = new double[1];

			// Dans un premier cas tres simple, la cellule contient un nombre: on le passe
			if (ValueConversion.TryGetDouble(a[0], x, b) == true)
				return x[0];

			// Sinon, on tente de le convertir en date...
			System.DateTime[] dt = new System.DateTime[1];
            // The fallback parses a date and returns its numeric form through TryGetDouble.
            if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == true && ValueConversion.TryGetDouble((object) dt[0], x, b) == true)
				return x[0];
			return ExcelError.InvalidValue;
		}

		public override sealed int GetMinArgs()
		{
			return 1;
		}
		
		public override sealed int GetMaxArgs()
		{
			return 1;
		}
		public override string GetName()
		{
			return "VALUE";
		}
	};
	
	sealed class FixedFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a > 0);
		}
		
        public override object EvaluateArguments(object[] a, bool b)
		{
			int numChiffreAprezVirgule = 2;
			
			if (a.Length > 1)
			{
				int[] iRet = new int[1];
				if (ValueConversion.TryConvertToInt(a[1], iRet, b) == false)
					return ExcelError.InvalidValue;
				numChiffreAprezVirgule = iRet[0];
			}

			bool separateurMilliers = true;
			if (a.Length > 2)
			{
				bool[] bRet = new bool[1];
				if (ValueConversion.TryGetBool(a[2], bRet, b) == false)
					return ExcelError.InvalidValue;
				// The third argument means "no commas", so a true value turns the thousands
				// separators off.
				separateurMilliers = !bRet[0];
			}

			object[] oa = new object[2] { a[0], numChiffreAprezVirgule };
			// The value is rounded first to the requested number of digits, which may be negative.
			// Any error from the rounding is passed on.
			object aa = FunctionRegistry.Round.EvaluateArguments(oa, b); // d_RND

			if (aa is ExcelError)
				return aa;
			
			double dRet = (double) aa;

			// On fabrique la chaine de formattage  
			
			System.Text.StringBuilder format = new System.Text.StringBuilder();

			if (separateurMilliers == true)
			{
				format.Append("N"); // N -> Numeric : pour gerer les separateurs de milliers et precision nŽgative
			}
			else
			{
				format.Append("F");	// F -> Fixed Point
			}

			// A negative digit count is still used in the rounding, but it is shown with no
			// decimals. FIXED(1234.5;-2) rounds to 1200 and shows "1,200" under an en-US culture.
			if (numChiffreAprezVirgule <= 0)
			{
				format.Append(0);
			}
			else
			{
				format.Append(numChiffreAprezVirgule);
			}
			
			// The output depends on the current culture's separators and decimal mark.
			return dRet.ToString(format.ToString(), System.Globalization.CultureInfo.CurrentCulture);
		}

		public override sealed int GetMinArgs()
		{
			return 3;
		}
		
		public sealed override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "FIXED";
		}

	};
	
	sealed class DollarFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a > 0);
		}

        public override object EvaluateArguments(object[] a, bool b)
		{
			int numChiffreAprezVirgule = 2;
			
			if (a.Length > 1)
			{
				int[] iRet = new int[1];
				if (ValueConversion.TryConvertToInt(a[1], iRet, b) == false)
					return ExcelError.InvalidValue;
				numChiffreAprezVirgule = iRet[0];
			}

			// Paquet Excel/VBA me dit que NUMDECIMALES peut varier entre -84 et 99
			if (numChiffreAprezVirgule > 99)
				return ExcelError.InvalidValue;

			object[] oa = new object[2] { a[0], numChiffreAprezVirgule };
			object aa = FunctionRegistry.Round.EvaluateArguments(oa, b); // d_RND
			if (aa is ExcelError)
				return aa;
			double dRet = (double) aa;

			// The shared current-culture instance is read-only, so a clone is changed instead of
			// the original.
			System.Globalization.NumberFormatInfo numfi = System.Globalization.NumberFormatInfo.CurrentInfo
														.Clone() as System.Globalization.NumberFormatInfo;

			// A negative digit count rounds to tens, hundreds and so on, but is displayed with
			// zero currency decimals.
			numfi.CurrencyDecimalDigits = (numChiffreAprezVirgule < 0) ? 0 : numChiffreAprezVirgule;
			return dRet.ToString("C", numfi);
		}

		public sealed override int GetMinArgs()
		{
			return 2;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
		public override string GetName()
		{
			return "DOLLAR";
		}
	};
	
	sealed class CodeFunction : FormulaFunction
	{
        public override object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];
			}
			string str = ValueConversion.ToText(a[0]);
			if ((ValueConversion.IsNullOrEmpty(str)))
				return ExcelError.InvalidValue; // XL est cohŽrent: code("") -> #VALUE!
			char ch = str[0];
			// Only the first character counts, as a UTF-16 code unit. CODE("A") returns 65.
			return (int) ch;
		}

		public override sealed int GetMinArgs()
		{
			return 1;
		}
		
		public override sealed int GetMaxArgs()
		{
			return 1;
		}
		
		public override string GetName()
		{
			return "CODE";
		}
	};
	
	sealed class SearchFunction : FormulaFunction
	{
		public override bool IsRefArgument(int a)
		{
			return (a == 2);
		}
		
        public override object EvaluateArguments(object[] a, bool b)
		{
			if (a[0] is ExcelError)
			{
				return a[0];	
			}
			if (a[1] is ExcelError)
			{
				return a[1];	
			}

			string trouve = ValueConversion.ToText(a[0]);
			string s = ValueConversion.ToText(a[1]);

			int begin = 0;

			if (a.Length > 2)
			{
				int[] iRet = new int[1];
				if (ValueConversion.TryConvertToInt(a[2], iRet, b) == false)
					return ExcelError.InvalidValue;
				begin = iRet[0] - 1;
			}

			// The matching itself, case handling included, is done by TextCriterion. The start is
			// 0-based here, so the default start is the first character.
			TextCriterion hi = new TextCriterion(CriteriaOperator.None, trouve, true, false);
			int pos = hi.IndexOfMatch(s, begin);

			if (pos == -1)
				return ExcelError.InvalidValue;
			return pos + 1;
		}

		public sealed override int GetMinArgs()
		{
			return 3;
		}
		
		public override sealed int GetMaxArgs()
		{
			return 2;
		}

		public override string GetName()
		{
			return "SEARCH";
		}
	};

	// Description des fonctions informatives standard
	
	sealed class IsErrorFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISERROR";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// The conversion's result is not used. The answer depends only on the value's type.
			string param = ValueConversion.ToText(a[0]);
			// On renvoie juste un boolean qui indique si la cellule en question est une cellul Ó erreur ou non
			return (a[0] is ExcelError);
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class ErrorTypeFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ERROR.TYPE";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			object o = a[0]; // Renvoie le type d'erreur de la cellule

			// Errors are compared by reference, which relies on each error being a single shared
			// instance. The codes run 1 to 7, and anything that is not an error gives #N/A.
			if (o == ExcelError.NullIntersect) // #NULL!
				return 1;
			if (o == ExcelError.DivZero) // #DIV/0!
				return 2;
			if (o == ExcelError.InvalidValue) // #VALUE!
				return 3;
			if (o == ExcelError.InvalidReference) // #REF!
				return 4;
			if (o == ExcelError.BadName) // #NAME?
				return 5;
			if (o == ExcelError.InvalidNumber) // #NUM!
				return 6;
			if (o == ExcelError.NotAvailable) // #N/A
				return 7;
			return ExcelError.NotAvailable;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

	};
	
	sealed class IsBlankFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISBLANK";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }

        public override object EvaluateArguments(object[] a, bool b)
		{
			// Only a null value counts as blank. An empty text is not blank.
			return (a[0] == null); // On renvoie juste un boolean qui indique vrai si la cellule en question est vide
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class IsErrFunction: FormulaFunction
	{
		public override string GetName()
		{
			return "ISERR";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// On renvoie juste un boolean qui indique si la cellule en question est une cellul Ó erreur ou non
			return (a[0] is ExcelError) && !(a[0] == ExcelError.NotAvailable); // #N/A
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class IsLogicalFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISLOGICAL";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			return (a[0] is bool);	// On renvoie juste un boolean qui indique si la cellule en question est logique
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};

	sealed class IsEvenFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISEVEN";
		}
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			double[] x = new double[1];
			if (ValueConversion.TryGetDouble(a[0], x, b) == false)
				return ExcelError.InvalidValue;

			// The fraction is dropped after the absolute value is taken, so -3.7 becomes 3 and is
			// odd, and 2.9 becomes 2 and is even. Text that converts to a number is also tested.
			double xMod2 = MathUtil.FloorSafe(Math.Abs(x[0])) % 2;

			return (xMod2 == 0);
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

	};
	
	sealed class IsNaFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISNA";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			return (a[0] == ExcelError.NotAvailable); // #N/A
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class IsNonTextFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISNONTEXT";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			return (!(a[0] is string));	// On renvoie juste un boolean qui indique si la cellule en question n'est pas textuelle
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	sealed class IsNumberFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISNUMBER";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// On renvoie juste un boolean qui indique si la cellule en question est numérique
			return (ValueConversion.IsNumericType(a[0]));
		}
		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class IsOddFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISODD";
		}
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			double[] x = new double[1];
			if (ValueConversion.TryGetDouble(a[0], x, b) == false)
				return ExcelError.InvalidValue;

			double xMod2 = MathUtil.FloorSafe(Math.Abs(x[0])) % 2;

			return (xMod2 != 0);
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

	};
	sealed class IsReferenceFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISREF";
		}
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// A range value whose GetRange() is null does not count as a reference.
			return (a[0] is RangeValues) && ((RangeValues) a[0]).GetRange() != null;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}

		/// <summary>
		/// ISREF must receive the reference itself, not an evaluated value that might be an error,
		/// so it does not act as an operand and it accepts errors.
		/// </summary>
		public override sealed bool IsOperand() { return false; }
		public override sealed bool AcceptsErrors() { return true; }

		public sealed override int GetMaxArgs()
		{
			return 1;
		}

		// Cette fonctions prend la référence en argument,
		// elle ne doit pas forcer son évaluation, d'où les 2 drapeaux des dessus (IsOperand et AcceptsErrors)
		public override sealed bool IsPrefix() { return true; }
	}
	sealed class IsTextFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "ISTEXT";
		}

		// An error is the value under test here, so it reaches the function instead of being passed on.
		public override bool AcceptsErrors() { return true; }
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// On renvoie juste un boolean qui indique si la cellule en question est textuelle
			return (a[0] is string);
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
	
	sealed class ToNumberFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "N";
		}
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			// S'il y a une erreur, laisser remonter cette erreur
			if (a[0] is ExcelError)
				return a[0];
				
			// S'il s'agit d'une valeur numérique, on renvoie sa valeur
			if (ValueConversion.IsNumericType(a[0]))
			{
                double dbl = 0;
                double[] num = new double[] { dbl };
				double[] x = num;
				// The boolean result is ignored, because IsNumericType has already confirmed the
				// value converts. x keeps 0 should it fail.
				ValueConversion.TryGetDouble(a[0], x, b);
				return x[0];
			}

			// S'il s'agit d'une valeur booléenne: TRUE -> 1, FALSE -> 0
			if (a[0] is bool)
			{
				return ((bool)a[0]) ? (double) 1 : (double) 0;
			}

			// ceci retourne 0 pour une chaine
			return (double) 0; // sinon
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};

	sealed class NotAvailableFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "NA";
		}
			
        public override object EvaluateArguments(object[] a, bool b)
		{
			return ExcelError.NotAvailable;
		}

		public sealed override int GetMinArgs()
		{
			return 0;
		}
		
		public override int GetMaxArgs()
		{
			return 0;
		}
	};
	
	sealed class TypeCodeFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "TYPE";
		}
			
        /// <summary>
        /// Codes follow the spreadsheet convention: 1 for numbers, 2 for text, 4 for booleans, 16
        /// for errors and 64 for ranges. A null value gives #VALUE!.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
		{
			// S'il s'agit d'une valeur numérique, on renvoie 1
			if (ValueConversion.IsNumericType(a[0]))
				return (double)(1);

			// S'il s'agit d'une valeur textuelle, on renvoie 2
			if (a[0] is string)
				return  (double)(2);

			// S'il s'agit d'une valeur booléenne: TRUE -> 4
			if (a[0] is bool)
				return  (double)(4);

			// S'il s'agit d'une valeur erreur on renvoie 16
			if (a[0] is ExcelError)
				return  (double)(16);

			// S'il s'agit d'un tableau, on renvoie tableau : 64
			if (a[0] is RangeValues)
				return  (double)(64);

			return ExcelError.InvalidValue; // sinon
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
	};
}
