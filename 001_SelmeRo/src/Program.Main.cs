using System;
using System.Threading;
using System.Windows.Forms;

namespace selmero
{
	public static class Program
	{
		/// <summary>
		/// The start: one copy of the program runs; a second start brings the first forward and ends.
		/// </summary>
		[STAThread]
		static void Main()
		{
			if (!SingleInstance.Start())
				return;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			KeepOwnersEnabled();
			Application.ThreadException += ShowException;
			Application.Run(new mainfrm());
			SingleInstance.Stop();
		}

		/// <summary>
		/// An exception that a handler leaves is shown in the exception dialog and the program goes
		/// on, as .NET does by default (Mono, not interactive, would end the program); Abort ends it.
		/// </summary>
		static void ShowException(object sender, ThreadExceptionEventArgs e)
		{
			using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
				if (dialog.ShowDialog() == DialogResult.Abort)
					Environment.Exit(0);
		}

		/// <summary>
		/// The program's dialogs end by Hide(). Mono then leaves the window that opened the dialog
		/// disabled, where .NET enables it again; so as the next message arrives the modal window
		/// shown last (whose dialog has gone) is enabled again, or, with no modal window showing, all
		/// the open windows.
		/// </summary>
		public static void KeepOwnersEnabled()
		{
			Application.AddMessageFilter(new OwnersEnabled());
		}

		class OwnersEnabled : IMessageFilter
		{
			public bool PreFilterMessage(ref Message m)
			{
				Form dialog = null;
				foreach (Form open in Application.OpenForms)
					if (open.Modal && open.Visible)
						dialog = open;
				foreach (Form open in Application.OpenForms)
					if (!open.Enabled && (dialog == null || open == dialog))
						open.Enabled = true;
				return false;
			}
		}
	}
}
