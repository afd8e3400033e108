/*
 * Holds one string that is never null: SetText turns null into an empty string, and both Clear and
 * SetText return 0.
 */
using System . IO;

namespace Formulas {
internal sealed class TextValue {
public int GetLength() {
return text . Length;
}
public int Clear() {
text = "";
return 0;
}
public string GetText() {
return text;
}
public string GetTextView() {
return text;
}
public int SetText(string value) {
text = value == null ? "" : value;
return 0;
}
private string text = "";
public TextValue() {
}
}
}
