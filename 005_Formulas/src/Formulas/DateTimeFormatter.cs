/*
 * Holds year, month, day, time and weekday fields, fills them by parsing an RFC-style or ISO-style
 * date string, and writes them out through a pattern of repeated letters. The name lists receive
 * entries only in InitializeNames, so call it before formatting or parsing names. Parsing splits
 * the input at separator characters and hands each token to a handler that advances ParseStep, so
 * a token's position decides which field it fills. FormatDate groups runs of one letter and
 * chooses the output by letter and run length.
 */
using System;
using System . IO;

namespace Formulas {
internal sealed class DateTimeFormatter {
protected internal int Year;
protected internal int Month;
protected internal int Day;
protected internal int Hour;
protected internal int Minute;
protected internal int Second;
protected internal int DayOfWeek;
/// <summary>
/// Counts the non-empty tokens applied in the current parse; it picks the field the next token
/// fills.
/// </summary>
protected internal int ParseStep;
/// <summary>
/// Entry order matters: months start at January because lookups use Month - 1, and days start at
/// Sunday to match ComputeDayOfWeek, where 0 is Sunday.
/// </summary>
public void InitializeNames() {
MonthNames . o();
MonthNamesAbbreviated . o();
DayNamesTwoLetter . o();
DayNamesAbbreviated . o();
DayNames . o();
MonthNames . d("January");
MonthNames . d("February");
MonthNames . d("March");
MonthNames . d("April");
MonthNames . d("May");
MonthNames . d("June");
MonthNames . d("July");
MonthNames . d("August");
MonthNames . d("September");
MonthNames . d("October");
MonthNames . d("November");
MonthNames . d("December");
MonthNamesAbbreviated . d("Jan");
MonthNamesAbbreviated . d("Feb");
MonthNamesAbbreviated . d("Mar");
MonthNamesAbbreviated . d("Apr");
MonthNamesAbbreviated . d("May");
MonthNamesAbbreviated . d("Jun");
MonthNamesAbbreviated . d("Jul");
MonthNamesAbbreviated . d("Aug");
MonthNamesAbbreviated . d("Sep");
MonthNamesAbbreviated . d("Oct");
MonthNamesAbbreviated . d("Nov");
MonthNamesAbbreviated . d("Dec");
DayNamesTwoLetter . d("Su");
DayNamesTwoLetter . d("Mo");
DayNamesTwoLetter . d("Tu");
DayNamesTwoLetter . d("We");
DayNamesTwoLetter . d("Th");
DayNamesTwoLetter . d("Fr");
DayNamesTwoLetter . d("Sa");
DayNamesAbbreviated . d("Sun");
DayNamesAbbreviated . d("Mon");
DayNamesAbbreviated . d("Tue");
DayNamesAbbreviated . d("Wed");
DayNamesAbbreviated . d("Thu");
DayNamesAbbreviated . d("Fri");
DayNamesAbbreviated . d("Sat");
DayNames . d("Sunday");
DayNames . d("Monday");
DayNames . d("Tuesday");
DayNames . d("Wednesday");
DayNames . d("Thursday");
DayNames . d("Friday");
DayNames . d("Saturday");
}
/// <summary>
/// The returned value stays 0.
/// </summary>
public int FormatDate(TextBuilder target, string format) {
int result = 0;
int hour12 = 0;
TextBuilder pattern = new TextBuilder();
pattern.b(format);
if (pattern . E() <= 0)
target.b(Buffer . C());
for (int index = 0;index < pattern . E(); index++) {
int count = 1;
char symbol = pattern.fr(index);
// Extends the run of equal letters, so "yyyy" gives count 4 and leaves index on the last 'y' for
// the outer loop to step past.
for (;index + 1 < pattern . E() && pattern.fr(index + 1)==symbol; index++)
count++;
switch (symbol) {
case 'Y':
case 'y':
// Runs of 1 to 3 letters use width 2 and longer runs width 4, both through the truncating
// AppendPadded.
switch (count) {
case 1:
case 2:
case 3:
AppendPadded(target, Year , 2, '0');
break;
default:
AppendPadded(target, Year , Min(count, 4), '0');
break;
}
break;
case 'M':
switch (count) {
case 1:
case 2:
// Months 10 to 12 force width 2, so the truncating call never gets a width smaller than their two
// digits.
if (this . Month > 9)
count = 2;
AppendPadded(target, this . Month, Min(count, 2), '0');
break;
case 3:
// "MMM" gives the abbreviated name and four or more letters give the full name; Month is 1-based,
// hence the - 1.
target.f(MonthNamesAbbreviated . X(this . Month - 1));
break;
default:
target.f(MonthNames . X(this . Month - 1));
break;
}
break;
case 'm':
// Here the width only sets the minimum padding, because truncation is off.
AppendNumber(target, Minute, Min(count, 2), '0', false);
break;
case 's':
AppendNumber(target, Second, Min(count, 2), '0', false);
break;
case 'd':
AppendNumber(target, Day, Min(count, 2), '0', false);
break;
case 'D':
switch (count) {
case 1:
target.f(DayNamesTwoLetter . X(this . DayOfWeek));
break;
case 2:
target.f(DayNamesAbbreviated . X(this . DayOfWeek));
break;
default:
target.f(DayNames . X(this . DayOfWeek));
break;
}
break;
case 'h':
// Maps 24-hour to 12-hour: 13 gives 1, and both 0 and 12 print as 12.
hour12 = Hour > 12 ? Hour - 12 : Hour;
if (hour12 == 0)
AppendNumber(target, 12, Min(count, 2), '0', false);
else
AppendNumber(target, hour12, Min(count, 2), '0', false);
break;
case 'a':
case 'A':
switch (count) {
case 1:
target.f(Hour < 12 ? "A" : "P");
break;
default:
target.f(Hour < 12 ? "AM" : "PM");
break;
}
break;
case 'H':
AppendNumber(target, Hour, Min(count, 2), '0', false);
break;
case 'z':
case 'Z':
// The fields carry no offset, so every zone letter writes "GMT".
target.f("GMT");
break;
default:
// Any other character, such as '-' or ':', is copied as many times as it repeats.
for (; count-- > 0; ) {
target.E(symbol);
}
break;
}
}
return result;
}
private static int Min(int first, int second) {
return first <= second ? first : second;
}
private int AppendPadded(TextBuilder target, int number, int width, char padding) {
return AppendNumber(target, number, width, padding, true);
}
/// <summary>
/// A negative number has its sign written before the padding, so -5 at width 2 becomes "-05".
/// </summary>
private int AppendNumber(TextBuilder target, int number, int width, char padding, bool truncate) {
TextBuilder digits = new TextBuilder();
int pos;
if (number < 0) {
target.f("-");
number = -number;
}
digits.K(number);
for (pos = 0; pos < width - digits . E(); pos++) {
target.E(padding);
}
if (truncate && width < digits . E()) {
digits.fc(digits . E() - width);
}
return target.f(digits . C());
}
public void Parse(string value, bool rfcFormat) {
if (rfcFormat) {
ParseRfcDate(value);
}
else {
ParseIsoDate(value);
}
}
/// <summary>
/// For "Tue, 15 Nov 1994 08:12:31" the tokens fill steps 0 to 6 in order; ", " produces an empty
/// token, which is skipped.
/// </summary>
private void ParseRfcDate(string value) {
Buffer.b(value);
TextBuilder token = new TextBuilder();
ParseStep = 0;
for (int pos = 0;pos < Buffer . E(); pos++) {
char ch = Buffer . fr(pos);
if (ch != ',' && ch != ' ' && ch != ':') {
token.E(ch);
}
else {
ApplyRfcToken(token);
}
}
}
/// <summary>
/// After the loop, the final call applies a last token that no separator closed, such as the "30"
/// in "2024-03-05T10:20:30".
/// </summary>
private void ParseIsoDate(string value) {
Buffer.b(value);
TextBuilder token = new TextBuilder();
ParseStep = 0;
for (int pos = 0;pos < Buffer . E(); pos++) {
char ch = Buffer . fr(pos);
if (ch != '-' && ch != 'T' && ch != ':' && ch != 'Z') {
token.E(ch);
}
else {
ApplyIsoToken(token);
}
}
ApplyIsoToken(token);
}
private void ApplyRfcToken(TextBuilder token) {
// An empty token leaves ParseStep unchanged, so doubled separators do not shift the fields.
if (token . E() == 0)
return ;
switch (ParseStep) {
case 0:
DayOfWeek = DayNamesAbbreviated . C(token . C());
break;
case 1:
Day = token.U();
break;
case 2:
// Adding 1 makes Month 1-based, matching FormatDate's Month - 1 lookups.
Month = MonthNamesAbbreviated . C(token . C()) + 1;
break;
case 3:
Year = token.U();
break;
case 4:
Hour = token.U();
break;
case 5:
Minute = token.U();
break;
case 6:
Second = token.U();
break;
}
// Tokens after the last step still advance ParseStep but match no case, so they are ignored.
token.G();
ParseStep++;
}
private void ApplyIsoToken(TextBuilder token) {
if (token . E() == 0)
return ;
switch (ParseStep) {
case 0:
Year = token.U();
break;
case 1:
Month = token.U();
break;
case 2:
Day = token.U();
// ISO input has no weekday name, so the weekday is computed once Year, Month and Day are known.
DayOfWeek = ComputeDayOfWeek(Year, Month, Day);
break;
case 3:
Hour = token.U();
break;
case 4:
Minute = token.U();
break;
case 5:
Second = token.U();
break;
}
token.G();
ParseStep++;
}
/// <summary>
/// January and February count as part of the previous year so that its leap day falls before them.
/// Example: 2000-01-01 uses year 1999, giving 1999+499-19+4+0+1 = 2484, and 2484 % 7 = 6, which is
/// Saturday.
/// </summary>
private static int ComputeDayOfWeek(int year, int month, int day) {
int[] offsets = {
0,3,2,5,0,3,5,1,4,6,2,4 };
if (month < 3)
year--;
return (year + year / 4 - year / 100 + year / 400 + offsets[month - 1] + day) % 7;
}
protected internal TextBuilder Buffer = new TextBuilder();
protected internal StringList DayNamesTwoLetter = new StringList();
protected internal StringList DayNames = new StringList();
protected internal StringList DayNamesAbbreviated = new StringList();
protected internal StringList MonthNamesAbbreviated = new StringList();
protected internal StringList MonthNames = new StringList();
public DateTimeFormatter() {
}
}
}
