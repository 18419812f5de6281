using System;
using System.Windows.Forms;

namespace Launcher
{
	public static class ControlExtensions
	{
		/// <summary>
		/// Visits every descendant depth-first, each control before its own children.
		/// </summary>
		public static void ForAllControls(this Control parent, System.Action<Control> action)
		{
			foreach (Control child in parent.Controls)
			{
				action.Invoke(child);
				child.ForAllControls(action);
			}
		}
	}

	static class Program
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The constructor closes, and so disposes, the form when Steam refuses; then nothing runs.
			LauncherForm form = new LauncherForm();
			if (!form.IsDisposed)
			{
				Application.Run(form);
			}
		}
	}
}
