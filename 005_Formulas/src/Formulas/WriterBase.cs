/*
 * Base for output targets bound to a ZipArchive context: construction sends two settings strings
 * to it, Attach registers the writer as the context's awe target under an output name, and Write
 * turns incoming bytes into strings for the Sink.
 */
using System;

namespace Formulas {
  abstract class WriterBase : IOutputTarget, IProgressReporter {
    protected internal ZipArchive Context;
    protected internal String OutputName;
    protected internal IXmlHandler Sink;
    protected internal byte[] pendingBytes;

    public abstract void Detach();
    public abstract Boolean Commit();

    protected internal WriterBase(ZipArchive context) {
      this.Context = context;
      Context.h("WriteToProgressEvent=true");
      Context.h("WriteToFile=false");
    }

    virtual public void Attach(String str) {
      Context.awe = this;
      OutputName = str;
    }

    public void SetSink(IXmlHandler sb) {
      Sink = sb;
    }

    public void Begin(int nIndex, String[] a) {}

    virtual public void Write(byte[] a, String j, long k, int b) {
      // Without a Sink set through SetSink, the bytes are dropped and any pending remainder is
      // left as it is.
      if (a != null && Sink != null) {
        ByteBuffer bs = new ByteBuffer();
        // Bytes left over from the previous call go first, so data split across calls is joined
        // again before it is read.
        if (pendingBytes != null) { bs.S(pendingBytes); pendingBytes = null; };
        bs.S(a);
        ChunkReader en = new ChunkReader(bs);
        for (String line;  en.MoveNext();) {
          if ((line = en.GetCurrentTag()) != null && line.Length > 0)
              Sink.pk(line);
          else
            break;
        }
        pendingBytes = en.GetRemainder();
      }
    }

    public void Configure(String[] a, Boolean[] b) {}
    public void Write(String a, int b, int c, String d, Boolean[] e) {}
    public void Tick(int a, Boolean[] b) {}
    public void SetLevel(int a) {}
  }
}
