// Stand-in for the remote-support program (a third party's quick-support client) that 001's
// support dialog and Remote Tech Support menu start from the program's folder as
// TeamViewerQS_en-idcrjcezf7.exe. That program lets a technician see and control this computer;
// it can't be had here, so this one only opens a window that says so and closes on request.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteSupport
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form window = new Form { Text = "Remote Support", ClientSize = new Size(320, 100), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, StartPosition = FormStartPosition.CenterScreen };
            Label text = new Label { Text = "This stands in for the remote-support program. No remote session can be opened from here.", Location = new Point(12, 12), Size = new Size(296, 40) };
            Button close = new Button { Text = "Close", Location = new Point(233, 62), Size = new Size(75, 25) };
            close.Click += (s, e) => window.Close();
            window.Controls.Add(text);
            window.Controls.Add(close);
            window.AcceptButton = close;
            Application.Run(window);
        }
    }
}
