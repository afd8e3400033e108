using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Uploader.Tests
{
    public class UploaderTests
    {
        [Fact]
        public void UploadedFileArrivesWholeAndWindowShowsCompletionText()
        {
            string dir = Path.Combine(Path.GetTempPath(), "uploadtest" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(dir, "ledger.bak");
            Directory.CreateDirectory(dir);
            byte[] content = new byte[200000];
            new Random(7).NextBytes(content);
            File.WriteAllBytes(file, content);
            string prefix = "http://127.0.0.1:" + (20000 + new Random().Next(20000)) + "/";
            UploadServer.UploadServer server = new UploadServer.UploadServer(prefix, Path.Combine(dir, "received"));
            server.Start();
            string shown = null;
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
              try
              {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                new Uploader(new Uri(prefix), file, "Upload complete", "Backup");
                DateTime until = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    Form window = Application.OpenForms.OfType<frmProgress>().FirstOrDefault();
                    shown = window?.Controls["message"].Text;
                    if (shown == "Upload complete") { window.Close(); break; }
                    Thread.Sleep(20);
                }
              }
              catch (Exception e) { failure = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            server.Stop();
            Assert.Null(failure);
            Assert.Equal("Upload complete", shown);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "received", "ledger.bak")));
        }
    }
}
