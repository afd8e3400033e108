/*
 * Pairs a name with a value, each held in its own TextBuilder; Clone uses MemberwiseClone, so the
 * copy shares both builders with the original.
 */
using System;
using System . IO;

namespace Formulas {
internal sealed class HeaderEntry : ICloneable {
private TextBuilder name = new TextBuilder();
private TextBuilder value = new TextBuilder();
public HeaderEntry() {
}
public string GetName() {
return name . C();
}
public void SetName(string text) {
name . b(text);
}
public string GetValue() {
return value . C();
}
public void SetValue(string text) {
value . b(text);
}
public void SetNumericValue(int number) {
value .  n(number);
}
public object Clone() {
return MemberwiseClone();
}
}
}
