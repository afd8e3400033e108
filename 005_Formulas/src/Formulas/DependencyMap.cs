/*
 * Keeps, for each Sheet.Cell, a list of CellRange2 ranges it listens to, and answers which cells
 * listen to a given sheet, row and column. AddListener creates a cell's list on first use and adds
 * each distinct range once. FindDependents scans every cell's ranges to find matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Formulas {
/// <summary>
/// Dependency Graph for the Spreadsheet object.
/// This is encapsulated in this class and accessed through the
/// interface methods.
/// </summary>
internal sealed class DependencyMap {
  /// <summary>
  /// Keys are Sheet.Cell objects; each value is the List&lt;CellRange2&gt; that AddListener builds
  /// for that cell.
  /// </summary>
  private Hashtable listeners = new Hashtable();

  public void RemoveListener(Sheet.Cell cell) {
     listeners.Remove(cell);
  }

  public void AddListener(Sheet.Cell cell, CellRange2 range) {
     if (cell == null) return;
     List < CellRange2 > ranges;

     if (listeners.ContainsKey(cell)) {
        ranges = (List<CellRange2>) HashtableHelper.e(listeners, cell);
     }
     else {
        ranges = new List<CellRange2>();
        HashtableHelper.f(listeners, cell, ranges);
     }

     // A range already in the list (by Equals) is not added again, so repeated calls with the same
     // range keep one entry.
     for (int index = 0; index < ranges.Count; index++) {
       if (ranges[index].Equals(range)) {
         return;
       }
     }
     ranges.Add(range);
  }

  public List<Sheet.Cell> FindDependents(int sheetIndex, int row, int column) {
     // Returns null, not an empty list, when HashtableHelper.Y gives 0.
     if (HashtableHelper.Y(listeners) == 0) return null;
     List<Sheet.Cell> dependents = new List<Sheet.Cell>();

     System.Collections.IEnumerator cells = HashtableHelper.P(listeners);
     while (cells.MoveNext()) {
        Sheet.Cell cell = (Sheet.Cell) cells.Current;
        List < CellRange2 > ranges = (List<CellRange2>) HashtableHelper.e(listeners, cell);
        // The loop does not stop at the first match, so a cell with two ranges that both contain
        // the position appears twice in the result.
        foreach (CellRange2 range in ranges) {
          if (range.Contains(sheetIndex, row, column)) {
            dependents.Add(cell);
          }
        }
     }
     return dependents;
  }

  public Hashtable GetDependencies() {
     // Returns the live Hashtable itself, so any change the caller makes alters this map.
     return listeners;
  }

}
}
