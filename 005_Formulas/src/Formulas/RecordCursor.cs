/*
 * Holds one long value, kept in a local field when R is null and otherwise passed to R at F + 8,
 * and moves F forward in records of 12 each.
 */
namespace Formulas {
    internal sealed class RecordCursor : CursorBase {
        private long value;
        
        public RecordCursor(BlockSource source, int offset) : 
                base(source, offset) {
        }
        
        public RecordCursor() {
        }
        
        public long ReadValue() {
            if ((R == null)) {
                return this.value;
            }
            else {
                // For example, F = 24 reads through R.b at 32.
                return R.b((this.F + 8));
            }
        }
        
        public void WriteValue(long newValue) {
            if ((R == null)) {
                this.value = newValue;
            }
            else {
                R.E((this.F + 8), newValue);
            }
        }
        
        public static CursorPosition CreatePosition(RecordCursor cursor) {
            return new CursorPosition(cursor.R, cursor.F);
        }
        
        /// <summary>
        /// For example, F = 0 and count = 3 set and return F = 36.
        /// </summary>
        public int AdvanceRecords(int count) {
            this.F = (this.F + (count * 12));
            return this.F;
        }
    }
}
