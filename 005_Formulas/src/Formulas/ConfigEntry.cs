/*
 * Holds a name and value string pair; the parameterless constructor starts both as empty strings,
 * and only the name can be changed after construction.
 */
using System;

namespace Formulas {
  internal sealed class ConfigEntry : ConfigItemBase {
    private String name;

    private String value;

    public ConfigEntry() {
      name = "";
      value = "";
    }

    public ConfigEntry(String entryName, String entryValue) {
      name = entryName;
      value = entryValue;
    }

    public String GetName() {
      return name;
    }

    public void SetName(String newName) {
      name = newName;
    }

    public String GetValue() {
      return value;
    }
  }
}
