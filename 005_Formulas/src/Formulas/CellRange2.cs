using System;
namespace Formulas {
    /// <summary>
    /// A rectangular range on one sheet. The -1 values mark an unset range.
    /// </summary>
    internal sealed class CellRange2
    {
        public static CellRange2 Empty = new CellRange2(-1, -1, -1, -1, -1);
        private int sheet = -1;
        private int firstRow = -1;
        private int firstColumn = -1;
        private int lastRow = -1;
        private int lastColumn = -1;

        public CellRange2(int a, int d, int f, int h, int i)
        {
            Assign(a,d,f,h,i);
        }

        private void Assign(int a, int d, int f, int h, int i)
        {
            sheet = a;
            firstRow = d;
            firstColumn = f;
            lastRow = h;
            lastColumn = i;
            // The corners are normalized so first is never greater than last. For example, rows 5
            // and 2 are stored as 2 to 5.
            if (firstRow > lastRow)
            {
                int j = firstRow;
                firstRow = lastRow;
                lastRow = j;
            }
            if (firstColumn > lastColumn)
            {
                int j = firstColumn;
                firstColumn = lastColumn;
                lastColumn = j;
            }
        }

        public bool Contains( int a, int d, int f)
        {
            return sheet == a && d >= firstRow && d <= lastRow &&
                f >= firstColumn && f <= lastColumn;
        }

        public int GetSheet()
        {
            return sheet;
        }

        public int GetFirstRow()
        {
            return firstRow;
        }

        public int GetFirstColumn()
        {
            return firstColumn;
        }

        public int GetLastRow()
        {
            return lastRow;
        }

        public int GetLastColumn()
        {
            return lastColumn;
        }

    public override string ToString()
        {
            TextBuilder a = new TextBuilder();
            a.Append(ValueConversion.ColumnName(firstColumn));
            // Indexes are 0-based, so row 0 prints as 1.
            a.Append(firstRow+1);
            a.Append(":");
            a.Append(ValueConversion.ColumnName(lastColumn));
            a.Append(lastRow+1);
            return a.GetText();
        }

    public override bool Equals(Object a)
        {
            if (a == null)
                return false;
            if (!(a is CellRange2))
                return false;
            CellRange2 d = (CellRange2)a;
            // The sheet is not compared, so the same cells on different sheets count as equal.
            return d.GetFirstRow() == firstRow && d.GetLastRow() == lastRow &&
                d.GetFirstColumn() == firstColumn && d.GetLastColumn() == lastColumn;
        }

    public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
