namespace Formulas {
	/// <summary>
	/// Reads '>'-terminated chunks from a byte buffer.
	/// </summary>
	internal sealed class ChunkReader {
		private ByteBuffer buffer;

		private int position = 0;

		private int start = 0;

		public ChunkReader(ByteBuffer buffer) {
			this.buffer = buffer;
		}
		
		/// <summary>
		/// Move for next start '<' to end '>'
		/// </summary>
		/// <returns></returns>
		public bool MoveNext() {
			int length = buffer.Y();
			byte current;
			if (position >= length) {
				return false;
			}
			start = position;
			current = 0;
			do {
				current = buffer.N(position);
				position += 1;
				if (current == (byte)'>') {
					break;
				}
			}
			while (position < length); 
			if (current == (byte)'>') return true;
			return false;
		}

		/// <summary>
		/// Get current tag context.
		/// </summary>
		/// <returns></returns>
		public string GetCurrentTag() {
			return ByteBuffers.fV(buffer.V(start, position));
		}

		/// <summary>
		/// Returns the last chunk when the data does not end with '>'.
		/// </summary>
		/// <returns></returns>
		public byte[] GetRemainder() {
			if (buffer.Y() > 0 && buffer.N(buffer.Y() - 1) != (byte)'>') {
				return buffer.V(start, position);
			}
			return null;
		}
	}
}
