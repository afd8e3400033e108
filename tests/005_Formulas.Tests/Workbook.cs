using System;
using System.Collections.Generic;
using Formulas;
using nsoftware.InSpreadsheet;

namespace Formulas.Tests
{
    /// <summary>
    /// The engine behind Exceldoc, driven the way Exceldoc's members drive it (Cell, CellType,
    /// CellValue, CellFormula, CellText, EvaluateFormula, Load, Save, ...). Exceldoc itself refuses
    /// every member without a licence, so the tests begin behind it. Errors and custom functions
    /// come back here as Exceldoc's OnError and OnFunction would take them.
    /// </summary>
    internal sealed class Workbook : ISpreadsheetComponent
    {
        public readonly WorkbookSettings Engine;
        public readonly List<string> Errors = new List<string>();
        public Func<string, string, string> Function = (name, parameters) => null;

        public Workbook()
        {
            Engine = new WorkbookSettings(this, new object());
            Engine.SetCellType(0);
            Engine.SetTemplateFile("");
        }

        public void FireError(int errorCode, string description)
        {
            Errors.Add(errorCode + ": " + description);
        }

        public void FireFunction(string name, string parameters, string[] result)
        {
            string answer = Function(name, parameters);
            if (answer != null) result[0] = answer;
        }

        public Workbook Set(string cell, string value, ExceldocCellTypes type = ExceldocCellTypes.ctString)
        {
            Engine.SetCell(cell);
            Engine.SetCellType((int) type);
            Engine.SetCellValue(value);
            return this;
        }

        public Workbook Number(string cell, string value)
        {
            return Set(cell, value, ExceldocCellTypes.ctNumber);
        }

        public Workbook SetFormula(string cell, string formula)
        {
            Engine.SetCell(cell);
            Engine.SetCellFormula(formula);
            return this;
        }

        public string Value(string cell)
        {
            Engine.SetCell(cell);
            return Engine.GetCellValue();
        }

        public string Text(string cell)
        {
            Engine.SetCell(cell);
            return Engine.GetCellText();
        }

        public string Formula(string cell)
        {
            Engine.SetCell(cell);
            return Engine.GetCellFormula();
        }

        public string Evaluate(string formula)
        {
            return Engine.ResolveName(formula);
        }

        public string Config(string setting)
        {
            return Engine.Config(setting);
        }

        public Workbook Sheet(int index)
        {
            Engine.SetSheetIndex(index);
            return this;
        }

        public void InsertRows(int row, int count) { Engine.SetSpan(row, count); }
        public void DeleteRows(int row, int count) { Engine.SetLayout(row, count); }
        public void Recalculate() { Engine.ResetAll(); }
        public void Merge(string cells) { Engine.RemoveEntry(cells); }
        public void Freeze(int rows, int columns) { Engine.SetSize(rows, columns); }
        public void Save(string file, bool overwrite = true) { Engine.SetOverwrite(overwrite); Engine.SetUnitName(file); }
        public void Load(string file) { Engine.AddText(file); }
    }
}
