using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SelmeRo.Tests
{
	/// <summary>
	/// Answers the windows that the program opens modally while a test runs one of its actions, as
	/// a user would: each message box with the next of the answers given (its text is kept), any
	/// other window that opens with the test's own handler (which closes it).
	/// </summary>
	static class Dialogs
	{
		/// <summary>Runs the action; returns the texts of the message boxes it showed, in order.</summary>
		public static List<string> Answer(Action action, params string[] answers)
		{
			return Answer(action, null, answers);
		}

		public static List<string> Answer(Action action, Action<Form> window, params string[] answers)
		{
			List<string> shown = new List<string>();
			List<Form> seen = new List<Form>(Forms());
			int next = 0;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form f in Forms())
				{
					if (!f.Visible || seen.Contains(f))
						continue;
					seen.Add(f);
					if (f.GetType().Name != "MessageBoxForm")
					{
						if (window != null)
							window(f);
						continue;
					}
					shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
					string answer = next < answers.Length ? answers[next++] : "unanswered";
					Button first = null;
					foreach (Control c in f.Controls)
					{
						if (c is Button b)
						{
							first = first ?? b;
							if (b.Text.Replace("&", "") == answer)
							{
								b.PerformClick();
								first = null;
								break;
							}
						}
					}
					if (first != null)
					{
						shown.Add("(no button " + answer + ")");
						first.PerformClick();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return shown;
		}

		static Form[] Forms()
		{
			ArrayList forms = new ArrayList(Application.OpenForms);
			return (Form[])forms.ToArray(typeof(Form));
		}

		/// <summary>A control of a form by its name, wherever it sits.</summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			Control[] found = parent.Controls.Find(name, true);
			if (found.Length == 0)
				throw new ArgumentException(parent.Name + " has no control " + name);
			return (T)found[0];
		}

		/// <summary>Clicks a button of a shown form as the user would.</summary>
		public static void Click(Control parent, string button)
		{
			Find<Button>(parent, button).PerformClick();
		}
	}
}
