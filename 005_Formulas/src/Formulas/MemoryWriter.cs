/*
 * Gathers every non-null byte array passed to Write into one in-memory buffer, without parsing it,
 * and GetBytes returns that buffer's contents.
 */
using System;

namespace Formulas {
  internal sealed class MemoryWriter : WriterBase {
    private ByteBuffer buffer = new ByteBuffer();

    public MemoryWriter(ZipArchive context) : base(context) {
    }

    public byte[] GetBytes() {
      return buffer.d();
    }

    public override void Write(byte[] a, String j, long k, int b) {
      if (a != null) {
        buffer.S(a);
      }
    }

    /// <summary>
    /// Hands OutputName, which Attach sets, to the context and always reports false.
    /// </summary>
    public override Boolean Commit() {
      Context.U(OutputName);
      return false;
    }

    public override void Attach(String str) {
      base.Attach(str);
    }

    public override void Detach() {
      Context.awe = null;
    }
  }
}
