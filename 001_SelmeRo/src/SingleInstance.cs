using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// One running copy of the program per user. The first start listens on a loopback port that
	/// it notes in the user's application-data folder; a later start finds it there, asks it to
	/// come forward and ends. The running copy gets the request as the window message
	/// WM_SHOWFIRSTINSTANCE (mainfrm.WndProc).
	/// </summary>
	public static class SingleInstance
	{
		public const int WM_SHOWFIRSTINSTANCE = 0x8000 + 0x51;

		static TcpListener listener;
		static string portfile = Path.Combine(Application.LocalUserAppDataPath, "instance.port");

		/// <summary>False when another copy is running already.</summary>
		public static bool Start()
		{
			if (ShowFirstInstance())
				return false;
			listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			File.WriteAllText(portfile, ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
			Thread thread = new Thread(listen);
			thread.IsBackground = true;
			thread.Start();
			return true;
		}

		/// <summary>Asks the running copy to come forward; false when none answers.</summary>
		public static bool ShowFirstInstance()
		{
			int port;
			if (!File.Exists(portfile) || !int.TryParse(File.ReadAllText(portfile).Trim(), out port))
				return false;
			try
			{
				using (TcpClient client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					client.GetStream().WriteByte(1);
				}
				return true;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		public static void Stop()
		{
			if (listener == null)
				return;
			listener.Stop();
			listener = null;
			try
			{
				File.Delete(portfile);
			}
			catch (Exception)
			{
			}
		}

		static void listen()
		{
			while (true)
			{
				try
				{
					using (TcpClient client = listener.AcceptTcpClient())
						client.GetStream().ReadByte();
				}
				catch (Exception)
				{
					return;
				}
				// each window of the program gets the message, on its own thread; the main window
				// answers it
				Form[] forms = new Form[Application.OpenForms.Count];
				((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
				foreach (Form form in forms)
				{
					if (form != null && form.IsHandleCreated)
						form.BeginInvoke((MethodInvoker)delegate { WinApi.SendMessage(form.Handle, WM_SHOWFIRSTINSTANCE); });
				}
			}
		}
	}
}
