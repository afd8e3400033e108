/*
 * Finds worksheets in the HostContext by linear scan, matching on each sheet's GetIndex rather
 * than its position, and reads or writes their cell values. GetValue turns a raw value into a
 * double when the cell's style index is 1 and CellFormatter.TryParseNumber succeeds.
 */
namespace Formulas {
	/// <summary>
	/// Reads and writes cell values of the worksheets of a workbook.
	/// </summary>
	internal sealed class ValueWriter {
		private HostContext sheets;
		
		public ValueWriter(HostContext sheets) {
			this.sheets = sheets;
		}
			
		public int FindSheetIndex(string name) {
			for (int i = 0; i < sheets.b(); i++) {
				if (ByteBuffers.W(name, sheets.t(i).GetName())) {
					// Returns the sheet's own index, not the loop position; -1 when no name
					// matches.
					return sheets.t(i).GetIndex();
				}
			}
			return -1;
		}
		
		public Worksheet2 FindSheet(int sheetIndex) {
			for (int i = 0; i < sheets.b(); i++) {
				if (sheets.t(i).GetIndex() == sheetIndex) {
					return sheets.t(i);
				}
			}
			return null;
		}
		
		public object GetValue(int sheetIndex, int row, int column) {
			for (int i = 0; i < sheets.b(); i++) {
				Worksheet2 sheet = sheets.t(i);
				if (sheet.GetIndex() == sheetIndex) {
					object value = sheet.GetRawValue(row, column);
					int type = sheet.GetStyleIndex(row, column);
					if ((value != null) && (type == 1)) {
						double[] number = new double[1];
						// Example: a raw "3.5" with style 1 returns 3.5 as a double; a value that
						// fails to parse is returned as stored.
						if (CellFormatter.TryParseNumber((string)value, number)) return number[0]; else return value;
					}
					return value;
				}
			}
			return null;
		}

		public void SetValue(int sheetIndex, int row, int column, string value) {
			for (int i = 0; i < sheets.b(); i++) {
				Worksheet2 sheet = sheets.t(i);
				if (sheet.GetIndex() == sheetIndex) {
					sheet.ApplyValueType(row, column, value);
				}
			}
		}
		
		public void SetType(int sheetIndex, int row, int column, int type) {
			for (int i = 0; i < sheets.b(); i++) {
				Worksheet2 sheet = sheets.t(i);
				if (sheet.GetIndex() == sheetIndex) {
					sheet.ApplyCellType(row, column, type);
				}
			}
		}
	}
}
