/*
 * Spells a decimal amount out in English words, as on a cheque, with the cents written as a
 * fraction over 100. The public method splits the invariant-culture digit string at the point,
 * then takes the whole part three digits at a time from the right. Each group passes through
 * ConvertHundreds, which uses ConvertTens and ConvertDigit. Each non-empty group gets its scale
 * word and is put in front of the text built so far. The digit helpers turn any parse failure into
 * an empty string, so a bad group adds no words. The result then gets optional dollar and cent
 * words and one of three letter-case styles.
 */
using System;
using System.Windows.Forms;

namespace selmero
{
    // converts numbers into text
    public static class CurrencyToText
    {
        /// <summary>
        /// Returns the zero-based position of cStr, or -1 when it is absent, so the caller's "&gt;
        /// 0" test also rejects a point in the first position.
        /// </summary>
        private static int SearchStr(string sStr, string cStr)
        {
            return sStr.IndexOf(cStr);
        }

        /// <summary>
        /// Unlike Right, this does not clamp, so index must not exceed the string length.
        /// </summary>
        private static string Left(string numStr, int index)
        {
            return numStr.Substring(0, index);
        }

        /// <summary>
        /// Clamps the count to the length, so Right("7", 3) gives "7" instead of throwing;
        /// ConvertHundreds relies on this after padding.
        /// </summary>
        private static string Right(string numStr, int index)
        {
            if (numStr.Length < index)
            {
                index = numStr.Length;
            }
            return numStr.Substring(numStr.Length - index);
        }

        private static string Mid(string numStr, int start, int length)
        {
            return numStr.Substring(start, length);
        }

        /// <summary>
        /// Gives "" for a group whose value is zero, so a zero group adds neither words nor a scale
        /// word. For example, 1000005 gives "One Million Five".
        /// </summary>
        private static string ConvertHundreds(string strNum)
        {
            string strDollars;
            try
            {
                if (Convert.ToDecimal(strNum) == 0)
                {
                    return "";
                }
                // Left-pads to exactly three digits, so "5" becomes "005" and the fixed positions
                // below always exist.
                strNum = Right("000" + strNum, 3);
                if (string.Compare(Left(strNum, 1), "0") != 0)
                {
                    strDollars = ConvertDigit(Left(strNum, 1)) + " Hundred ";
                }
                else
                {
                    strDollars = "";
                }
                // A non-zero middle digit needs the tens or teens word; "234" takes
                // ConvertTens("34") and gives "Two Hundred Thirty Four". With a zero middle digit
                // only the last digit is spelled, so "105" gives "One Hundred Five".
                if (string.Compare(Mid(strNum, 1, 1), "0") != 0)
                {
                    strDollars = strDollars + ConvertTens(Mid(strNum, 1, 2));
                }
                else
                {
                    strDollars = strDollars + ConvertDigit(Mid(strNum, 2, 1));
                }
            }
            catch (Exception ex)
            {
                strDollars = "";
            }
            finally
            {
            }
            return strDollars;
        }

        /// <summary>
        /// Expects two digits. A leading 1 picks a teen word from the whole value; otherwise it
        /// picks a tens word from the first digit and appends the spelled second digit.
        /// </summary>
        private static string ConvertTens(string strTens)
        {
            string strDollars;
            try
            {
                if (Convert.ToInt16(Left(strTens, 1)) == 1)
                {
                    switch (Convert.ToInt16(strTens))
                    {
                        case 10:
                            strDollars = "Ten";
                            break;
                        case 11:
                            strDollars = "Eleven";
                            break;
                        case 12:
                            strDollars = "Twelve";
                            break;
                        case 13:
                            strDollars = "Thirteen";
                            break;
                        case 14:
                            strDollars = "Fourteen";
                            break;
                        case 15:
                            strDollars = "Fifteen";
                            break;
                        case 16:
                            strDollars = "Sixteen";
                            break;
                        case 17:
                            strDollars = "Seventeen";
                            break;
                        case 18:
                            strDollars = "Eighteen";
                            break;
                        case 19:
                            strDollars = "Nineteen";
                            break;
                        default:
                            strDollars = "";
                            break;
                    }
                }
                else
                {
                    switch (Convert.ToInt16(Left(strTens, 1)))
                    {
                        case 2:
                            // The tens words end in a space so a following digit word is
                            // separated; "20" leaves a trailing space, and the caller later
                            // collapses double spaces.
                            strDollars = "Twenty ";
                            break;
                        case 3:
                            strDollars = "Thirty ";
                            break;
                        case 4:
                            strDollars = "Forty ";
                            break;
                        case 5:
                            strDollars = "Fifty ";
                            break;
                        case 6:
                            strDollars = "Sixty ";
                            break;
                        case 7:
                            strDollars = "Seventy ";
                            break;
                        case 8:
                            strDollars = "Eighty ";
                            break;
                        case 9:
                            strDollars = "Ninety ";
                            break;
                        default:
                            strDollars = "";
                            break;
                    }
                    strDollars = strDollars + ConvertDigit(Right(strTens, 1));
                }
            }
            catch (Exception ex)
            {
                strDollars = "";
            }
            finally
            {
            }
            return strDollars;
        }

        /// <summary>
        /// Zero and anything outside 1–9 give "", so zeros are never spoken inside a group.
        /// </summary>
        private static string ConvertDigit(string strDigit)
        {
            string strDollars;
            try
            {
                switch (Convert.ToInt16(strDigit))
                {
                    case 1:
                        strDollars = "One";
                        break;
                    case 2:
                        strDollars = "Two";
                        break;
                    case 3:
                        strDollars = "Three";
                        break;
                    case 4:
                        strDollars = "Four";
                        break;
                    case 5:
                        strDollars = "Five";
                        break;
                    case 6:
                        strDollars = "Six";
                        break;
                    case 7:
                        strDollars = "Seven";
                        break;
                    case 8:
                        strDollars = "Eight";
                        break;
                    case 9:
                        strDollars = "Nine";
                        break;
                    default:
                        strDollars = "";
                        break;
                }
            }
            catch (Exception ex)
            {
                strDollars = "";
            }
            finally
            {
            }
            return strDollars;
        }

        // outputs text for amount in form:
        // Sixty Five Dollars And 57/100 Cents
        // if capitalize is true, only the first letter is capital: Sixty five dollars and 57/100 cents
        //
        // if dollar verbiage is false, the dollar and cent words are left out:
        // Three And 50/100
        //
        // if allcaps is true, it outputs all capital letters -
        // THREE AND 50/100
        //
        // if neither allcaps nor capitalize is set, it outputs all lowercase:
        // three and 50/100
        public static string ConvertCurrencyToText(decimal amount, bool capitalize, bool includeDollarVerbiage, bool allCaps)
        {
            string returnString = "";
            string strCents = "";
            string strFrac = "";
            // Index into the scale-word table: 1 for the units group, 2 for thousands, and so on.
            int intPosition = 1;
            int intDecimal;
            // Invariant culture guarantees "." as the separator. Decimal keeps its scale, so 3.5m
            // yields "3.5" and 3.50m yields "3.50".
            string strNum = amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
            intDecimal = SearchStr(strNum, ".");
            if (intDecimal > 0 && strNum.Length == intDecimal + 1)
            {
                strNum = Left(strNum, intDecimal);
            }
            if (intDecimal > 0 && (strNum.Length > intDecimal + 1))
            {
                // Takes the fraction digits, pads with "00" and keeps the first two, so "5"
                // becomes "50" and "057" becomes "05". 1234.57 gives strCents "57" and strNum
                // "1234".
                strCents = Left(Mid(strNum, intDecimal + 1, strNum.Length - (intDecimal + 1)) + "00", 2);
                strFrac = strCents + "/100";
                strNum = Left(strNum, intDecimal);
            }
            while (strNum != "")
            {
                // strCents is reused here to hold the words for the current three-digit group, not
                // cents.
                strCents = ConvertHundreds(Right(strNum, 3));

                if (!string.IsNullOrEmpty(strCents))
                {
                    // Slots 0 and 1 are empty because intPosition starts at 1 and the units group
                    // takes no scale word.
                    string[] strInNums = new string[9] { "", "", " Thousand ", " Million ", " Billion ", " Trillion ", " Quadrillion ", " Quintillion ", " Sextillion " };
                    // Groups are taken from the right, so each one is put in front. In 1234, "Two
                    // Hundred Thirty Four" comes first, then "One" plus " Thousand " goes ahead of
                    // it.
                    returnString = strCents + strInNums[intPosition] + returnString;

                }
                if (strNum.Length > 3)
                {
                    strNum = Left(strNum, strNum.Length - 3);
                }
                else
                {
                    strNum = "";
                }
                intPosition = intPosition + 1;
            }

            // dollars option
            if (includeDollarVerbiage)
            {
                // if the end result is zero, return "zero dollars"
                if (returnString.Length == 0)
                {
                    returnString = "Zero Dollars";
                }
                else if (returnString == "One")    // if one, return "one dollar" instead of "one dollars"
                {
                    returnString = "One Dollar";
                }
                else
                {
                    returnString = returnString + " Dollars";
                }
                // strFrac is empty only when the amount had no fraction digits, so 5m reads "Five
                // Dollars And Zero Cents" but 5.00m reads "Five Dollars And 00/100 Cents".
                if (strFrac.Length == 0)
                {
                    strFrac = " And Zero Cents";
                }
                else if (strFrac == "One")    // if one, return "and one cent" instead of "and one cents"
                {
                    strFrac = " And One Cent";
                }
                else
                {
                    strFrac = " And " + strFrac + " Cents ";
                }
            }
            else
            {
                // Without dollar words, a whole amount gets no cents part at all, and zero yields
                // an empty string.
                if (strFrac.Length > 0) strFrac = " And " + strFrac;
            }

            string ReturnValue = returnString + strFrac;
            // Removes the double spaces left where a scale word or a trailing tens space meets
            // another space. This is a single pass, so only pairs are collapsed.
            ReturnValue = ReturnValue.Replace("  ", " ");

            // allCaps wins over capitalize. Capitalize upper-cases the first character and
            // lower-cases the rest, so "One Thousand" becomes "One thousand".
            if (allCaps)
            {
                ReturnValue = ReturnValue.ToUpper();
            }
            else if (capitalize && ReturnValue.Length > 0)
            {
                ReturnValue = ReturnValue.Substring(0, 1).ToUpper() + ReturnValue.Substring(1, ReturnValue.Length - 1).ToLower();
            }
            else
            {
                ReturnValue = ReturnValue.ToLower();
            }

            return ReturnValue;
        }

        /// <summary>
        /// Keeps the dollar and cent words and leaves allCaps off, so only the capitalize choice is
        /// open.
        /// </summary>
        public static string ConvertCurrencyToText(decimal amount, bool capitalize)
        {
            return ConvertCurrencyToText(amount, capitalize, true, false);
        }
    }
}
