using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SelmeRo.Tests
{
	/// <summary>
	/// A user at the screen: runs a job on a window thread of its own and, while it runs, answers
	/// each window that opens over it (message boxes included), as the test says.
	/// </summary>
	static class User
	{
		/// <summary>
		/// Runs job; each window shown meanwhile is handed once to answer, which may fill it and
		/// press its buttons, and each message box to reply, which gives its button (OK when no
		/// reply is given). Returns the texts of the message boxes shown. A failure on the window
		/// thread fails the test.
		/// </summary>
		public static List<string> Run(Action job, Action<Form> answer = null, Func<string, DialogResult> reply = null)
		{
			List<string> messages = new List<string>();
			Exception failure = null;
			Thread ui = new Thread(() =>
			{
				HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						if (!f.Visible || !seen.Add(f))
							continue;
						string text = Message(f);
						if (text != null)
							messages.Add(text);
						// answered from the window's queue, not inside the tick, so that a window
						// that the answer opens is answered in turn
						f.BeginInvoke((Action)(() =>
						{
							try
							{
								if (text != null)
									f.DialogResult = reply != null ? reply(text) : DialogResult.OK;
								else if (answer != null)
									answer(f);
							}
							catch (Exception ex)
							{
								failure = failure ?? ex;
								f.DialogResult = DialogResult.Cancel;
							}
						}));
					}
				};
				try
				{
					SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
					timer.Start();
					job();
				}
				catch (Exception ex)
				{
					failure = failure ?? ex;
				}
				finally
				{
					timer.Stop();
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (!seen.Contains(f) || f.Visible)
							f.Dispose();
				}
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			if (!ui.Join(TimeSpan.FromSeconds(120)))
				throw new TimeoutException("the job still runs: a window waits for an answer");
			if (failure != null)
				throw new Exception("on the window thread: " + failure.Message, failure);
			return messages;
		}

		/// <summary>Run, answering the windows of type T (other windows are left as they are)</summary>
		public static List<string> Run<T>(Action job, Action<T> answer, Func<string, DialogResult> reply = null) where T : Form
		{
			return Run(job, f => { if (f is T) answer((T)f); }, reply);
		}

		/// <summary>the text of a message box (Mono's MessageBox form), or null for another window</summary>
		public static string Message(Form f)
		{
			FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return field == null ? null : (string)field.GetValue(f);
		}

		/// <summary>calls a handler of a form that its code doesn't make public, as its control would</summary>
		public static void Call(object form, string handler, params object[] args)
		{
			MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
			try
			{
				m.Invoke(m.IsStatic ? null : form, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
		}

		/// <summary>presses a button of a form by its name</summary>
		public static void Press(Form f, string button)
		{
			((Button)f.Controls.Find(button, true)[0]).PerformClick();
		}
	}
}
