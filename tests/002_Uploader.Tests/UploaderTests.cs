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
            // and one to a port that nothing listens on
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            Uri nowhere = new Uri("http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/");
            free.Stop();
            string shown = null;
            string failed = null;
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
                // the same window's thread, as Mono's forms hand the completion to the first one's
                new Uploader(nowhere, file, "Upload complete", "Backup");
                until = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    Form window = Application.OpenForms.OfType<frmProgress>().FirstOrDefault();
                    if (window != null && window.Controls["close"].Visible) { failed = window.Controls["message"].Text; window.Close(); break; }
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
            // a failed upload shows its error, not the completion text
            Assert.NotNull(failed);
            Assert.NotEqual("Upload complete", failed);
        }
    }
}
