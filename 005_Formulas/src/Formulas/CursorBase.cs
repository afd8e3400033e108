namespace Formulas {
    using System;

    /// <summary>
    /// A block of bytes that holds 64-bit values at byte offsets.
    /// </summary>
    internal sealed class BlockSource {
        private byte[] data = new byte[64];

        public long b(long offset) {
            Grow(offset + 8);
            return BitConverter.ToInt64(data, (int) offset);
        }

        public void E(long offset, long value) {
            Grow(offset + 8);
            Array.Copy(BitConverter.GetBytes(value), 0, data, (int) offset, 8);
        }

        private void Grow(long size) {
            if (size > data.Length) {
                byte[] larger = new byte[Math.Max(size, data.Length * 2)];
                Array.Copy(data, larger, data.Length);
                data = larger;
            }
        }
    }

    /// <summary>
    /// A place in a block: the block and the byte offset.
    /// </summary>
    internal sealed class CursorPosition {
        public BlockSource Source;
        public int Offset;

        public CursorPosition(BlockSource source, int offset) {
            Source = source;
            Offset = offset;
        }
    }

    /// <summary>
    /// Reads records of a block from an offset; without a block the record lives in the cursor.
    /// </summary>
    internal abstract class CursorBase {
        protected internal BlockSource R;
        protected internal int F;

        protected CursorBase() {
        }

        protected CursorBase(BlockSource source, int offset) {
            R = source;
            F = offset;
        }
    }
}
